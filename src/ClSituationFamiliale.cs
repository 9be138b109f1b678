/*
 * Reads the whole result of Ps_GetSituationFamiliale, which takes no parameters, into a DataTable.
 * The adapter is built on first use over the constructor's connection and reused. Failures are
 * reported through Program.Err.SendErreur and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClSituationFamiliale
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Built once with a parameterless select, so every Fill runs the same query.
        /// </summary>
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
                    DtA.SelectCommand.CommandText = "Ps_GetSituationFamiliale";
                }
                return _DtA;
            }
        }

        public ClSituationFamiliale(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Targets Program.DsGlobal.SituationFamiliale.
        /// </summary>
        public Boolean Fill(Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.SituationFamiliale, _ClearBeforeFill);
        }


        public Boolean Fill(DataTable _Dt, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Clearing runs before the query, so a failure leaves the table empty. With
                // clearing off, rows are appended, or refreshed where a primary key matches.
                if (_ClearBeforeFill) _Dt.Clear();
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
