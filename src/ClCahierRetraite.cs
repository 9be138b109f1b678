/*
 * Loads rows from the Ps_GetCahierRetraite stored procedure into a DataTable, filtered by a year
 * and optionally by a member id. A select-only adapter on the connection given to the constructor
 * is built on first use and then reused. Each Fill call rewrites both parameter values before
 * running the query, so no filter carries over from an earlier call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClCahierRetraite
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Built once per instance on first read. The adapter has only a select command, so it can
        /// read rows but never write them back.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = this.Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetCahierRetraite";
                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }

                return this._DtA;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ClCahierRetraite(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// Chargement des éléments
        /// </summary>
        public bool Fill(int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.CahierRetraite, _Annee, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// Chargement des éléments
        /// </summary>
        public bool Fill(DataTable _Dt, int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                // Any id of zero or less, including the default 0, is sent as NULL, while @Annee
                // is always sent as given.
                if (_IdAdherent > 0) this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                this.DtA.SelectCommand.Parameters["@Annee"].Value = _Annee;
                // Fill opens the connection itself when it is closed and restores its state
                // afterwards. With _ClearBeforeFill false, the loaded rows join those already in
                // the table.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // A failure anywhere, from the clear, the parameters or the query, goes to
                // Program.Err.SendErreur and reaches the caller only as false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
