/*
 * Reads retention detail rows into a DataTable through stored procedures and saves added or
 * deleted rows back. It also reads a per-retention summary. Two adapters are built lazily on first
 * use and kept for the life of the object, and every command uses the connection passed to the
 * constructor. Each public method sets its parameters and runs an adapter. On an exception it
 * reports through Program.Err.SendErreur and returns false instead of throwing. The overloads
 * without a table argument work on fixed tables of Program.DsGlobal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClRetenueDetail
    {
        /// <summary>
        /// Shared by all commands of both adapters; it is stored as given and is never opened,
        /// closed or disposed here.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter _DtAR;

        /// <summary>
        /// Builds the main adapter with its select, insert and delete commands on first access.
        /// Later calls return the same instance, so a parameter value set by one call stays until
        /// the next call overwrites it.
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
                    DtA.SelectCommand.CommandText = "Ps_GetRetenueDetail";
                    DtA.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);
                    DtA.SelectCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRetenueDetail";
                    // Each insert parameter names a source column, so on Update the adapter copies
                    // that column of every added row into the parameter.
                    _DtA.InsertCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4, "IdRetenue");
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.InsertCommand.Parameters.Add("@IdEtatRetenue", SqlDbType.Int, 4, "IdEtatRetenue");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.InsertCommand.Parameters.Add("@DateMVT", SqlDbType.SmallDateTime, 8, "DateMVT");
                    _DtA.InsertCommand.Parameters.Add("@MntInf", SqlDbType.Decimal, 8, "MntInf");
                    _DtA.InsertCommand.Parameters.Add("@MntInfReel", SqlDbType.Decimal, 8, "MntInfReel");
                    _DtA.InsertCommand.Parameters.Add("@MntCHQ", SqlDbType.Decimal, 8, "MntCHQ");
                    _DtA.InsertCommand.Parameters.Add("@MntCHQReel", SqlDbType.Decimal, 8, "MntCHQReel");
                    // The user id is read from Program.UtilisateurEnCours once, when the adapter
                    // is built. It is then reused for every insert and delete this object makes.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRetenueDetail";
                    // A delete finds its row only through the IdRetDetail column.
                    _DtA.DeleteCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4, "IdRetDetail");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        /// <summary>
        /// A separate summary adapter with only a select, so summary reads and detail reads keep
        /// their own parameter values.
        /// </summary>
        private SqlDataAdapter DtAR
        {
            get
            {
                if (_DtAR == null)
                {
                    _DtAR = new SqlDataAdapter();
                    _DtAR.SelectCommand = new SqlCommand();
                    _DtAR.SelectCommand.Connection = new SqlConnection();
                    _DtAR.SelectCommand.Connection = Connect;
                    _DtAR.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAR.SelectCommand.CommandText = "Ps_GetRetenueDetailResume";
                    _DtAR.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);
                }
                return _DtAR;
            }
        }

        public ClRetenueDetail(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Targets Program.DsGlobal.RetenueDetail; the filter rules are in the table overload.
        /// </summary>
        public Boolean Fill(int _IdRetenue = 0, int _IdRetDetail = 0, Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueDetail, _IdRetenue, _IdRetDetail, _ClearBeforeFill);
        }

        public Boolean Fill(DataTable Dt, int _IdRetenue = 0, int _IdRetDetail = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Clearing happens before the query, so a failed query leaves the table empty.
                // With clearing off, rows are appended, and rows matching an existing primary key
                // are refreshed in place.
                if (_ClearBeforeFill) Dt.Clear();
                if (_IdRetenue > 0) DtA.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue;
                else DtA.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;
                if (_IdRetDetail > 0) DtA.SelectCommand.Parameters["@IdRetDetail"].Value = _IdRetDetail;
                else DtA.SelectCommand.Parameters["@IdRetDetail"].Value = DBNull.Value;

                DtA.Fill(Dt);
                return true;
            }
            catch (Exception _Ex)
            {
                Program.Err.SendErreur(_Ex);
                return false;
            }
        }

        /// <summary>
        /// Targets Program.DsGlobal.RetenueMensuelResume, the same table that
        /// ClRetenueMensuelResume fills by default.
        /// </summary>
        public Boolean FillResume(int _IdRetenue = 0, Boolean _ClearBeforeFill = true)
        {
            return FillResume(Program.DsGlobal.RetenueMensuelResume, _IdRetenue, _ClearBeforeFill);
        }

        public Boolean FillResume(DataTable _Dt, int _IdRetenue = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdRetenue > 0) DtAR.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue;
                else DtAR.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;

                DtAR.Fill(_Dt);
                return true;
            }
            catch (Exception _Ex)
            {
                Program.Err.SendErreur(_Ex);
                return false;
            }
        }

        public Boolean Update()
        {
            return Update(Program.DsGlobal.RetenueDetail);
        }

        public Boolean Update(DataTable Dt)
        {
            try
            {
                // Added rows go to the insert procedure and deleted rows to the delete procedure.
                // No update command is set, so a modified row makes the adapter throw, which the
                // catch turns into false. Rows saved before that point stay saved.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception _Ex)
            {
                Program.Err.SendErreur(_Ex);
                return false;
            }
        }
    }
}
