/*
 * Reads monthly retention summary rows, optionally for one member id, through
 * Ps_GetRetenueMensuelMAJResume into a DataTable. Unlike the dated readers, it takes no date. The
 * adapter is built on first use over the constructor's connection and reused. Failures go to
 * Program.Err.SendErreur and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClRetenueMensuelMAJ
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuelMAJResume";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuelMAJ(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Targets Program.DsGlobal.RetenueMensuel, the table ClRetenueMensuel fills by default.
        /// With clearing on, each replaces the other's rows.
        /// </summary>
        public Boolean Fill(int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuel, _IdAdherent, _ClearBeforeFill);
        }

        public Boolean Fill(DataTable Dt, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query, so a failure leaves it empty.
                if (_ClearBeforeFill) Dt.Clear();
                // Fill(dt, 12) sends @IdAdherent = 12; zero or less sends SQL NULL.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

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
