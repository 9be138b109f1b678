/*
 * Loads and saves beneficiary rows between a DataTable and the database through stored procedures.
 * One SqlDataAdapter is built on first use of DtA, on the connection given to the constructor,
 * with select, insert, update and delete procedures. Fill sets the two select filters and loads
 * rows, by default into the shared Program.DsGlobal.Beneficiaire table. Update sends a table's
 * pending row changes back through the same adapter. Both return false after passing any exception
 * to Program.Err.SendErreur.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Collections.Concurrent;


namespace RalteNia
{
    /// <summary>
    /// Classe d'accès aux données et de traitement des infos 
    /// </summary>
    public class ClBeneficiaire
    {
        #region Composants         
        /// <summary>
        /// Connection supplied by the caller and shared by all four commands of the adapter; this
        /// class does not dispose it.
        /// </summary>
        private SqlConnection Connect;
        /// <summary>
        /// Réprésente la procédure smockés dans la base de données 
        /// </summary>
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built once, on first access, then reused by every later Fill and Update on this
        /// instance.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {

                    _DtA = new SqlDataAdapter();
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                  
                    _DtA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetBeneficiaire";

                    // Select parameters have no source column, so Fill sets their values before
                    // each load.
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdBeneficiaire", System.Data.SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddBeneficiaire";

                    // These parameters name a source column, so during Update each row's
                    // IdPersonne, IdBeneficiaire and Commentaire values are copied into them;
                    // Commentaire is sent as VarChar of at most 150 characters.
                    this._DtA.InsertCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.InsertCommand.Parameters.Add("@IdBeneficiaire", System.Data.SqlDbType.Int, 4, "IdBeneficiaire");
                    this._DtA.InsertCommand.Parameters.Add("@Commentaire", System.Data.SqlDbType.VarChar, 150, "Commentaire");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    // The user id is read only once, when the adapter is built, so every later
                    // write from this instance sends the id of the user current at that first
                    // access.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = (object)Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                   
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdBeneficiaire";

                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdBeneficiaire", System.Data.SqlDbType.Int, 4, "IdBeneficiaire");
                    this._DtA.UpdateCommand.Parameters.Add("@Commentaire", System.Data.SqlDbType.VarChar, 150, "Commentaire");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = (object)Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelBeneficiaire";

                    this._DtA.DeleteCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.DeleteCommand.Parameters.Add("@IdBeneficiaire", System.Data.SqlDbType.Int, 4, "IdBeneficiaire");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = (object)Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        #endregion


        #region Constructeur

        public ClBeneficiaire(SqlConnection _Con)
        {
            
            // Only stores the connection; Program.UtilisateurEnCours must be set before DtA is
            // first read, because that is when the adapter reads the user id.
            Connect = _Con;
        }
        
        #endregion

        #region Méthodes
        /// <summary>
        /// Charge les bénéficiaires dans la table globale
        /// </summary>
        /// <returns>Vrai si le chargement a réussi, faux sinon</returns>
        public bool Fill(int IdPersonne = -1,int IdBeneficiaire=-1,bool _ClearBeforeFill = true)
        {
            // Delegates to the table overload with the shared global beneficiary table.
            return Fill((global::System.Data.DataTable)Program.DsGlobal.Beneficiaire, IdPersonne,IdBeneficiaire, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int IdPersonne = -1, int IdBeneficiaire = -1, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing happens before the query runs, so a failed load leaves the table empty
                // and returns false.
                if (_ClearBeforeFill) _Dt.Clear();
                // Any id of 0 or below, such as the default -1, is sent as DBNull: Fill(12) sends
                // @IdPersonne = 12 and @IdBeneficiaire = NULL.
                if (IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = (object)IdPersonne; else DtA.SelectCommand.Parameters["@IdPersonne"].Value = (object)System.DBNull.Value;
                if (IdBeneficiaire > 0) DtA.SelectCommand.Parameters["@IdBeneficiaire"].Value = (object)IdBeneficiaire; else DtA.SelectCommand.Parameters["@IdBeneficiaire"].Value = (object)System.DBNull.Value;
                
                // When clearing was skipped, the fetched rows are added to those already in the
                // table.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so callers must check the returned bool.
                RalteNia.Program.Err.SendErreur(ex);
                return false;
            }
        }
        #endregion



        #region Méthodes Maj Bdd
        /// <summary>
        /// Met à jour la table des bénéficiaires dans la base de données
        /// </summary>
        /// <returns>Vrai si les données ont bien été envoyées, faux sinon</returns>
        public bool Update()
        {
            return Update((global::System.Data.DataTable)Program.DsGlobal.Beneficiaire);
        }

        /// <summary>
        /// Envoi des données à la base de données pour MAJ 
        /// </summary>
        /// <returns>Vrai si les données ont bien été envoyées, faux sinon</returns>
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Only Added, Modified or Deleted rows are sent, each through the matching
                // procedure, and rows sent successfully are then marked unchanged. The first
                // failing row throws, and rows before it stay written.
                this.DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Rows not yet sent keep their pending changes, so a later Update can retry them.
                RalteNia.Program.Err.SendErreur(ex);
                return false;
            }
        }
        #endregion
    }
}
