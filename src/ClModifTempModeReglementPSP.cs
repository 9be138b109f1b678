/*
 * Loads and saves ModifTempModeReglementPSP rows through stored procedures on a caller-supplied
 * connection, using two lazily built adapters. DtA has select, insert, update and delete commands
 * and backs Fill and Update. DtAAt has only a select on Ps_GetModifTmpMRgltPSPEnAttente and backs
 * FillEnAttente. Both fill methods default to the same global table, so whichever runs last with
 * clearing decides its rows, and Update saves through DtA alone. Every public method reports
 * exceptions through Program.Err and returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClModifTempModeReglementPSP
    {
        /// <summary>
        /// Shared by all commands of both adapters; this class never opens, closes or disposes it.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Select-only adapter used by FillEnAttente; it has no insert, update or delete command.
        /// </summary>
        private SqlDataAdapter _DtAAt;
        /// <summary>
        /// Built once on first use; later calls reuse the cached commands and change only the
        /// select parameter values.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    ///////////////////////// SELECT
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;

                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetModifTempModeReglementPSP";

                    _DtA.SelectCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    ////////////////////////// INSERT
                    (_DtA.InsertCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddModifTempModeReglementPSP";

                    // Each parameter reads the same-named row column; DateDesactivation is sent
                    // only by the update, not here.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.InsertCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read once, when the adapter is built, so this instance keeps that user id
                    // for every later insert.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// UPDATE
                    (_DtA.UpdateCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdModifTempModeReglementPSP";

                    // Rows are located by IdModifTempMRPSP; IdAdherent is sent only on insert, so
                    // an update cannot move a row to another adherent.
                    _DtA.UpdateCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4, "IdModifTempMRPSP");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    _DtA.UpdateCommand.Parameters.Add("@DateDesactivation", SqlDbType.SmallDateTime, 8, "DateDesactivation");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// DELETE
                    (_DtA.DeleteCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelModifTempModeReglementPSP";

                    // Delete needs only the key column and the user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4, "IdModifTempMRPSP");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        private SqlDataAdapter DtAAt
        {
            get
            {
                if (_DtAAt == null)
                {
                    _DtAAt = new SqlDataAdapter();

                    ///////////////////////// SELECT
                    _DtAAt.SelectCommand = new SqlCommand();
                    _DtAAt.SelectCommand.Connection = new SqlConnection();
                    _DtAAt.SelectCommand.Connection = Connect;

                    _DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAt.SelectCommand.CommandText = "Ps_GetModifTmpMRgltPSPEnAttente";
                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAAt;
            }
        }
        public ClModifTempModeReglementPSP(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Fill(
            int _IdAdherent = 0,
            int _IdModifTempMRPSP = 0,
            bool _ClearBeforeFill = true
        )
        {
            return Fill(Program.DsGlobal.ModifTempModeReglementPSP, _IdAdherent, _IdModifTempMRPSP, _ClearBeforeFill);
        }
        public bool Fill(
            DataTable _Dt,
            int _IdAdherent = 0,
            int _IdModifTempMRPSP = 0,
            bool _ClearBeforeFill = true
        )
        {
            try
            {
                // Clearing comes before the query, so a query that fails leaves the table empty.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdModifTempMRPSP > 0)
                    DtA.SelectCommand.Parameters["@IdModifTempMRPSP"].Value = _IdModifTempMRPSP;
                else
                    DtA.SelectCommand.Parameters["@IdModifTempMRPSP"].Value = DBNull.Value;

                // The adapter opens the connection only if it is closed, and closes it again
                // afterwards.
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
            return Update(Program.DsGlobal.ModifTempModeReglementPSP);
        }
        /// <summary>
        /// Sends each added, modified or deleted row to the matching procedure; an exception stops
        /// at the failing row, leaves earlier rows saved, and returns false.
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

        ////////////////////////////////////// FILLS SPECIFIQUES
        public bool FillEnAttente(
            int _IdAdherent = 0,
            bool _ClearBeforeFill = true
        )
        {
            // Targets the same global table as Fill, so with clearing it replaces any rows Fill
            // loaded there.
            return FillEnAttente(Program.DsGlobal.ModifTempModeReglementPSP, _IdAdherent, _ClearBeforeFill);
        }
        public bool FillEnAttente(
            DataTable _Dt,
            int _IdAdherent = 0,
            bool _ClearBeforeFill = true
        )
        {
            try
            {
                if (_ClearBeforeFill)
                    _Dt.Clear();

                if (_IdAdherent > 0)
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // Only DtAAt's select runs here; edits to these rows are written later by Update
                // through DtA's commands, which bind parameters by column name.
                DtAAt.Fill(_Dt);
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
