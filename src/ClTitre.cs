/*
 * Reads the list of titles through one parameterless stored procedure into a DataTable, by default
 * the shared Program.DsGlobal.Titre. The adapter is built on the first Fill. Any exception is
 * passed to Program.Err.SendErreur, and Fill then returns false.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTitre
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
                    DtA.SelectCommand.CommandText = "Ps_GetTitre";

                }
                return _DtA;
            }
        }

        public ClTitre(SqlConnection _Con)
        {
            Connect = _Con;

        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Titre, _ClearBeforeFill);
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
