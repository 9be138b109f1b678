/*
 * Loads and saves a person's contacts through one SqlDataAdapter whose four commands call stored
 * procedures on the connection passed to the constructor. Fill sets the person, contact and
 * principal filters, empties the target table and reloads it. Update sends the table's pending
 * inserts, updates and deletions back through the matching procedures. The adapter is built on
 * first use and then shared by both methods, and the current user's id is fixed into each write
 * command at that moment. Both methods default to Program.DsGlobal.Contact.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClContact
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Inside the builder, reads of this.DtA return the adapter just stored in _DtA, so the
        /// mixed use of DtA and _DtA configures one and the same object.
        /// </summary>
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
                    this.DtA.SelectCommand.CommandText = "Ps_GetContact";
                    this.DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                    this.DtA.SelectCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4);
                    this.DtA.SelectCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1);

                    //pour INSERT
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddContact";
                    this._DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    // The insert sends IdContact taken from the new row along with IdPersonne, so
                    // both values must be present in the row before Update.
                    this._DtA.InsertCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    this._DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    this._DtA.InsertCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1, "Principal");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Read once when the adapter is built, so a later change of the current user
                    // does not reach this parameter for the life of this instance.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //pour UPDATE
                    this.DtA.UpdateCommand = new SqlCommand();
                    this.DtA.UpdateCommand.Connection = new SqlConnection();
                    this.DtA.UpdateCommand.Connection = Connect;
                    this.DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this.DtA.UpdateCommand.CommandText = "Ps_UpdContact";
                    this.DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this.DtA.UpdateCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    this.DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    this.DtA.UpdateCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1, "Principal");
                    this.DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this.DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //pour DELETE
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelContact";
                    // Deletion sends only the row's person and contact ids plus the user id.
                    this._DtA.DeleteCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.DeleteCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return this._DtA;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ClContact(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// Chargement de la liste des contacts d'une personne
        /// </summary>
        public bool Fill(int IdPersonne = 0, int IdContact = 0, int Principal = -1)
        {
            return this.Fill(Program.DsGlobal.Contact, IdPersonne, IdContact, Principal);
        }

        /// <summary>
        /// Chargement de la liste des contacts d'une personne
        /// </summary>
        public bool Fill(DataTable Dt, int IdPersonne = 0, int IdContact = 0, int Principal = -1)
        {
            try
            {
                if (IdPersonne > 0) this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne; else this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                if (IdContact > 0) this.DtA.SelectCommand.Parameters["@IdContact"].Value = IdContact; else this.DtA.SelectCommand.Parameters["@IdContact"].Value = DBNull.Value;
                // Principal is a three-way filter: any negative value sends NULL, 1 sends true,
                // and 0 or any other positive value sends false. For example, Fill(5, 0, 1) asks
                // for person 5's contacts with the flag true.
                if (Principal >= 0) this.DtA.SelectCommand.Parameters["@Principal"].Value = Principal == 1; else this.DtA.SelectCommand.Parameters["@Principal"].Value = DBNull.Value;
                // The table is always emptied here, with no option to keep existing rows, and only
                // after the three filters are set.
                Dt.Clear();
                // The adapter opens and closes the connection itself when it finds it closed.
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
        /// Mise à jour de la table des contacts
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.Contact);
        }

        /// <summary>
        /// Mise à jour de la table des contacts
        /// </summary>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Runs the insert, update or delete procedure for each changed row according to
                // its state, then accepts the changes of each row it saved.
                this.DtA.Update(Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from the connection or a procedure, goes to
                // Program.Err.SendErreur, and the call returns false.
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
