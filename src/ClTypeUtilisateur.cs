/*
 * Reads the user types through one parameterless stored procedure into a DataTable, by default the
 * shared Program.DsGlobal.TypeUtilisateur. The adapter is created on the first Fill and reused
 * afterwards. Any exception is passed to Program.Err.SendErreur and turned into a false result.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTypeUtilisateur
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
                    DtA.SelectCommand.CommandText = "Ps_GetTypeUtilisateur";

                }
                return _DtA;
            }

        }

        public ClTypeUtilisateur(SqlConnection _Con)
        {
            Connect = _Con;

        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.TypeUtilisateur, _ClearBeforeFill);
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
