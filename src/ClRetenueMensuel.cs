/*
 * Reads monthly retention rows for a processing date, optionally for one member id, through the
 * Ps_GetRetenueMensuel stored procedure into a DataTable. The adapter is built on first use and
 * reused. Failures are reported through Program.Err.SendErreur and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClRetenueMensuel
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Created once over the constructor's connection; each Fill overwrites both parameters.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuel";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@DateTraitement", SqlDbType.SmallDateTime);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuel(SqlConnection _Con)
        {
            Connect = _Con;
        }


        /// <summary>
        /// Targets Program.DsGlobal.RetenueMensuel, which ClRetenueMensuelMAJ also fills by
        /// default.
        /// </summary>
        public Boolean Fill(DateTime _Date, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuel, _Date, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// The date is always sent. Because it is a SmallDateTime, SQL Server rounds it to the
        /// minute, and a value outside that type's range fails, so the call returns false.
        /// </summary>
        public Boolean Fill(DataTable Dt, DateTime _Date, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Clearing runs before the query, so a failed call leaves the table empty.
                if (_ClearBeforeFill) Dt.Clear();
                // Zero or less sends SQL NULL instead of an id.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                DtA.SelectCommand.Parameters["@DateTraitement"].Value = _Date;

                DtA.Fill(Dt);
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
