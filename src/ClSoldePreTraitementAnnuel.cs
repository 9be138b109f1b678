namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Soldes préalables au traitement annuel d'une année (banque, prêts, capital, intérêts),
    /// en lecture seule.
    /// </summary>
    public class ClSoldePreTraitementAnnuel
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
                    _DtA.SelectCommand.CommandText = "Ps_GetSoldePreTraitementAnnuel";
                    _DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClSoldePreTraitementAnnuel(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill

        public bool Fill(DataTable _Dt, int _Annee, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.SelectCommand.Parameters["@Annee"].Value = _Annee;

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
