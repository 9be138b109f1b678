/*
 * Loads and saves ModifTempModeReglementRetraite rows through four stored procedures on a
 * caller-supplied connection. The SqlDataAdapter holding those commands is created lazily and
 * cached. Fill picks the rows by adherent or record id and fills a DataTable, the global one by
 * default. Update sends pending row changes back. Any exception is passed to Program.Err, and the
 * method returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClModifTempModeReglementRetraite
    {
        /// <summary>
        /// Caller-owned connection used by every command; nothing here opens, closes or disposes
        /// it.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first use and kept; the select parameters are reused and only their values
        /// change on each Fill.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    ////////////////////////// SELECT
                    (_DtA.SelectCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;

                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetModifTempModeReglementRetraite";

                    // Filter parameters without source columns; Fill assigns them by name.
                    _DtA.SelectCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    ////////////////////////// INSERT
                    (_DtA.InsertCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddModifTempModeReglementRetraite";

                    // Inserts link the record to IdRetraiteFCR; updates cannot change that link,
                    // since the update sends only the key.
                    _DtA.InsertCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.InsertCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read once, when the adapter is built, so later inserts, updates and deletes
                    // keep this user id.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// UPDATE
                    (_DtA.UpdateCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdModifTempModeReglementRetraite";

                    _DtA.UpdateCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4, "IdModifTempMRRet");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    // Only the update sends DateDesactivation; inserts start without it.
                    _DtA.UpdateCommand.Parameters.Add("@DateDesactivation", SqlDbType.SmallDateTime, 8, "DateDesactivation");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// DELETE
                    (_DtA.DeleteCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelModifTempModeReglementRetraite";

                    // Deletion is keyed by IdModifTempMRRet alone, plus the user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4, "IdModifTempMRRet");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        public ClModifTempModeReglementRetraite(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Fill(
            int _IdAdherent=0,
            int IdModifTempMRRet=0,
            bool _ClearBeforeFill=true
        )
        {
            // Arguments are forwarded by position, so the second one here becomes
            // _IdModifTempMRRet below.
            return Fill(Program.DsGlobal.ModifTempModeReglementRetraite, _IdAdherent, IdModifTempMRRet, _ClearBeforeFill);
        }

        public bool Fill(
            DataTable _Dt,
            int _IdAdherent=0,
            int _IdModifTempMRRet=0,
            bool _ClearBeforeFill=true
        )
        {
            try
            {
                // Clearing first means a failed query leaves an empty table; when false, fetched
                // rows are appended or merged by primary key.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdModifTempMRRet > 0)
                    DtA.SelectCommand.Parameters["@IdModifTempMRRet"].Value = _IdModifTempMRRet;
                else
                    DtA.SelectCommand.Parameters["@IdModifTempMRRet"].Value = DBNull.Value;

                // Fill opens a closed connection and closes it again; a connection that is already
                // open is left open.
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
            return Update(Program.DsGlobal.ModifTempModeReglementRetraite);
        }
        /// <summary>
        /// Runs the matching procedure per row state; on the first failing row the batch stops,
        /// earlier rows stay saved, and false is returned.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                DtA.Update(_Dt);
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
