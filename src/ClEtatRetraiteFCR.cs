/*
 * Fills a DataTable, by default Program.DsGlobal.EtatRetraiteFCR, from the parameterless procedure
 * Ps_GetEtatRetraiteFCR. The adapter carries only a select command, created once on first access
 * and bound to the constructor's connection, so this class reads and never writes. Errors are
 * handed to Program.Err.SendErreur and become a false result.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClEtatRetraiteFCR
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Built lazily; later Fill calls reuse the same command.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetEtatRetraiteFCR";
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClEtatRetraiteFCR(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion


        #region Fill

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.EtatRetraiteFCR, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Passing false appends to the current rows instead of replacing them.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; false is the only signal.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion
    }
}
