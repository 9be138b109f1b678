/*
 * Loads and saves credit-refund rows through four stored procedures, all run by one SqlDataAdapter
 * that is built on first use. Both Fill overloads set the select parameters and then let the
 * adapter fill a DataTable, by default the RemboursementAvoir table of Program.DsGlobal. Both
 * Update overloads hand that table's pending changes to the same adapter. Every command runs on
 * the connection given to the constructor. Failures are not thrown to the caller: they are passed
 * to Program.Err.SendErreur and the method returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRembAvoir
    {
        #region variables privées
        /// <summary>
        /// Connection shared by every command of the adapter; this class never opens or closes it,
        /// because the adapter opens a closed connection around each Fill and Update and closes it
        /// again afterwards.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        private SqlDataAdapter DtA
        {
            get
            {
                // Built only once per instance: the commands and their parameter lists are created
                // on the first access and reused by every later Fill and Update, so only parameter
                // values change between calls.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    // SelectCommand
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetRemboursementAvoir";
                    // The select parameters have no source column; Fill sets their values by hand
                    // before each query.
                    _DtA.SelectCommand.Parameters.Add("@IdRembAvoir", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    // InsertCommand 
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRemboursementAvoir";
                    // The fourth argument names the DataRow column the adapter copies into the
                    // parameter for each inserted row, so these names must match the columns of
                    // the table passed to Update.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeRemb", SqlDbType.Int, 4, "IdTypeRemb");
                    _DtA.InsertCommand.Parameters.Add("@DateRemb", SqlDbType.SmallDateTime, 8, "DateRemb");
                    _DtA.InsertCommand.Parameters.Add("@AvoirAdherent", SqlDbType.Decimal, 8, "AvoirAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.InsertCommand.Parameters.Add("@IdFrais", SqlDbType.Int, 4, "IdFrais");
                    _DtA.InsertCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.InsertCommand.Parameters.Add("@NumRembAv", SqlDbType.VarChar, 50, "NumRembAv");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is copied once, when the adapter is built; if
                    // Program.UtilisateurEnCours changes later, this instance keeps sending the
                    // first id on insert, update and delete.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // UpdateCommand
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdRemboursementAvoir";
                    // The row is identified by @IdRembAvoir; unlike the insert, the update does
                    // not send @IdAdherent.
                    _DtA.UpdateCommand.Parameters.Add("@IdRembAvoir", SqlDbType.Int, 4, "IdRembAvoir");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeRemb", SqlDbType.Int, 4, "IdTypeRemb");
                    _DtA.UpdateCommand.Parameters.Add("@DateRemb", SqlDbType.SmallDateTime, 8, "DateRemb");
                    _DtA.UpdateCommand.Parameters.Add("@AvoirAdherent", SqlDbType.Decimal, 8, "AvoirAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdFrais", SqlDbType.Int, 4, "IdFrais");
                    _DtA.UpdateCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@NumRembAv", SqlDbType.VarChar, 50, "NumRembAv");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // DeleteCommand 
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRemboursementAvoir";
                    // Delete sends only the row id and the user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdRembAvoir", SqlDbType.Int, 4, "IdRembAvoir");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
         
        }

        #endregion variables privées

        #region constructeur
        public ClRembAvoir(SqlConnection _Con)
        {
            // Only stores the connection; the adapter is created the first time DtA is read.
            Connect = _Con;
        }
        #endregion constructeur
         
        #region méthodes publiques

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="_IdRembAvoir">id du remboursement d'avoir</param>
        /// <param name="_IdAdherent">id de l'adhérent</param>
        /// <param name="_ClearBeforeFill">vide ou non la table avant le remplissage</param>
        /// <returns>true si réussi</returns>
        public bool Fill(int _IdRembAvoir = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Shortcut onto the global DataSet: for example, Fill(0, 12) fills
            // Program.DsGlobal.RemboursementAvoir with @IdRembAvoir set to NULL and @IdAdherent
            // set to 12.
            return Fill(Program.DsGlobal.RemboursementAvoir, _IdRembAvoir, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// Fill pour les requêtes vers une DataTable "déportée" ne faisant pas partie du DataSet global
        /// </summary>
        /// <param name="Dt">DataTable parent</param>
        /// <param name="_IdRembAvoir">id du remboursement d'avoir</param>
        /// <param name="_IdAdherent">id de l'adhérent</param>
        /// <param name="_ClearBeforeFill">vide ou non la table avant le remplissage</param>
        /// <returns>true si réussi</returns>
        public bool Fill(DataTable Dt, int _IdRembAvoir = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to the rows already in Dt, or merged with
                // them by key if Dt has a primary key.
                if (_ClearBeforeFill) Dt.Clear();

                // Zero or a negative id becomes DBNull instead of a value: _IdRembAvoir = 0 sends
                // NULL and 35 sends 35. What a NULL filter selects is decided by the stored
                // procedure.
                if (_IdRembAvoir > 0) DtA.SelectCommand.Parameters["@IdRembAvoir"].Value = _IdRembAvoir; else DtA.SelectCommand.Parameters["@IdRembAvoir"].Value = DBNull.Value;
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                // Missing columns in Dt are added from the result set, which is the adapter's
                // default schema handling.
                DtA.Fill(Dt);

                return true;
            }
            catch (Exception er)
            {
                // Any failure, including an unreachable database, is reported here and turned into
                // false; Dt may already have been cleared at this point.
                Program.Err.SendErreur(er);
                return false;
            }
        }
        /// <summary>
        /// Update utilisr la DataTable du DataSet global
        /// </summary>
        /// <returns>true si réussi</returns>
        public bool Update()
        {
            // Sends the pending changes of the global table, the same table the Fill overload
            // without a DataTable fills.
            return Update(Program.DsGlobal.RemboursementAvoir);
        }
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="Dt">DataTable paramètre</param>
        /// <returns>true si réussi</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Each Added, Modified or Deleted row goes to the insert, update or delete
                // procedure and is accepted on success; unchanged rows are skipped, and the first
                // failing row stops the call with an exception.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
                return false;
            }
        }
        #endregion methodes publiques
    }
}
