/*
 * Reads address types through a parameterless stored procedure into a table that the caller must
 * pass, because no overload targets the shared dataset. The adapter is built on the first Fill.
 * Any exception goes to Program.Err.SendErreur, and Fill then returns false.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTypeAdresse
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

                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetTypeAdresse";

                }
                return _DtA;
            }
        }

        public ClTypeAdresse(SqlConnection _Con)
        {
            Connect = _Con;

        }
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to those already loaded.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
    }
}
