/*
 * Reads ModeReglement rows through the Ps_GetModeReglement stored procedure, using a select-only
 * SqlDataAdapter that is built lazily on the caller's connection; Fill reports any exception
 * through Program.Err and returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClModeReglement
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
                    //////////////////// SELECT
                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetModeReglement";

                    DtA.SelectCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }
        public ClModeReglement(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Fill(int _IdModeReglement = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.ModeReglement, _IdModeReglement, _ClearBeforeFill);
        }
        public bool Fill(DataTable Dt, int _IdModeReglement = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill)
                    Dt.Clear();

                // An id above zero selects that one mode; zero or less sends NULL.
                if (_IdModeReglement > 0)
                    DtA.SelectCommand.Parameters["@IdModeReglement"].Value = _IdModeReglement;
                else
                    DtA.SelectCommand.Parameters["@IdModeReglement"].Value = DBNull.Value;

                // _DtA is used directly; it is non-null here only because the lines above went
                // through DtA, which built it.
                _DtA.Fill(Dt);
                return true;

            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
                return false;
            }
        }
    }
}
