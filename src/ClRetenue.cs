/*
 * Loads, inserts and deletes withholding rows through a SqlDataAdapter over stored procedures,
 * built on first use, and reads the latest stored date with a separate command. It also exposes
 * five helper objects, each created on first access with the same connection, so all of them share
 * one SqlConnection. Fill and Update default to the Retenue table of Program.DsGlobal. They report
 * errors through Program.Err.SendErreur and return false instead of throwing. MaxDate opens and
 * closes that shared connection itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenue
    {
        #region variables privées
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Helper objects, each left null until its property is first read.
        /// </summary>
        private ClRetenueDetail _RetenueDetail;
        private ClRetenueMensuel _RetenueMensuel;
        private ClRetenueMensuelResume _RetenueMensuelResume;
        private ClRetenueMensuelResumeTT _RetenueMensuelResumeTT;
        private ClRetenueMensuelMAJ _RetenueMensuelMAJ;

        #region Propriétés 
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once per instance; the select, insert and delete commands created here are
                // reused by every Fill and Update.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    // SelectCommand
                    DtA.SelectCommand = new SqlCommand();
                    DtA.SelectCommand.Connection = new SqlConnection();
                    DtA.SelectCommand.Connection = Connect;
                    DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DtA.SelectCommand.CommandText = "Ps_GetRetenue";
                    // No source column: Fill sets this value before each query.
                    DtA.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);

                    // InsertCommand 
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRetenue";
                    // The insert reads DateRetenue, MoisRetenue and NumRembAv from each added row;
                    // no retenue id is sent.
                    _DtA.InsertCommand.Parameters.Add("@DateRetenue", SqlDbType.SmallDateTime, 8, "DateRetenue");
                    _DtA.InsertCommand.Parameters.Add("@MoisRetenue", SqlDbType.SmallDateTime, 8, "MoisRetenue");
                    _DtA.InsertCommand.Parameters.Add("@NumRembAv", SqlDbType.VarChar, 50, "NumRembAv");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read once when the adapter is built, so later changes to
                    // Program.UtilisateurEnCours do not reach this instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // DeleteCommand 
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRetenue";
                    _DtA.DeleteCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4, "IdRetenue");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        public ClRetenueDetail RetenueDetail
        {
            get
            {
                // Created on first read with the shared connection and then kept, so every caller
                // gets the same instance; the four properties below follow the same pattern.
                if (_RetenueDetail == null)
                {
                    _RetenueDetail = new ClRetenueDetail(Connect);
                }
                return _RetenueDetail;
            }
        }

        public ClRetenueMensuel RetenueMensuel
        {
            get
            {
                if (_RetenueMensuel == null)
                {
                    _RetenueMensuel = new ClRetenueMensuel(Connect);
                }
                return _RetenueMensuel;
            }
        }

        public ClRetenueMensuelResume RetenueMensuelResume
        {
            get
            {
                if (_RetenueMensuelResume == null)
                {
                    _RetenueMensuelResume = new ClRetenueMensuelResume(Connect);
                }
                return _RetenueMensuelResume;
            }
        }

        public ClRetenueMensuelResumeTT RetenueMensuelResumeTT
        {
            get
            {
                if (_RetenueMensuelResumeTT == null)
                {
                    _RetenueMensuelResumeTT = new ClRetenueMensuelResumeTT(Connect);
                }
                return _RetenueMensuelResumeTT;
            }
        }

        public ClRetenueMensuelMAJ RetenueMensuelMAJ
        {
            get
            {
                if (_RetenueMensuelMAJ == null)
                {
                    _RetenueMensuelMAJ = new ClRetenueMensuelMAJ(Connect);
                }
                return _RetenueMensuelMAJ;
            }
        }
        #endregion Propriétés 
        #endregion variables privées

        #region constructeur
        public ClRetenue(SqlConnection _Con)
        {
            // Stores the connection only; the adapter and helper objects are built on demand.
            Connect = _Con;
        }
        #endregion constructeur
         
        #region méthodes publiques

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="_IdRetenue">id de la retenue</param>
        /// <param name="_ClearBeforeFill">vide ou non la table avant le remplissage</param>
        /// <returns>true si réussi</returns>
        public bool Fill(int _IdRetenue = 0, bool _ClearBeforeFill = true)
        {
            // Fills the global Retenue table with the result of Ps_GetRetenue.
            return Fill(Program.DsGlobal.Retenue, _IdRetenue, _ClearBeforeFill);
        }

        /// <summary>
        /// Fill pour les requêtes vers une DataTable "déportée" ne faisant pas partie du DataSet global
        /// </summary>
        /// <param name="Dt">DataTable parent</param>
        /// <param name="_IdRetenue">id de la retenue</param>
        /// <param name="_ClearBeforeFill">vide ou non la table avant le remplissage</param>
        /// <returns>true si réussi</returns>
        public bool Fill(DataTable Dt, int _IdRetenue = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, fetched rows are added to or merged with those already in Dt.
                if (_ClearBeforeFill) Dt.Clear();

                // An id of 0 or less sends NULL: Fill() queries with @IdRetenue set to NULL, and
                // Fill(7) queries with 7.
                if (_IdRetenue > 0) DtA.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue; else DtA.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;
                DtA.Fill(Dt);

                return true;
            }
            catch (Exception er)
            {
                // Errors are reported and become false; Dt may already be empty by then.
                Program.Err.SendErreur(er);
                return false;
            }
        }
        /// <summary>
        /// Update utilisr la DataTable du DataSet global
        /// </summary>
        /// <returns>true si réussi</returns>
        public bool Update()
        {
            // Saves the changes pending in Program.DsGlobal.Retenue.
            return Update(Program.DsGlobal.Retenue);
        }
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="Dt">DataTable paramètre</param>
        /// <returns>true si réussi</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Added rows go to Ps_AddRetenue and deleted rows to Ps_DelRetenue, each accepted
                // on success; the first failing row stops the call with an exception.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
                return false;
            }
        }
        /// <summary>
        /// MaxDate (renvoi date max du jour des retenues présentes en BDD)
        /// </summary>
        /// <param name="_Rpse">DateTime out</param>
        /// <returns>true si pas d'erreur</returns>
        public bool MaxDate(out DateTime _Rpse)
        {
            try
            {
                // Default result is today's date at midnight, which is kept when the procedure
                // returns no row or a NULL first column.
                _Rpse = System.DateTime.Now.Date;

                SqlDataReader DtrMax;
                SqlCommand CmdMax = new SqlCommand();

                CmdMax.Connection = Connect;
                CmdMax.CommandType = System.Data.CommandType.StoredProcedure;
                CmdMax.CommandText = "Ps_GetMaxDateRetenue";

                // Closing first lets Open succeed whether or not the shared connection was already
                // open; it is closed again at the end, which also closes it for any other user of
                // Connect.
                CmdMax.Connection.Close();
                CmdMax.Connection.Open();

                DtrMax = CmdMax.ExecuteReader();

                // Only the first column of the first row is read: a NULL leaves _Rpse at today's
                // date, while a stored date replaces it.
                if (DtrMax.Read())
                {
                    if (!(DtrMax.GetValue(0) == DBNull.Value)) _Rpse = DtrMax.GetDateTime(0);
                }
                // Success path: the connection is closed, the reader and command are disposed, and
                // the method returns true.
                CmdMax.Connection.Close();
                DtrMax.Dispose();
                CmdMax.Dispose();
                return true;
            }
            catch (Exception er)
            {
                // On failure the error is reported, the shared connection closed and _Rpse set to
                // DateTime.MinValue, which differs from the today default used on success; the
                // method then returns false.
                Program.Err.SendErreur(er);
                Connect.Close();
                _Rpse = DateTime.MinValue;
                return false;
            }
        }
        #endregion methodes publiques
    }
}
