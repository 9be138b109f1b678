/*
 * Reads rows from the Ps_GetCahierPret stored procedure for a given year into a DataTable. The
 * adapter is built once on first use of DtA. Because it has only a select command, this class
 * never writes data back. Fill sets the year and an optional member id before each load, by
 * default into Program.DsGlobal.CahierPret.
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
    public class ClCahierPret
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
                    _DtA.SelectCommand.CommandText = "Ps_GetCahierPret";

                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@Annee", System.Data.SqlDbType.Int);

                   
                }
                return _DtA;
            }
        }
        #endregion

        #region Constructeur
        public ClCahierPret(SqlConnection _Con)
        {
            
            Connect = _Con;
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Delegates to the table overload with the shared global CahierPret table.
        /// </summary>
        public bool Fill(int _Annee,int _IdAdherent=0, bool _ClearBeforeFill = true)
        {
            return Fill((global::System.Data.DataTable)Program.DsGlobal.CahierPret, _Annee, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt,int _Annee,int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query runs, so if the load fails the caller is
                // left with an empty table.
                if (_ClearBeforeFill) _Dt.Clear();
                // Ids of 0 or below, such as the default 0, are sent as DBNull, while the year is
                // always sent as given.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = (object)_IdAdherent; else DtA.SelectCommand.Parameters["@IdAdherent"].Value = (object)System.DBNull.Value;
                DtA.SelectCommand.Parameters["@Annee"].Value = (object)_Annee;
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is reported rather than thrown, and false is returned instead.
                RalteNia.Program.Err.SendErreur(ex);
                return false;
            }
        }
       

        #endregion


    }
}
