/*
 * Loads and saves ModifTempModeReglementPret rows through four stored procedures on a
 * caller-supplied connection. A single SqlDataAdapter is built on first use. Fill sets two
 * optional filters and reads rows into a DataTable, by default the global one in Program.DsGlobal.
 * Update writes that table's added, changed and deleted rows back. Errors are reported through
 * Program.Err and turned into a false result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClModifTempModeReglementPret
    {
        /// <summary>
        /// Supplied by the caller and shared by all four commands; this class never opens, closes
        /// or disposes it.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created on first access and cached, so the commands and parameter collections are built
        /// only once per instance.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetModifTempModeReglementPret";

                    // No source columns: these values are set by Fill before each run.
                    _DtA.SelectCommand.Parameters.Add("@IdModifTempMRPret", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    ////////////////////////// INSERT
                    (_DtA.InsertCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddModifTempModeReglementPret";

                    // The insert links the record to a loan through IdPret; the update and delete
                    // work by IdModifTempMRPret instead.
                    _DtA.InsertCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.InsertCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Captured once, when the adapter is built, and reused for every later insert
                    // from this instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// UPDATE
                    (_DtA.UpdateCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdModifTempModeReglementPret";

                    _DtA.UpdateCommand.Parameters.Add("@IdModifTempMRPret", SqlDbType.Int, 4, "IdModifTempMRPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    // DateDesactivation is sent only by the update; an insert cannot set it.
                    _DtA.UpdateCommand.Parameters.Add("@DateDesactivation", SqlDbType.SmallDateTime, 8, "DateDesactivation");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    ////////////////////////// DELETE
                    (_DtA.DeleteCommand = new SqlCommand()).Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelModifTempModeReglementPret";

                    _DtA.DeleteCommand.Parameters.Add("@IdModifTempMRPret", SqlDbType.Int, 4, "IdModifTempMRPret");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // As on insert and update, this fixed value comes from the user current when
                    // the adapter was built.
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        public ClModifTempModeReglementPret(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Fill(
            int _IdAdherent = 0,
            int _IdModifTempMRPret = 0,
            bool _ClearBeforeFill = true
        )
        {
            return Fill(Program.DsGlobal.ModifTempModeReglementPret, _IdAdherent, _IdModifTempMRPret, _ClearBeforeFill);
        }
        public bool Fill(
            DataTable _Dt,
            int _IdAdherent = 0,
            int _IdModifTempMRPret = 0,
            bool _ClearBeforeFill = true
        )
        {
            try
            {
                // The table is emptied before the query, so it stays empty if the query throws;
                // without clearing, rows are added or matched by primary key.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdModifTempMRPret > 0)
                    DtA.SelectCommand.Parameters["@IdModifTempMRPret"].Value = _IdModifTempMRPret;
                else
                    DtA.SelectCommand.Parameters["@IdModifTempMRPret"].Value = DBNull.Value;

                // The adapter opens the connection if it is closed and closes it afterwards.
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
            return Update(Program.DsGlobal.ModifTempModeReglementPret);
        }
        /// <summary>
        /// Each row goes to the insert, update or delete procedure according to its state; the
        /// first error stops the batch after earlier rows were saved.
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
