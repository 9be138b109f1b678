/*
 * Reads and saves persons through stored procedures on one SQL connection supplied by the caller,
 * and checks whether a name is already taken. A data adapter built on first use holds the four
 * procedures. Fill sets the adapter's single filter and loads a DataTable; Update sends the
 * table's added, changed and deleted rows to the matching procedure. Verif runs a separate command
 * on the same connection and returns whether another person matches, together with that person's
 * id. The title and family situation lists are created on first access and share the connection.
 * Every public method reports its own errors through Program.Err rather than throwing.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Personnes (physiques ou morales) : lecture et enregistrement par les procédures
    /// Ps_*Personne, recherche d'un homonyme, et les listes des titres et situations familiales.
    /// </summary>
    public class ClPersonne
    {
        /// <summary>
        /// Shared by the adapter, the two lists and Verif. Verif closes it after each call and
        /// after an error; the class never disposes it.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Builds the adapter on first use. Insert, update and delete parameters name their source
        /// columns, so each takes its value from the same-named column of the row being saved.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetPersonne";
                    // The only filter. Fill sets it on every call and sends NULL when no id is
                    // given.
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddPersonne";
                    // IdPersonne is not among the insert parameters. All other values come from
                    // the row's same-named columns, and a DBNull in the row is sent as NULL.
                    _DtA.InsertCommand.Parameters.Add("@Nom", SqlDbType.VarChar, 50, "Nom");
                    _DtA.InsertCommand.Parameters.Add("@Prenom", SqlDbType.VarChar, 50, "Prenom");
                    _DtA.InsertCommand.Parameters.Add("@Prenom2", SqlDbType.VarChar, 50, "Prenom2");
                    _DtA.InsertCommand.Parameters.Add("@NomJeuneFille", SqlDbType.VarChar, 50, "NomJeuneFille");
                    _DtA.InsertCommand.Parameters.Add("@Personne", SqlDbType.VarChar, 150, "Personne");
                    _DtA.InsertCommand.Parameters.Add("@IdTitre", SqlDbType.Int, 4, "IdTitre");
                    // Sent as a bit, so the DataTable column must hold a boolean value.
                    _DtA.InsertCommand.Parameters.Add("@Physique", SqlDbType.Bit, 1, "Physique");
                    _DtA.InsertCommand.Parameters.Add("@IdSituationFam", SqlDbType.Int, 4, "IdSituationFam");
                    _DtA.InsertCommand.Parameters.Add("@DateNaissance", SqlDbType.SmallDateTime, 8, "DateNaissance");
                    _DtA.InsertCommand.Parameters.Add("@LieuNaissance", SqlDbType.VarChar, 50, "LieuNaissance");
                    _DtA.InsertCommand.Parameters.Add("@NumSS", SqlDbType.VarChar, 50, "NumSS");
                    _DtA.InsertCommand.Parameters.Add("@Siret", SqlDbType.VarChar, 50, "Siret");
                    _DtA.InsertCommand.Parameters.Add("@SiteWeb", SqlDbType.VarChar, 150, "SiteWeb");
                    // La procédure renvoie la ligne insérée : IdPersonne revient dans la ligne.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is read once, when the adapter is first built, and is reused for
                    // every insert, update and delete made through this instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdPersonne";
                    // The key picks the person to change; the remaining parameters mirror the
                    // insert list one for one.
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Nom", SqlDbType.VarChar, 50, "Nom");
                    _DtA.UpdateCommand.Parameters.Add("@Prenom", SqlDbType.VarChar, 50, "Prenom");
                    _DtA.UpdateCommand.Parameters.Add("@Prenom2", SqlDbType.VarChar, 50, "Prenom2");
                    _DtA.UpdateCommand.Parameters.Add("@NomJeuneFille", SqlDbType.VarChar, 50, "NomJeuneFille");
                    _DtA.UpdateCommand.Parameters.Add("@Personne", SqlDbType.VarChar, 150, "Personne");
                    _DtA.UpdateCommand.Parameters.Add("@IdTitre", SqlDbType.Int, 4, "IdTitre");
                    _DtA.UpdateCommand.Parameters.Add("@Physique", SqlDbType.Bit, 1, "Physique");
                    _DtA.UpdateCommand.Parameters.Add("@IdSituationFam", SqlDbType.Int, 4, "IdSituationFam");
                    _DtA.UpdateCommand.Parameters.Add("@DateNaissance", SqlDbType.SmallDateTime, 8, "DateNaissance");
                    _DtA.UpdateCommand.Parameters.Add("@LieuNaissance", SqlDbType.VarChar, 50, "LieuNaissance");
                    _DtA.UpdateCommand.Parameters.Add("@NumSS", SqlDbType.VarChar, 50, "NumSS");
                    _DtA.UpdateCommand.Parameters.Add("@Siret", SqlDbType.VarChar, 50, "Siret");
                    _DtA.UpdateCommand.Parameters.Add("@SiteWeb", SqlDbType.VarChar, 150, "SiteWeb");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelPersonne";
                    // Deletion sends only the key and the user; no other column of the deleted row
                    // is passed.
                    _DtA.DeleteCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Classe Fille

        ClTitre _Titre;
        /// <summary>
        /// Created on first access with the same connection, then reused for the life of this
        /// instance.
        /// </summary>
        public ClTitre Titre
        {
            get
            {
                if (_Titre == null)
                {
                    _Titre = new ClTitre(Connect);
                }
                return _Titre;
            }
        }

        ClSituationFamiliale _SituationFamiliale;
        /// <summary>
        /// Created on first access with the same connection, then reused for the life of this
        /// instance.
        /// </summary>
        public ClSituationFamiliale SituationFamiliale
        {
            get
            {
                if (_SituationFamiliale == null)
                {
                    _SituationFamiliale = new ClSituationFamiliale(Connect);
                }
                return _SituationFamiliale;
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the connection. The adapter and the lists are built later, when first
        /// needed.
        /// </summary>
        public ClPersonne(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        public bool Fill(DataTable _Dt, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query, so a failed query leaves it empty. With
                // false, rows are appended; if the table has a primary key, rows with a matching
                // key are refreshed.
                if (_ClearBeforeFill) _Dt.Clear();

                // Any id of 0 or below is sent as NULL, so Fill(dt) with its default 0 passes no
                // filter.
                if (_IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                // The adapter opens a closed connection for the query and closes it again
                // afterwards.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Reported and not rethrown; the caller gets false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each row is sent to the add, update or delete procedure according to its state.
                // The first failing row stops the rest; rows already sent stay saved and accepted.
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

        #region Verification

        /// <summary>
        /// true si une autre personne porte déjà ce nom (et ce prénom) ; son id revient dans
        /// _IdPersonneTrouve. En cas d'erreur : false et -1.
        /// </summary>
        public bool Verif(int _IdPersonne, string _Nom, string _Prenom, bool _Physique, out int _IdPersonneTrouve)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool Rpse = false;
                // Starts at 0, so a check that returns no row, or a row whose id column is NULL,
                // reports 0.
                _IdPersonneTrouve = 0;

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifPersonne";

                Cmd.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                // A name longer than 50 characters is cut to 50 when sent, the same limit as the
                // Nom and Prenom parameters of the adapter.
                Cmd.Parameters.Add("@Nom", SqlDbType.VarChar, 50);
                Cmd.Parameters.Add("@Prenom", SqlDbType.VarChar, 50);
                Cmd.Parameters.Add("@Physique", SqlDbType.Bit, 1);

                // Nouvelle personne (id <= 0) : NULL, aucune personne à exclure.
                if (_IdPersonne > 0) Cmd.Parameters["@IdPersonne"].Value = _IdPersonne; else Cmd.Parameters["@IdPersonne"].Value = DBNull.Value;
                // A null name or first name goes as NULL instead of failing; an empty string is
                // sent as it is.
                if (_Nom != null) Cmd.Parameters["@Nom"].Value = _Nom; else Cmd.Parameters["@Nom"].Value = DBNull.Value;
                if (_Prenom != null) Cmd.Parameters["@Prenom"].Value = _Prenom; else Cmd.Parameters["@Prenom"].Value = DBNull.Value;
                // Always set from the argument; unlike the other three parameters, this one has no
                // NULL case.
                Cmd.Parameters["@Physique"].Value = _Physique;

                // Closing first lets Open succeed even if the shared connection was left open.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                // Only the first row is read. Column 0 equal to 1 means a match, and column 1
                // gives its id when not NULL. For example, a row (1, 57) gives true and 57, while
                // (0, NULL) gives false and 0.
                if (Rd.Read())
                {
                    Rpse = (Convert.ToInt32(Rd.GetValue(0)) == 1);
                    if (Rd.GetValue(1) != DBNull.Value) _IdPersonneTrouve = Convert.ToInt32(Rd.GetValue(1));
                }
                // Closes the shared connection as soon as the row has been read, before the reader
                // and the command are disposed.
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();

                return Rpse;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Closes the shared connection even when the failure came after Open.
                Connect.Close();
                // -1 in place of an id lets a caller tell an error from "nothing found", which
                // leaves 0; both cases return false.
                _IdPersonneTrouve = -1;
                return false;
            }
        }

        #endregion
    }
}
