/*
 * Manages the extra contributors attached to a member through one SqlDataAdapter whose select,
 * insert, update and delete commands call stored procedures on the connection given to the
 * constructor. The adapter is created on the first Fill or Update and kept. Fill sets the member
 * and contributor filters and loads rows, optionally clearing first. Update writes the table's
 * pending changes back row by row. Every write sends the IdAdherent and IdCotisant pair taken from
 * the row, and the current user's id is fixed into each write command when the adapter is built.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Classe permettant de gérer les cotisants supplémentaires
    /// </summary>
    public class ClCotisantSup
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Created once per instance and returned on every later read, so all Fill and Update calls
        /// on this object share its commands and parameter objects.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = this.Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetCotisantSup";

                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4);

                    //pour INSERT
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddCotisantSup";
                    // Each write parameter names a source column, so Update fills it from the row
                    // being saved.
                    this._DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    this._DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Captured once at build time, so every row written by this instance carries
                    // this user id, whatever user is current later.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //pour UPDATE
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdCotisantSup";
                    this._DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    this._DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //pour DELETE
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelCotisantSup";
                    // Only the pair of ids and the user id go to the delete procedure.
                    this._DtA.DeleteCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.DeleteCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return this._DtA;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ClCotisantSup(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// Chargement de la liste des cotisants supplémentaires pour un adhérent
        /// </summary>
        public bool Fill(int _IdAdherent = 0, int _IdCotisant = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.CotisantSup, _IdAdherent, _IdCotisant, _ClearBeforeFill);
        }

        /// <summary>
        /// Chargement de la liste des cotisants supplémentaires pour un adhérent
        /// </summary>
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdCotisant = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing happens before the parameters are set. With _ClearBeforeFill false, the
                // loaded rows join those already in the table.
                if (_ClearBeforeFill) _Dt.Clear();
                // A default or non-positive id is sent as NULL. For example, Fill(4) sends 4 for
                // the member and NULL for the contributor.
                if (_IdAdherent > 0) this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                if (_IdCotisant > 0) this.DtA.SelectCommand.Parameters["@IdCotisant"].Value = _IdCotisant; else this.DtA.SelectCommand.Parameters["@IdCotisant"].Value = DBNull.Value;
                // The adapter opens the shared connection for the load when it is closed and
                // closes it afterwards.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Errors from the clear, the parameters or the load all end here and reach the
                // caller only as false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Mise à jour de la table des cotisants supplémentaires
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.CotisantSup);
        }

        /// <summary>
        /// Mise à jour de la table des cotisants supplémentaires
        /// </summary>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Sends only rows whose state is Added, Modified or Deleted, through the matching
                // procedure, and accepts each row it saves, so an unchanged table sends nothing.
                this.DtA.Update(Dt);
                return true;
            }
            catch (Exception ex)
            {
                // If one row fails, rows already written stay written and accepted, while the rest
                // keep their pending state.
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
