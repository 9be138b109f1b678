/*
 * Loads and saves analytic-type rows through one SqlDataAdapter, built the first time DtA is read,
 * with stored-procedure commands for select, insert, update and delete. Fill can narrow the select
 * to a single id and defaults to the shared Program.DsGlobal.TypeAnalytique table. Update writes
 * that table's pending row changes back. Both return true on success; on an exception they hand it
 * to Program.Err.SendErreur and return false.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTypeAnalytique
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        public ClTypeAnalytique(SqlConnection _Con)
        {
            Connect = _Con;
        }

        private SqlDataAdapter DtA
        {
            get
            {
                // Runs once per instance. _DtA is set first, so the DtA reads below return this
                // same adapter.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetTypeAnalytique";
                    // This is the only select parameter; Fill sets it before each query.
                    DtA.SelectCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4);


                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddTypeAnalytique";
                    // Insert sends IdPersonne, which the update command does not. The other values
                    // are copied from each added row through the named source columns.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@NumComtpe", SqlDbType.VarChar, 50, "NumComtpe");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read only once, when the adapter is built, so every later insert, update or
                    // delete from this instance sends this user id.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdTypeAnalytique";
                    // Update and delete identify the row by its IdTypeAnalytique column.
                    DtA.UpdateCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    DtA.UpdateCommand.Parameters.Add("@NumComtpe", SqlDbType.VarChar, 50, "NumComtpe");
                    DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelTypeAnalytique";
                    _DtA.DeleteCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        public bool Fill(int _IdTypeAnalytique=0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.TypeAnalytique, _IdTypeAnalytique, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt,int _IdTypeAnalytique = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to those already in the table.
                if (_ClearBeforeFill) _Dt.Clear();

                // Zero or a negative id is sent as NULL, while Fill(5) sends 5.
                if (_IdTypeAnalytique > 0) DtA.SelectCommand.Parameters["@IdTypeAnalytique"].Value = _IdTypeAnalytique;
                else DtA.SelectCommand.Parameters["@IdTypeAnalytique"].Value = DBNull.Value;
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.TypeAnalytique);
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each row goes to the procedure that matches its RowState, and unchanged rows are
                // skipped. By default the first failure ends the batch, and rows written before it
                // stay saved.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
    }
}
