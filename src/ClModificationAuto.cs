/*
 * Runs the Ps_UpdModificationAuto stored procedure once on the caller's connection, with no
 * parameters and without reading its result set, returning true on success or false after
 * reporting the error.
 */
using System;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClModificationAuto
    {
        private SqlConnection Connect;
        public ClModificationAuto(SqlConnection _Con)
        {
            Connect = _Con;
        }
        public bool Update()
        {
            try
            {
                SqlDataReader SqlDr;

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = Connect;

                SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCmd.CommandText = "Ps_UpdModificationAuto";
                // Open would throw on an already open connection, so it is closed first; the
                // connection ends up closed even if the caller had it open.
                SqlCmd.Connection.Close();
                SqlCmd.Connection.Open();
                SqlDr = SqlCmd.ExecuteReader();
                SqlCmd.Connection.Close();

                SqlDr.Dispose();
                SqlCmd.Dispose();
                return true;
            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
                Connect.Close();
                return false;
            }
        }
    }
}
