/*
 * Reads and saves bank account rows for a person through one SqlDataAdapter whose select, insert,
 * update and delete commands all call stored procedures on the connection given to the
 * constructor. The adapter is built on first use. Fill sets the two select filters and loads rows.
 * Update hands the table's changed rows to the adapter, which picks the insert, update or delete
 * procedure by row state. Row columns feed the write commands through each parameter's source
 * column, and the current user's id is stamped into every write. Both public methods default to
 * Program.DsGlobal.CompteBancaire and report failure as false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Classe ClCompteBancaire
    /// </summary>
    public class ClCompteBancaire
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Built once per instance, with all four commands configured together, so the first Fill
        /// already prepares everything Update needs.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new SqlDataAdapter();
                    this._DtA = new SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = this.Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetCompteBancaire";
                    this._DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddCompteBancaire";
                    // The fourth argument names the DataRow column whose value Update copies into
                    // this parameter for each inserted row. The insert sends no @IdCompteBancaire
                    // parameter at all.
                    this._DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.InsertCommand.Parameters.Add("@Banque", SqlDbType.VarChar, 50, "Banque");
                    this._DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    this._DtA.InsertCommand.Parameters.Add("@CodeBanque", SqlDbType.VarChar, 50, "CodeBanque");
                    this._DtA.InsertCommand.Parameters.Add("@CodeAgence", SqlDbType.VarChar, 50, "CodeAgence");
                    this._DtA.InsertCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    this._DtA.InsertCommand.Parameters.Add("@CleRIB", SqlDbType.VarChar, 50, "CleRIB");
                    // The IBAN is carried as seven separate columns, IBAN01 to IBAN07, each mapped
                    // to its own parameter.
                    this._DtA.InsertCommand.Parameters.Add("@IBAN01", SqlDbType.VarChar, 50, "IBAN01");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN02", SqlDbType.VarChar, 50, "IBAN02");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN03", SqlDbType.VarChar, 50, "IBAN03");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN04", SqlDbType.VarChar, 50, "IBAN04");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN05", SqlDbType.VarChar, 50, "IBAN05");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN06", SqlDbType.VarChar, 50, "IBAN06");
                    this._DtA.InsertCommand.Parameters.Add("@IBAN07", SqlDbType.VarChar, 50, "IBAN07");
                    this._DtA.InsertCommand.Parameters.Add("@BIC", SqlDbType.VarChar, 50, "BIC");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // This user id is read once, when the adapter is built, and has no source
                    // column, so every row written by this instance carries that same value.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdCompteBancaire";
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    // Unlike the insert, the update also sends IdCompteBancaire taken from the row
                    // being saved.
                    this._DtA.UpdateCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    this._DtA.UpdateCommand.Parameters.Add("@Banque", SqlDbType.VarChar, 50, "Banque");
                    this._DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    this._DtA.UpdateCommand.Parameters.Add("@CodeBanque", SqlDbType.VarChar, 50, "CodeBanque");
                    this._DtA.UpdateCommand.Parameters.Add("@CodeAgence", SqlDbType.VarChar, 50, "CodeAgence");
                    this._DtA.UpdateCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    this._DtA.UpdateCommand.Parameters.Add("@CleRIB", SqlDbType.VarChar, 50, "CleRIB");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN01", SqlDbType.VarChar, 50, "IBAN01");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN02", SqlDbType.VarChar, 50, "IBAN02");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN03", SqlDbType.VarChar, 50, "IBAN03");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN04", SqlDbType.VarChar, 50, "IBAN04");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN05", SqlDbType.VarChar, 50, "IBAN05");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN06", SqlDbType.VarChar, 50, "IBAN06");
                    this._DtA.UpdateCommand.Parameters.Add("@IBAN07", SqlDbType.VarChar, 50, "IBAN07");
                    this._DtA.UpdateCommand.Parameters.Add("@BIC", SqlDbType.VarChar, 50, "BIC");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelCompteBancaire";
                    // Only the two ids and the user id go to the delete procedure; none of the
                    // account columns are sent.
                    this._DtA.DeleteCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.DeleteCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return this._DtA;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ClCompteBancaire(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// Chargement de la table
        /// </summary>
        public bool Fill(int _IdCompteBancaire = -1, int _IdPersonne = -1, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.CompteBancaire, _IdCompteBancaire, _IdPersonne, _ClearBeforeFill);
        }

        /// <summary>
        /// Chargement de la table
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdCompteBancaire = -1, int _IdPersonne = -1, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, the new rows are added to those already in the
                // table.
                if (_ClearBeforeFill) _Dt.Clear();
                // Values of 0 or less, including the default -1, are sent as NULL. For example,
                // Fill(-1, 7) sends NULL for the account and 7 for the person.
                if (_IdCompteBancaire > 0) this.DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire; else this.DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;
                if (_IdPersonne > 0) this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne; else this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                // The adapter opens the connection itself when it is closed and closes it again
                // after loading.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Mise à jour de la table courante
        /// </summary>
        public bool Update()
        {
            // Saves the pending changes of the shared table through the overload below.
            return Update(Program.DsGlobal.CompteBancaire);
        }

        /// <summary>
        /// Mise à jour de la table
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Only rows in the Added, Modified or Deleted state are sent. The adapter accepts
                // each saved row's changes, so a second Update with no new edits sends nothing.
                this.DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // If a row fails, the exception stops the loop: rows already saved stay saved in
                // the database, and the caller only sees false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

    }
}
