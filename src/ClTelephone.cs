/*
 * Loads and saves phone-number rows between a DataTable and the database through one
 * SqlDataAdapter, whose four stored-procedure commands are built the first time the private DtA
 * property is read. Fill sets the two select filters and reads rows into the given table, or into
 * the shared Program.DsGlobal.Telephone table by default. Update sends each changed row of that
 * table back through the matching command. Both return true on success; on an exception they pass
 * it to Program.Err.SendErreur and return false instead of throwing. TypeTelephone gives a
 * companion loader on the same connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RalteNia
{
    public class ClTelephone
    {
        /// <summary>
        /// Connection given by the constructor and shared by every command and by TypeTelephone.
        /// Nothing here opens it, so the adapter opens a closed connection for each Fill or Update
        /// and closes it again afterwards.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once per instance. _DtA is assigned first, so the DtA reads below return
                // this same adapter rather than entering this block again.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetTelephone";
                    // Select parameters have no source column; Fill sets their values before every
                    // query.
                    DtA.SelectCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4);
                    DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);



                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddTelephone";
                    // The last argument names the DataTable column that Update copies into the
                    // parameter for each added row. IdTelephone is not sent on insert.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeTel", SqlDbType.Int, 4, "IdTypeTel");
                    _DtA.InsertCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is read only once, when the adapter is built, so later saves
                    // through this instance keep sending that value.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdTelephone";
                    DtA.UpdateCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4, "IdTelephone");
                    DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    DtA.UpdateCommand.Parameters.Add("@IdTypeTel", SqlDbType.Int, 4, "IdTypeTel");
                    DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelTelephone";
                    _DtA.DeleteCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4, "IdTelephone");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }

        }

        private ClTypeTelephone _TypeTelephone;

        public ClTypeTelephone TypeTelephone
        {
            get
            {
                // Created on first read and reused afterwards; it is given the same connection.
                if (_TypeTelephone == null)
                {
                    _TypeTelephone = new ClTypeTelephone(Connect);
                }
                return _TypeTelephone;
            }
        }

        public ClTelephone(SqlConnection _Con)
        {
            Connect = _Con;

        }

        public bool Fill(int _IdPersonne = 0, int _IdTelephone = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Telephone, _IdPersonne, _IdTelephone, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt,int _IdPersonne=0, int _IdTelephone = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to those already present, or refresh the rows
                // with a matching key if the table has a primary key.
                if (_ClearBeforeFill) _Dt.Clear();

                // An id of zero or less is sent as NULL. For example, Fill(table, 0, 7) sends
                // @IdPersonne as NULL and @IdTelephone as 7.
                if(_IdPersonne>0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                if(_IdTelephone>0) DtA.SelectCommand.Parameters["@IdTelephone"].Value = _IdTelephone;
                else DtA.SelectCommand.Parameters["@IdTelephone"].Value = DBNull.Value;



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
            return Update(Program.DsGlobal.Telephone);
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each row runs the insert, update or delete procedure that matches its RowState,
                // and unchanged rows are skipped. By default the first failing row ends the batch,
                // and rows sent before it stay saved.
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
