/*
 * Handles city records through stored procedures on a SqlConnection supplied by the constructor.
 * Two adapters are built on first use. One loads cities filtered by city and department and writes
 * inserts, updates and deletes back. The other is select-only and loads a separate global listing,
 * by default into DsGlobal.VilleGlobal. Verif runs a check procedure and reads a single flag. The
 * load, save and check methods catch exceptions, report them through Program.Err and return false,
 * so failure shows only in the return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace RalteNia
{
    public class ClVille
    {
        /// <summary>
        /// Caller's connection, shared by all commands of both adapters and by Verif.
        /// </summary>
        SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter _DtAG;

        /// <summary>
        /// Built once, on first access. Each operation has its own stored-procedure command, and
        /// parameters with a source column (NomVille, IdDepartement, IdVille) read their values
        /// from each changed row when Update runs.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetVille";
                    // Set on every GetVille call, either to a value or to DBNull.
                    _DtA.SelectCommand.Parameters.Add("@IdDepartement", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4);
                    // Requete d'INSERT
                    // ==================================================
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    // The insert sends only the name and department; no city id is passed.
                    _DtA.InsertCommand.CommandText = "Ps_AddVille";
                    _DtA.InsertCommand.Parameters.Add("@NomVille", SqlDbType.VarChar, 50, "NomVille");
                    _DtA.InsertCommand.Parameters.Add("@IdDepartement", SqlDbType.Int, 4, "IdDepartement");
                    // Requete de UPDATE
                    // ==================================================
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    // The row is targeted through its IdVille column, and its department and name
                    // are written.
                    _DtA.UpdateCommand.CommandText = "Ps_UpdVille";
                    _DtA.UpdateCommand.Parameters.Add("@IdDepartement", SqlDbType.Int, 4, "IdDepartement");
                    _DtA.UpdateCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4, "IdVille");
                    _DtA.UpdateCommand.Parameters.Add("@NomVille", SqlDbType.VarChar, 50, "NomVille");
                    // Requete de DELETE
                    // ==================================================
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelVille";
                    // Deletes by the row's IdVille column only.
                    _DtA.DeleteCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4, "IdVille");
                }
                return _DtA;
            }
        }

        /// <summary>
        /// Second adapter, select only and with no parameters. It has no write commands, so Update
        /// always goes through the other adapter.
        /// </summary>
        private SqlDataAdapter DtAG
        {
            get
            {
                if (_DtAG == null)
                {
                    _DtAG = new SqlDataAdapter();
                    // Requete de SELECT
                    // ==================================================
                    _DtAG.SelectCommand = new SqlCommand();
                    _DtAG.SelectCommand.Connection = new SqlConnection();
                    _DtAG.SelectCommand.Connection = Connect;
                    _DtAG.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAG.SelectCommand.CommandText = "Ps_GetVilleGlobal";
                }
                return _DtAG;
            }
        }

        public ClVille(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Cette fonction permet de charger les données dans la variable DsGlobal.Ville
        /// </summary>
        /// <param name="_IdVille">Id Ville à charger (0 = All)</param>
        /// <param name="_IdDepartement">Id Departement à charger (0 = All)</param>
        /// <param name="_ClearBeforeFill">Permet de vider la table avant le chargement (True = défaut)</param>
        public bool GetVille(int _IdVille = 0, int _IdDepartement = 0, bool _ClearBeforeFill = true)
        { return GetVille(Program.DsGlobal.Ville, _IdVille, _IdDepartement, _ClearBeforeFill); }

        /// <summary>
        /// Cette fonction permet de charger les données dans un datatable passé en paramètre
        /// </summary>
        /// <param name="_Dt">Data Table de la ville à charger</param>
        /// <param name="_IdVille">Id Ville à charger (0 = All)</param>
        /// <param name="_IdDepartement">Id Departement à charger (0 = All)</param>
        /// <param name="_ClearBeforeFill">Permet de vider la table avant le chargement (True = défaut)</param>
        public bool GetVille(DataTable _Dt, int _IdVille = 0, int _IdDepartement = 0, bool _ClearBeforeFill = true)
        {
            // Any id of 0 or below is sent as DBNull. Example: GetVille(dt, 0, 5) sends @IdVille =
            // NULL and @IdDepartement = 5.
            try
            {
                // Clear removes every row, including changes not yet saved.
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdVille > 0) DtA.SelectCommand.Parameters["@IdVille"].Value = _IdVille; else DtA.SelectCommand.Parameters["@IdVille"].Value = DBNull.Value;
                if (_IdDepartement > 0) DtA.SelectCommand.Parameters["@IdDepartement"].Value = _IdDepartement; else DtA.SelectCommand.Parameters["@IdDepartement"].Value = DBNull.Value;
                // Fill opens a closed connection itself and closes it again when done.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.Ville);
        }

        /// <summary>
        /// Rows are routed by RowState: Added rows to Ps_AddVille, Modified rows to Ps_UpdVille,
        /// Deleted rows to Ps_DelVille; rows sent before an error stay written.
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
        /// Sends the city id and department id (non-positive ones as DBNull) and the name to
        /// Ps_VerifVille; returns true only when the first row's column 0 equals 1. Example:
        /// Verif(0, 3, "X") sends NULL, 3 and "X". No row, any other value or an exception gives
        /// false.
        /// </summary>
        public bool Verif(int _IdVille, int _IdDepartement, string _NomVille)
        {
            try
            {
                SqlDataReader drTest;
                SqlCommand cmdTest;

                bool _IsOk = false;

                cmdTest = new SqlCommand();
                cmdTest.Connection = Connect;
                cmdTest.CommandType = CommandType.StoredProcedure;
                cmdTest.CommandText = "Ps_VerifVille";
                cmdTest.Parameters.Add("@IdVille", SqlDbType.Int, 4);
                cmdTest.Parameters.Add("@IdDepartement", SqlDbType.Int, 4);
                if (_IdVille > 0) cmdTest.Parameters["@IdVille"].Value = _IdVille; else cmdTest.Parameters["@IdVille"].Value = DBNull.Value;
                if (_IdDepartement > 0) cmdTest.Parameters["@IdDepartement"].Value = _IdDepartement; else cmdTest.Parameters["@IdDepartement"].Value = DBNull.Value;
                cmdTest.Parameters.Add("@NomVille", SqlDbType.VarChar, 50);
                cmdTest.Parameters["@NomVille"].Value = _NomVille;

                // Closing first keeps Open from throwing when the shared connection is already
                // open.
                cmdTest.Connection.Close();
                cmdTest.Connection.Open();
                drTest = cmdTest.ExecuteReader();
                if (drTest.Read())
                {
                    _IsOk = (drTest.GetInt32(0) == 1);
                }
                cmdTest.Connection.Close();
                drTest.Dispose();
                cmdTest.Dispose();

                return _IsOk;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Leaves the shared connection closed for the next caller.
                Connect.Close();
                return false;
            }
        }

        /// <summary>
        /// Cette fonction permet de charger les données dans la variable DsGlobal.VilleGlobal
        /// </summary>
        /// <param name="_ClearBeforeFill">Permet de vider la table avant le chargement (True = défaut)</param>
        public bool FillGlobal(bool _ClearBeforeFill = true)
        { return FillGlobal(Program.DsGlobal.VilleGlobal, _ClearBeforeFill); }

        /// <summary>
        /// Cette fonction permet de charger les données dans un datatable passé en paramètre
        /// </summary>
        /// <param name="_Dt">Data Table de la ville à charger</param>
        /// <param name="_ClearBeforeFill">Permet de vider la table avant le chargement (True = défaut)</param>
        public bool FillGlobal(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            // Loads the whole global listing with no filter; with _ClearBeforeFill false the new
            // rows are added to what _Dt already holds.
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                DtAG.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
