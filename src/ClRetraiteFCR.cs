/*
 * Reads and saves an adherent's FCR retirement contracts through stored procedures, and reads the
 * pending ones. Two adapters are built on first use over the single SqlConnection given to the
 * constructor: DtA carries select, insert, update and delete for Fill and Update, while DtAAt has
 * only a select, for FillEnAttente. The four child objects exposed as properties are also created
 * on first read, with that same connection. Each public method catches any exception, passes it to
 * Program.Err.SendErreur and returns false, so callers must test the bool.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Contrats de retraite FCR des adhérents : lecture, contrats en attente et enregistrement par
    /// les procédures Ps_*RetraiteFCR, plus les listes et mises à jour propres à la retraite.
    /// </summary>
    public class ClRetraiteFCR
    {
        /// <summary>
        /// Shared by both adapters and all four child objects; this class never opens or closes it
        /// itself and leaves that to DataAdapter.Fill and Update, which open a closed connection
        /// for the call and close it again, and leave an open one open.
        /// </summary>
        SqlConnection Connect;

        #region DataAdapter

        SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access and then reused, so the parameter objects and their values
        /// live as long as this instance. Insert and update map each parameter to the DataRow
        /// column named last, so the DataTable must have all those columns.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetraiteFCR";
                    // Select parameters have no source column: Fill sets both on every call, so a
                    // value from an earlier call never carries over.
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRetraiteFCR";
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@NumContrat", SqlDbType.VarChar, 50, "NumContrat");
                    _DtA.InsertCommand.Parameters.Add("@IdEtatRetraiteFCR", SqlDbType.Int, 4, "IdEtatRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeRetraiteFCR", SqlDbType.Int, 4, "IdTypeRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@DateSouscription", SqlDbType.SmallDateTime, 8, "DateSouscription");
                    _DtA.InsertCommand.Parameters.Add("@MntCotisation", SqlDbType.Decimal, 8, "MntCotisation");
                    _DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    // The user id has no source column; it is copied from
                    // Program.UtilisateurEnCours once, when the adapter is built, and stays the
                    // same for every later insert of this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdRetraiteFCR";
                    // Update adds the key @IdRetraiteFCR from the row, which the insert does not
                    // send; the other parameters match the insert one for one.
                    _DtA.UpdateCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@NumContrat", SqlDbType.VarChar, 50, "NumContrat");
                    _DtA.UpdateCommand.Parameters.Add("@IdEtatRetraiteFCR", SqlDbType.Int, 4, "IdEtatRetraiteFCR");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeRetraiteFCR", SqlDbType.Int, 4, "IdTypeRetraiteFCR");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@DateSouscription", SqlDbType.SmallDateTime, 8, "DateSouscription");
                    _DtA.UpdateCommand.Parameters.Add("@MntCotisation", SqlDbType.Decimal, 8, "MntCotisation");
                    _DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRetraiteFCR";
                    // Delete needs only the key; for a deleted row the adapter reads it from the
                    // row's original values, since a deleted row has no current ones.
                    _DtA.DeleteCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        /// <summary>
        /// Lecture seule des contrats en attente (table RetraitFCREnAttente).
        /// </summary>
        SqlDataAdapter _DtAAt;
        /// <summary>
        /// A separate adapter, so FillEnAttente never changes the parameters of DtA; with no
        /// insert, update or delete command, it can only read.
        /// </summary>
        SqlDataAdapter DtAAt
        {
            get
            {
                if (_DtAAt == null)
                {
                    _DtAAt = new SqlDataAdapter();

                    _DtAAt.SelectCommand = new SqlCommand();
                    _DtAAt.SelectCommand.Connection = new SqlConnection();
                    _DtAAt.SelectCommand.Connection = Connect;
                    _DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAt.SelectCommand.CommandText = "Ps_GetRetraitFCREnAttente";
                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAAt;
            }
        }

        #endregion

        #region Classe Fille

        ClEtatRetraiteFCR _EtatRetraiteFCR;
        /// <summary>
        /// Created on first read with the shared connection, then the same instance is returned;
        /// the three properties below follow the same pattern.
        /// </summary>
        public ClEtatRetraiteFCR EtatRetraiteFCR
        {
            get
            {
                if (_EtatRetraiteFCR == null)
                {
                    _EtatRetraiteFCR = new ClEtatRetraiteFCR(Connect);
                }
                return _EtatRetraiteFCR;
            }
        }

        ClTypeRetraiteFCR _TypeRetraiteFCR;
        public ClTypeRetraiteFCR TypeRetraiteFCR
        {
            get
            {
                if (_TypeRetraiteFCR == null)
                {
                    _TypeRetraiteFCR = new ClTypeRetraiteFCR(Connect);
                }
                return _TypeRetraiteFCR;
            }
        }

        ClMAJMontantRetraite _MAJMontantRetraite;
        public ClMAJMontantRetraite MAJMontantRetraite
        {
            get
            {
                if (_MAJMontantRetraite == null)
                {
                    _MAJMontantRetraite = new ClMAJMontantRetraite(Connect);
                }
                return _MAJMontantRetraite;
            }
        }

        ClModifTempModeReglementRetraite _ModifTempModeReglementRetraite;
        public ClModifTempModeReglementRetraite ModifTempModeReglementRetraite
        {
            get
            {
                if (_ModifTempModeReglementRetraite == null)
                {
                    _ModifTempModeReglementRetraite = new ClModifTempModeReglementRetraite(Connect);
                }
                return _ModifTempModeReglementRetraite;
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the connection; nothing is opened or built here, so a null connection
        /// surfaces only when an adapter or child first uses it.
        /// </summary>
        public ClRetraiteFCR(SqlConnection _Con)
        {
            Connect = _Con;
        }

        #endregion

        #region Fill Update

        /// <summary>
        /// Adhérent puis contrat ; 0 laisse le filtre ouvert.
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdRetraiteFCR = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, fetched rows are added to those already present; if
                // the table has a primary key, a row with an existing key overwrites that row
                // instead of being duplicated.
                if (_ClearBeforeFill) _Dt.Clear();

                // Any id of zero or below becomes DBNull. Example: Fill(dt, 25) sends @IdAdherent
                // = 25 and @IdRetraiteFCR = NULL; Fill(dt, 0, 7) sends NULL and 7.
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdRetraiteFCR > 0)
                    DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = _IdRetraiteFCR;
                else
                    DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = DBNull.Value;

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // The table may already be cleared or partly filled when this runs; the caller
                // sees only false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Rows go by state: Added through Ps_AddRetraiteFCR, Modified through
                // Ps_UpdRetraiteFCR, Deleted through Ps_DelRetraiteFCR, and unchanged rows are
                // skipped. Each row is marked unchanged as soon as it is sent, so if a later row
                // fails, the earlier ones are already saved.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region FillSpecifique

        /// <summary>
        /// Same clearing rule and same zero-or-below to NULL rule as Fill, with the adherent as the
        /// only filter.
        /// </summary>
        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                if (_IdAdherent > 0)
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                DtAAt.Fill(_Dt);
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
