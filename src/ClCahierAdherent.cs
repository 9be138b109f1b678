/*
 * Reads rows from the Ps_GetCahierAdherent stored procedure for a given year into a DataTable. The
 * adapter has only a select command, so this class loads rows but never writes them back. DtA
 * builds it once on the connection given to the constructor. Fill sets the year and an optional
 * member id before each load, by default into Program.DsGlobal.CahierAdherent.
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
    public class ClCahierAdherent
    {
        #region Composants         
        private SqlConnection Connect;
        /// <summary>
        /// Réprésente la procédure smockés dans la base de données 
        /// </summary>
        private SqlDataAdapter _DtA;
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
                    _DtA.SelectCommand.CommandText = "Ps_GetCahierAdherent";
                

                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);
                    // @Annee gets a value on every Fill, while @IdAdherent may be sent as NULL.
                    this._DtA.SelectCommand.Parameters.Add("@Annee", System.Data.SqlDbType.Int);

                
                }
                
                return _DtA;
            }
        }
        #endregion


        #region Constructeur

        public ClCahierAdherent(SqlConnection _Con)
        {

            Connect = _Con;
        }

        #endregion

        #region Méthodes
        /// <summary>
        /// Charge le cahier des adhérents de l'année dans la table globale
        /// </summary>
        /// <returns>Vrai si le chargement a réussi, faux sinon</returns>
        public bool Fill(int _Annee,int _IdAdherent = 0,bool _ClearBeforeFill = true)
        {
           
            return Fill((global::System.Data.DataTable)Program.DsGlobal.CahierAdherent, _Annee, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt,int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing comes before the query, so a failed load leaves the table empty.
                if (_ClearBeforeFill) _Dt.Clear();
                // An id of 0 or below, including the default 0, becomes DBNull: Fill(dt, a, 7)
                // sends @IdAdherent = 7, while Fill(dt, a) sends NULL.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = (object)_IdAdherent; else DtA.SelectCommand.Parameters["@IdAdherent"].Value = (object)System.DBNull.Value;
                DtA.SelectCommand.Parameters["@Annee"].Value = (object)_Annee;
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, and false tells the caller that the load
                // failed.
                RalteNia.Program.Err.SendErreur(ex);
                return false;
            }
        }
        #endregion



       
    }
}
