/*
 * Loads and saves document rows through a SqlDataAdapter whose select, insert, update and delete
 * commands call stored procedures on a connection passed in by the caller. Fill sets the select
 * filters and pulls rows into a DataTable, which is Program.DsGlobal.Document by default. The
 * caller edits that table, and Update then sends the pending row changes back through the same
 * adapter. The adapter is built on first use and kept, so every call shares its commands and
 * parameter objects. Failures go to Program.Err.SendErreur and come back as a false return rather
 * than an exception.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClDocument
    {
        /// <summary>
        /// Connection given to the constructor; every command and the ClTypeDocument helper reuse
        /// it, and this class never disposes it.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first read, and the null check makes later reads return the same adapter,
        /// so select parameter values set by one Fill stay until the next Fill overwrites them.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    // Reading DtA inside its own getter works here because _DtA is already
                    // assigned, so the nested read returns it without rebuilding.
                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetDocument";
                    // These select parameters have no source column; Fill sets their values before
                    // each query.
                    DtA.SelectCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4);
                    DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddDocument";
                    // The fourth argument names the DataTable column whose value the adapter
                    // copies into the parameter for each added row during Update.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeDocument", SqlDbType.Int, 4, "IdTypeDocument");
                    _DtA.InsertCommand.Parameters.Add("@Chemin", SqlDbType.VarChar, 150, "Chemin");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@DateDelivrance", SqlDbType.SmallDateTime, 8, "DateDelivrance");
                    _DtA.InsertCommand.Parameters.Add("@DateFinValid", SqlDbType.SmallDateTime, 8, "DateFinValid");
                    // The user id is read once, when the adapter is first built; a later change to
                    // Program.UtilisateurEnCours does not reach these commands on this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdDocument";
                    // Unlike the insert, the update also sends the row's IdDocument, so the
                    // procedure can target the existing record.
                    DtA.UpdateCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4, "IdDocument");
                    DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    DtA.UpdateCommand.Parameters.Add("@IdTypeDocument", SqlDbType.Int, 4, "IdTypeDocument");
                    DtA.UpdateCommand.Parameters.Add("@Chemin", SqlDbType.VarChar, 150, "Chemin");
                    DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    DtA.UpdateCommand.Parameters.Add("@DateDelivrance", SqlDbType.SmallDateTime, 8, "DateDelivrance");
                    DtA.UpdateCommand.Parameters.Add("@DateFinValid", SqlDbType.SmallDateTime, 8, "DateFinValid");
                    DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
 
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelDocument";
                    // For a deleted row, only its key and the acting user are sent.
                    _DtA.DeleteCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4, "IdDocument");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }

        }

        #endregion

        #region Classe Fille

        ClTypeDocument _TypeDocument;
        /// <summary>
        /// Created on first read over the same connection; repeated reads return the same instance.
        /// </summary>
        public ClTypeDocument TypeDocument
        {
            get
            {
                if (_TypeDocument == null)
                {
                    _TypeDocument = new ClTypeDocument(Connect);
                }
                return _TypeDocument;
            }
        }

        #endregion

        #region Constructeur

        public ClDocument(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Fills Program.DsGlobal.Document. The first argument is the document id and the second is
        /// the person id.
        /// </summary>
        public bool Fill(int IdDocument = 0, int IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Document, IdDocument, IdPersonne, _ClearBeforeFill);
        }
        public bool Fill(DataTable Dt, int _IdDocument = 0, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With clearing off, fetched rows are added to the current ones; if the table has
                // a primary key, rows with a matching key are refreshed instead of duplicated.
                if (_ClearBeforeFill) Dt.Clear();

                // Zero or negative ids are sent as NULL rather than as a value: Fill(0, 12) sends
                // @IdDocument = NULL and @IdPersonne = 12.
                if (_IdDocument > 0)
                    DtA.SelectCommand.Parameters["@IdDocument"].Value = _IdDocument;
                else
                    DtA.SelectCommand.Parameters["@IdDocument"].Value = DBNull.Value;

                if (_IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                // The adapter opens the connection if it is closed and closes it again afterwards;
                // an already open connection is left open.
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Any error ends here, including one after the table was cleared, so the table may
                // be empty or part-filled and the caller only sees false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.Document);
        }
        public bool Update(DataTable Dt)
        {
            try
            {
                // Rows in the Added, Modified and Deleted states go to the insert, update and
                // delete procedures; on success the adapter accepts the changes, so those rows
                // become Unchanged.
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
