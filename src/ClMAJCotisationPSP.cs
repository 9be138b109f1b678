/*
 * Manages MAJCotisationPSP rows through two lazily built adapters that share the constructor's
 * connection. The main adapter selects by row id or member id and writes changes back with insert,
 * update and delete stored procedures. The second adapter only selects, through
 * Ps_GetMAJCotisationEnAttente, filtered by member. Fill and FillEnAttente both load into
 * Program.DsGlobal.MAJCotisationPSP by default, so rows fetched either way can be edited and then
 * saved with Update, which goes through the main adapter. Errors are reported to
 * Program.Err.SendErreur and turned into false.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClMAJCotisationPSP
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access; each Fill overwrites its select parameters.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetMAJCotisationPSP";
                    _DtA.SelectCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddMAJCotisationPSP";
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    // Montant is sent as a decimal read from the row's Montant column.
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    // The user id is read once, when the adapter is built, and reused for every
                    // later save.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdMAJCotisationPSP";
                    // The update keys on IdMAJCotPSP and also sends DateApplication, which the
                    // insert does not; IdAdherent is sent on insert only.
                    _DtA.UpdateCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4, "IdMAJCotPSP");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.UpdateCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 8, "DateApplication");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelMAJCotisationPSP";
                    // A delete needs just the row key and the acting user.
                    _DtA.DeleteCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4, "IdMAJCotPSP");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        SqlDataAdapter _DtAAt;
        SqlDataAdapter DtAAt
        {
            get
            {
                if (_DtAAt == null)
                {
                    _DtAAt = new SqlDataAdapter();

                    _DtAAt.SelectCommand = new SqlCommand();
                    _DtAAt.SelectCommand.Connection = new SqlConnection();
                    _DtAAt.SelectCommand.Connection = Connect;
                    _DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAt.SelectCommand.CommandText = "Ps_GetMAJCotisationEnAttente";
                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                }

                return _DtAAt;
            }
        }

        #endregion

        #region Constructeur

        public ClMAJCotisationPSP(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// The member id comes first, then the row id, so Fill(7) loads member 7 with no row
        /// filter.
        /// </summary>
        public bool Fill(int _IdAdherent = 0, int _IdMAJCotPSP = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.MAJCotisationPSP, _IdAdherent, _IdMAJCotPSP, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdMAJCotPSP = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Each filter is set by name, so the declaration order of the select parameters
                // does not matter; ids of zero or less go as NULL.
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdMAJCotPSP > 0)
                    DtA.SelectCommand.Parameters["@IdMAJCotPSP"].Value = _IdMAJCotPSP;
                else
                    DtA.SelectCommand.Parameters["@IdMAJCotPSP"].Value = DBNull.Value;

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
            return Update(Program.DsGlobal.MAJCotisationPSP);
        }
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Rows loaded by FillEnAttente are saved here too, since they sit in the same
                // table and this adapter holds the write commands.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region FillSpecifique

        /// <summary>
        /// Uses the same default table as Fill, so with clearing on it replaces whatever Fill
        /// loaded.
        /// </summary>
        public bool FillEnAttente(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return FillEnAttente(Program.DsGlobal.MAJCotisationPSP, _IdAdherent, _ClearBeforeFill);
        }
        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // A positive member id narrows the query; otherwise NULL is sent.
                if (_IdAdherent > 0)
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // Adds the rows from Ps_GetMAJCotisationEnAttente to the table, where they can be
                // changed and then saved through Update.
                DtAAt.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The failure is reported and signalled only by false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion
    }
}
