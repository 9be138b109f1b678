/*
 * Reads and saves an adherent's account entries through stored procedures, all on one SQL
 * connection supplied by the caller. A single data adapter, built on first use, holds the select,
 * insert, update and delete procedures. Fill sets the adapter's filter parameters and loads a
 * DataTable. Update sends that table's pending changes back through the other three procedures.
 * VerifSupp and VerifModif each run a separate one-off command on the same connection and read one
 * row of verdict and reasons. Every public method catches its own errors, reports them through
 * Program.Err and returns false instead of throwing.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Écritures des comptes adhérents : lecture et enregistrement par les procédures
    /// Ps_*Operation, vérifications avant suppression ou modification, et les listes de référence
    /// (modes de règlement, types d'écriture, types d'opération).
    /// </summary>
    public class ClOperation
    {
        /// <summary>
        /// Shared by the adapter's four commands, the three reference lists and the check commands.
        /// The class never creates or disposes it, but the check methods close it after each call
        /// and after an error.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        /// <summary>
        /// Kept for the life of the instance, so its parameter collections are reused from call to
        /// call. Fill therefore sets all three select parameters on every call; otherwise a filter
        /// from an earlier call would stay in place.
        /// </summary>
        SqlDataAdapter _DtA;
        /// <summary>
        /// Builds the adapter the first time any method needs it. Select parameters carry no source
        /// column and get their values from Fill. Every other parameter names a source column, so
        /// its value comes from that column of the row being saved.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetOperation";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddOperation";
                    // The DataTable given to Update must carry columns with exactly these names,
                    // because each parameter takes its value from the column it names in the row
                    // being saved.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.InsertCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.InsertCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 8, "DateOp");
                    _DtA.InsertCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 8, "DateEch");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    // La procédure renvoie la ligne insérée : IdOperation revient dans la ligne.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The current user's id is read only once, when the adapter is first built.
                    // That same value then goes with every later insert, update and delete made
                    // through this instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdOperation";
                    // IdOperation picks the entry to change. The other values are the row's
                    // current column values, in the same list as the insert.
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.UpdateCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.UpdateCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.UpdateCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 8, "DateOp");
                    _DtA.UpdateCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 8, "DateEch");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelOperation";
                    // Only the key and the user are passed to the delete procedure; the row's
                    // other columns are not sent.
                    _DtA.DeleteCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Classe Fille

        // Listes de référence des écritures, créées à la première demande sur la même connexion.
        ClModeReglement _ModeReglement;
        public ClModeReglement ModeReglement
        {
            get
            {
                if (_ModeReglement == null)
                {
                    _ModeReglement = new ClModeReglement(Connect);
                }
                return _ModeReglement;
            }
        }

        ClTypeEcriture _TypeEcriture;
        public ClTypeEcriture TypeEcriture
        {
            get
            {
                if (_TypeEcriture == null)
                {
                    _TypeEcriture = new ClTypeEcriture(Connect);
                }
                return _TypeEcriture;
            }
        }

        ClTypeOperation _TypeOperation;
        public ClTypeOperation TypeOperation
        {
            get
            {
                if (_TypeOperation == null)
                {
                    _TypeOperation = new ClTypeOperation(Connect);
                }
                return _TypeOperation;
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the connection. Nothing is opened here; the adapter and the reference lists
        /// are built later, on first use.
        /// </summary>
        public ClOperation(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Adhérent, opération puis type d'opération ; 0 laisse le filtre ouvert.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdOperation = 0, int _IdTypeOperation = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query runs, so a failed query leaves it empty.
                // With false, the new rows are added to those already there; if the table has a
                // primary key, rows with a matching key are refreshed rather than duplicated.
                if (_ClearBeforeFill) _Dt.Clear();

                // Any id of 0 or below, not only 0, is sent as DBNull. For example, Fill(dt, 12)
                // sends 12, NULL and NULL.
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdOperation > 0)
                    DtA.SelectCommand.Parameters["@IdOperation"].Value = _IdOperation;
                else
                    DtA.SelectCommand.Parameters["@IdOperation"].Value = DBNull.Value;

                if (_IdTypeOperation > 0)
                    DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                else
                    DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;

                // The adapter opens the connection itself if it is closed and closes it again
                // afterwards; a connection that is already open is left open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The error is reported and not rethrown, so the caller only sees false, possibly
                // with an already cleared table.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each row goes to a procedure chosen by its state: added rows to Ps_AddOperation,
                // modified rows to Ps_UpdOperation, deleted rows to Ps_DelOperation. The first
                // failing row stops the rest; rows already sent stay written and accepted, and the
                // others keep their pending changes.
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
        /// true si l'écriture peut être supprimée ; sinon les motifs, séparés par '$', dans _Rpse.
        /// </summary>
        public bool VerifSupp(int _IdOperation, out string _Rpse)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool Rpse = false;
                // Starts empty, so a procedure that returns no row gives false with an empty
                // string.
                _Rpse = "";

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifSuppOperation";

                Cmd.Parameters.Add("@IdOperation", SqlDbType.Int, 4);

                Cmd.Parameters["@IdOperation"].Value = _IdOperation;

                // Closing first lets Open succeed even if the shared connection was left open,
                // because opening an already open connection throws.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                // Only the first row is read. Column 0 equal to 1 allows the deletion and any
                // other number refuses it; column 1 holds the reasons.
                if (Rd.Read())
                {
                    // A NULL in column 0 makes Convert.ToInt32 throw, which ends in the catch with
                    // false and "Error".
                    Rpse = (Convert.ToInt32(Rd.GetValue(0)) == 1);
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
                // Closing here keeps the shared connection from staying open when the failure
                // happened between Open and the normal Close.
                Connect.Close();
                // "Error" in place of the reasons lets a caller tell a failed check from a
                // refusal, since both return false.
                _Rpse = "Error";
                return false;
            }
        }

        /// <summary>
        /// Même contrat que VerifSupp, pour la modification de l'écriture.
        /// </summary>
        public bool VerifModif(int _IdOperation, out string _Rpse)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool Rpse = false;
                _Rpse = "";

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                // The steps are the same as in VerifSupp and only the procedure name differs, so
                // both methods read the same two-column result.
                Cmd.CommandText = "Ps_VerifModifOperation";

                Cmd.Parameters.Add("@IdOperation", SqlDbType.Int, 4);

                Cmd.Parameters["@IdOperation"].Value = _IdOperation;

                // Closing before opening avoids the exception that opening an already open shared
                // connection would raise.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    // Column 0 equal to 1 allows the change. With no row, the method returns false
                    // and an empty string.
                    Rpse = (Convert.ToInt32(Rd.GetValue(0)) == 1);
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
                // Closes the shared connection after a failure, so the next Fill or check starts
                // from a closed connection.
                Connect.Close();
                _Rpse = "Error";
                return false;
            }
        }

        #endregion
    }
}
