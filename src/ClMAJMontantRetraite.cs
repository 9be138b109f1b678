/*
 * Loads and saves rows of the MAJMontantRetraite data through four stored procedures on a
 * caller-supplied connection. One SqlDataAdapter is built lazily on first use: its select command
 * takes three filter parameters, and its insert, update and delete commands are bound to table
 * columns. Fill sets the filters and pulls rows into a DataTable. Update pushes that table's
 * pending row changes back. Both report any exception through Program.Err and return false instead
 * of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClMAJMontantRetraite
    {
        /// <summary>
        /// Shared by every command of the adapter and supplied by the caller; this class never
        /// calls Open, Close or Dispose on it, and the adapter opens it per call when it is closed.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Builds the adapter once and caches it in _DtA, so later calls reuse the same commands
        /// and only the select parameter values change between fills.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetMAJMontantRetraite";

                    // Select parameters have no source column; Fill sets each one by name before
                    // running, so their order here does not matter.
                    _DtA.SelectCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4);

                    ////////////////////////// INSERT
                    (_DtA.InsertCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddMAJMontantRetraite";

                    // The last argument names the row column whose value DataAdapter.Update copies
                    // into this parameter for each added row.
                    _DtA.InsertCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    // No source column: the value is read from Program.UtilisateurEnCours once,
                    // when the adapter is first built, and stays fixed for this instance
                    // afterwards.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// UPDATE
                    (_DtA.UpdateCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdMAJMontantRetraite";

                    // Rows are matched by IdMAJMntRet; unlike the insert, the update also sends
                    // DateApplication and does not send IdRetraiteFCR.
                    _DtA.UpdateCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4, "IdMAJMntRet");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.UpdateCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 8, "DateApplication");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// DELETE
                    (_DtA.DeleteCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelMAJMontantRetraite";

                    _DtA.DeleteCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4, "IdMAJMntRet");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        public ClMAJMontantRetraite(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Fill(
            int _IdMAJMntRet = 0,
            int _IdRetraiteFCR = 0,
            int _IdAdherent = 0,
            bool _ClearBeforeFill = true

        )
        {
            return Fill(
                Program.DsGlobal.MAJMontantRetraite,
                _IdMAJMntRet,
                _IdRetraiteFCR,
                _IdAdherent,
                _ClearBeforeFill
            );
        }
        public bool Fill(
            DataTable _Dt,
            int _IdMAJMntRet = 0,
            int _IdRetraiteFCR = 0,
            int _IdAdherent = 0,
            bool _ClearBeforeFill = true

        )
        {
            try
            {
                // Clearing runs before the query, so a failing query leaves the table empty; with
                // false, new rows are added to the existing ones, or replace rows with the same
                // primary key if the table defines one.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdMAJMntRet > 0)
                    DtA.SelectCommand.Parameters["@IdMAJMntRet"].Value = _IdMAJMntRet;
                else
                    DtA.SelectCommand.Parameters["@IdMAJMntRet"].Value = DBNull.Value;

                if (_IdRetraiteFCR > 0)
                    DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = _IdRetraiteFCR;
                else
                    DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = DBNull.Value;

                DtA.Fill(_Dt);
                return true;

            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
                return false;
            }
        }
        public bool Update()
        {
            return Update(Program.DsGlobal.MAJMontantRetraite);
        }
        /// <summary>
        /// Runs the insert, update or delete procedure according to each row's state; the first
        /// failing row stops the batch, rows already sent stay saved, and the method returns false.
        /// </summary>
        public bool Update(DataTable Dt)
        {
            try
            {
                DtA.Update(Dt);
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
