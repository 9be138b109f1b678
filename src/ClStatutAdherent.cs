namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Liste des statuts d'adhérent (IdStatutAdh, Libelle), en lecture seule.
    /// </summary>
    public class ClStatutAdherent
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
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
                    _DtA.SelectCommand.CommandText = "Ps_GetStatutAdherent";
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClStatutAdherent(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.StatutAdherent, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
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
