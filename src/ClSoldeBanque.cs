namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Solde des comptes bancaires pour une année (Banque, Solde), en lecture seule.
    /// </summary>
    public class ClSoldeBanque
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
                    _DtA.SelectCommand.CommandText = "Ps_GetSoldeBanque";
                    _DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4);
                    // L'année est toujours envoyée, contrairement au compte qui peut être NULL.
                    _DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClSoldeBanque(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill

        /// <summary>
        /// Compte puis année ; un compte à 0 donne tous les comptes.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdCompteBancaire, int _Annee, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                if (_IdCompteBancaire > 0)
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire;
                else
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;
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
