/*
 * Reads and saves an adherent's loans through stored procedures on one SQL connection supplied by
 * the caller. It also fetches the next loan number and a loan's remaining balance. A full adapter
 * built on first use handles select, insert, update and delete, and two more lazy adapters only
 * select the loans in progress and those pending. Fill, FillEnCours and FillEnAttente each set
 * their own adapter's filter and load a DataTable, while Update saves through the full adapter.
 * GetNumPret and GetSoldeRestantDu each run a one-off command on the shared connection and read a
 * single row. Errors are reported through Program.Err and turned into a false return.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Prêts des adhérents : lecture (tous, en cours, en attente) et enregistrement par les
    /// procédures Ps_*Pret, numéro du prochain prêt et solde restant dû.
    /// </summary>
    public class ClPret
    {
        /// <summary>
        /// Shared by the three adapters, the two child classes and the one-off commands. GetNumPret
        /// and GetSoldeRestantDu close it after each call and after an error; the class never
        /// disposes it.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        /// <summary>
        /// Kept for the life of the instance, so its two select parameters keep their last values;
        /// Fill sets both on every call so that no filter lingers.
        /// </summary>
        SqlDataAdapter _DtA;
        /// <summary>
        /// Builds the full adapter on first use. Parameters with a source column take their values
        /// from the same-named column of the row being saved, so the DataTable passed to Update
        /// needs every one of these columns.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetPret";
                    _DtA.SelectCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4);
                    // Filters first on loan, then on adherent. Fill sends NULL for either one when
                    // it is not wanted.
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddPret";
                    // IdPret is not among the insert parameters. Each value comes from the row's
                    // same-named column, and a DBNull in the row goes as NULL.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    _DtA.InsertCommand.Parameters.Add("@IdEtatPret", SqlDbType.Int, 4, "IdEtatPret");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@NbMensualite", SqlDbType.Int, 4, "NbMensualite");
                    _DtA.InsertCommand.Parameters.Add("@NbMoisReport", SqlDbType.Int, 4, "NbMoisReport");
                    _DtA.InsertCommand.Parameters.Add("@NbEchRestante", SqlDbType.Int, 4, "NbEchRestante");
                    _DtA.InsertCommand.Parameters.Add("@DateDemande", SqlDbType.SmallDateTime, 8, "DateDemande");
                    _DtA.InsertCommand.Parameters.Add("@DateValidation", SqlDbType.SmallDateTime, 8, "DateValidation");
                    _DtA.InsertCommand.Parameters.Add("@DateDebEch", SqlDbType.SmallDateTime, 8, "DateDebEch");
                    _DtA.InsertCommand.Parameters.Add("@DateDernEch", SqlDbType.SmallDateTime, 8, "DateDernEch");
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@MntRachat", SqlDbType.Decimal, 8, "MntRachat");
                    _DtA.InsertCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.InsertCommand.Parameters.Add("@MntAssurance", SqlDbType.Decimal, 8, "MntAssurance");
                    _DtA.InsertCommand.Parameters.Add("@FraisAssurance", SqlDbType.Decimal, 8, "FraisAssurance");
                    _DtA.InsertCommand.Parameters.Add("@TauxInteret", SqlDbType.Decimal, 8, "TauxInteret");
                    _DtA.InsertCommand.Parameters.Add("@MntInteret", SqlDbType.Decimal, 8, "MntInteret");
                    _DtA.InsertCommand.Parameters.Add("@TauxInteretSup", SqlDbType.Decimal, 8, "TauxInteretSup");
                    _DtA.InsertCommand.Parameters.Add("@MntInteretSup", SqlDbType.Decimal, 8, "MntInteretSup");
                    _DtA.InsertCommand.Parameters.Add("@MntEcheance", SqlDbType.Decimal, 8, "MntEcheance");
                    _DtA.InsertCommand.Parameters.Add("@MntResteNet", SqlDbType.Decimal, 8, "MntResteNet");
                    // The previous loan's id and number travel with the row like any other column,
                    // and are sent as NULL when the row holds DBNull.
                    _DtA.InsertCommand.Parameters.Add("@IdAncienPret", SqlDbType.Int, 4, "IdAncienPret");
                    _DtA.InsertCommand.Parameters.Add("@NumAncienPret", SqlDbType.VarChar, 50, "NumAncienPret");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    // La procédure renvoie la ligne insérée : le vrai IdPret remplace l'id négatif
                    // et passe aux échéances par la relation Pret_Ech.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is read only once, when the adapter is first built, and that
                    // value then goes with every later insert, update and delete.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdPret";
                    // IdPret picks the loan to change; the rest repeats the insert list one for
                    // one, taken from the row's current values.
                    _DtA.UpdateCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@IdEtatPret", SqlDbType.Int, 4, "IdEtatPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@NbMensualite", SqlDbType.Int, 4, "NbMensualite");
                    _DtA.UpdateCommand.Parameters.Add("@NbMoisReport", SqlDbType.Int, 4, "NbMoisReport");
                    _DtA.UpdateCommand.Parameters.Add("@NbEchRestante", SqlDbType.Int, 4, "NbEchRestante");
                    _DtA.UpdateCommand.Parameters.Add("@DateDemande", SqlDbType.SmallDateTime, 8, "DateDemande");
                    _DtA.UpdateCommand.Parameters.Add("@DateValidation", SqlDbType.SmallDateTime, 8, "DateValidation");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebEch", SqlDbType.SmallDateTime, 8, "DateDebEch");
                    _DtA.UpdateCommand.Parameters.Add("@DateDernEch", SqlDbType.SmallDateTime, 8, "DateDernEch");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@MntRachat", SqlDbType.Decimal, 8, "MntRachat");
                    _DtA.UpdateCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.UpdateCommand.Parameters.Add("@MntAssurance", SqlDbType.Decimal, 8, "MntAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@FraisAssurance", SqlDbType.Decimal, 8, "FraisAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteret", SqlDbType.Decimal, 8, "TauxInteret");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteret", SqlDbType.Decimal, 8, "MntInteret");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteretSup", SqlDbType.Decimal, 8, "TauxInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteretSup", SqlDbType.Decimal, 8, "MntInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntEcheance", SqlDbType.Decimal, 8, "MntEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@MntResteNet", SqlDbType.Decimal, 8, "MntResteNet");
                    _DtA.UpdateCommand.Parameters.Add("@IdAncienPret", SqlDbType.Int, 4, "IdAncienPret");
                    _DtA.UpdateCommand.Parameters.Add("@NumAncienPret", SqlDbType.VarChar, 50, "NumAncienPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelPret";
                    // Deletion passes only the key and the user; the loan's other columns are not
                    // sent.
                    _DtA.DeleteCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        /// <summary>
        /// Lecture seule des prêts en cours ; l'enregistrement passe toujours par DtA.
        /// </summary>
        SqlDataAdapter _DtAEnCours;
        SqlDataAdapter DtAEnCours
        {
            get
            {
                if (_DtAEnCours == null)
                {
                    _DtAEnCours = new SqlDataAdapter();

                    _DtAEnCours.SelectCommand = new SqlCommand();
                    _DtAEnCours.SelectCommand.Connection = new SqlConnection();
                    _DtAEnCours.SelectCommand.Connection = Connect;
                    _DtAEnCours.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAEnCours.SelectCommand.CommandText = "Ps_GetPretEnCours";
                    // The only filter. FillEnCours sets it on every call and sends NULL when no
                    // adherent is given.
                    _DtAEnCours.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAEnCours;
            }
        }

        /// <summary>
        /// Lecture seule des prêts en attente (table PretEnAttente).
        /// </summary>
        SqlDataAdapter _DtAAt;
        /// <summary>
        /// A separate select-only adapter built on first use. Its filter value is independent of
        /// the other two adapters.
        /// </summary>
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
                    _DtAAt.SelectCommand.CommandText = "Ps_GetPretEnAttente";
                    // The only filter. FillEnAttente sets it on every call and sends NULL when no
                    // adherent is given.
                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAAt;
            }
        }

        #endregion

        #region Classe Fille

        ClEtatPret _EtatPret;
        /// <summary>
        /// Created on first access with the same connection, then reused for the life of this
        /// instance.
        /// </summary>
        public ClEtatPret EtatPret
        {
            get
            {
                if (_EtatPret == null)
                {
                    _EtatPret = new ClEtatPret(Connect);
                }
                return _EtatPret;
            }
        }

        ClModifTempModeReglementPret _ModifTempModeReglementPret;
        /// <summary>
        /// Created on first access with the same connection, then reused for the life of this
        /// instance.
        /// </summary>
        public ClModifTempModeReglementPret ModifTempModeReglementPret
        {
            get
            {
                if (_ModifTempModeReglementPret == null)
                {
                    _ModifTempModeReglementPret = new ClModifTempModeReglementPret(Connect);
                }
                return _ModifTempModeReglementPret;
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the connection. All three adapters and both child classes are built later,
        /// on first use.
        /// </summary>
        public ClPret(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Prêt puis adhérent ; 0 laisse le filtre ouvert.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query, so a failed query leaves it empty. With
                // false, rows are appended; if the table has a primary key, rows with a matching
                // key are refreshed instead of duplicated.
                if (_ClearBeforeFill) _Dt.Clear();

                // Ids of 0 or below become NULL. For example, Fill(dt, 0, 8) sends NULL for
                // @IdPret and 8 for @IdAdherent.
                if (_IdPret > 0)
                    DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else
                    DtA.SelectCommand.Parameters["@IdPret"].Value = DBNull.Value;

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // The adapter opens a closed connection for the query and closes it afterwards; an
                // open one is left open.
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
                // Each row goes to Ps_AddPret, Ps_UpdPret or Ps_DelPret according to its state.
                // The first failing row stops the rest; rows already sent stay saved and accepted,
                // and the others keep their pending changes.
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

        public bool FillEnCours(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing before the query means a failure leaves the table empty. With false,
                // rows are added to those already in the table.
                if (_ClearBeforeFill) _Dt.Clear();

                // An adherent id of 0 or below is sent as NULL.
                if (_IdAdherent > 0)
                    DtAEnCours.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAEnCours.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // Uses only the in-progress select, with the same automatic open and close of the
                // connection as Fill.
                DtAEnCours.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Reported and not rethrown; the caller gets false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing before the query means a failure leaves the table empty. With false,
                // rows are added to those already in the table.
                if (_ClearBeforeFill) _Dt.Clear();

                // An adherent id of 0 or below is sent as NULL.
                if (_IdAdherent > 0)
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // Uses only the pending-loan select, with the same automatic open and close of the
                // connection as Fill.
                DtAAt.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Reported and not rethrown; the caller gets false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region Numérotation Solde

        /// <summary>
        /// Numéro du prochain prêt (compteur de la société), "" si la base n'en donne pas.
        /// </summary>
        /// <returns>true si pas d'erreur</returns>
        public bool GetNumPret(out string _NumPret)
        {
            try
            {
                // Starts empty, so a missing row or a NULL value gives "" together with true. A
                // caller must therefore test the string as well as the result.
                _NumPret = "";

                SqlDataReader Rd;
                SqlCommand Cmd = new SqlCommand();

                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                // The command has no parameters and is not tied to any loan or adherent.
                Cmd.CommandText = "Ps_GetNumPret";

                // Closing first lets Open succeed even if the shared connection was left open.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    // Only column 0 of the first row is used, turned into text with ToString; a
                    // numeric 42 comes back as "42".
                    if (Rd.GetValue(0) != DBNull.Value) _NumPret = Rd.GetValue(0).ToString();
                }
                // Closes the shared connection right after the read, before the reader and the
                // command are disposed.
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Closes the shared connection even when the failure came after Open.
                Connect.Close();
                _NumPret = "";
                // "" together with false marks an error, while "" with true means the database
                // gave no number.
                return false;
            }
        }

        /// <summary>
        /// Solde restant dû du prêt et numéro de sa prochaine échéance.
        /// </summary>
        /// <returns>true si pas d'erreur</returns>
        public bool GetSoldeRestantDu(int _IdPret, out decimal _SoldeRestantDu, out int _Numero)
        {
            try
            {
                // Both start at 0, so a missing row or NULL columns give 0 together with true.
                _SoldeRestantDu = 0;
                _Numero = 0;

                SqlDataReader Rd;
                SqlCommand Cmd = new SqlCommand();

                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_GetSoldeRestantDu";

                Cmd.Parameters.Add("@IdPret", SqlDbType.Int, 4);

                // A loan id of 0 or below is sent as NULL.
                if (_IdPret > 0) Cmd.Parameters["@IdPret"].Value = _IdPret; else Cmd.Parameters["@IdPret"].Value = DBNull.Value;

                // Closing before opening avoids the exception that opening an already open shared
                // connection would raise.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                // Only the first row is read: column 0 is the balance and column 1 the installment
                // number.
                if (Rd.Read())
                {
                    // Each column is read only when it is not NULL. For example, a row (NULL, 4)
                    // gives a balance of 0 and number 4.
                    if (Rd.GetValue(0) != DBNull.Value) _SoldeRestantDu = Convert.ToDecimal(Rd.GetValue(0));
                    if (Rd.GetValue(1) != DBNull.Value) _Numero = Convert.ToInt32(Rd.GetValue(1));
                }
                // Closes the shared connection as soon as the row has been read.
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Closes the shared connection even when the failure came after Open.
                Connect.Close();
                _SoldeRestantDu = 0;
                // Both outputs are reset to 0 on error, so only the false return tells an error
                // from a loan with nothing due.
                _Numero = 0;
                return false;
            }
        }

        #endregion
    }
}
