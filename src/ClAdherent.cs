/*
 * Reads and writes adherent rows through a SqlDataAdapter bound to stored procedures, and runs
 * single-row procedures for the balance, the next number and two checks. Every one of them uses
 * the connection given to the constructor, and the adapter and child objects are built on first
 * use and then kept. Fill and Update leave opening the connection to the adapter. The reader
 * methods instead close and reopen the shared connection themselves, then close it again,
 * including on error. Each failure is passed to Program.Err.SendErreur and turned into a fallback
 * return value instead of an exception.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Accès aux adhérents : lecture et enregistrement par les procédures Ps_*Adherent, solde,
    /// prochain numéro et vérifications, plus les classes filles propres à l'adhérent.
    /// </summary>
    public class ClAdherent
    {
        /// <summary>
        /// The shared connection is supplied by the owner and is never created or disposed in this
        /// class.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        /// <summary>
        /// This adapter is built once by DtA. Its commands and parameters are reused by every Fill
        /// and Update, so each call must set the select parameter itself.
        /// </summary>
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
                    _DtA.SelectCommand.CommandText = "Ps_GetAdherent";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddAdherent";
                    // The fourth argument names the DataTable column whose current value is sent
                    // for each row during Update. Every column named this way must therefore exist
                    // in the table passed to Update.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50, "Code");
                    _DtA.InsertCommand.Parameters.Add("@OldCode", SqlDbType.VarChar, 50, "OldCode");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.InsertCommand.Parameters.Add("@IdStatutAdh", SqlDbType.Int, 4, "IdStatutAdh");
                    _DtA.InsertCommand.Parameters.Add("@AdhRetraiteFCR", SqlDbType.Bit, 1, "AdhRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@Affectation", SqlDbType.VarChar, 150, "Affectation");
                    _DtA.InsertCommand.Parameters.Add("@DateAdhesion", SqlDbType.SmallDateTime, 8, "DateAdhesion");
                    _DtA.InsertCommand.Parameters.Add("@Contribution", SqlDbType.Decimal, 8, "Contribution");
                    _DtA.InsertCommand.Parameters.Add("@PremiereMise", SqlDbType.Decimal, 8, "PremiereMise");
                    _DtA.InsertCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.InsertCommand.Parameters.Add("@CotisationMensuelle", SqlDbType.Decimal, 8, "CotisationMensuelle");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglementPSP", SqlDbType.Int, 4, "IdModeReglementPSP");
                    _DtA.InsertCommand.Parameters.Add("@LoginWeb", SqlDbType.VarChar, 50, "LoginWeb");
                    _DtA.InsertCommand.Parameters.Add("@PwdWeb", SqlDbType.VarChar, 50, "PwdWeb");
                    // Utilisateur en cours, lu une fois à la création de l'adaptateur.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdAdherent";
                    // Update and delete identify the row by its IdAdherent column, while the
                    // insert list has no such parameter.
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50, "Code");
                    _DtA.UpdateCommand.Parameters.Add("@OldCode", SqlDbType.VarChar, 50, "OldCode");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.UpdateCommand.Parameters.Add("@IdStatutAdh", SqlDbType.Int, 4, "IdStatutAdh");
                    _DtA.UpdateCommand.Parameters.Add("@AdhRetraiteFCR", SqlDbType.Bit, 1, "AdhRetraiteFCR");
                    _DtA.UpdateCommand.Parameters.Add("@Affectation", SqlDbType.VarChar, 150, "Affectation");
                    _DtA.UpdateCommand.Parameters.Add("@DateAdhesion", SqlDbType.SmallDateTime, 8, "DateAdhesion");
                    _DtA.UpdateCommand.Parameters.Add("@Contribution", SqlDbType.Decimal, 8, "Contribution");
                    _DtA.UpdateCommand.Parameters.Add("@PremiereMise", SqlDbType.Decimal, 8, "PremiereMise");
                    _DtA.UpdateCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.UpdateCommand.Parameters.Add("@CotisationMensuelle", SqlDbType.Decimal, 8, "CotisationMensuelle");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglementPSP", SqlDbType.Int, 4, "IdModeReglementPSP");
                    _DtA.UpdateCommand.Parameters.Add("@LoginWeb", SqlDbType.VarChar, 50, "LoginWeb");
                    _DtA.UpdateCommand.Parameters.Add("@PwdWeb", SqlDbType.VarChar, 50, "PwdWeb");
                    // Like the insert, the update and delete commands send the user read when the
                    // adapter was first built, so a change of user later in the session does not
                    // reach this cached adapter.
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelAdherent";
                    _DtA.DeleteCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Classe Fille

        // Créées à la première demande, sur la même connexion.
        ClSoldeAdherent _SoldeAdherent;
        public ClSoldeAdherent SoldeAdherent
        {
            get
            {
                if (_SoldeAdherent == null)
                {
                    _SoldeAdherent = new ClSoldeAdherent(Connect);
                }
                return _SoldeAdherent;
            }
        }

        ClStatutAdherent _StatutAdherent;
        public ClStatutAdherent StatutAdherent
        {
            get
            {
                if (_StatutAdherent == null)
                {
                    _StatutAdherent = new ClStatutAdherent(Connect);
                }
                return _StatutAdherent;
            }
        }

        ClMAJCotisationPSP _MAJCotisationPSP;
        public ClMAJCotisationPSP MAJCotisationPSP
        {
            get
            {
                if (_MAJCotisationPSP == null)
                {
                    _MAJCotisationPSP = new ClMAJCotisationPSP(Connect);
                }
                return _MAJCotisationPSP;
            }
        }

        ClModifTempModeReglementPSP _ModifTempModeReglementPSP;
        public ClModifTempModeReglementPSP ModifTempModeReglementPSP
        {
            get
            {
                if (_ModifTempModeReglementPSP == null)
                {
                    _ModifTempModeReglementPSP = new ClModifTempModeReglementPSP(Connect);
                }
                return _ModifTempModeReglementPSP;
            }
        }

        ClSituationAdherent _SituationAdherent;
        public ClSituationAdherent SituationAdherent
        {
            get
            {
                if (_SituationAdherent == null)
                {
                    _SituationAdherent = new ClSituationAdherent(Connect);
                }
                return _SituationAdherent;
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// The constructor only stores the connection. No database access happens until a method or
        /// child property is used, and Program.UtilisateurEnCours is also read only at that point,
        /// when the adapter is built.
        /// </summary>
        public ClAdherent(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Remplit _Dt (table Adherent) ; 0 charge tous les adhérents.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With clearing turned off, the rows read are added to those already in the table.
                // When the table has a primary key, rows with the same key are refreshed instead
                // of duplicated.
                if (_ClearBeforeFill) _Dt.Clear();

                // Un id nul ou négatif est envoyé à NULL : pas de filtre.
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // The adapter opens the shared connection if it is closed and closes it again
                // afterwards; a connection that is already open is left open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // When the error is caught, the table may already have been cleared and partly
                // filled.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Added rows go to Ps_AddAdherent, modified rows to Ps_UpdAdherent and deleted
                // rows to Ps_DelAdherent, one row at a time; unchanged rows are skipped.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // An error stops the batch at the failing row. Rows sent before it have already
                // run their procedure, and the rows after it keep their pending state.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region Solde Numérotation

        /// <summary>
        /// Solde (crédit - débit) de l'adhérent pour un type d'opération (1 = PSP).
        /// </summary>
        /// <returns>true si pas d'erreur</returns>
        public bool Solde(int _IdAdherent, int _IdTypeOperation, out decimal _Solde)
        {
            try
            {
                // The out value has to be set on every path. It starts at 0, so that no row, or a
                // NULL first column, yields 0 together with a true result.
                _Solde = 0;

                SqlDataReader Rd;
                SqlCommand Cmd = new SqlCommand();

                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_GetSoldeAdherent";

                Cmd.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                Cmd.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);

                // A zero or negative id is sent as NULL. For example, Solde(12, 0, out s) sends
                // @IdAdherent = 12 and @IdTypeOperation = NULL, leaving the meaning of NULL to the
                // procedure.
                if (_IdAdherent > 0) Cmd.Parameters["@IdAdherent"].Value = _IdAdherent; else Cmd.Parameters["@IdAdherent"].Value = DBNull.Value;
                if (_IdTypeOperation > 0) Cmd.Parameters["@IdTypeOperation"].Value = _IdTypeOperation; else Cmd.Parameters["@IdTypeOperation"].Value = DBNull.Value;

                // Closing first allows Open to succeed even if the shared connection was left
                // open, since SqlConnection.Open throws on a connection that is already open. It
                // also closes the connection for every other object that shares it.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                // Only the first column of the first row is read; any further rows or columns are
                // ignored.
                if (Rd.Read())
                {
                    if (Rd.GetValue(0) != DBNull.Value) _Solde = Convert.ToDecimal(Rd.GetValue(0));
                }
                // The connection is closed before the reader is disposed, and closing the
                // connection also closes the reader that is still open on it.
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // On failure the shared connection is closed even if this command never opened it,
                // and the out value is reset to 0. A zero balance therefore cannot tell success
                // from error on its own; only the bool result can.
                Connect.Close();
                _Solde = 0;
                return false;
            }
        }

        /// <summary>
        /// Prochain numéro d'adhérent (compteur de la société).
        /// </summary>
        /// <returns>le numéro, 0 si erreur ou aucun compteur</returns>
        public int GetNextNum()
        {
            try
            {
                int Num = 0;

                SqlDataReader Rd;
                SqlCommand Cmd = new SqlCommand();

                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_GetNextNumAdherent";

                // This uses the same close-then-open sequence as Solde, and the procedure takes no
                // parameter.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    if (Rd.GetValue(0) != DBNull.Value) Num = Convert.ToInt32(Rd.GetValue(0));
                }
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();
                return Num;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                return 0;
            }
        }

        #endregion

        #region Verification

        /// <summary>
        /// Demande à la base si l'adhérent peut être supprimé ; le motif revient dans _Rpse.
        /// </summary>
        public bool VerifSupp(int _IdAdherent, out string _Rpse)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                // These are the defaults returned when the procedure gives back no row: not
                // deletable, with an empty reason.
                bool Rpse = false;
                _Rpse = "";

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifSuppAdherent";

                Cmd.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                Cmd.Parameters["@IdAdherent"].Value = _IdAdherent;

                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    // Only the value 1 in the first column means deletable. A row (0, motif) gives
                    // false with _Rpse = motif, while a NULL first column makes Convert.ToInt32
                    // throw, which ends in the catch with false and Error.
                    Rpse = (Convert.ToInt32(Rd.GetValue(0)) == 1);
                    // Convert.ToString turns a NULL reason into an empty string.
                    _Rpse = Convert.ToString(Rd.GetValue(1));
                }
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();

                return Rpse;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                // The string Error is what marks a failure for the caller, since false alone also
                // means not deletable.
                _Rpse = "Error";
                return false;
            }
        }

        /// <summary>
        /// true si un autre adhérent porte déjà ce nom et ce prénom ; _IdPersonne reçoit sa
        /// personne. En cas d'erreur : true et -1, la saisie s'arrête sans message (cf. FrmPersonne).
        /// </summary>
        public bool VerifUnique(int _IdAdherent, string _Nom, string _Prenom, out int _IdPersonne)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool Rpse = false;
                // These are the defaults when no row comes back: no duplicate and no person id.
                _IdPersonne = 0;

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifUniqueAdherent";

                Cmd.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                Cmd.Parameters.Add("@Nom", SqlDbType.VarChar, 50);
                Cmd.Parameters.Add("@Prenom", SqlDbType.VarChar, 50);

                // Nouvel adhérent (id <= 0) : NULL, aucun adhérent à exclure.
                if (_IdAdherent > 0) Cmd.Parameters["@IdAdherent"].Value = _IdAdherent; else Cmd.Parameters["@IdAdherent"].Value = DBNull.Value;
                // A null name or first name is sent as NULL, while an empty string is sent as it
                // is.
                if (_Nom != null) Cmd.Parameters["@Nom"].Value = _Nom; else Cmd.Parameters["@Nom"].Value = DBNull.Value;
                if (_Prenom != null) Cmd.Parameters["@Prenom"].Value = _Prenom; else Cmd.Parameters["@Prenom"].Value = DBNull.Value;

                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    // A duplicate is reported only when the first column is exactly 1. The second
                    // column, when it is not NULL, gives the person already carrying that name;
                    // otherwise _IdPersonne stays 0.
                    Rpse = (Convert.ToInt32(Rd.GetValue(0)) == 1);
                    if (Rd.GetValue(1) != DBNull.Value) _IdPersonne = Convert.ToInt32(Rd.GetValue(1));
                }
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();

                return Rpse;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                Connect.Close();
                _IdPersonne = -1;
                return true;
            }
        }

        #endregion
    }
}
