/*
 * Reads monthly retention summary rows for a processing date, optionally for one member id,
 * through Ps_GetRetenueMensuelResume into a DataTable. The adapter is created on first use over
 * the constructor's connection and reused afterwards. Errors are reported through
 * Program.Err.SendErreur and the method returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClRetenueMensuelResume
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuelResume";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@DateTraitement", SqlDbType.SmallDateTime);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuelResume(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Targets Program.DsGlobal.RetenueMensuelResume, the table ClRetenueDetail.FillResume also
        /// fills by default.
        /// </summary>
        public Boolean Fill(DateTime _Date, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuelResume, _Date, _IdAdherent, _ClearBeforeFill);
        }

        public Boolean Fill(DataTable Dt, DateTime _Date, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Clearing precedes the query, so a failed call leaves the table empty.
                if (_ClearBeforeFill) Dt.Clear();
                // An id of zero or less becomes SQL NULL.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                // Sent as SmallDateTime: SQL Server rounds it to the minute, and an out-of-range
                // value fails, so the call returns false.
                DtA.SelectCommand.Parameters["@DateTraitement"].Value = _Date;

                DtA.Fill(Dt);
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
