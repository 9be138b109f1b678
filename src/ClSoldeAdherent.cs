namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Détail du solde des adhérents (IdTypeEcriture, Debit, Credit) par Ps_GetSoldeAdherentDetail,
    /// sur une période ou sur toutes les périodes.
    /// </summary>
    public class ClSoldeAdherent
    {
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Lecture seule : pas de commande d'enregistrement.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetSoldeAdherentDetail";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@DateDeb", SqlDbType.SmallDateTime, 8);
                    _DtA.SelectCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8);
                }
                return _DtA;
            }
        }

        #endregion

        #region Constructeur

        public ClSoldeAdherent(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill

        /// <summary>
        /// Détail sur la période [_DateDeb ; _DateFin] dans _Dt (table SoldeAdherentDetail).
        /// </summary>
        public bool FillDetail(DataTable _Dt, int _IdAdherent, int _IdTypeOperation, int _IdTypeEcriture, DateTime _DateDeb, DateTime _DateFin, bool _ClearBeforeFill = true)
        {
            return FillDetail(_Dt, _IdAdherent, _IdTypeOperation, _IdTypeEcriture, (object)_DateDeb, (object)_DateFin, _ClearBeforeFill);
        }

        /// <summary>
        /// Détail sans bornes de dates (toutes les périodes) : les dates partent à NULL.
        /// </summary>
        public bool FillDetail(DataTable _Dt, int _IdAdherent = 0, int _IdTypeOperation = 0, int _IdTypeEcriture = 0, bool _ClearBeforeFill = true)
        {
            return FillDetail(_Dt, _IdAdherent, _IdTypeOperation, _IdTypeEcriture, DBNull.Value, DBNull.Value, _ClearBeforeFill);
        }

        private bool FillDetail(DataTable _Dt, int _IdAdherent, int _IdTypeOperation, int _IdTypeEcriture, object _DateDeb, object _DateFin, bool _ClearBeforeFill)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Un id nul ou négatif est envoyé à NULL : pas de filtre (0 = tous les adhérents).
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdTypeOperation > 0)
                    DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                else
                    DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;

                if (_IdTypeEcriture > 0)
                    DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = _IdTypeEcriture;
                else
                    DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = DBNull.Value;

                DtA.SelectCommand.Parameters["@DateDeb"].Value = _DateDeb;
                DtA.SelectCommand.Parameters["@DateFin"].Value = _DateFin;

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
