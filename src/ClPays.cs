/*
 * Wraps the country stored procedures behind a single SqlDataAdapter and a separate check command,
 * all running on the connection passed to the constructor. The adapter is built on first use. Fill
 * loads rows into a DataTable, by default the shared Program.DsGlobal.Pays table. Update sends
 * that table's pending changes back through the insert, update and delete procedures. Verif asks
 * Ps_VerifPays for a yes/no answer. Every public method reports an exception through
 * Program.Err.SendErreur and returns false instead of throwing.
 */
using System.Data;
using System.Data.SqlClient;
using System;

namespace RalteNia
{
    public class ClPays
    {
        public ClPays(SqlConnection _Con)
        {
            this.Connect = _Con;
        }
        /// <summary>
        /// Shared by every command in this class and never opened in the constructor. The adapter
        /// opens and closes it itself when it finds it closed.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access and reused. The insert, update and delete parameters take
        /// their values from the DataTable columns named in their fourth argument, so the table
        /// passed to Update must have those columns.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA is null)
                {
                    _DtA = new SqlDataAdapter();
                    this.DtA.SelectCommand = new SqlCommand();
                    this.DtA.SelectCommand.Connection = new SqlConnection();
                    this.DtA.SelectCommand.Connection = this.Connect;
                    this.DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this.DtA.SelectCommand.CommandText = "Ps_GetPays";
                    // This parameter has no source column because Fill sets its value before each
                    // load.
                    DtA.SelectCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4);
                    this._DtA.InsertCommand = new System.Data.SqlClient.SqlCommand();
                    this._DtA.InsertCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.InsertCommand.Connection = this.Connect;
                    this._DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddPays";
                    this._DtA.InsertCommand.Parameters.Add("@CodePays", System.Data.SqlDbType.VarChar, 50, "CodePays");
                    this._DtA.InsertCommand.Parameters.Add("@NomPays", System.Data.SqlDbType.VarChar, 50, "NomPays");
                    this.DtA.UpdateCommand = new System.Data.SqlClient.SqlCommand();
                    this.DtA.UpdateCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this.DtA.UpdateCommand.Connection = this.Connect;
                    this.DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    this.DtA.UpdateCommand.CommandText = "Ps_UpdPays";
                    DtA.UpdateCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4, "IdPays");
                    DtA.UpdateCommand.Parameters.Add("@NomPays", System.Data.SqlDbType.VarChar, 50, "NomPays");
                    DtA.UpdateCommand.Parameters.Add("@CodeIso", System.Data.SqlDbType.VarChar, 50, "CodeIso");
                    this._DtA.DeleteCommand = new System.Data.SqlClient.SqlCommand();
                    this._DtA.DeleteCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.DeleteCommand.Connection = this.Connect;
                    this._DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelPays";
                    this._DtA.DeleteCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4, "IdPays");
                }
                return _DtA;
            }
        }
        /// <summary>
        /// Same as the overload below, but always targets the global Pays table.
        /// </summary>
        public bool Fill(int _IdPays = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Pays, _IdPays, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, int _IdPays = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, the new rows are added to whatever the table already holds.
                if (_ClearBeforeFill)
                    _Dt.Clear();
                // Only a positive id is sent. For example, Fill(7) passes 7, while Fill(0) or a
                // negative id passes NULL and leaves any filtering to the procedure.
                if (_IdPays > 0)
                {
                    this.DtA.SelectCommand.Parameters["@IdPays"].Value = _IdPays;
                }
                else
                {
                    this.DtA.SelectCommand.Parameters["@IdPays"].Value = DBNull.Value;
                }
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including a null table, is reported and turned into false, so
                // callers must check the result.
                Program.Err.SendErreur(e);
                return false;
            }
        }
        public bool Update()
        {
            return Update(Program.DsGlobal.Pays);
        }
        public bool Update(DataTable _Dt)
        {
            try
            {
                // The adapter picks the insert, update or delete command for each changed row
                // according to its row state.
                this.DtA.Update(_Dt);
                return true;
            }
            catch (Exception e)
            {
                Program.Err.SendErreur(e);
                return false;
            }
        }

        public bool Verif(int IdPays, String CodeIso)
        {
            try
            {
                SqlDataReader Reader;
                SqlCommand CmdVerif;
                Boolean Rep = false;
                CmdVerif = new SqlCommand();
                CmdVerif.Connection = this.Connect;
                CmdVerif.CommandType = CommandType.StoredProcedure;
                CmdVerif.CommandText = "Ps_VerifPays";
                CmdVerif.Parameters.Add("@IdPays", SqlDbType.Int, 4);
                // Uses the same rule as Fill: an id of 0 or less is sent as NULL, for example when
                // checking a country that has no id yet.
                if (IdPays > 0)
                    CmdVerif.Parameters["@IdPays"].Value = IdPays;
                else
                    CmdVerif.Parameters["@IdPays"].Value = DBNull.Value;
                CmdVerif.Parameters.Add("@CodeIso", SqlDbType.VarChar, 50);
                CmdVerif.Parameters["@CodeIso"].Value = CodeIso;
                // Closing first keeps Open from throwing when the shared connection was left open.
                // Closing a connection that is already closed does nothing.
                CmdVerif.Connection.Close();
                CmdVerif.Connection.Open();
                Reader = CmdVerif.ExecuteReader();
                // Rep stays false when the procedure returns no row. It becomes true only when the
                // first column of the first row equals 1.
                if (Reader.Read())
                {
                    Rep = Reader.GetInt32(0) == 1;
                }
                CmdVerif.Connection.Close();
                Reader.Dispose();
                CmdVerif.Dispose();
                return Rep;
            }
            catch (Exception e)
            {
                Program.Err.SendErreur(e);
                // Closes the shared connection so later calls find it in a known state after a
                // failure.
                this.Connect.Close();
                return false;
            }
        }
    }
}
