/*
 * Reads and writes e-mail rows for a person through one lazily built SqlDataAdapter. Its four
 * commands call stored procedures on the caller's connection. Fill sets the optional filters and
 * loads rows into a DataTable, Program.DsGlobal.Email by default. After the rows are edited there,
 * Update replays the changes through the insert, update and delete procedures. Errors are reported
 * to Program.Err.SendErreur and come back as false.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClEmail
    {
        /// <summary>
        /// Connection supplied at construction and shared by all four commands.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Created on first read and reused after that, so the select parameters keep the previous
        /// Fill's values until they are set again.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetEmail";
                    DtA.SelectCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4);
                    DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddEmail";
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@Email", SqlDbType.VarChar, 50, "Email");
                    // Actif travels as a one-bit value taken from the row's Actif column.
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Captured once from the current user when the adapter is created, not on each
                    // Update call.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdEmail";
                    // The update sends the row's IdEmail as the key, along with every editable
                    // column.
                    DtA.UpdateCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4, "IdEmail");
                    DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    DtA.UpdateCommand.Parameters.Add("@Email", SqlDbType.VarChar, 50, "Email");
                    DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelEmail";
                    // A delete needs only the key and the acting user.
                    _DtA.DeleteCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4, "IdEmail");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClEmail(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// The person id comes first here, then the e-mail id, so Fill(5) loads by person 5 with no
        /// e-mail filter.
        /// </summary>
        public bool Fill(int _IdPersonne = 0, int _IdEmail = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Email, _IdPersonne, _IdEmail, _ClearBeforeFill);
        }
        public bool Fill(DataTable Dt, int IdPersonne = 0, int IdEmail = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Without clearing, the new rows are merged into the existing content.
                if (_ClearBeforeFill) Dt.Clear();

                // Ids of zero or below become NULL, so Fill() with its defaults runs the procedure
                // with both filters NULL.
                if (IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                if (IdEmail > 0)
                    DtA.SelectCommand.Parameters["@IdEmail"].Value = IdEmail;
                else
                    DtA.SelectCommand.Parameters["@IdEmail"].Value = DBNull.Value;

                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions stop here; the caller gets false and must check it.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.Email);
        }
        public bool Update(DataTable Dt)
        {
            try
            {
                // The adapter picks the command from each row's state and, when it succeeds, marks
                // the rows unchanged.
                DtA.Update(Dt);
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
