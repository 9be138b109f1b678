/*
 * Loads a list of loan states from a parameterless stored procedure into a DataTable,
 * Program.DsGlobal.EtatPret unless another table is passed. The adapter has only a select command,
 * built on first use over the constructor's connection, so this class only reads. A failed load is
 * reported to Program.Err.SendErreur and returned as false.
 */
namespace RalteNia
{
    using System;
    using System.Data.SqlClient;
    using System.Data;

    public class ClEtatPret
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// No insert, update or delete command is configured, so this adapter is used for loading
        /// only.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetEtatPret";
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClEtatPret(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion


        #region Fill

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.EtatPret, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing first keeps repeated loads from stacking copies of the same rows when
                // the table has no primary key.
                if (_ClearBeforeFill) _Dt.Clear();

                // No parameters are set; each call runs the same query.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion
    }
}
