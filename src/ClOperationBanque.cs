/*
 * Loads, saves and checks bank operation rows through stored procedures, all run over one
 * SqlConnection that the caller supplies. Two SqlDataAdapter instances are built on first use and
 * share that connection: one carries select, insert, update and delete procedures, the other only
 * a select by member id. The Fill overloads set their filter parameters and load either a given
 * DataTable or Program.DsGlobal.OperationBanque. Update sends that table's pending row changes
 * back through the first adapter. The two Verif methods run a check procedure and read back a flag
 * and a message, and every public method here returns false and passes the exception to
 * Program.Err.SendErreur instead of throwing.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClOperationBanque
    {
        /// <summary>
        /// Shared by both adapters, by SoldeBanque and by the Verif commands; the Verif methods
        /// open and close it themselves, while the adapters handle it during Fill and Update.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access and reused afterwards, so parameter values set by one Fill
        /// call stay in place until the next call overwrites them.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA==null)
                {
                    _DtA=new SqlDataAdapter();
                    _DtA.SelectCommand=new SqlCommand();
                    _DtA.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType=CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText="Ps_GetOperationBanque";
                    // These select parameters have no source column; Fill sets their values before
                    // each call.
                    _DtA.SelectCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int,4);
                    _DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int,4);

                    _DtA.InsertCommand=new SqlCommand();
                    _DtA.InsertCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType=CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText="Ps_AddOperationBanque";
                    // Parameters given a source column name take their value from that column of
                    // each row being saved, so the DataTable must have columns with these exact
                    // names.
                    _DtA.InsertCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int,4, "IdCompteBancaire");
                    _DtA.InsertCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar,50, "NumPiece");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar,150, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@Debit", SqlDbType.Money,8, "Debit");
                    _DtA.InsertCommand.Parameters.Add("@Credit", SqlDbType.Money,8, "Credit");
                    _DtA.InsertCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime,4, "DateOp");
                    _DtA.InsertCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime,4, "DateEch");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int,4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int,4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int,4, "IdTypeEcriture");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int,4, "IdTypeAnalytique");
                    _DtA.InsertCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar,50, "CLettrage");
                    _DtA.InsertCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime,4, "DateLettrage");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar,300, "Commentaire");
                    // This parameter has no source column, so every inserted row gets the same
                    // value; it is read from Program.UtilisateurEnCours only once, when the
                    // adapter is first built.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int,4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value=Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand=new SqlCommand();
                    _DtA.UpdateCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType=CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText="Ps_UpdOperationBanque";
                    // Unlike insert, update also sends the row key so the procedure can find the
                    // row to change.
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int,4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int,4, "IdCompteBancaire");
                    _DtA.UpdateCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar,50, "NumPiece");
                    _DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar,150, "Libelle");
                    _DtA.UpdateCommand.Parameters.Add("@Debit", SqlDbType.Money,8, "Debit");
                    _DtA.UpdateCommand.Parameters.Add("@Credit", SqlDbType.Money,8, "Credit");
                    _DtA.UpdateCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime,4, "DateOp");
                    _DtA.UpdateCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime,4, "DateEch");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int,4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int,4, "IdTypeOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int,4, "IdTypeEcriture");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int,4, "IdTypeAnalytique");
                    _DtA.UpdateCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar,50, "CLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime,4, "DateLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar,300, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int,4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value=Program.UtilisateurEnCours.IdUtilisateur;
                    
                    _DtA.DeleteCommand=new SqlCommand();
                    _DtA.DeleteCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType=CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText="Ps_DelOperationBanque";
                    // Deleted rows send only their key plus the user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int,4, "IdOpBQ");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int,4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value=Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        private SqlDataAdapter _DtAAdh;
        /// <summary>
        /// Built on first access like DtA, but it only selects rows by member id and has no
        /// commands for saving.
        /// </summary>
        private SqlDataAdapter DtAAdh
        {
            get
            {
                if (_DtAAdh == null)
                {
                    _DtAAdh = new SqlDataAdapter();
                    _DtAAdh.SelectCommand = new SqlCommand();
                    _DtAAdh.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    _DtAAdh.SelectCommand.Connection = Connect;
                    _DtAAdh.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAdh.SelectCommand.CommandText = "Ps_GetOperationBanqueAdherent";
                    _DtAAdh.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAAdh;
            }
        }
        
        private ClSoldeBanque _SoldeBanque;
        /// <summary>
        /// Created on first access over the same connection as this class.
        /// </summary>
        public ClSoldeBanque SoldeBanque 
        {
            get{
                if(_SoldeBanque == null)
                {
                    _SoldeBanque = new ClSoldeBanque(Connect);
                }
                return _SoldeBanque;
            }
        }
        
        public ClOperationBanque(SqlConnection _Con)
        {
            Connect=_Con;
        }

        #region Fill
        /// <summary>
        /// Fills the shared global OperationBanque table; an id of zero means that filter is not
        /// applied.
        /// </summary>
        public bool Fill(int _IdOpBQ=0, int _IdCompteBancaire = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.OperationBanque, _IdOpBQ,_IdCompteBancaire, _ClearBeforeFill);

        }

        public bool Fill(DataTable _Dt, int _IdOpBQ=0, int _IdCompteBancaire = 0, bool _ClearBeforeFill = true)
        {
            try {
                // With _ClearBeforeFill false, new rows are appended; if the table has a primary
                // key, the adapter refreshes rows whose key matches instead of adding duplicates.
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdOpBQ > 0) DtA.SelectCommand.Parameters["@IdOpBQ"].Value = _IdOpBQ; else DtA.SelectCommand.Parameters["@IdOpBQ"].Value = DBNull.Value;
                if (_IdCompteBancaire > 0) DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire; else DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;

                // The adapter opens the connection if it is closed and closes it again after
                // loading.
                DtA.Fill(_Dt);

                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }

        }

        // ************************************************// Adhérent
        public bool FillAdherent(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Loads member operations into the same global table that Fill uses, so each call
            // replaces the other's rows unless clearing is turned off.
            return FillAdherent(Program.DsGlobal.OperationBanque,  _IdAdherent, _ClearBeforeFill);

        }

        public bool FillAdherent(DataTable _Dt,  int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try {
                if (_ClearBeforeFill) _Dt.Clear();
                // A member id of zero or less is sent as NULL.
                if (_IdAdherent > 0) DtAAdh.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else DtAAdh.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                DtAAdh.Fill(_Dt);

                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }

        }
        #endregion
        #region Update
        public bool Update()
        {
            return Update(Program.DsGlobal.OperationBanque);

        }

        /// <summary>
        /// The adapter sends added rows to the insert procedure, changed rows to the update
        /// procedure and deleted rows to the delete procedure. By default it stops at the first
        /// failing row, and rows already sent stay saved.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
            return false;
        }
        #endregion

        #region Verification
        /// <summary>
        /// Returns true only when the first result row has 1 in its first column; the second column
        /// comes back through _Rpse. If the procedure returns no row, the result is false with an
        /// empty message.
        /// </summary>
        public bool VerifSupp(int _IdOpBQ, out string _Rpse)
        {
            try
            {
                _Rpse = "";

                SqlDataReader Rd;
                SqlCommand Cmd;
                bool Rpse = false;

                Cmd = new SqlCommand();
                Cmd.Connection = Connect;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifSuppOperationBanque";

                Cmd.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4);

                Cmd.Parameters["@IdOpBQ"].Value = _IdOpBQ;

                // Closing a connection that is already closed does nothing, so this ensures Open
                // does not throw on a connection left open.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    Rpse = (Rd.GetInt32(0) == 1);
                    // A NULL message column makes GetString throw, which ends in the catch block
                    // with "Error" and false.
                    _Rpse = Rd.GetString(1);
                }
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();

                return Rpse;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                // The connection is shared, so it is closed here to leave it closed for later
                // callers after a failure.
                Connect.Close();
                _Rpse = "Error";
                return false;
            }
        }



        /// <summary>
        /// Works like VerifSupp, but calls the procedure that checks whether the operation can be
        /// modified: the flag in the first column and the message in the second.
        /// </summary>
        public bool VerifModif(int _IdOpBQ, out string _Rpse)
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
                Cmd.CommandText = "Ps_VerifModifOperationBanque";

                Cmd.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4);

                Cmd.Parameters["@IdOpBQ"].Value = _IdOpBQ;

                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();

                if (Rd.Read())
                {
                    Rpse = (Rd.GetInt32(0) == 1);
                    _Rpse = Rd.GetString(1);
                }
                Cmd.Connection.Close();

                Rd.Dispose();
                Cmd.Dispose();

                return Rpse;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                Connect.Close();
                _Rpse = "Error";
                return false;
            }
        }
        #endregion
   
    }
}
