/*
 * Reads and saves the company settings row through stored procedures, and handles a counter read
 * by NumRembAv and run through Ps_UpdNumRembAv by UpdateNumRembAv. Fill and Update go through one
 * adapter built on first use, with select, insert and update commands over the connection passed
 * to the constructor. The two counter members build a fresh command on each call and close and
 * open that shared connection themselves. Every public member catches exceptions, sends them to
 * Program.Err.SendErreur and returns false or null. The two counter calls are independent, so
 * nothing here ties a number read to the update that follows.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Paramètres de la société : lecture et enregistrement par les procédures Ps_*Societe, et
    /// compteur des numéros de remboursement d'avoir.
    /// </summary>
    public class ClSociete
    {
        /// <summary>
        /// Shared with the adapter and both counter members; NumRembAv and UpdateNumRembAv close it
        /// before opening and close it again afterwards, so they leave it closed whether they
        /// succeed or fail.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        /// <summary>
        /// Select, insert et update seulement : la société n'est jamais supprimée.
        /// </summary>
        SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first access and reused for the life of the instance. Insert and update map
        /// each parameter to the column named last, so the DataTable must hold all of them.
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
                    // No parameter is added, so Fill sends no filter and takes whatever
                    // Ps_GetSociete returns.
                    _DtA.SelectCommand.CommandText = "Ps_GetSociete";

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddSociete";
                    // Values come from the row columns named last: flags go as Bit, amounts and
                    // rates as Decimal, counters and ids as Int, and prefixes and SMTP texts as
                    // VarChar with size 50, so longer strings are truncated to that size when
                    // sent.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@LoginSMTP", SqlDbType.VarChar, 50, "LoginSMTP");
                    _DtA.InsertCommand.Parameters.Add("@PwdSMTP", SqlDbType.VarChar, 50, "PwdSMTP");
                    _DtA.InsertCommand.Parameters.Add("@SrvSMTP", SqlDbType.VarChar, 50, "SrvSMTP");
                    _DtA.InsertCommand.Parameters.Add("@PortSMTP", SqlDbType.Int, 4, "PortSMTP");
                    _DtA.InsertCommand.Parameters.Add("@CptPret", SqlDbType.Bit, 1, "CptPret");
                    _DtA.InsertCommand.Parameters.Add("@PrefixNumPret", SqlDbType.VarChar, 50, "PrefixNumPret");
                    _DtA.InsertCommand.Parameters.Add("@NumPret", SqlDbType.Int, 4, "NumPret");
                    _DtA.InsertCommand.Parameters.Add("@CptAdherent", SqlDbType.Bit, 1, "CptAdherent");
                    _DtA.InsertCommand.Parameters.Add("@PrefixNumAdherent", SqlDbType.VarChar, 50, "PrefixNumAdherent");
                    _DtA.InsertCommand.Parameters.Add("@NumAdherent", SqlDbType.Int, 4, "NumAdherent");
                    _DtA.InsertCommand.Parameters.Add("@CptNumRembAv", SqlDbType.Bit, 1, "CptNumRembAv");
                    _DtA.InsertCommand.Parameters.Add("@PrefixNumRembAv", SqlDbType.VarChar, 50, "PrefixNumRembAv");
                    _DtA.InsertCommand.Parameters.Add("@NumRembAv", SqlDbType.Int, 4, "NumRembAv");
                    _DtA.InsertCommand.Parameters.Add("@PSPMntContribution", SqlDbType.Decimal, 8, "PSPMntContribution");
                    _DtA.InsertCommand.Parameters.Add("@PSP1ErMise", SqlDbType.Decimal, 8, "PSP1ErMise");
                    _DtA.InsertCommand.Parameters.Add("@PSPTauxInteret", SqlDbType.Decimal, 8, "PSPTauxInteret");
                    _DtA.InsertCommand.Parameters.Add("@PSPFraisFct", SqlDbType.Decimal, 8, "PSPFraisFct");
                    _DtA.InsertCommand.Parameters.Add("@PSPCotisMin", SqlDbType.Decimal, 8, "PSPCotisMin");
                    _DtA.InsertCommand.Parameters.Add("@PSPCotisMax", SqlDbType.Decimal, 8, "PSPCotisMax");
                    _DtA.InsertCommand.Parameters.Add("@PretTxIntNormal", SqlDbType.Decimal, 8, "PretTxIntNormal");
                    _DtA.InsertCommand.Parameters.Add("@PretTxIntSupp", SqlDbType.Decimal, 8, "PretTxIntSupp");
                    _DtA.InsertCommand.Parameters.Add("@PretTaxeAss", SqlDbType.Decimal, 8, "PretTaxeAss");
                    _DtA.InsertCommand.Parameters.Add("@PretFraisFct", SqlDbType.Decimal, 8, "PretFraisFct");
                    _DtA.InsertCommand.Parameters.Add("@FraisRembPretAvoir", SqlDbType.Decimal, 8, "FraisRembPretAvoir");
                    _DtA.InsertCommand.Parameters.Add("@FraisRembMutation", SqlDbType.Decimal, 8, "FraisRembMutation");
                    _DtA.InsertCommand.Parameters.Add("@FraisRembDemExc", SqlDbType.Decimal, 8, "FraisRembDemExc");
                    _DtA.InsertCommand.Parameters.Add("@FraisRembPartielPSP1", SqlDbType.Decimal, 8, "FraisRembPartielPSP1");
                    _DtA.InsertCommand.Parameters.Add("@FraisRembPartielPSP2", SqlDbType.Decimal, 8, "FraisRembPartielPSP2");
                    _DtA.InsertCommand.Parameters.Add("@FraisFct", SqlDbType.Decimal, 8, "FraisFct");
                    _DtA.InsertCommand.Parameters.Add("@IdCBRetenue", SqlDbType.Int, 4, "IdCBRetenue");
                    _DtA.InsertCommand.Parameters.Add("@IdCBCHQPret", SqlDbType.Int, 4, "IdCBCHQPret");
                    // The user id is copied from Program.UtilisateurEnCours once, when the adapter
                    // is built, and reused for every later insert of this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdSociete";
                    // Update adds @IdSociete from the row; otherwise it sends the same columns as
                    // the insert, so a column added to one list must be added to the other for
                    // both paths to save it.
                    _DtA.UpdateCommand.Parameters.Add("@IdSociete", SqlDbType.Int, 4, "IdSociete");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@LoginSMTP", SqlDbType.VarChar, 50, "LoginSMTP");
                    _DtA.UpdateCommand.Parameters.Add("@PwdSMTP", SqlDbType.VarChar, 50, "PwdSMTP");
                    _DtA.UpdateCommand.Parameters.Add("@SrvSMTP", SqlDbType.VarChar, 50, "SrvSMTP");
                    _DtA.UpdateCommand.Parameters.Add("@PortSMTP", SqlDbType.Int, 4, "PortSMTP");
                    _DtA.UpdateCommand.Parameters.Add("@CptPret", SqlDbType.Bit, 1, "CptPret");
                    _DtA.UpdateCommand.Parameters.Add("@PrefixNumPret", SqlDbType.VarChar, 50, "PrefixNumPret");
                    _DtA.UpdateCommand.Parameters.Add("@NumPret", SqlDbType.Int, 4, "NumPret");
                    _DtA.UpdateCommand.Parameters.Add("@CptAdherent", SqlDbType.Bit, 1, "CptAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@PrefixNumAdherent", SqlDbType.VarChar, 50, "PrefixNumAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@NumAdherent", SqlDbType.Int, 4, "NumAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@CptNumRembAv", SqlDbType.Bit, 1, "CptNumRembAv");
                    _DtA.UpdateCommand.Parameters.Add("@PrefixNumRembAv", SqlDbType.VarChar, 50, "PrefixNumRembAv");
                    _DtA.UpdateCommand.Parameters.Add("@NumRembAv", SqlDbType.Int, 4, "NumRembAv");
                    _DtA.UpdateCommand.Parameters.Add("@PSPMntContribution", SqlDbType.Decimal, 8, "PSPMntContribution");
                    _DtA.UpdateCommand.Parameters.Add("@PSP1ErMise", SqlDbType.Decimal, 8, "PSP1ErMise");
                    _DtA.UpdateCommand.Parameters.Add("@PSPTauxInteret", SqlDbType.Decimal, 8, "PSPTauxInteret");
                    _DtA.UpdateCommand.Parameters.Add("@PSPFraisFct", SqlDbType.Decimal, 8, "PSPFraisFct");
                    _DtA.UpdateCommand.Parameters.Add("@PSPCotisMin", SqlDbType.Decimal, 8, "PSPCotisMin");
                    _DtA.UpdateCommand.Parameters.Add("@PSPCotisMax", SqlDbType.Decimal, 8, "PSPCotisMax");
                    _DtA.UpdateCommand.Parameters.Add("@PretTxIntNormal", SqlDbType.Decimal, 8, "PretTxIntNormal");
                    _DtA.UpdateCommand.Parameters.Add("@PretTxIntSupp", SqlDbType.Decimal, 8, "PretTxIntSupp");
                    _DtA.UpdateCommand.Parameters.Add("@PretTaxeAss", SqlDbType.Decimal, 8, "PretTaxeAss");
                    _DtA.UpdateCommand.Parameters.Add("@PretFraisFct", SqlDbType.Decimal, 8, "PretFraisFct");
                    _DtA.UpdateCommand.Parameters.Add("@FraisRembPretAvoir", SqlDbType.Decimal, 8, "FraisRembPretAvoir");
                    _DtA.UpdateCommand.Parameters.Add("@FraisRembMutation", SqlDbType.Decimal, 8, "FraisRembMutation");
                    _DtA.UpdateCommand.Parameters.Add("@FraisRembDemExc", SqlDbType.Decimal, 8, "FraisRembDemExc");
                    _DtA.UpdateCommand.Parameters.Add("@FraisRembPartielPSP1", SqlDbType.Decimal, 8, "FraisRembPartielPSP1");
                    _DtA.UpdateCommand.Parameters.Add("@FraisRembPartielPSP2", SqlDbType.Decimal, 8, "FraisRembPartielPSP2");
                    _DtA.UpdateCommand.Parameters.Add("@FraisFct", SqlDbType.Decimal, 8, "FraisFct");
                    _DtA.UpdateCommand.Parameters.Add("@IdCBRetenue", SqlDbType.Int, 4, "IdCBRetenue");
                    _DtA.UpdateCommand.Parameters.Add("@IdCBCHQPret", SqlDbType.Int, 4, "IdCBCHQPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Also copied once at build time, like the insert's user id.
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Prochain numéro de remboursement d'avoir, relu en base à chaque accès ; null si la
        /// société n'en donne pas ou en cas d'erreur.
        /// </summary>
        public string NumRembAv
        {
            get
            {
                try
                {
                    // Stays null when the procedure returns no row or a NULL first column;
                    // otherwise the first column of the first row is turned into text by ToString,
                    // whatever its SQL type. Example: a value of 42 gives 42 as a string.
                    string Num = null;

                    SqlDataReader Rd;
                    SqlCommand Cmd = new SqlCommand();

                    Cmd.Connection = Connect;
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandText = "Ps_GetNumRembAv";

                    // Close comes before Open because Open throws on a connection that is already
                    // open; closing first lets this run whatever state the shared connection is
                    // in, but also ends any work open on it.
                    Cmd.Connection.Close();
                    Cmd.Connection.Open();
                    Rd = Cmd.ExecuteReader();

                    // Only the first row is read; any other rows are ignored.
                    if (Rd.Read())
                    {
                        if (Rd.GetValue(0) != DBNull.Value) Num = Rd.GetValue(0).ToString();
                    }
                    // The value is already copied into Num, so closing the connection before
                    // disposing of the reader loses nothing.
                    Cmd.Connection.Close();

                    Rd.Dispose();
                    Cmd.Dispose();
                    return Num;
                }
                catch (Exception ex)
                {
                    // Closing here as well means a failure after Open does not leave the shared
                    // connection open; the caller then gets null, just as when no number exists.
                    Program.Err.SendErreur(ex);
                    Connect.Close();
                    return null;
                }
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the connection; nothing is opened here.
        /// </summary>
        public ClSociete(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, rows are added to those present, and a table with a
                // primary key has rows with matching keys overwritten instead of duplicated.
                if (_ClearBeforeFill) _Dt.Clear();

                // Fill opens the connection if it is closed and closes it again, and leaves an
                // already open connection open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Added rows go to Ps_AddSociete and modified rows to Ps_UpdSociete; with no
                // delete command, a deleted row makes the adapter throw, and this then returns
                // false. Rows sent before a failure are already saved and marked unchanged.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Avance le compteur des remboursements d'avoir, une fois le remboursement enregistré.
        /// </summary>
        /// <returns>true si pas d'erreur</returns>
        public bool UpdateNumRembAv()
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd = new SqlCommand();

                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_UpdNumRembAv";

                // Unlike the adapter's user id, this one is read from Program.UtilisateurEnCours
                // on each call, so it reflects the current user at the time of the call.
                Cmd.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                Cmd.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                // Closed then opened for the same reason as in NumRembAv.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                // Seule l'exécution compte : le résultat éventuel n'est pas lu.
                Rd = Cmd.ExecuteReader();
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();
                // True means only that no exception was thrown; what the procedure changed is not
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // Closes the shared connection so a failed run does not leave it open.
                Connect.Close();
                return false;
            }
        }

        #endregion
    }
}
