/*
 * Wraps user-account storage behind stored procedures on one SqlConnection supplied by the
 * constructor. A data adapter built on first use loads rows into a DataTable, by default the
 * global dataset's Utilisateur table, and later writes that table's inserts, updates and deletes
 * back. The Verif methods each build a short-lived command and read a single result row. Fill,
 * Update and the Verif methods catch every exception, report it through Program.Err and return
 * false instead of throwing, so callers must test the return value.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace RalteNia
{
    public class ClUtilisateur
    {
        /// <summary>
        /// Connection handed in by the caller; every command built in this class points at it, so
        /// the Close and Open calls in the Verif methods act on the same connection the adapter
        /// uses.
        /// </summary>
        SqlConnection Connect;
        private SqlDataAdapter _DtA;
        ClTypeUtilisateur _TypeUtilisateur;

        /// <summary>
        /// Built once, on first access, with one stored procedure per operation; later calls reuse
        /// these commands and only change parameter values. Parameters given a source column (such
        /// as "Login") take their value from each changed row when Update runs.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    // Requete de SELECT
                    // ==================================================
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetUtilisateur";
                    // Both filters are reset by Fill before every load, either to a value or to
                    // DBNull.
                    _DtA.SelectCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Actif", SqlDbType.VarChar, 50);
                    // Requete d'INSERT
                    // ==================================================
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddUtilisateur";
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeUtil", SqlDbType.Int, 4, "IdTypeUtil");
                    _DtA.InsertCommand.Parameters.Add("@Login", SqlDbType.VarChar, 50, "Login");
                    _DtA.InsertCommand.Parameters.Add("@Pwd", SqlDbType.VarChar, 50, "Pwd");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    // This parameter has no source column: it is assigned below once, from
                    // Program.UtilisateurEnCours, when the adapter is first built, so it keeps
                    // that user's id for the life of this object even if the current user changes
                    // later.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    // Requete de UPDATE
                    // ==================================================
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdUtilisateur";
                    // Here @IdUtilisateur identifies the row being changed (taken from the row's
                    // IdUtilisateur column), while @IdUtil carries the current user's id, captured
                    // once in the same way as for the insert.
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4, "IdUtilisateur");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeUtil", SqlDbType.Int, 4, "IdTypeUtil");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Login", SqlDbType.VarChar, 50, "Login");
                    _DtA.UpdateCommand.Parameters.Add("@Pwd", SqlDbType.VarChar, 50, "Pwd");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtil", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtil"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    // Requete de DELETE
                    // ==================================================
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelUtilisateur";
                    // The row to delete is identified by its IdUtilisateur column; @IdUtil again
                    // carries the current user's id fixed when the adapter was built.
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4, "IdUtilisateur");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtil", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtil"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        /// <summary>
        /// Created on first access and given the same connection, so both objects work over one
        /// SqlConnection.
        /// </summary>
        public ClTypeUtilisateur TypeUtilisateur
        {
            get
            {
                if (_TypeUtilisateur == null)
                {
                    _TypeUtilisateur = new ClTypeUtilisateur(Connect);
                }
                return _TypeUtilisateur;
            }
        }

        public ClUtilisateur(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Loads into the global dataset's Utilisateur table with the same filter rules as the
        /// overload below.
        /// </summary>
        public bool Fill(int _IdUtilisateur = 0, int _Actif = -1, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Utilisateur, _IdUtilisateur, _Actif, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdUtilisateur = 0, int _Actif = -1, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clear removes every row, including changes not yet saved with Update.
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdUtilisateur > 0) DtA.SelectCommand.Parameters["@IdUtilisateur"].Value = _IdUtilisateur; else DtA.SelectCommand.Parameters["@IdUtilisateur"].Value = DBNull.Value;
                if (_Actif >= 0) DtA.SelectCommand.Parameters["@Actif"].Value = _Actif; else DtA.SelectCommand.Parameters["@Actif"].Value = DBNull.Value;
                // SqlDataAdapter.Fill opens the connection when it is closed and closes it again
                // afterwards.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Saves the global Utilisateur table.
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.Utilisateur);
        }

        /// <summary>
        /// The adapter routes each row by its RowState: Added rows go to the insert procedure,
        /// Modified rows to update, Deleted rows to delete, and unchanged rows send nothing. If an
        /// error stops it part way, rows already sent stay written.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Asks Ps_VerifSuppUtilisateur whether the user may be deleted. The first result row holds
        /// an integer flag in column 0 and a message in column 1, returned through _Rpse. No row
        /// gives false with an empty message; an exception gives false with "Error".
        /// </summary>
        public bool VerifDelete(int IdUtilisateur, out string _Rpse)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                bool _IsOk = false;
                _Rpse = "";

                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifSuppUtilisateur";
                cmdTest.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);

                cmdTest.Parameters["@IdUtilisateur"].Value = IdUtilisateur;

                // Closing first keeps Open from throwing when the shared connection was left open,
                // for example by the adapter's caller or an earlier failed call.
                cmdTest.Connection.Close();
                cmdTest.Connection.Open();
                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    // Only an exact 1 counts as allowed; 0 or any other integer gives false.
                    _IsOk = (drTest.GetInt32(0) == 1);
                    _Rpse = drTest.GetString(1);
                }
                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return _IsOk;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Leaves the shared connection closed so the next call starts from a known state.
                Connect.Close();
                _Rpse = "Error";
                return false;
            }
        }

        /// <summary>
        /// Runs Ps_VerifLogin with the login only. The first row's integer goes through
        /// Convert.ToBoolean, so any nonzero value gives true, while 0, no row or an exception
        /// gives false; what true means is decided by the procedure.
        /// </summary>
        public bool VerifLogin(string _Login)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                int _IsOk = 0;

                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifLogin";
                cmdTest.Parameters.Add("@LoginUtil", SqlDbType.VarChar, 50);

                cmdTest.Parameters["@LoginUtil"].Value = _Login;

                cmdTest.Connection.Close();
                cmdTest.Connection.Open();
                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    _IsOk = drTest.GetInt32(0);
                }
                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return Convert.ToBoolean(_IsOk);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                return false;
            }
        }

        /// <summary>
        /// Same check and result rules as the overload above, but _IdUtilisateur is also sent to
        /// the procedure.
        /// </summary>
        public bool VerifLogin(int _IdUtilisateur, string _Login)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                int _IsOk = 0;

                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifLogin";
                cmdTest.Parameters.Add("@LoginUtil", SqlDbType.VarChar, 50);
                cmdTest.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);

                cmdTest.Parameters["@LoginUtil"].Value = _Login;
                cmdTest.Parameters["@IdUtilisateur"].Value = _IdUtilisateur;

                cmdTest.Connection.Close();
                cmdTest.Connection.Open();
                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    _IsOk = drTest.GetInt32(0);
                }
                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return Convert.ToBoolean(_IsOk);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                return false;
            }
        }

        /// <summary>
        /// Checks a login/password pair through Ps_VerifPwd. Any returned row counts as success,
        /// and that row is copied into DsSystem's Utilisateur table as its only row. No row returns
        /// false and leaves that table as it was.
        /// </summary>
        public bool VerifPwd(string Login, string Pwd)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                bool _IsOk = false;

                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifPwd";
                cmdTest.Parameters.Add("@Login", SqlDbType.VarChar, 50);
                cmdTest.Parameters.Add("@Pwd", SqlDbType.VarChar, 50);

                cmdTest.Parameters["@Login"].Value = Login;
                cmdTest.Parameters["@Pwd"].Value = Pwd;

                cmdTest.Connection.Close();
                cmdTest.Connection.Open();

                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    // The table is cleared only once a row has been found, so a failed check keeps
                    // the previous contents.
                    Program.DsSystem.Tables["Utilisateur"].Clear();
                    DataRow _Dr = Program.DsSystem.Tables["Utilisateur"].NewRow();
                    _IsOk = true;
                    // Copies by column name: each column of the local table takes the reader field
                    // with the same name. A name missing from the result makes the indexer throw;
                    // the empty catch swallows it and leaves that column at its default. DBNull is
                    // not null, so database nulls are copied as DBNull.
                    foreach (DataColumn _DC in Program.DsSystem.Tables["Utilisateur"].Columns)
                    {
                        try
                        {
                            if (drTest[_DC.ColumnName] != null) _Dr[_DC.ColumnName] = drTest[_DC.ColumnName];
                        }
                        catch
                        { }
                    }
                    // Only the first result row is read; any further rows are ignored.
                    Program.DsSystem.Tables["Utilisateur"].Rows.Add(_Dr);
                }

                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return _IsOk;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs the same procedure as VerifDelete with the same outputs: true only when column 0
        /// equals 1, the message in _Rpse, an empty message when no row comes back and "Error" on
        /// an exception.
        /// </summary>
        public bool VerifSupp(int _IdUtilisateur, out string _Rpse)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                bool _IsOk = false;
                _Rpse = "";


                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifSuppUtilisateur";
                cmdTest.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);

                cmdTest.Parameters["@IdUtilisateur"].Value = _IdUtilisateur;

                cmdTest.Connection.Close();
                cmdTest.Connection.Open();
                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    _IsOk = (drTest.GetInt32(0) == 1);
                    _Rpse = drTest.GetString(1);
                }
                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return _IsOk;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                _Rpse = "Error";
                return false;
            }
        }
    }
}
