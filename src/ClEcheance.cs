/*
 * Loads and saves loan instalment rows through one cached SqlDataAdapter on the shared connection.
 * Fill narrows the read by up to three ids, each turned into NULL when it is not positive. Update
 * pushes the pending rows of a table through the insert, update and delete procedures. Failures go
 * to Program.Err.SendErreur and come back as false.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Échéances des prêts : lecture par échéance, prêt ou adhérent, et enregistrement par les
    /// procédures Ps_*Echeance.
    /// </summary>
    public class ClEcheance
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
                    _DtA.SelectCommand.CommandText = "Ps_GetEcheance";
                    // These three filters have no source column, and Fill assigns all three on
                    // every call.
                    _DtA.SelectCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddEcheance";
                    // IdPret vient du prêt parent (relation Pret_Ech) une fois le prêt enregistré.
                    _DtA.InsertCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    // Numero, Montant, DateEcheance, SoldeRestantDu, Solde and IdOperation are
                    // read from the row columns of the same names during Update, and a DBNull in a
                    // column is sent as NULL.
                    _DtA.InsertCommand.Parameters.Add("@Numero", SqlDbType.Int, 4, "Numero");
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@DateEcheance", SqlDbType.SmallDateTime, 8, "DateEcheance");
                    _DtA.InsertCommand.Parameters.Add("@SoldeRestantDu", SqlDbType.Decimal, 8, "SoldeRestantDu");
                    // Solde is sent as a bit, a flag, unlike SoldeRestantDu, which is sent as a
                    // decimal amount.
                    _DtA.InsertCommand.Parameters.Add("@Solde", SqlDbType.Bit, 1, "Solde");
                    _DtA.InsertCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdEcheance";
                    // The key for update and delete is IdEcheance, which the insert list does not
                    // send.
                    _DtA.UpdateCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.Int, 4, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@DateEcheance", SqlDbType.SmallDateTime, 8, "DateEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@SoldeRestantDu", SqlDbType.Decimal, 8, "SoldeRestantDu");
                    _DtA.UpdateCommand.Parameters.Add("@Solde", SqlDbType.Bit, 1, "Solde");
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id captured when the adapter was created is sent on update and
                    // delete, just as on insert.
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelEcheance";
                    _DtA.DeleteCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClEcheance(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Échéance, prêt puis adhérent ; 0 laisse le filtre ouvert.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdEcheance = 0, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // For example, Fill(dt, 0, 5) sends @IdEcheance = NULL, @IdPret = 5 and
                // @IdAdherent = NULL, while Fill(dt) sends NULL for all three and leaves the
                // selection to the procedure.
                if (_IdEcheance > 0)
                    DtA.SelectCommand.Parameters["@IdEcheance"].Value = _IdEcheance;
                else
                    DtA.SelectCommand.Parameters["@IdEcheance"].Value = DBNull.Value;

                if (_IdPret > 0)
                    DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else
                    DtA.SelectCommand.Parameters["@IdPret"].Value = DBNull.Value;

                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // The adapter opens the connection if needed and restores its previous state after
                // the read.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // With clearing turned on, the caller's table may be left empty after an error.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each changed row goes through the command that matches its state. An instalment
                // that was added and then deleted before saving is no longer in the table and is
                // not sent at all.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // A failure stops the batch at that row. Rows already sent stay saved, and the
                // caller only sees false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion
    }
}
