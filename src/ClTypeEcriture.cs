/*
 * Loads and saves entry types through one SqlDataAdapter, built the first time DtA is read, with
 * stored procedures for select, insert, update and delete. Fill reads the whole list, by default
 * into the shared Program.DsGlobal.TypeEcriture table. Update sends that table's pending changes
 * back. Both return true on success; on an exception they hand it to Program.Err.SendErreur and
 * return false.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTypeEcriture
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    // Built once per instance. _DtA is assigned first, so later DtA reads in this
                    // block return the same adapter.
                    _DtA = new SqlDataAdapter();

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // The select has no parameters, so each Fill reads every entry type.
                    _DtA.SelectCommand.CommandText = "Ps_GetTypeEcriture";


                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddTypeEcriture";
                    // Insert sends only Libelle and the user id; the row's IdTypeEcriture is not
                    // passed.
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read only once, when the adapter is built, so later saves through this
                    // instance keep this user id.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdTypeEcriture";
                    // Update and delete find the row through its IdTypeEcriture column.
                    DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelTypeEcriture";
                    _DtA.DeleteCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        public ClTypeEcriture(SqlConnection _Con)
        {
            Connect = _Con;

        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.TypeEcriture, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to those already present.
                if (_ClearBeforeFill) _Dt.Clear();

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
            return Update(Program.DsGlobal.TypeEcriture);
        }

        public bool Update(DataTable Dt)
        {
            try
            {
                // Each added, modified or deleted row runs its matching procedure, and unchanged
                // rows are skipped. By default the first failing row stops the batch, and rows
                // sent before it stay saved.
                DtA.Update(Dt);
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
