/*
 * Reads and saves address rows on the shared connection through one SqlDataAdapter with select,
 * insert, update and delete commands. Fill sets both select filters on each call and lets the
 * adapter open and close the connection. Update sends every pending change of a table back through
 * the matching command. Errors are passed to Program.Err.SendErreur and come back as a false
 * return.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Adresses des personnes : un adaptateur construit à la première demande, relié aux
    /// procédures Ps_*Adresse.
    /// </summary>
    public class ClAdresse
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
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
                    _DtA.SelectCommand.CommandText = "Ps_GetAdresse";
                    // Both filters are declared without a source column, so only Fill gives them
                    // their values.
                    _DtA.SelectCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddAdresse";
                    // The insert has no @IdAdresse parameter. Update and delete find the row by
                    // the IdAdresse column of each changed row.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@AdLg1", SqlDbType.VarChar, 150, "AdLg1");
                    _DtA.InsertCommand.Parameters.Add("@AdLg2", SqlDbType.VarChar, 150, "AdLg2");
                    _DtA.InsertCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4, "IdCodePostal");
                    _DtA.InsertCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4, "IdVille");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    // The current user is copied once, when the adapter is first built, and the
                    // same applies to the update and delete commands below.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdAdresse";
                    _DtA.UpdateCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4, "IdAdresse");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@AdLg1", SqlDbType.VarChar, 150, "AdLg1");
                    _DtA.UpdateCommand.Parameters.Add("@AdLg2", SqlDbType.VarChar, 150, "AdLg2");
                    _DtA.UpdateCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4, "IdCodePostal");
                    _DtA.UpdateCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4, "IdVille");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelAdresse";
                    _DtA.DeleteCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4, "IdAdresse");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClAdresse(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Adresse puis personne, comme ClDocument ; 0 laisse le filtre ouvert.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdAdresse = 0, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Without clearing, newly read rows join those already loaded. For example, a
                // second Fill for another person adds that person's addresses to the table.
                if (_ClearBeforeFill) _Dt.Clear();

                // Every call sets both parameters, so a filter from an earlier call never carries
                // over on the cached adapter. For example, Fill(dt, 0, 7) sends @IdAdresse = NULL
                // and @IdPersonne = 7.
                if (_IdAdresse > 0)
                    DtA.SelectCommand.Parameters["@IdAdresse"].Value = _IdAdresse;
                else
                    DtA.SelectCommand.Parameters["@IdAdresse"].Value = DBNull.Value;

                if (_IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                // The adapter opens a closed connection for the read and closes it again
                // afterwards.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // At this point the table may already be empty or only partly filled.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Added, modified and deleted rows go to Ps_AddAdresse, Ps_UpdAdresse and
                // Ps_DelAdresse, one row at a time. Rows sent before a failure have already run
                // their procedure.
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
    }
}
