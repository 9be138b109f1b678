/*
 * Reads one member's situation for a given year through Ps_GetSituationAdherent into a DataTable.
 * The adapter is built on first use over the constructor's connection and then reused. Failures
 * are reported through Program.Err.SendErreur and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClSituationAdherent
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Built once; both parameters are rewritten on every Fill.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetSituationAdherent";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }
                return _DtA;
            }
        }

        public ClSituationAdherent(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Targets Program.DsGlobal.SituationAdherent.
        /// </summary>
        public Boolean Fill(Int32 _IdAdherent, int _Annee, Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.SituationAdherent, _IdAdherent, _Annee, _ClearBeforeFill);
        }


        public Boolean Fill(DataTable _Dt, Int32 _IdAdherent, int _Annee, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Clearing precedes the query, so a failed call leaves the table empty.
                if (_ClearBeforeFill) _Dt.Clear();
                DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                DtA.SelectCommand.Parameters["@Annee"].Value = _Annee;
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception _Ex)
            {
                Program.Err.SendErreur(_Ex);
                return false;
            }
        }
    }
}
