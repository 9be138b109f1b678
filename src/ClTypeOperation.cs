/*
 * Reads the operation types through one parameterless stored procedure into a DataTable, by
 * default the shared Program.DsGlobal.TypeOperation. The adapter is created on the first Fill and
 * reused afterwards. Any exception is passed to Program.Err.SendErreur and turned into a false
 * result.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTypeOperation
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
                    _DtA.SelectCommand.CommandText = "Ps_GetTypeOperation";

                }
                return _DtA;
            }
        }

        public ClTypeOperation(SqlConnection _Con)
        {
            Connect = _Con;

        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.TypeOperation, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to the existing ones, or refresh the rows
                // with a matching key if the table has a primary key.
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
