/*
 * Reads postal codes through two stored-procedure adapters and checks one code through a direct
 * command, all on the connection passed to the constructor. DtA, used by the int Fill overloads,
 * selects by postal-code id. DtARech, used by the string overloads, searches by city id and code
 * text. Each adapter is created on first use and kept, and every call resets all of its
 * parameters, sending zero, negative or empty filters as NULL. VerifCodePostal opens and closes
 * the shared connection itself and turns the procedure's first value into a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClCodePostal
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter _DtARech;

        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new SqlDataAdapter();
                    this.DtA.SelectCommand = new SqlCommand();
                    this.DtA.SelectCommand.Connection = new SqlConnection();
                    this.DtA.SelectCommand.Connection = this.Connect;
                    this.DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this.DtA.SelectCommand.CommandText = "Ps_GetCodePostal";
                    this.DtA.SelectCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4);
                }
                return this._DtA;
            }
        }

        /// <summary>
        /// A second lazily built adapter, kept apart from DtA so the search procedure has its own
        /// pair of parameters.
        /// </summary>
        private SqlDataAdapter DtARech
        {
            get
            {
                if (this._DtARech == null)
                {
                    this._DtARech = new SqlDataAdapter();
                    this._DtARech.SelectCommand = new SqlCommand();
                    this._DtARech.SelectCommand.Connection = new SqlConnection();
                    this._DtARech.SelectCommand.Connection = this.Connect;
                    this._DtARech.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtARech.SelectCommand.CommandText = "Ps_GetCodePostalRech";
                    this._DtARech.SelectCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4);
                    this._DtARech.SelectCommand.Parameters.Add("@CodePostal", SqlDbType.VarChar, 50);
                }
                return this._DtARech;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ClCodePostal(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// Remplir
        /// </summary>
        public bool Fill()
        {
            // With no arguments, C# picks this overload over the ones whose parameters are all
            // optional, so Fill() fills the shared table with the id sent as NULL.
            return this.Fill(Program.DsGlobal.CodePostal, 0, true);
        }

        /// <summary>
        /// Remplir
        /// </summary>
        public bool Fill(int _IdCodePostal = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.CodePostal, _IdCodePostal, _ClearBeforeFill);
        }

        /// <summary>
        /// Remplir
        /// </summary>
        public bool Fill(DataTable Dt, int _IdCodePostal = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();
                // An id of 0 or less becomes NULL: Fill(12) sends 12 and Fill(0) sends NULL.
                if (_IdCodePostal > 0) this.DtA.SelectCommand.Parameters["@IdCodePostal"].Value = _IdCodePostal; else this.DtA.SelectCommand.Parameters["@IdCodePostal"].Value = DBNull.Value;
                this.DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Rechercher
        /// </summary>
        public bool Fill(string _CodePostal = "", int _IdVille = 0, bool _ClearBeforeFill = true)
        {
            // A string first argument selects this search overload rather than the id overload.
            // For example, Fill("", 3) searches city 3 with the code sent as NULL.
            return this.Fill(Program.DsGlobal.CodePostal, _CodePostal, _IdVille, _ClearBeforeFill);
        }

        /// <summary>
        /// Rechercher
        /// </summary>
        public bool Fill(DataTable Dt, string _CodePostal = "", int _IdVille = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();
                if (_IdVille > 0) this.DtARech.SelectCommand.Parameters["@IdVille"].Value = _IdVille; else this.DtARech.SelectCommand.Parameters["@IdVille"].Value = DBNull.Value;
                // An empty code is sent as NULL. A null code throws at Length inside the try, so
                // the call returns false through the catch.
                if (_CodePostal.Length > 0) this.DtARech.SelectCommand.Parameters["@CodePostal"].Value = _CodePostal; else this.DtARech.SelectCommand.Parameters["@CodePostal"].Value = DBNull.Value;
                this.DtARech.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Vérifier un code postal
        /// </summary>
        public bool VerifCodePostal(int IdCodePostal, int IdPays, string CodePostal)
        {
            try
            {
                SqlDataReader reader;
                SqlCommand COM;
                bool Reponse;
                // Reponse stays false unless the procedure returns a row whose first column is the
                // integer 1.
                Reponse = false;
                COM = new SqlCommand();
                COM.Connection = this.Connect;
                COM.CommandType = CommandType.StoredProcedure;
                COM.CommandText = "Ps_VerifCodePostal";
                COM.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4);
                // Ids of 0 or less go out as NULL, while the code text is always sent exactly as
                // given.
                if (IdCodePostal > 0) COM.Parameters["@IdCodePostal"].Value = IdCodePostal; else COM.Parameters["@IdCodePostal"].Value = DBNull.Value;
                COM.Parameters.Add("@IdPays", SqlDbType.Int, 4);
                if (IdPays > 0) COM.Parameters["@IdPays"].Value = IdPays; else COM.Parameters["@IdPays"].Value = DBNull.Value;
                COM.Parameters.Add("@CodePostal", SqlDbType.VarChar, 50);
                COM.Parameters["@CodePostal"].Value = CodePostal;
                // Closing first lets Open succeed even if the shared connection was left open,
                // since Open on an already open connection throws.
                COM.Connection.Close();
                COM.Connection.Open();
                reader = COM.ExecuteReader();
                // No row leaves the answer false. A first column that is not an int makes GetInt32
                // throw, which also ends in false.
                if (reader.Read())
                {
                    Reponse = reader.GetInt32(0) == 1;
                }
                // The shared connection is closed before returning, so it ends up closed whatever
                // state it had on entry.
                COM.Connection.Close();
                reader.Dispose();
                COM.Dispose();
                return Reponse;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // On any failure the shared connection is closed as well, so a failed check does
                // not leave it open for later callers.
                this.Connect.Close();
                return false;
            }
        }
    }
}
