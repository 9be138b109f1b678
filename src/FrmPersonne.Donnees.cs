/*
 * Drives the data side of the person editor, which handles natural persons and legal entities and,
 * depending on TypePersonne, their member, company or user record. InitPhysique reshapes labels
 * and fields for the Physique flag. InitData fills missing shared lookup tables in
 * Program.DsGlobal and prepares temporary keys and nested relations in DsLocal for a member's
 * loans, bank operations and refunds. AffPersonne and AffEnregistrement then copy DrPersonne and
 * DrEnregistrement into the controls and load related tables into DsLocal. MajPersonne writes the
 * edited controls back into DrPersonne. The display and save methods hand exceptions to
 * Program.Err.SendErreur instead of letting them reach the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        /// <summary>
        /// Switches the form between the natural-person layout and the legal-entity layout
        /// according to Physique, swapping label texts and showing or hiding the personal fields;
        /// it only changes controls, while MajPersonne decides what reaches the row.
        /// </summary>
        private void InitPhysique()
        {
            if (Physique)
            {
                // Only this branch raises ModifChp, and MajPersonne writes nothing into DrPersonne
                // unless that flag is set.
                this.ModifChp = true;
                this.LblTitre.Text = "Titre :";
                this.LblNom.Text = "Nom :";
                this.LblPrenom.Visible = true;
                this.LblPrenom.Text = "Prénom :";
                this.TxtPrenom.Visible = true;
                this.LblPrenom2.Visible = true;
                this.TxtPrenom2.Visible = true;
                this.LblDateN.Visible = true;
                this.DtPkNaissance.Visible = true;
                this.LblLieuNaiss.Visible = true;
                this.TxtLieuNaiss.Visible = true;

                // Convert.ToInt16 turns a null SelectedValue into 0, so a combo with no selection
                // takes the else branch. With a title value of 2 the maiden-name box is editable
                // and white; any other value keeps it visible but read-only, grey and emptied, so
                // MajPersonne then stores DBNull for it.
                if (Convert.ToInt16(this.CbTitre.SelectedValue) == 2)
                {
                    LblNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.ReadOnly = false;
                    TxtNomJeuneFille.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    LblNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.ReadOnly = true;
                    TxtNomJeuneFille.BackColor = System.Drawing.Color.LightGray;
                    TxtNomJeuneFille.Text = "";
                }
            }
            else
            {
                // For a legal entity the title combo holds the legal form, the name box holds the
                // company name and the social-security box is relabelled for the Siret, which
                // MajPersonne stores in the Siret column when Physique is false.
                this.LblTitre.Text = "Forme juridique :";
                this.LblNom.Text = "Raison sociale :";
                this.LblPrenom.Visible = true;
                this.LblNumSS.Text = "Siret :";
                // The personal boxes are emptied so no natural-person text stays on screen after
                // the switch; MajPersonne's legal-entity branch writes DBNull to these columns in
                // any case.
                this.TxtPrenom.Text = "";
                this.LblPrenom2.Visible = false;
                this.TxtPrenom2.Visible = false;
                this.TxtPrenom2.Text = "";
                this.LblNomJeuneFille.Visible = false;
                this.TxtNomJeuneFille.Visible = false;
                this.TxtNomJeuneFille.Text = "";
                this.LblDateN.Visible = false;
                this.DtPkNaissance.Visible = false;
                this.LblLieuNaiss.Visible = false;
                this.TxtLieuNaiss.Visible = false;
            }
        }

        /// <summary>
        /// Loads shared lookup tables only when their cached copy in Program.DsGlobal is empty, so
        /// later openings of the form reuse rows already fetched, then adds the lookups and DsLocal
        /// schema settings needed by the current TypePersonne.
        /// </summary>
        private void InitData()
        {
            if (Program.DsGlobal.Titre.Rows.Count == 0)
            {
                // If a lookup query returns no rows the table stays empty, so the next call to
                // InitData runs the query again.
                Program.AccesDB.Personne.Titre.Fill(true);
            }

            if (Program.DsGlobal.SituationFamiliale.Rows.Count == 0)
            {
                Program.AccesDB.Personne.SituationFamiliale.Fill(true);
            }

            // Utilisateur needs the user-type list and Adherent the member statuses plus key
            // setup; Societe, Contact and any other value add nothing beyond the titles and family
            // situations loaded above.
            switch (this.TypePersonne)
            {
                case FrmPersonne.TypePers.Utilisateur:
                    if (Program.DsGlobal.TypeUtilisateur.Rows.Count == 0)
                    {
                        Program.AccesDB.Utilisateur.TypeUtilisateur.Fill(true);
                    }

                    break;
                case FrmPersonne.TypePers.Adherent:
                    if (Program.DsGlobal.StatutAdherent.Rows.Count == 0)
                    {
                        Program.AccesDB.Adherent.StatutAdherent.Fill(true);
                    }

                    // New loans get keys -20, -21, -22 and so on, counting down from the seed by
                    // the negative step, so a row added in the form has a key that stays apart
                    // from non-negative keys read from the database until it is saved.
                    this.DsLocal.Pret.Columns["IdPret"].AllowDBNull = false;
                    this.DsLocal.Pret.Columns["IdPret"].AutoIncrement = true;
                    this.DsLocal.Pret.Columns["IdPret"].AutoIncrementStep = (long)-1;
                    this.DsLocal.Pret.Columns["IdPret"].AutoIncrementSeed = -20;
                    // Relations.Add with a name and two columns also creates a unique constraint
                    // on the parent column and a foreign key on the child, so instalment rows must
                    // point to a loaded loan or carry a null IdPret; adding a relation whose name
                    // already exists throws, so this setup can run only once per DsLocal.
                    this.DsLocal.Relations.Add("Pret_Ech", this.DsLocal.Pret.Columns["IdPret"], this.DsLocal.Tables["Echeance"].Columns["IdPret"]);
                    // A nested relation makes WriteXml place each child row inside its parent's
                    // element instead of listing the tables side by side.
                    this.DsLocal.Relations["Pret_Ech"].Nested = true;

                    // Bank operations get the same countdown keys from -20, so a new operation and
                    // the loan it funds can be linked through OpBQ_Pret before either has a
                    // database key.
                    this.DsLocal.OperationBanque.Columns["IdOpBQ"].AllowDBNull = false;
                    this.DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrement = true;
                    this.DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrementStep = (long)-1;
                    this.DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrementSeed = -20;
                    this.DsLocal.Relations.Add("OpBQ_Pret", this.DsLocal.OperationBanque.Columns["IdOpBQ"], this.DsLocal.Pret.Columns["IdOpBQ"]);
                    this.DsLocal.Relations["OpBQ_Pret"].Nested = true;

                    // The same operation key also parents refund rows, so in DsLocal one operation
                    // can own both loans and refunds.
                    this.DsLocal.Relations.Add("OpBQ_RembAv", this.DsLocal.OperationBanque.Columns["IdOpBQ"], this.DsLocal.RemboursementAvoir.Columns["IdOpBQ"]);
                    this.DsLocal.Relations["OpBQ_RembAv"].Nested = true;

                    // New entries get a temporary key too: FrmSoldePret copies it into IdOp, by
                    // which BtnValid_Click gives the instalments and refunds the saved key.
                    this.DsLocal.Operation.Columns["IdOperation"].AutoIncrement = true;
                    this.DsLocal.Operation.Columns["IdOperation"].AutoIncrementStep = (long)-1;
                    this.DsLocal.Operation.Columns["IdOperation"].AutoIncrementSeed = -20;

                    break;
                case FrmPersonne.TypePers.Societe:
                    break;
            }
        }

        /// <summary>
        /// Copies the person row into the controls, choosing the natural-person or legal-entity
        /// layout from the row's own Physique column rather than from the form's Physique property,
        /// then fills the address, phone and email tables of DsLocal for IdPersonne.
        /// </summary>
        private void AffPersonne()
        {
            try
            {
                this.TxtNom.Text = this.DrPersonne["Nom"].ToString();
                this.CbTitre.SelectedValue = this.DrPersonne["IdTitre"];
                if (Convert.ToBoolean(this.DrPersonne["Physique"]))
                {
                    this.TxtNomJeuneFille.Visible = true;
                    this.LblNomJeuneFille.Visible = true;
                    if (this.DrPersonne["NomJeuneFille"] != DBNull.Value)
                        this.TxtNomJeuneFille.Text = this.DrPersonne["NomJeuneFille"].ToString();
                    else
                        this.TxtNomJeuneFille.Text = "";
                    if (this.DrPersonne["Prenom"] != DBNull.Value)
                        this.TxtPrenom.Text = this.DrPersonne["Prenom"].ToString();
                    else
                        this.TxtPrenom.Text = "";
                    if (this.DrPersonne["Prenom2"] != DBNull.Value)
                        this.TxtPrenom2.Text = this.DrPersonne["Prenom2"].ToString();
                    else
                        this.TxtPrenom2.Text = "";
                    this.LblDateN.Visible = true;
                    this.DtPkNaissance.Visible = true;
                    // A null birth date leaves the picker on whatever value it already holds, and
                    // a null birthplace leaves the text box unchanged rather than cleared.
                    if (this.DrPersonne["DateNaissance"] != DBNull.Value)
                        this.DtPkNaissance.Value = Convert.ToDateTime(this.DrPersonne["DateNaissance"]);
                    if (this.DrPersonne["LieuNaissance"] != DBNull.Value)
                        this.TxtLieuNaiss.Text = this.DrPersonne["LieuNaissance"].ToString();
                    this.LblSitFam.Visible = true;
                    this.CbSitFam.Visible = true;
                    if (this.DrPersonne["IdSituationFam"] != DBNull.Value)
                        this.CbSitFam.SelectedValue = this.DrPersonne["IdSituationFam"];
                    // For a natural person the shared TxtNumSS box shows the social-security
                    // number; the legal-entity branch reuses the same box for the Siret.
                    this.LblNumSS.Visible = true;
                    this.LblNumSS.Text = "N° Sécurité Social :";
                    if (this.DrPersonne["NumSS"] != DBNull.Value)
                        this.TxtNumSS.Text = this.DrPersonne["NumSS"].ToString();
                    else
                        this.TxtNumSS.Text = "";
                }
                else
                {
                    this.LblNomJeuneFille.Visible = false;
                    this.TxtNomJeuneFille.Visible = false;
                    this.TxtNomJeuneFille.Text = "";

                    // For a legal entity the first-name boxes are shown but emptied, so no value
                    // from a previously displayed person remains in them.
                    this.LblPrenom.Visible = true;
                    this.TxtPrenom.Visible = true;
                    this.TxtPrenom.Text = "";
                    this.LblPrenom2.Visible = true;
                    this.TxtPrenom2.Visible = true;
                    this.TxtPrenom2.Text = "";

                    this.LblNumSS.Visible = true;
                    this.LblNumSS.Text = "Siret :";
                    if (this.DrPersonne["Siret"] != DBNull.Value)
                        this.TxtNumSS.Text = this.DrPersonne["Siret"].ToString();
                    else
                        this.TxtNumSS.Text = "";
                    this.LblDateN.Visible = false;
                    this.DtPkNaissance.Visible = false;
                }

                // Each of the three loads runs whether or not the one before succeeded; any
                // exception from the copy or the loads goes to Program.Err.SendErreur, leaving the
                // controls filled up to the failing step.
                if (!Program.AccesDB.Adresse.Fill(this.DsLocal.Adresse, 0, this.IdPersonne, true))
                {
                }

                if (!Program.AccesDB.Telephone.Fill(this.DsLocal.Telephone, this.IdPersonne, 0, true))
                {
                }

                if (!Program.AccesDB.Email.Fill(this.DsLocal.Email, this.IdPersonne, 0, true))
                {
                }
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// Copies the type-specific record in DrEnregistrement into the controls for a member, a
        /// company or a user, and for members and companies loads their related tables into
        /// DsLocal; a Contact gets nothing beyond the Actif checkbox visibility.
        /// </summary>
        private void AffEnregistrement()
        {
            try
            {
                // The Actif checkbox is shown only when the record's table has an Actif column, so
                // record types without that column hide it.
                CkBtnActif.Visible = (this.DrEnregistrement.Table.Columns.Contains("Actif"));

                switch (this.TypePersonne)
                {
                    case FrmPersonne.TypePers.Adherent:
                        this.GrpBInfoAdh.Visible = true;
                        this.LblMatricule.Visible = true;
                        // A null Actif is shown as checked.
                        if (DrEnregistrement["Actif"] != DBNull.Value)
                            CkBtnActif.Checked = Convert.ToBoolean(DrEnregistrement["Actif"]);
                        else
                            CkBtnActif.Checked = true;

                        // Code and Affectation are blanked when null, while the contribution, PSP
                        // and amount boxes below keep their previous text when their column is
                        // null.
                        this.TxtCode.Visible = true;
                        if (this.DrEnregistrement["Code"] != DBNull.Value)
                            this.TxtCode.Text = this.DrEnregistrement["Code"].ToString();
                        else
                            this.TxtCode.Text = "";
                        this.LblStatut.Visible = true;
                        this.CbStatut.Visible = true;
                        if (this.DrEnregistrement["IdStatutAdh"] != DBNull.Value)
                            this.CbStatut.SelectedValue = this.DrEnregistrement["IdStatutAdh"];
                        this.GrpBAdhRetFCR.Visible = true;
                        // Both radio buttons are set from the same value so exactly one is
                        // checked; a null value leaves them as they were.
                        if (this.DrEnregistrement["AdhRetraiteFCR"] != DBNull.Value)
                        {
                            this.RBtnFCROui.Checked = Convert.ToBoolean(this.DrEnregistrement["AdhRetraiteFCR"]);
                            this.RBtnFCRNon.Checked = !Convert.ToBoolean(this.DrEnregistrement["AdhRetraiteFCR"]);
                        }

                        this.LblAffect.Visible = true;
                        this.TxtAffect.Visible = true;
                        if (this.DrEnregistrement["Affectation"] != DBNull.Value)
                            this.TxtAffect.Text = this.DrEnregistrement["Affectation"].ToString();
                        else
                            this.TxtAffect.Text = "";

                        // The PSP initialisation button is hidden once an adhesion date exists;
                        // with a null date the picker and the button keep their current state.
                        if (this.DrEnregistrement["DateAdhesion"] != DBNull.Value)
                        {
                            this.DtPkAdhesion.Value = Convert.ToDateTime(this.DrEnregistrement["DateAdhesion"]);
                            this.BtnInitPSP.Visible = false;
                        }

                        if (DrEnregistrement["Contribution"] != DBNull.Value)
                            TxtContribution.Text = DrEnregistrement["Contribution"].ToString();

                        if (DrEnregistrement["PremiereMise"] != DBNull.Value)
                            Txt1ErMise.Text = DrEnregistrement["PremiereMise"].ToString();

                        if (DrEnregistrement["Fonctionnement"] != DBNull.Value)
                            TxtFonctionnement.Text = DrEnregistrement["Fonctionnement"].ToString();

                        if (DrEnregistrement["CotisationMensuelle"] != DBNull.Value)
                            TxtCotisationMen.Text = DrEnregistrement["CotisationMensuelle"].ToString();

                        if (DrEnregistrement["ModeReglementPSP"] != DBNull.Value)
                            TxtMRgltPSP.Text = DrEnregistrement["ModeReglementPSP"].ToString();

                        // These three amounts use the "C" currency format of the current culture,
                        // while the company constants further down use "N2", two decimals with
                        // group separators, so 1234.5 shows as 1,234.50 under an English culture.
                        if (DrEnregistrement["MntAvoir3112"] != DBNull.Value)
                            TxtAv3212.Text = Convert.ToDecimal(DrEnregistrement["MntAvoir3112"]).ToString("C");
                        if (DrEnregistrement["MntInteret"] != DBNull.Value)
                            TxtIntPSP.Text = Convert.ToDecimal(DrEnregistrement["MntInteret"]).ToString("C");
                        if (DrEnregistrement["MntTotalAvoir"] != DBNull.Value)
                            TxtAvTTPSP.Text = Convert.ToDecimal(DrEnregistrement["MntTotalAvoir"]).ToString("C");

                        // The web password is copied into both the password and the confirmation
                        // boxes, so the two match when the record is opened.
                        if (DrEnregistrement["LoginWeb"] != DBNull.Value)
                        {
                            TxtLogin.Text = DrEnregistrement["LoginWeb"].ToString();
                            if (DrEnregistrement["LoginWeb"] != DBNull.Value)
                            {
                                TxtPwd.Text = DrEnregistrement["PwdWeb"].ToString();
                                TxtCPwd.Text = DrEnregistrement["PwdWeb"].ToString();
                            }
                        }

                        // Beneficiaries are looked up by IdPersonne and extra contributors by
                        // IdAdherent; both loads go on even when they return false, while every
                        // load from Document onwards stops the method on false and skips the
                        // remaining tables.
                        if (!Program.AccesDB.Beneficiaire.Fill(this.DsLocal.Beneficiaire, this.IdPersonne, -1, true))
                        {
                        }

                        if (!Program.AccesDB.CotisantSup.Fill(this.DsLocal.CotisantSup, this.IdAdherent, 0, true))
                        {
                        }

                        if (!Program.AccesDB.Document.Fill(this.DsLocal.Document, 0, this.IdPersonne, true))
                            return;

                        if (!Program.AccesDB.CompteBancaire.Fill(this.DsLocal.CompteBancaire, -1, this.IdPersonne, true))
                            return;

                        // Chargement des mises à jours PSP si il y en a une
                        if (!Program.AccesDB.Adherent.MAJCotisationPSP.Fill(this.DsLocal.MAJCotisationPSP, this.IdAdherent, 0, true))
                            return;
                        if (!Program.AccesDB.Adherent.ModifTempModeReglementPSP.Fill(this.DsLocal.ModifTempModeReglementPSP, this.IdAdherent, 0, true))
                            return;

                        // Chargement des opérations de l'adhérent pour recup les prets et retraite FCR
                        if (!Program.AccesDB.OperationBanque.FillAdherent(this.DsLocal.OperationBanque, this.IdAdherent, true))
                            return;

                        // Chargement des prets
                        if (!Program.AccesDB.Pret.Fill(this.DsLocal.Pret, 0, this.IdAdherent, true))
                            return;

                        // Chargement des échéances
                        if (this.DsLocal.Pret.Rows.Count > 0)
                        {
                            // Instalments are fetched only when at least one loan was loaded, so a
                            // member without loans keeps an empty Echeance table and the query is
                            // not run.
                            if (!Program.AccesDB.Echeance.Fill(this.DsLocal.Echeance, 0, 0, this.IdAdherent, true))
                                return;
                        }

                        if (!Program.AccesDB.Pret.ModifTempModeReglementPret.Fill(this.DsLocal.ModifTempModeReglementPret, this.IdAdherent, 0, true))
                            return;

                        // Chargement des retraites FCR
                        if (!Program.AccesDB.RetraiteFCR.Fill(this.DsLocal.Tables["RetraiteFCR"], this.IdAdherent, 0, true))
                            return;

                        if (!Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Fill(this.DsLocal.MAJMontantRetraite, 0, 0, IdAdherent, true))
                            return;

                        if (!Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Fill(this.DsLocal.ModifTempModeReglementRetraite, this.IdAdherent, 0, true))
                            return;

                        break;
                    // A Contact has no extra fields, so only the Actif visibility set above
                    // applies.
                    case FrmPersonne.TypePers.Contact:
                        break;
                    case FrmPersonne.TypePers.Societe:
                        // SMTP settings are copied only when present, leaving each box as it was
                        // for a null column.
                        if (DrEnregistrement["LoginSMTP"] != DBNull.Value)
                            TxtLoginSMTP.Text = DrEnregistrement["LoginSMTP"].ToString();
                        if (DrEnregistrement["LoginSMTP"] != DBNull.Value)
                            TxtPwdSMTP.Text = DrEnregistrement["PwdSMTP"].ToString();
                        if (DrEnregistrement["SrvSMTP"] != DBNull.Value)
                            TxtSrvSMTP.Text = DrEnregistrement["SrvSMTP"].ToString();
                        if (DrEnregistrement["PortSMTP"] != DBNull.Value)
                            TxtPortSMTP.Text = DrEnregistrement["PortSMTP"].ToString();

                        // Each numbering counter (loans, members, refunds) has a flag that checks
                        // its box and enables or disables its prefix and next-number boxes
                        // together; a null flag is shown as on, with both boxes enabled.
                        if (DrEnregistrement["CptPret"] != DBNull.Value)
                        {
                            CkBtnNumPret.Checked = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                            TxtPrefixNumPret.Enabled = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                            TxtNextNumPret.Enabled = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                        }
                        else
                        {
                            CkBtnNumPret.Checked = true;
                            TxtPrefixNumPret.Enabled = true;
                            TxtNextNumPret.Enabled = true;
                        }

                        if (DrEnregistrement["PrefixNumPret"] != DBNull.Value)
                            TxtPrefixNumPret.Text = DrEnregistrement["PrefixNumPret"].ToString();
                        if (DrEnregistrement["NumPret"] != DBNull.Value)
                            TxtNextNumPret.Text = DrEnregistrement["NumPret"].ToString();

                        if (DrEnregistrement["CptAdherent"] != DBNull.Value)
                        {
                            CkBtnNumAdh.Checked = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                            TxtPrefixNumAdh.Enabled = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                            TxtNextNumAdh.Enabled = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                        }
                        else
                        {
                            CkBtnNumAdh.Checked = true;
                            TxtPrefixNumAdh.Enabled = true;
                            TxtNextNumAdh.Enabled = true;
                        }

                        if (DrEnregistrement["PrefixNumAdherent"] != DBNull.Value)
                            TxtPrefixNumAdh.Text = DrEnregistrement["PrefixNumAdherent"].ToString();
                        if (DrEnregistrement["NumAdherent"] != DBNull.Value)
                            TxtNextNumAdh.Text = DrEnregistrement["NumAdherent"].ToString();

                        if (DrEnregistrement["CptNumRembAv"] != DBNull.Value)
                        {
                            CkBtnNumRembAv.Checked = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                            TxtPrefixNumRembAv.Enabled = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                            TxtNextNumRembAv.Enabled = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                        }
                        else
                        {
                            CkBtnNumRembAv.Checked = true;
                            TxtPrefixNumRembAv.Enabled = true;
                            TxtNextNumRembAv.Enabled = true;
                        }
                        if (DrEnregistrement["PrefixNumRembAv"] != DBNull.Value)
                            TxtPrefixNumRembAv.Text = DrEnregistrement["PrefixNumRembAv"].ToString();
                        if (DrEnregistrement["NumRembAv"] != DBNull.Value)
                            TxtNextNumRembAv.Text = DrEnregistrement["NumRembAv"].ToString();

                        if (DrEnregistrement["PSPMntContribution"] != DBNull.Value)
                            TxtCstContPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPMntContribution"]).ToString("N2");
                        if (DrEnregistrement["PSP1ErMise"] != DBNull.Value)
                            TxtCst1erMise.Text = Convert.ToDecimal(DrEnregistrement["PSP1ErMise"]).ToString("N2");
                        if (DrEnregistrement["PSPTauxInteret"] != DBNull.Value)
                            TxtCstPSPTauxInteret.Text = Convert.ToDecimal(DrEnregistrement["PSPTauxInteret"]).ToString("N2");
                        if (DrEnregistrement["PSPTauxInteret"] != DBNull.Value)
                            TxtCstPSPTauxInteret.Text = Convert.ToDecimal(DrEnregistrement["PSPTauxInteret"]).ToString("N2");
                        if (DrEnregistrement["PSPFraisFct"] != DBNull.Value)
                            TxtCstFraisFctPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPFraisFct"]).ToString("N2");
                        if (DrEnregistrement["PSPCotisMin"] != DBNull.Value)
                            TxtCstMinCotPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPCotisMin"]).ToString("N2");
                        if (DrEnregistrement["PSPCotisMax"] != DBNull.Value)
                            TxtCstMaxCotPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPCotisMax"]).ToString("N2");

                        if (DrEnregistrement["PretTxIntNormal"] != DBNull.Value)
                            TxtCstTxIntNorm.Text = Convert.ToDecimal(DrEnregistrement["PretTxIntNormal"]).ToString("N2");
                        if (DrEnregistrement["PretTxIntSupp"] != DBNull.Value)
                            TxtCstTxIntSupp.Text = Convert.ToDecimal(DrEnregistrement["PretTxIntSupp"]).ToString("N2");
                        if (DrEnregistrement["PretTaxeAss"] != DBNull.Value)
                            TxtTaxeAss.Text = Convert.ToDecimal(DrEnregistrement["PretTaxeAss"]).ToString("N2");
                        if (DrEnregistrement["PretFraisFct"] != DBNull.Value)
                            TxtCstFraisFctPret.Text = Convert.ToDecimal(DrEnregistrement["PretFraisFct"]).ToString("N2");
                        if (DrEnregistrement["FraisRembPretAvoir"] != DBNull.Value)
                            TxtCstFraisRembPretAvoir.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPretAvoir"]).ToString("N2");
                        if (DrEnregistrement["FraisRembMutation"] != DBNull.Value)
                            TxtCstFraisRembMutation.Text = Convert.ToDecimal(DrEnregistrement["FraisRembMutation"]).ToString("N2");
                        if (DrEnregistrement["FraisRembDemExc"] != DBNull.Value)
                            TxtCstFraisRembDemExclu.Text = Convert.ToDecimal(DrEnregistrement["FraisRembDemExc"]).ToString("N2");
                        if (DrEnregistrement["FraisRembPartielPSP1"] != DBNull.Value)
                            TxtCstFraisRembPartielPSP1.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPartielPSP1"]).ToString("N2");
                        if (DrEnregistrement["FraisRembPartielPSP2"] != DBNull.Value)
                            TxtCstFraisRembPartielPSP2.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPartielPSP2"]).ToString("N2");
                        if (DrEnregistrement["FraisFct"] != DBNull.Value)
                            TxtCstFraisFct.Text = Convert.ToDecimal(DrEnregistrement["FraisFct"]).ToString("N2");

                        // The company's bank accounts are loaded twice, into
                        // DsLocal.CompteBancaire and into the separate DtBQ table, and the method
                        // stops if either load returns false, leaving the two bank selections
                        // unset.
                        if (!Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, -1, IdPersonne, true))
                            return;

                        if (!Program.AccesDB.CompteBancaire.Fill(this.DtBQ, -1, IdPersonne, true))
                            return;

                        // The retained-account and loan-cheque account selections are set only
                        // after both account loads and only for non-null ids; a null id leaves the
                        // combo's current selection.
                        if (DrEnregistrement["IdCBRetenue"]!= DBNull.Value)
                            this.CbBQRetenue.SelectedValue = DrEnregistrement["IdCBRetenue"];
                        if(DrEnregistrement["IdCBCHQPret"] != DBNull.Value)
                            this.CbBQPret.SelectedValue = DrEnregistrement["IdCBCHQPret"];
                        break;

                    // The user fields are copied without null checks; a DBNull login or password
                    // becomes an empty string through ToString, and the password fills both
                    // password boxes.
                    case FrmPersonne.TypePers.Utilisateur:
                        this.TxtLogin.Text = this.DrEnregistrement["Login"].ToString();
                        this.TxtCPwd.Text = this.DrEnregistrement["Pwd"].ToString();
                        this.TxtPwd.Text = this.DrEnregistrement["Pwd"].ToString();
                        this.CbTypeUtilisateur.SelectedValue = this.DrEnregistrement["IdTypeUtil"];
                        break;
                }
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// Writes the edited controls back into DrPersonne and returns true, or reports the
        /// exception and returns false; when ModifChp is false it returns true without touching the
        /// row.
        /// </summary>
        private bool MajPersonne()
        {
            try
            {
                if (this.ModifChp)
                {
                    this.DrPersonne["Nom"] = this.TxtNom.Text;
                    this.DrPersonne["IdTitre"] = this.CbTitre.SelectedValue;

                    // Physique is stored as 1 or 0, and each branch clears the columns that belong
                    // only to the other kind of person, so a row switched from one kind to the
                    // other keeps no values from its former kind.
                    if (Physique)
                    {
                        this.DrPersonne["Physique"] = 1;
                        this.DrPersonne["Siret"] = DBNull.Value;
                        this.DrPersonne["SiteWeb"] = DBNull.Value;
                        // Personne holds the display name: first name, a space, then the name, so
                        // first name "X" and name "Y" give "X Y"; with no first name it is the
                        // name alone. Empty text boxes are stored as DBNull rather than as empty
                        // strings.
                        if (TxtPrenom.Text.Length > 0)
                        {
                            DrPersonne["Prenom"] = TxtPrenom.Text;
                            DrPersonne["Personne"] = TxtPrenom.Text + " " + TxtNom.Text;
                        }
                        else
                        {
                            DrPersonne["Prenom"] = DBNull.Value;
                            DrPersonne["Personne"] = TxtNom.Text;
                        }
                        if (TxtPrenom2.Text.Length > 0)
                        {
                            DrPersonne["Prenom2"] = TxtPrenom2.Text;
                        }
                        else
                        {
                            DrPersonne["Prenom2"] = DBNull.Value;
                        }
                        if (TxtNomJeuneFille.Text.Length > 0)
                        {
                            DrPersonne["NomJeuneFille"] = TxtNomJeuneFille.Text;
                        }
                        else
                        {
                            DrPersonne["NomJeuneFille"] = DBNull.Value;
                        }
                        if (TxtNumSS.Text.Length > 0)
                        {
                            this.DrPersonne["NumSS"] = TxtNumSS.Text;
                        }
                        else
                        {
                            DrPersonne["NumSS"] = DBNull.Value;
                        }

                        this.DrPersonne["IdSituationFam"] = this.CbSitFam.SelectedValue;
                        // The picker always has a value, even when no birth date was entered, so a
                        // row without a birth date only gets one when the picker was moved off
                        // today's date; once the row has a date, each save writes the picker
                        // value. A null date with the picker left on today stays null; a null date
                        // with the picker on another day stores that day.
                        if (this.DrPersonne["DateNaissance"] != DBNull.Value || this.DtPkNaissance.Value.Date != DateTime.Today)
                            this.DrPersonne["DateNaissance"] = this.DtPkNaissance.Value;
                        if (this.TxtLieuNaiss.Text.Length > 0)
                        {
                            DrPersonne["LieuNaissance"] = this.TxtLieuNaiss.Text;
                        }
                        else
                        {
                            DrPersonne["LieuNaissance"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        // For a legal entity the personal columns are nulled, the Siret comes from
                        // the TxtNumSS box and Personne is the company name alone.
                        this.DrPersonne["Physique"] = 0;
                        this.DrPersonne["Prenom"] = DBNull.Value;
                        this.DrPersonne["Prenom2"] = DBNull.Value;
                        this.DrPersonne["NomJeuneFille"] = DBNull.Value;
                        

                        this.DrPersonne["IdSituationFam"] = DBNull.Value;
                        this.DrPersonne["DateNaissance"] = DBNull.Value;
                        this.DrPersonne["IdTitre"] = this.CbTitre.SelectedValue;
                        if (TxtNumSS.Text.Length > 0)
                            this.DrPersonne["Siret"] = this.TxtNumSS.Text;
                        else
                            this.DrPersonne["Siret"] = DBNull.Value;
                        DrPersonne["Personne"] = TxtNom.Text;
                    }

                    // EndEdit ends the row's current edit so the new values become its current
                    // version; nothing in this method writes to the database.
                    this.DrPersonne.EndEdit();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed here, so callers learn of it only through
                // the false result.
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
