using EasiGestionErreur;
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        #region Type de personne, données de la fiche et constructeurs

        /// <summary>
        /// The kinds of record the form edits: MAJAffichage, InitDataGrid, InitData,
        /// AffEnregistrement, MajEnregistrement and BtnValid_Click shape and save it by this kind.
        /// </summary>
        public enum TypePers { Adherent, Banque, Beneficiaire, Contact, CotisantSup, Personne, Societe, Utilisateur }

        /// <summary>Kind of the record shown.</summary>
        private TypePers TypePersonne;

        /// <summary>
        /// The form's own data: the person with its addresses, phones and e-mails, and for a member
        /// every sub-record of the tabs (BtnValid_Click saves these tables).
        /// </summary>
        private PrevDALNORIO DsLocal;

        /// <summary>
        /// The data set whose "Adherent", "Utilisateur" or "Societe" table holds DrEnregistrement;
        /// BtnValid_Click adds a new row to that table and saves it.
        /// </summary>
        private DataSet DsToMAJ;

        /// <summary>
        /// The row of the kind of record: member, user or company row, or the caller's link row
        /// for a beneficiary or co-contributor (null when that one is new).
        /// </summary>
        private DataRow DrEnregistrement;

        /// <summary>The person's row (DsLocal.Personne); callers read it after OK.</summary>
        public DataRow DrPersonne;

        /// <summary>Set when something has to be saved; BtnValid_Click saves nothing otherwise.</summary>
        private bool ModifChp;

        /// <summary>The record is new: no row was loaded for it.</summary>
        private bool NewItem;

        /// <summary>A natural person (true) or a legal entity (company, bank).</summary>
        private bool Physique;

        /// <summary>Copy of the company's bank accounts behind CbBQPret (InitDataGrid).</summary>
        private DataTable DtBQ;

        private DataView DtVTitre;
        private DataView DtVEcheance;
        private EasiTraitementChaine.ClExtraitNumeric oExtNum;

        /// <summary>
        /// Id of the person shown, read from DrPersonne: 0 until a new person is saved, then the
        /// key the insert merged back, which BtnValid_Click gives the sub-records and the callers
        /// read after OK.
        /// </summary>
        public int IdPersonne
        {
            get
            {
                if (DrPersonne == null || DrPersonne.RowState == System.Data.DataRowState.Deleted || DrPersonne["IdPersonne"] == DBNull.Value) return 0;
                return Convert.ToInt32(DrPersonne["IdPersonne"]);
            }
        }

        /// <summary>
        /// Id of the member shown, read from DrEnregistrement: 0 for any other kind and for a new
        /// member until BtnValid_Click has saved it.
        /// </summary>
        private int IdAdherent
        {
            get
            {
                if (TypePersonne != TypePers.Adherent || DrEnregistrement == null || DrEnregistrement.RowState == System.Data.DataRowState.Deleted
                    || !DrEnregistrement.Table.Columns.Contains("IdAdherent") || DrEnregistrement["IdAdherent"] == DBNull.Value) return 0;
                return Convert.ToInt32(DrEnregistrement["IdAdherent"]);
            }
        }

        /// <summary>
        /// New record of the given kind (FrmLst: new member, new user).
        /// </summary>
        public FrmPersonne(TypePers _TypePers) : this(_TypePers, null, null)
        {
        }

        /// <summary>
        /// Existing member (_Id = IdAdherent) or user (_Id = IdUtilisateur), from FrmLst. For
        /// another kind _Id is the IdPersonne.
        /// </summary>
        public FrmPersonne(int _Id, TypePers _TypePers)
        {
            InitializeComponent();
            try
            {
                TypePersonne = _TypePers;
                NewItem = false;
                Physique = TypePersonne != TypePers.Societe && TypePersonne != TypePers.Banque;
                DsLocal = new PrevDALNORIO();
                DsToMAJ = DsLocal;
                int IdPers = 0;
                switch (TypePersonne)
                {
                    case TypePers.Adherent:
                        if (Program.AccesDB.Adherent.Fill(DsLocal.Adherent, _Id, true) && DsLocal.Adherent.Rows.Count > 0)
                            DrEnregistrement = DsLocal.Adherent.Rows[0];
                        break;
                    case TypePers.Utilisateur:
                        if (Program.AccesDB.Utilisateur.Fill(DsLocal.Utilisateur, _Id, -1, true) && DsLocal.Utilisateur.Rows.Count > 0)
                            DrEnregistrement = DsLocal.Utilisateur.Rows[0];
                        break;
                    default:
                        IdPers = _Id;
                        break;
                }
                if (DrEnregistrement != null && DrEnregistrement["IdPersonne"] != DBNull.Value)
                    IdPers = Convert.ToInt32(DrEnregistrement["IdPersonne"]);
                ChargePersonne(IdPers);
                InitFormulaire();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// A record given by its row, or a new one when _DrEnregistrement is null: the company
        /// (FrmInitData: Societe, null, null), a co-contributor or a beneficiary of a member
        /// (FrmPersonne.Boutons.cs: the caller's link row, and the caller's DsLocal, which holds it).
        /// _Ds is the data set of the record's table (DsToMAJ); the person, its addresses, phones
        /// and e-mails are kept in this form's own DsLocal, so that saving them never touches the
        /// caller's tables. With no _Ds, a company goes to Program.DsSystem, where the program
        /// reads the company in use.
        /// </summary>
        public FrmPersonne(TypePers _TypePers, DataRow _DrEnregistrement, PrevDALNORIO _Ds)
        {
            InitializeComponent();
            try
            {
                TypePersonne = _TypePers;
                NewItem = _DrEnregistrement == null;
                Physique = TypePersonne != TypePers.Societe && TypePersonne != TypePers.Banque;
                DsLocal = new PrevDALNORIO();
                if (_Ds != null)
                    DsToMAJ = _Ds;
                else if (TypePersonne == TypePers.Societe)
                    DsToMAJ = Program.DsSystem;
                else
                    DsToMAJ = DsLocal;
                DrEnregistrement = _DrEnregistrement;
                if (NewItem)
                {
                    DrPersonne = DsLocal.Personne.NewRow();
                    // MAJAffichage creates the new row only for a member or a user.
                    if (TypePersonne == TypePers.Societe)
                        DrEnregistrement = DsToMAJ.Tables["Societe"].NewRow();
                }
                else
                {
                    // The link rows name their person by their own key column.
                    string ColPersonne;
                    switch (TypePersonne)
                    {
                        case TypePers.Beneficiaire:
                            ColPersonne = "IdBeneficiaire";
                            break;
                        case TypePers.CotisantSup:
                            ColPersonne = "IdCotisant";
                            break;
                        case TypePers.Contact:
                            ColPersonne = "IdContact";
                            break;
                        default:
                            ColPersonne = "IdPersonne";
                            break;
                    }
                    if (DrEnregistrement[ColPersonne] != DBNull.Value)
                        ChargePersonne(Convert.ToInt32(DrEnregistrement[ColPersonne]));
                }
                InitFormulaire();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Loads the person into DsLocal.Personne and DrPersonne, and takes Physique from it.
        /// </summary>
        private void ChargePersonne(int _IdPersonne)
        {
            if (_IdPersonne > 0 && Program.AccesDB.Personne.Fill(DsLocal.Personne, _IdPersonne, true) && DsLocal.Personne.Rows.Count > 0)
                DrPersonne = DsLocal.Personne.Rows[0];
            if (DrPersonne != null && DrPersonne["Physique"] != DBNull.Value)
                Physique = Convert.ToBoolean(DrPersonne["Physique"]);
        }

        /// <summary>
        /// What every constructor does once the fields are set: reference lists, bindings, the
        /// shape for the kind of record, then the record's values (or the blank shape of a new
        /// one). MAJAffichage comes before AffPersonne, which it would otherwise undo for a user
        /// (it empties the first name).
        /// </summary>
        private void InitFormulaire()
        {
            oExtNum = new EasiTraitementChaine.ClExtraitNumeric("", -1);
            // The reference lists are loaded before the combo boxes are bound to them, so that
            // each combo box starts on its first item (under Mono a list filled after binding
            // leaves it with nothing selected).
            InitData();
            InitDataGrid();
            // The documents grid has no binding in InitDataGrid; BtnAltPieceCiv_Click and
            // BtnDelPieceCiv_Click read the DsLocal.Document row under its current line.
            DtGrVFiche.AutoGenerateColumns = false;
            DtGrVFiche.DataSource = DsLocal.Document;
            MAJAffichage();
            if (NewItem)
            {
                CkBtnActif.Visible = DrEnregistrement != null && DrEnregistrement.Table.Columns.Contains("Actif");
                InitPhysique();
            }
            else
            {
                AffPersonne();
                if (DrEnregistrement != null) AffEnregistrement();
            }
            // Loading the values fires the change handlers; only what follows counts as a change.
            // A new record always has to be saved.
            ModifChp = NewItem;
        }

        #endregion

        #region Vue de l'enregistrement d'une personne

        /// <summary>
        /// Shapes the form for the kind of person in TypePersonne: it sets the caption, removes tab
        /// pages, shows or hides groups and relabels fields. For a new member or user it also
        /// creates the row to fill. A value with no matching case leaves the form as it was.
        /// </summary>
        private void MAJAffichage()
        {
            // Any exception is passed to Program.Err.SendErreur and not rethrown. The steps done
            // before the failure stay applied and the later ones are skipped, so the form can be
            // left only partly adapted.
            try
            {
                int NumAdh = 0;
                // Tab removal only works one way. RemoveByKey does nothing when the key is absent,
                // so a second call is harmless, but no case adds a page back. Changing
                // TypePersonne and calling again cannot restore a page that an earlier call
                // removed.
                switch (TypePersonne)
                {
                    case TypePers.Adherent:
                        this.Text = "Fiche d'un adhérent";
                        // Only the member and user cases create a new row here. For every other
                        // kind, DrEnregistrement keeps whatever it already held, even when NewItem
                        // is set.
                        if (NewItem)
                        {
                            // The DataTableCollection indexer returns null for an unknown table
                            // name, so a missing "Adherent" table fails here. The catch then skips
                            // the group and tab changes below.
                            DrEnregistrement = DsToMAJ.Tables["Adherent"].NewRow();
                            NumAdh = Program.AccesDB.Adherent.GetNextNum();
                            // The next number, with the company's prefix, is the new member's
                            // Code (0 when the company does not number its members).
                            if (NumAdh > 0) TxtCode.Text = Program.SocieteEnCours.Dr["PrefixNumAdherent"].ToString() + NumAdh;
                        }
                        // The member case sets only the security group and the user-type controls.
                        // Every other control keeps its designer state, so member settings depend
                        // on those defaults.
                        GrpBSecu.Visible = true;
                        GrpBSecu.Text = "Sécurité d'accès distant";

                        LblTypeUtilisateur.Visible = false;
                        CbTypeUtilisateur.Visible = false;

                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        break;
                    case TypePers.Banque:
                        this.Text = "Fiche d'une banque";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Forme juridique :";
                        LblNom.Text = "Raison social :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Contact:
                        this.Text = "Fiche d'un contact";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Beneficiaire:
                        this.Text = "Fiche d'un bénécifiare";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.CotisantSup:
                        this.Text = "Fiche d'un contisant supplémentaire";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    // This case sets no caption and no labels for title or name. They keep the
                    // designer text, or the text set by an earlier call of this method.
                    case TypePers.Personne:
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    // A company keeps the company, bank, constants and accounting pages, unlike
                    // the other non-member kinds. It is also the only kind that hides the birth
                    // date.
                    case TypePers.Societe:
                        this.Text = "Fiche d'une société";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblDateN.Visible = false;
                        DtPkNaissance.Visible = false;
                        LblTitre.Text = "Forme juridique :";
                        LblNom.Text = "Raison social :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Utilisateur:
                        this.Text = "Fiche d'un utilisateur";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        if (NewItem) DrEnregistrement = DsToMAJ.Tables["Utilisateur"].NewRow();
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = true;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblPrenom.Visible = true;
                        // The first-name box is emptied on every call, whether the user record is
                        // new or existing.
                        TxtPrenom.Text = "";
                        TxtPrenom.Visible = true;
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                }
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }

        #endregion
    }
}
