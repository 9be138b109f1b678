namespace RalteNia
{
    partial class FrmPersonne
    {
        /// <summary>
        /// Variable nécessaire au concepteur (Dispose est dans FrmPersonne.Evenements.cs).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GrpBIdentite = new System.Windows.Forms.GroupBox();
            this.LblTitre = new System.Windows.Forms.Label();
            this.CbTitre = new System.Windows.Forms.ComboBox();
            this.LblMatricule = new System.Windows.Forms.Label();
            this.TxtCode = new System.Windows.Forms.TextBox();
            this.LblNom = new System.Windows.Forms.Label();
            this.TxtNom = new System.Windows.Forms.TextBox();
            this.LblNomJeuneFille = new System.Windows.Forms.Label();
            this.TxtNomJeuneFille = new System.Windows.Forms.TextBox();
            this.LblPrenom = new System.Windows.Forms.Label();
            this.TxtPrenom = new System.Windows.Forms.TextBox();
            this.LblPrenom2 = new System.Windows.Forms.Label();
            this.TxtPrenom2 = new System.Windows.Forms.TextBox();
            this.LblDateN = new System.Windows.Forms.Label();
            this.DtPkNaissance = new System.Windows.Forms.DateTimePicker();
            this.LblLieuNaiss = new System.Windows.Forms.Label();
            this.TxtLieuNaiss = new System.Windows.Forms.TextBox();
            this.LblNumSS = new System.Windows.Forms.Label();
            this.TxtNumSS = new System.Windows.Forms.TextBox();
            this.CkBtnActif = new System.Windows.Forms.CheckBox();
            this.GrpBEtatCivil = new System.Windows.Forms.GroupBox();
            this.LblSitFam = new System.Windows.Forms.Label();
            this.CbSitFam = new System.Windows.Forms.ComboBox();
            this.GrpBInfoAdh = new System.Windows.Forms.GroupBox();
            this.LblStatut = new System.Windows.Forms.Label();
            this.CbStatut = new System.Windows.Forms.ComboBox();
            this.LblAffect = new System.Windows.Forms.Label();
            this.TxtAffect = new System.Windows.Forms.TextBox();
            this.GrpBSecu = new System.Windows.Forms.GroupBox();
            this.LblLogin = new System.Windows.Forms.Label();
            this.TxtLogin = new System.Windows.Forms.TextBox();
            this.LblPwd = new System.Windows.Forms.Label();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.LblCPwd = new System.Windows.Forms.Label();
            this.TxtCPwd = new System.Windows.Forms.TextBox();
            this.LblTypeUtilisateur = new System.Windows.Forms.Label();
            this.CbTypeUtilisateur = new System.Windows.Forms.ComboBox();
            this.TCtrClient = new System.Windows.Forms.TabControl();
            this.OngCoordonnee = new System.Windows.Forms.TabPage();
            this.GrpBAdresse = new System.Windows.Forms.GroupBox();
            this.DtGrVAd = new System.Windows.Forms.DataGridView();
            this.ColAdAdLg1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdAdLg2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdCodePostal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdNomVille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdActif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BtnAddAdFac = new System.Windows.Forms.Button();
            this.BtnAltAdFac = new System.Windows.Forms.Button();
            this.BtnDelAdFac = new System.Windows.Forms.Button();
            this.GrpBTel = new System.Windows.Forms.GroupBox();
            this.DtGrVTel = new System.Windows.Forms.DataGridView();
            this.ColTelTypeTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelActif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BtnAddTel = new System.Windows.Forms.Button();
            this.BtnAltTel = new System.Windows.Forms.Button();
            this.BtnDelTel = new System.Windows.Forms.Button();
            this.GrpBEmail = new System.Windows.Forms.GroupBox();
            this.DtGrVEmail = new System.Windows.Forms.DataGridView();
            this.ColEmailEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmailActif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BtnAddEmail = new System.Windows.Forms.Button();
            this.BtnAltEmail = new System.Windows.Forms.Button();
            this.BtnDelEmail = new System.Windows.Forms.Button();
            this.OngContact = new System.Windows.Forms.TabPage();
            this.GrpBBeneficiaire = new System.Windows.Forms.GroupBox();
            this.DtGrVBeneficiaire = new System.Windows.Forms.DataGridView();
            this.ColBenefBeneficiaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddBenef = new System.Windows.Forms.Button();
            this.BtnAltBenef = new System.Windows.Forms.Button();
            this.BtnDelBenef = new System.Windows.Forms.Button();
            this.GrpBCotisantSup = new System.Windows.Forms.GroupBox();
            this.DtGrVCotisantSup = new System.Windows.Forms.DataGridView();
            this.ColCotisantCotisant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddContact = new System.Windows.Forms.Button();
            this.BtnAltContact = new System.Windows.Forms.Button();
            this.BtnDelContact = new System.Windows.Forms.Button();
            this.OngSociete = new System.Windows.Forms.TabPage();
            this.GrpBSMTP = new System.Windows.Forms.GroupBox();
            this.LblSrvSMTP = new System.Windows.Forms.Label();
            this.TxtSrvSMTP = new System.Windows.Forms.TextBox();
            this.LblPortSMTP = new System.Windows.Forms.Label();
            this.TxtPortSMTP = new System.Windows.Forms.TextBox();
            this.LblLoginSMTP = new System.Windows.Forms.Label();
            this.TxtLoginSMTP = new System.Windows.Forms.TextBox();
            this.LblPwdSMTP = new System.Windows.Forms.Label();
            this.TxtPwdSMTP = new System.Windows.Forms.TextBox();
            this.GrpBNumerotation = new System.Windows.Forms.GroupBox();
            this.CkBtnNumPret = new System.Windows.Forms.CheckBox();
            this.LblPrefixNumPret = new System.Windows.Forms.Label();
            this.TxtPrefixNumPret = new System.Windows.Forms.TextBox();
            this.LblNextNumPret = new System.Windows.Forms.Label();
            this.TxtNextNumPret = new System.Windows.Forms.TextBox();
            this.CkBtnNumAdh = new System.Windows.Forms.CheckBox();
            this.LblPrefixNumAdh = new System.Windows.Forms.Label();
            this.TxtPrefixNumAdh = new System.Windows.Forms.TextBox();
            this.LblNextNumAdh = new System.Windows.Forms.Label();
            this.TxtNextNumAdh = new System.Windows.Forms.TextBox();
            this.CkBtnNumRembAv = new System.Windows.Forms.CheckBox();
            this.LblPrefixNumRembAv = new System.Windows.Forms.Label();
            this.TxtPrefixNumRembAv = new System.Windows.Forms.TextBox();
            this.LblNextNumRembAv = new System.Windows.Forms.Label();
            this.TxtNextNumRembAv = new System.Windows.Forms.TextBox();
            this.OngBanque = new System.Windows.Forms.TabPage();
            this.DtGrVCompteBancaire = new System.Windows.Forms.DataGridView();
            this.ColCBBanque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCBCodeBanque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCBCodeAgence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCBNumCompte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCBBIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddBQ = new System.Windows.Forms.Button();
            this.BtnUpdBQ = new System.Windows.Forms.Button();
            this.BtnDelBQ = new System.Windows.Forms.Button();
            this.OngPrev = new System.Windows.Forms.TabPage();
            this.GrpBPSP = new System.Windows.Forms.GroupBox();
            this.LblDateAdhesion = new System.Windows.Forms.Label();
            this.DtPkAdhesion = new System.Windows.Forms.DateTimePicker();
            this.LblContribution = new System.Windows.Forms.Label();
            this.TxtContribution = new System.Windows.Forms.TextBox();
            this.Lbl1ErMise = new System.Windows.Forms.Label();
            this.Txt1ErMise = new System.Windows.Forms.TextBox();
            this.LblFonctionnement = new System.Windows.Forms.Label();
            this.TxtFonctionnement = new System.Windows.Forms.TextBox();
            this.LblCotisationMen = new System.Windows.Forms.Label();
            this.TxtCotisationMen = new System.Windows.Forms.TextBox();
            this.LblMRgltPSP = new System.Windows.Forms.Label();
            this.TxtMRgltPSP = new System.Windows.Forms.TextBox();
            this.LblAv3212 = new System.Windows.Forms.Label();
            this.TxtAv3212 = new System.Windows.Forms.TextBox();
            this.LblIntPSP = new System.Windows.Forms.Label();
            this.TxtIntPSP = new System.Windows.Forms.TextBox();
            this.LblAvTTPSP = new System.Windows.Forms.Label();
            this.TxtAvTTPSP = new System.Windows.Forms.TextBox();
            this.BtnInitPSP = new System.Windows.Forms.Button();
            this.GrpBMAJCotPSP = new System.Windows.Forms.GroupBox();
            this.DtGrVMAJCotPSP = new System.Windows.Forms.DataGridView();
            this.ColMAJCotMontant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMAJCotDateEffet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMAJCotDateApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddMAJCotPSP = new System.Windows.Forms.Button();
            this.BtnAltMAJCotPSP = new System.Windows.Forms.Button();
            this.BtnDelMAJCotPSP = new System.Windows.Forms.Button();
            this.GrpBModifMRPSP = new System.Windows.Forms.GroupBox();
            this.DtGrVModifTempMRPSP = new System.Windows.Forms.DataGridView();
            this.ColMRPSPModeReglement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRPSPDateDebut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRPSPDateFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddModifMRPSP = new System.Windows.Forms.Button();
            this.BtnAltModifMRPSP = new System.Windows.Forms.Button();
            this.BtnDelModifMRPSP = new System.Windows.Forms.Button();
            this.OngPret = new System.Windows.Forms.TabPage();
            this.TsPret = new System.Windows.Forms.ToolStrip();
            this.TsBtnPrintPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnValidPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBPret = new System.Windows.Forms.GroupBox();
            this.DtGrVPret = new System.Windows.Forms.DataGridView();
            this.ColPretNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretMontant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretNbEcheance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretMntEcheance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretMntResteNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretDateValidation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPretEtatPret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddPret = new System.Windows.Forms.Button();
            this.BtnAltPret = new System.Windows.Forms.Button();
            this.BtnSoldePret = new System.Windows.Forms.Button();
            this.GrpBEch = new System.Windows.Forms.GroupBox();
            this.DtGrVEch = new System.Windows.Forms.DataGridView();
            this.ColEchNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEchMontant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEchDateEcheance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEchSoldeRestantDu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEchSolde = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrpBModMRPret = new System.Windows.Forms.GroupBox();
            this.DtGrVModMRPret = new System.Windows.Forms.DataGridView();
            this.ColMRPretModeReglement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRPretDateDebut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRPretDateFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddModMRPret = new System.Windows.Forms.Button();
            this.BtnAltModMRPret = new System.Windows.Forms.Button();
            this.BtnDelModMRPret = new System.Windows.Forms.Button();
            this.OngDocument = new System.Windows.Forms.TabPage();
            this.GrpBPieceCiv = new System.Windows.Forms.GroupBox();
            this.DtGrVFiche = new System.Windows.Forms.DataGridView();
            this.ColFicheTypeDocument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFicheChemin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFicheDateDelivrance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFicheDateFinValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFicheCommentaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddPieceCiv = new System.Windows.Forms.Button();
            this.BtnAltPieceCiv = new System.Windows.Forms.Button();
            this.BtnDelPieceCiv = new System.Windows.Forms.Button();
            this.GrpBPhoto = new System.Windows.Forms.GroupBox();
            this.BtnFindPhoto = new System.Windows.Forms.Button();
            this.BtnDelPhoto = new System.Windows.Forms.Button();
            this.OngRetraite = new System.Windows.Forms.TabPage();
            this.GrpBAdhRetFCR = new System.Windows.Forms.GroupBox();
            this.RBtnFCROui = new System.Windows.Forms.RadioButton();
            this.RBtnFCRNon = new System.Windows.Forms.RadioButton();
            this.GrpBRetraite = new System.Windows.Forms.GroupBox();
            this.DtGrVRetraite = new System.Windows.Forms.DataGridView();
            this.ColRetNumContrat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetMntCotisation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetDateSouscription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetCotisant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetDateApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetTypeRetraiteFCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRetEtatRetraiteFCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddRetraite = new System.Windows.Forms.Button();
            this.BtnAltRetraite = new System.Windows.Forms.Button();
            this.GrpBMAJMntRet = new System.Windows.Forms.GroupBox();
            this.DtGrVMAJMntRet = new System.Windows.Forms.DataGridView();
            this.ColMAJRetMontant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMAJRetDateEffet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMAJRetDateApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddMAJMntRet = new System.Windows.Forms.Button();
            this.BtnAltMAJMntRet = new System.Windows.Forms.Button();
            this.BtnDelMAJMntRet = new System.Windows.Forms.Button();
            this.GrpBModifMRRet = new System.Windows.Forms.GroupBox();
            this.DtGrVModifMRRet = new System.Windows.Forms.DataGridView();
            this.ColMRRetModeReglement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRRetDateDebut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRRetDateFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddModMRRet = new System.Windows.Forms.Button();
            this.BtnAltModMRRet = new System.Windows.Forms.Button();
            this.BtnDelModMRRet = new System.Windows.Forms.Button();
            this.OngConstante = new System.Windows.Forms.TabPage();
            this.GrpBCstPSP = new System.Windows.Forms.GroupBox();
            this.LblCstContPSP = new System.Windows.Forms.Label();
            this.TxtCstContPSP = new System.Windows.Forms.TextBox();
            this.LblCst1erMise = new System.Windows.Forms.Label();
            this.TxtCst1erMise = new System.Windows.Forms.TextBox();
            this.LblCstPSPTauxInteret = new System.Windows.Forms.Label();
            this.TxtCstPSPTauxInteret = new System.Windows.Forms.TextBox();
            this.LblCstFraisFctPSP = new System.Windows.Forms.Label();
            this.TxtCstFraisFctPSP = new System.Windows.Forms.TextBox();
            this.LblCstMinCotPSP = new System.Windows.Forms.Label();
            this.TxtCstMinCotPSP = new System.Windows.Forms.TextBox();
            this.LblCstMaxCotPSP = new System.Windows.Forms.Label();
            this.TxtCstMaxCotPSP = new System.Windows.Forms.TextBox();
            this.GrpBCstPret = new System.Windows.Forms.GroupBox();
            this.LblCstTxIntNorm = new System.Windows.Forms.Label();
            this.TxtCstTxIntNorm = new System.Windows.Forms.TextBox();
            this.LblCstTxIntSupp = new System.Windows.Forms.Label();
            this.TxtCstTxIntSupp = new System.Windows.Forms.TextBox();
            this.LblTaxeAss = new System.Windows.Forms.Label();
            this.TxtTaxeAss = new System.Windows.Forms.TextBox();
            this.LblCstFraisFctPret = new System.Windows.Forms.Label();
            this.TxtCstFraisFctPret = new System.Windows.Forms.TextBox();
            this.GrpBCstFrais = new System.Windows.Forms.GroupBox();
            this.LblCstFraisRembPretAvoir = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPretAvoir = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembMutation = new System.Windows.Forms.Label();
            this.TxtCstFraisRembMutation = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembDemExclu = new System.Windows.Forms.Label();
            this.TxtCstFraisRembDemExclu = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembPartielPSP1 = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPartielPSP1 = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembPartielPSP2 = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPartielPSP2 = new System.Windows.Forms.TextBox();
            this.LblCstFraisFct = new System.Windows.Forms.Label();
            this.TxtCstFraisFct = new System.Windows.Forms.TextBox();
            this.OngCompta = new System.Windows.Forms.TabPage();
            this.GrpBCptBQ = new System.Windows.Forms.GroupBox();
            this.LblBQRetenue = new System.Windows.Forms.Label();
            this.CbBQRetenue = new System.Windows.Forms.ComboBox();
            this.LblBQPret = new System.Windows.Forms.Label();
            this.CbBQPret = new System.Windows.Forms.ComboBox();
            this.BtnValid = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.GrpBIdentite.SuspendLayout();
            this.GrpBEtatCivil.SuspendLayout();
            this.GrpBInfoAdh.SuspendLayout();
            this.GrpBSecu.SuspendLayout();
            this.TCtrClient.SuspendLayout();
            this.OngCoordonnee.SuspendLayout();
            this.GrpBAdresse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAd)).BeginInit();
            this.GrpBTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTel)).BeginInit();
            this.GrpBEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEmail)).BeginInit();
            this.OngContact.SuspendLayout();
            this.GrpBBeneficiaire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVBeneficiaire)).BeginInit();
            this.GrpBCotisantSup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCotisantSup)).BeginInit();
            this.OngSociete.SuspendLayout();
            this.GrpBSMTP.SuspendLayout();
            this.GrpBNumerotation.SuspendLayout();
            this.OngBanque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCompteBancaire)).BeginInit();
            this.OngPrev.SuspendLayout();
            this.GrpBPSP.SuspendLayout();
            this.GrpBMAJCotPSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJCotPSP)).BeginInit();
            this.GrpBModifMRPSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifTempMRPSP)).BeginInit();
            this.OngPret.SuspendLayout();
            this.TsPret.SuspendLayout();
            this.GrpBPret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).BeginInit();
            this.GrpBEch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).BeginInit();
            this.GrpBModMRPret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModMRPret)).BeginInit();
            this.OngDocument.SuspendLayout();
            this.GrpBPieceCiv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFiche)).BeginInit();
            this.GrpBPhoto.SuspendLayout();
            this.OngRetraite.SuspendLayout();
            this.GrpBAdhRetFCR.SuspendLayout();
            this.GrpBRetraite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetraite)).BeginInit();
            this.GrpBMAJMntRet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJMntRet)).BeginInit();
            this.GrpBModifMRRet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifMRRet)).BeginInit();
            this.OngConstante.SuspendLayout();
            this.GrpBCstPSP.SuspendLayout();
            this.GrpBCstPret.SuspendLayout();
            this.GrpBCstFrais.SuspendLayout();
            this.OngCompta.SuspendLayout();
            this.GrpBCptBQ.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBIdentite
            // 
            this.GrpBIdentite.Controls.Add(this.LblTitre);
            this.GrpBIdentite.Controls.Add(this.CbTitre);
            this.GrpBIdentite.Controls.Add(this.LblMatricule);
            this.GrpBIdentite.Controls.Add(this.TxtCode);
            this.GrpBIdentite.Controls.Add(this.LblNom);
            this.GrpBIdentite.Controls.Add(this.TxtNom);
            this.GrpBIdentite.Controls.Add(this.LblNomJeuneFille);
            this.GrpBIdentite.Controls.Add(this.TxtNomJeuneFille);
            this.GrpBIdentite.Controls.Add(this.LblPrenom);
            this.GrpBIdentite.Controls.Add(this.TxtPrenom);
            this.GrpBIdentite.Controls.Add(this.LblPrenom2);
            this.GrpBIdentite.Controls.Add(this.TxtPrenom2);
            this.GrpBIdentite.Controls.Add(this.LblDateN);
            this.GrpBIdentite.Controls.Add(this.DtPkNaissance);
            this.GrpBIdentite.Controls.Add(this.LblLieuNaiss);
            this.GrpBIdentite.Controls.Add(this.TxtLieuNaiss);
            this.GrpBIdentite.Controls.Add(this.LblNumSS);
            this.GrpBIdentite.Controls.Add(this.TxtNumSS);
            this.GrpBIdentite.Controls.Add(this.CkBtnActif);
            this.GrpBIdentite.Location = new System.Drawing.Point(8, 8);
            this.GrpBIdentite.Name = "GrpBIdentite";
            this.GrpBIdentite.Size = new System.Drawing.Size(560, 158);
            this.GrpBIdentite.TabIndex = 0;
            this.GrpBIdentite.TabStop = false;
            this.GrpBIdentite.Text = "Identité";
            // 
            // LblTitre
            // 
            this.LblTitre.AutoSize = true;
            this.LblTitre.Location = new System.Drawing.Point(8, 22);
            this.LblTitre.Name = "LblTitre";
            this.LblTitre.Size = new System.Drawing.Size(38, 13);
            this.LblTitre.TabIndex = 0;
            this.LblTitre.Text = "Titre :";
            // 
            // CbTitre
            // 
            this.CbTitre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTitre.FormattingEnabled = true;
            this.CbTitre.Location = new System.Drawing.Point(124, 19);
            this.CbTitre.Name = "CbTitre";
            this.CbTitre.Size = new System.Drawing.Size(166, 21);
            this.CbTitre.TabIndex = 1;
            this.CbTitre.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblMatricule
            // 
            this.LblMatricule.AutoSize = true;
            this.LblMatricule.Location = new System.Drawing.Point(300, 22);
            this.LblMatricule.Name = "LblMatricule";
            this.LblMatricule.Size = new System.Drawing.Size(62, 13);
            this.LblMatricule.TabIndex = 2;
            this.LblMatricule.Text = "Matricule :";
            // 
            // TxtCode
            // 
            this.TxtCode.Location = new System.Drawing.Point(416, 19);
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.Size = new System.Drawing.Size(134, 20);
            this.TxtCode.TabIndex = 3;
            this.TxtCode.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNom
            // 
            this.LblNom.AutoSize = true;
            this.LblNom.Location = new System.Drawing.Point(8, 49);
            this.LblNom.Name = "LblNom";
            this.LblNom.Size = new System.Drawing.Size(26, 13);
            this.LblNom.TabIndex = 4;
            this.LblNom.Text = "Nom :";
            // 
            // TxtNom
            // 
            this.TxtNom.Location = new System.Drawing.Point(124, 46);
            this.TxtNom.Name = "TxtNom";
            this.TxtNom.Size = new System.Drawing.Size(166, 20);
            this.TxtNom.TabIndex = 5;
            this.TxtNom.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNomJeuneFille
            // 
            this.LblNomJeuneFille.AutoSize = true;
            this.LblNomJeuneFille.Location = new System.Drawing.Point(300, 49);
            this.LblNomJeuneFille.Name = "LblNomJeuneFille";
            this.LblNomJeuneFille.Size = new System.Drawing.Size(116, 13);
            this.LblNomJeuneFille.TabIndex = 6;
            this.LblNomJeuneFille.Text = "Nom de jeune fille :";
            // 
            // TxtNomJeuneFille
            // 
            this.TxtNomJeuneFille.Location = new System.Drawing.Point(416, 46);
            this.TxtNomJeuneFille.Name = "TxtNomJeuneFille";
            this.TxtNomJeuneFille.Size = new System.Drawing.Size(134, 20);
            this.TxtNomJeuneFille.TabIndex = 7;
            this.TxtNomJeuneFille.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPrenom
            // 
            this.LblPrenom.AutoSize = true;
            this.LblPrenom.Location = new System.Drawing.Point(8, 76);
            this.LblPrenom.Name = "LblPrenom";
            this.LblPrenom.Size = new System.Drawing.Size(44, 13);
            this.LblPrenom.TabIndex = 8;
            this.LblPrenom.Text = "Prénom :";
            // 
            // TxtPrenom
            // 
            this.TxtPrenom.Location = new System.Drawing.Point(124, 73);
            this.TxtPrenom.Name = "TxtPrenom";
            this.TxtPrenom.Size = new System.Drawing.Size(166, 20);
            this.TxtPrenom.TabIndex = 9;
            this.TxtPrenom.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPrenom2
            // 
            this.LblPrenom2.AutoSize = true;
            this.LblPrenom2.Location = new System.Drawing.Point(300, 76);
            this.LblPrenom2.Name = "LblPrenom2";
            this.LblPrenom2.Size = new System.Drawing.Size(62, 13);
            this.LblPrenom2.TabIndex = 10;
            this.LblPrenom2.Text = "2e prénom :";
            // 
            // TxtPrenom2
            // 
            this.TxtPrenom2.Location = new System.Drawing.Point(416, 73);
            this.TxtPrenom2.Name = "TxtPrenom2";
            this.TxtPrenom2.Size = new System.Drawing.Size(134, 20);
            this.TxtPrenom2.TabIndex = 11;
            this.TxtPrenom2.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblDateN
            // 
            this.LblDateN.AutoSize = true;
            this.LblDateN.Location = new System.Drawing.Point(8, 103);
            this.LblDateN.Name = "LblDateN";
            this.LblDateN.Size = new System.Drawing.Size(110, 13);
            this.LblDateN.TabIndex = 12;
            this.LblDateN.Text = "Date de naissance :";
            // 
            // DtPkNaissance
            // 
            this.DtPkNaissance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkNaissance.Location = new System.Drawing.Point(124, 100);
            this.DtPkNaissance.Name = "DtPkNaissance";
            this.DtPkNaissance.Size = new System.Drawing.Size(166, 20);
            this.DtPkNaissance.TabIndex = 13;
            this.DtPkNaissance.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // LblLieuNaiss
            // 
            this.LblLieuNaiss.AutoSize = true;
            this.LblLieuNaiss.Location = new System.Drawing.Point(300, 103);
            this.LblLieuNaiss.Name = "LblLieuNaiss";
            this.LblLieuNaiss.Size = new System.Drawing.Size(110, 13);
            this.LblLieuNaiss.TabIndex = 14;
            this.LblLieuNaiss.Text = "Lieu de naissance :";
            // 
            // TxtLieuNaiss
            // 
            this.TxtLieuNaiss.Location = new System.Drawing.Point(416, 100);
            this.TxtLieuNaiss.Name = "TxtLieuNaiss";
            this.TxtLieuNaiss.Size = new System.Drawing.Size(134, 20);
            this.TxtLieuNaiss.TabIndex = 15;
            this.TxtLieuNaiss.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNumSS
            // 
            this.LblNumSS.AutoSize = true;
            this.LblNumSS.Location = new System.Drawing.Point(8, 130);
            this.LblNumSS.Name = "LblNumSS";
            this.LblNumSS.Size = new System.Drawing.Size(122, 13);
            this.LblNumSS.TabIndex = 16;
            this.LblNumSS.Text = "N° Sécurité sociale :";
            // 
            // TxtNumSS
            // 
            this.TxtNumSS.Location = new System.Drawing.Point(124, 127);
            this.TxtNumSS.Name = "TxtNumSS";
            this.TxtNumSS.Size = new System.Drawing.Size(166, 20);
            this.TxtNumSS.TabIndex = 17;
            this.TxtNumSS.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CkBtnActif
            // 
            this.CkBtnActif.AutoSize = true;
            this.CkBtnActif.Checked = true;
            this.CkBtnActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnActif.Location = new System.Drawing.Point(416, 129);
            this.CkBtnActif.Name = "CkBtnActif";
            this.CkBtnActif.Size = new System.Drawing.Size(50, 17);
            this.CkBtnActif.TabIndex = 18;
            this.CkBtnActif.Text = "Actif";
            this.CkBtnActif.UseVisualStyleBackColor = true;
            this.CkBtnActif.CheckedChanged += new System.EventHandler(this.CkBtnActif_CheckedChanged);
            // 
            // GrpBEtatCivil
            // 
            this.GrpBEtatCivil.Controls.Add(this.LblSitFam);
            this.GrpBEtatCivil.Controls.Add(this.CbSitFam);
            this.GrpBEtatCivil.Location = new System.Drawing.Point(8, 170);
            this.GrpBEtatCivil.Name = "GrpBEtatCivil";
            this.GrpBEtatCivil.Size = new System.Drawing.Size(560, 54);
            this.GrpBEtatCivil.TabIndex = 1;
            this.GrpBEtatCivil.TabStop = false;
            this.GrpBEtatCivil.Text = "État civil";
            // 
            // LblSitFam
            // 
            this.LblSitFam.AutoSize = true;
            this.LblSitFam.Location = new System.Drawing.Point(8, 25);
            this.LblSitFam.Name = "LblSitFam";
            this.LblSitFam.Size = new System.Drawing.Size(122, 13);
            this.LblSitFam.TabIndex = 0;
            this.LblSitFam.Text = "Situation familiale :";
            // 
            // CbSitFam
            // 
            this.CbSitFam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSitFam.FormattingEnabled = true;
            this.CbSitFam.Location = new System.Drawing.Point(124, 22);
            this.CbSitFam.Name = "CbSitFam";
            this.CbSitFam.Size = new System.Drawing.Size(166, 21);
            this.CbSitFam.TabIndex = 1;
            this.CbSitFam.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // GrpBInfoAdh
            // 
            this.GrpBInfoAdh.Controls.Add(this.LblStatut);
            this.GrpBInfoAdh.Controls.Add(this.CbStatut);
            this.GrpBInfoAdh.Controls.Add(this.LblAffect);
            this.GrpBInfoAdh.Controls.Add(this.TxtAffect);
            this.GrpBInfoAdh.Location = new System.Drawing.Point(576, 8);
            this.GrpBInfoAdh.Name = "GrpBInfoAdh";
            this.GrpBInfoAdh.Size = new System.Drawing.Size(316, 80);
            this.GrpBInfoAdh.TabIndex = 2;
            this.GrpBInfoAdh.TabStop = false;
            this.GrpBInfoAdh.Text = "Informations adhérent";
            // 
            // LblStatut
            // 
            this.LblStatut.AutoSize = true;
            this.LblStatut.Location = new System.Drawing.Point(8, 22);
            this.LblStatut.Name = "LblStatut";
            this.LblStatut.Size = new System.Drawing.Size(44, 13);
            this.LblStatut.TabIndex = 0;
            this.LblStatut.Text = "Statut :";
            // 
            // CbStatut
            // 
            this.CbStatut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStatut.FormattingEnabled = true;
            this.CbStatut.Location = new System.Drawing.Point(110, 19);
            this.CbStatut.Name = "CbStatut";
            this.CbStatut.Size = new System.Drawing.Size(196, 21);
            this.CbStatut.TabIndex = 1;
            this.CbStatut.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblAffect
            // 
            this.LblAffect.AutoSize = true;
            this.LblAffect.Location = new System.Drawing.Point(8, 49);
            this.LblAffect.Name = "LblAffect";
            this.LblAffect.Size = new System.Drawing.Size(74, 13);
            this.LblAffect.TabIndex = 2;
            this.LblAffect.Text = "Affectation :";
            // 
            // TxtAffect
            // 
            this.TxtAffect.Location = new System.Drawing.Point(110, 46);
            this.TxtAffect.Name = "TxtAffect";
            this.TxtAffect.Size = new System.Drawing.Size(196, 20);
            this.TxtAffect.TabIndex = 3;
            this.TxtAffect.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBSecu
            // 
            this.GrpBSecu.Controls.Add(this.LblLogin);
            this.GrpBSecu.Controls.Add(this.TxtLogin);
            this.GrpBSecu.Controls.Add(this.LblPwd);
            this.GrpBSecu.Controls.Add(this.TxtPwd);
            this.GrpBSecu.Controls.Add(this.LblCPwd);
            this.GrpBSecu.Controls.Add(this.TxtCPwd);
            this.GrpBSecu.Controls.Add(this.LblTypeUtilisateur);
            this.GrpBSecu.Controls.Add(this.CbTypeUtilisateur);
            this.GrpBSecu.Location = new System.Drawing.Point(576, 92);
            this.GrpBSecu.Name = "GrpBSecu";
            this.GrpBSecu.Size = new System.Drawing.Size(316, 132);
            this.GrpBSecu.TabIndex = 3;
            this.GrpBSecu.TabStop = false;
            this.GrpBSecu.Text = "Sécurité";
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new System.Drawing.Point(8, 22);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(74, 13);
            this.LblLogin.TabIndex = 0;
            this.LblLogin.Text = "Identifiant :";
            // 
            // TxtLogin
            // 
            this.TxtLogin.Location = new System.Drawing.Point(110, 19);
            this.TxtLogin.Name = "TxtLogin";
            this.TxtLogin.Size = new System.Drawing.Size(196, 20);
            this.TxtLogin.TabIndex = 1;
            this.TxtLogin.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPwd
            // 
            this.LblPwd.AutoSize = true;
            this.LblPwd.Location = new System.Drawing.Point(8, 49);
            this.LblPwd.Name = "LblPwd";
            this.LblPwd.Size = new System.Drawing.Size(80, 13);
            this.LblPwd.TabIndex = 2;
            this.LblPwd.Text = "Mot de passe :";
            // 
            // TxtPwd
            // 
            this.TxtPwd.Location = new System.Drawing.Point(110, 46);
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.Size = new System.Drawing.Size(196, 20);
            this.TxtPwd.TabIndex = 3;
            this.TxtPwd.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblCPwd
            // 
            this.LblCPwd.AutoSize = true;
            this.LblCPwd.Location = new System.Drawing.Point(8, 76);
            this.LblCPwd.Name = "LblCPwd";
            this.LblCPwd.Size = new System.Drawing.Size(80, 13);
            this.LblCPwd.TabIndex = 4;
            this.LblCPwd.Text = "Confirmation :";
            // 
            // TxtCPwd
            // 
            this.TxtCPwd.Location = new System.Drawing.Point(110, 73);
            this.TxtCPwd.Name = "TxtCPwd";
            this.TxtCPwd.PasswordChar = '*';
            this.TxtCPwd.Size = new System.Drawing.Size(196, 20);
            this.TxtCPwd.TabIndex = 5;
            this.TxtCPwd.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblTypeUtilisateur
            // 
            this.LblTypeUtilisateur.AutoSize = true;
            this.LblTypeUtilisateur.Location = new System.Drawing.Point(8, 103);
            this.LblTypeUtilisateur.Name = "LblTypeUtilisateur";
            this.LblTypeUtilisateur.Size = new System.Drawing.Size(116, 13);
            this.LblTypeUtilisateur.TabIndex = 6;
            this.LblTypeUtilisateur.Text = "Type d'utilisateur :";
            // 
            // CbTypeUtilisateur
            // 
            this.CbTypeUtilisateur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeUtilisateur.FormattingEnabled = true;
            this.CbTypeUtilisateur.Location = new System.Drawing.Point(110, 100);
            this.CbTypeUtilisateur.Name = "CbTypeUtilisateur";
            this.CbTypeUtilisateur.Size = new System.Drawing.Size(196, 21);
            this.CbTypeUtilisateur.TabIndex = 7;
            this.CbTypeUtilisateur.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // TCtrClient
            // 
            this.TCtrClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TCtrClient.Controls.Add(this.OngCoordonnee);
            this.TCtrClient.Controls.Add(this.OngContact);
            this.TCtrClient.Controls.Add(this.OngSociete);
            this.TCtrClient.Controls.Add(this.OngBanque);
            this.TCtrClient.Controls.Add(this.OngPrev);
            this.TCtrClient.Controls.Add(this.OngPret);
            this.TCtrClient.Controls.Add(this.OngDocument);
            this.TCtrClient.Controls.Add(this.OngRetraite);
            this.TCtrClient.Controls.Add(this.OngConstante);
            this.TCtrClient.Controls.Add(this.OngCompta);
            this.TCtrClient.Location = new System.Drawing.Point(8, 232);
            this.TCtrClient.Name = "TCtrClient";
            this.TCtrClient.SelectedIndex = 0;
            this.TCtrClient.Size = new System.Drawing.Size(884, 362);
            this.TCtrClient.TabIndex = 4;
            // 
            // OngCoordonnee
            // 
            this.OngCoordonnee.Controls.Add(this.GrpBAdresse);
            this.OngCoordonnee.Controls.Add(this.GrpBTel);
            this.OngCoordonnee.Controls.Add(this.GrpBEmail);
            this.OngCoordonnee.Location = new System.Drawing.Point(4, 22);
            this.OngCoordonnee.Name = "OngCoordonnee";
            this.OngCoordonnee.Padding = new System.Windows.Forms.Padding(3);
            this.OngCoordonnee.Size = new System.Drawing.Size(876, 336);
            this.OngCoordonnee.TabIndex = 0;
            this.OngCoordonnee.Text = "Coordonnées";
            this.OngCoordonnee.UseVisualStyleBackColor = true;
            // 
            // GrpBAdresse
            // 
            this.GrpBAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBAdresse.Controls.Add(this.DtGrVAd);
            this.GrpBAdresse.Controls.Add(this.BtnAddAdFac);
            this.GrpBAdresse.Controls.Add(this.BtnAltAdFac);
            this.GrpBAdresse.Controls.Add(this.BtnDelAdFac);
            this.GrpBAdresse.Location = new System.Drawing.Point(6, 6);
            this.GrpBAdresse.Name = "GrpBAdresse";
            this.GrpBAdresse.Size = new System.Drawing.Size(864, 160);
            this.GrpBAdresse.TabIndex = 0;
            this.GrpBAdresse.TabStop = false;
            this.GrpBAdresse.Text = "Adresses";
            // 
            // DtGrVAd
            // 
            this.DtGrVAd.AllowUserToAddRows = false;
            this.DtGrVAd.AllowUserToDeleteRows = false;
            this.DtGrVAd.AllowUserToResizeRows = false;
            this.DtGrVAd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVAd.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVAd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVAd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAdAdLg1,
            this.ColAdAdLg2,
            this.ColAdCodePostal,
            this.ColAdNomVille,
            this.ColAdActif});
            this.DtGrVAd.Location = new System.Drawing.Point(8, 19);
            this.DtGrVAd.MultiSelect = false;
            this.DtGrVAd.Name = "DtGrVAd";
            this.DtGrVAd.ReadOnly = true;
            this.DtGrVAd.RowHeadersWidth = 11;
            this.DtGrVAd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVAd.Size = new System.Drawing.Size(762, 133);
            this.DtGrVAd.TabIndex = 0;
            // 
            // ColAdAdLg1
            // 
            this.ColAdAdLg1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAdAdLg1.DataPropertyName = "AdLg1";
            this.ColAdAdLg1.HeaderText = "Adresse";
            this.ColAdAdLg1.Name = "ColAdAdLg1";
            this.ColAdAdLg1.ReadOnly = true;
            // 
            // ColAdAdLg2
            // 
            this.ColAdAdLg2.DataPropertyName = "AdLg2";
            this.ColAdAdLg2.HeaderText = "Complément";
            this.ColAdAdLg2.Name = "ColAdAdLg2";
            this.ColAdAdLg2.ReadOnly = true;
            // 
            // ColAdCodePostal
            // 
            this.ColAdCodePostal.DataPropertyName = "CodePostal";
            this.ColAdCodePostal.HeaderText = "Code postal";
            this.ColAdCodePostal.Name = "ColAdCodePostal";
            this.ColAdCodePostal.ReadOnly = true;
            // 
            // ColAdNomVille
            // 
            this.ColAdNomVille.DataPropertyName = "NomVille";
            this.ColAdNomVille.HeaderText = "Ville";
            this.ColAdNomVille.Name = "ColAdNomVille";
            this.ColAdNomVille.ReadOnly = true;
            // 
            // ColAdActif
            // 
            this.ColAdActif.DataPropertyName = "Actif";
            this.ColAdActif.HeaderText = "Actif";
            this.ColAdActif.Name = "ColAdActif";
            this.ColAdActif.ReadOnly = true;
            // 
            // BtnAddAdFac
            // 
            this.BtnAddAdFac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddAdFac.Location = new System.Drawing.Point(776, 19);
            this.BtnAddAdFac.Name = "BtnAddAdFac";
            this.BtnAddAdFac.Size = new System.Drawing.Size(80, 23);
            this.BtnAddAdFac.TabIndex = 1;
            this.BtnAddAdFac.Text = "Ajouter";
            this.BtnAddAdFac.UseVisualStyleBackColor = true;
            this.BtnAddAdFac.Click += new System.EventHandler(this.BtnAddAdFac_Click);
            // 
            // BtnAltAdFac
            // 
            this.BtnAltAdFac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltAdFac.Location = new System.Drawing.Point(776, 48);
            this.BtnAltAdFac.Name = "BtnAltAdFac";
            this.BtnAltAdFac.Size = new System.Drawing.Size(80, 23);
            this.BtnAltAdFac.TabIndex = 2;
            this.BtnAltAdFac.Text = "Modifier";
            this.BtnAltAdFac.UseVisualStyleBackColor = true;
            this.BtnAltAdFac.Click += new System.EventHandler(this.BtnAltAdFac_Click);
            // 
            // BtnDelAdFac
            // 
            this.BtnDelAdFac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelAdFac.Location = new System.Drawing.Point(776, 77);
            this.BtnDelAdFac.Name = "BtnDelAdFac";
            this.BtnDelAdFac.Size = new System.Drawing.Size(80, 23);
            this.BtnDelAdFac.TabIndex = 3;
            this.BtnDelAdFac.Text = "Supprimer";
            this.BtnDelAdFac.UseVisualStyleBackColor = true;
            this.BtnDelAdFac.Click += new System.EventHandler(this.BtnDelAdFac_Click);
            // 
            // GrpBTel
            // 
            this.GrpBTel.Controls.Add(this.DtGrVTel);
            this.GrpBTel.Controls.Add(this.BtnAddTel);
            this.GrpBTel.Controls.Add(this.BtnAltTel);
            this.GrpBTel.Controls.Add(this.BtnDelTel);
            this.GrpBTel.Location = new System.Drawing.Point(6, 170);
            this.GrpBTel.Name = "GrpBTel";
            this.GrpBTel.Size = new System.Drawing.Size(428, 160);
            this.GrpBTel.TabIndex = 1;
            this.GrpBTel.TabStop = false;
            this.GrpBTel.Text = "Téléphones";
            // 
            // DtGrVTel
            // 
            this.DtGrVTel.AllowUserToAddRows = false;
            this.DtGrVTel.AllowUserToDeleteRows = false;
            this.DtGrVTel.AllowUserToResizeRows = false;
            this.DtGrVTel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVTel.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVTel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVTel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTelTypeTel,
            this.ColTelNumero,
            this.ColTelActif});
            this.DtGrVTel.Location = new System.Drawing.Point(8, 19);
            this.DtGrVTel.MultiSelect = false;
            this.DtGrVTel.Name = "DtGrVTel";
            this.DtGrVTel.ReadOnly = true;
            this.DtGrVTel.RowHeadersWidth = 11;
            this.DtGrVTel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVTel.Size = new System.Drawing.Size(326, 133);
            this.DtGrVTel.TabIndex = 0;
            // 
            // ColTelTypeTel
            // 
            this.ColTelTypeTel.DataPropertyName = "TypeTel";
            this.ColTelTypeTel.HeaderText = "Type";
            this.ColTelTypeTel.Name = "ColTelTypeTel";
            this.ColTelTypeTel.ReadOnly = true;
            // 
            // ColTelNumero
            // 
            this.ColTelNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTelNumero.DataPropertyName = "Numero";
            this.ColTelNumero.HeaderText = "Numéro";
            this.ColTelNumero.Name = "ColTelNumero";
            this.ColTelNumero.ReadOnly = true;
            // 
            // ColTelActif
            // 
            this.ColTelActif.DataPropertyName = "Actif";
            this.ColTelActif.HeaderText = "Actif";
            this.ColTelActif.Name = "ColTelActif";
            this.ColTelActif.ReadOnly = true;
            // 
            // BtnAddTel
            // 
            this.BtnAddTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddTel.Location = new System.Drawing.Point(340, 19);
            this.BtnAddTel.Name = "BtnAddTel";
            this.BtnAddTel.Size = new System.Drawing.Size(80, 23);
            this.BtnAddTel.TabIndex = 1;
            this.BtnAddTel.Text = "Ajouter";
            this.BtnAddTel.UseVisualStyleBackColor = true;
            this.BtnAddTel.Click += new System.EventHandler(this.BtnAddTel_Click);
            // 
            // BtnAltTel
            // 
            this.BtnAltTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltTel.Location = new System.Drawing.Point(340, 48);
            this.BtnAltTel.Name = "BtnAltTel";
            this.BtnAltTel.Size = new System.Drawing.Size(80, 23);
            this.BtnAltTel.TabIndex = 2;
            this.BtnAltTel.Text = "Modifier";
            this.BtnAltTel.UseVisualStyleBackColor = true;
            this.BtnAltTel.Click += new System.EventHandler(this.BtnAltTel_Click);
            // 
            // BtnDelTel
            // 
            this.BtnDelTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelTel.Location = new System.Drawing.Point(340, 77);
            this.BtnDelTel.Name = "BtnDelTel";
            this.BtnDelTel.Size = new System.Drawing.Size(80, 23);
            this.BtnDelTel.TabIndex = 3;
            this.BtnDelTel.Text = "Supprimer";
            this.BtnDelTel.UseVisualStyleBackColor = true;
            this.BtnDelTel.Click += new System.EventHandler(this.BtnDelTel_Click);
            // 
            // GrpBEmail
            // 
            this.GrpBEmail.Controls.Add(this.DtGrVEmail);
            this.GrpBEmail.Controls.Add(this.BtnAddEmail);
            this.GrpBEmail.Controls.Add(this.BtnAltEmail);
            this.GrpBEmail.Controls.Add(this.BtnDelEmail);
            this.GrpBEmail.Location = new System.Drawing.Point(442, 170);
            this.GrpBEmail.Name = "GrpBEmail";
            this.GrpBEmail.Size = new System.Drawing.Size(428, 160);
            this.GrpBEmail.TabIndex = 2;
            this.GrpBEmail.TabStop = false;
            this.GrpBEmail.Text = "Emails";
            // 
            // DtGrVEmail
            // 
            this.DtGrVEmail.AllowUserToAddRows = false;
            this.DtGrVEmail.AllowUserToDeleteRows = false;
            this.DtGrVEmail.AllowUserToResizeRows = false;
            this.DtGrVEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEmail.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEmail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEmail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEmailEmail,
            this.ColEmailActif});
            this.DtGrVEmail.Location = new System.Drawing.Point(8, 19);
            this.DtGrVEmail.MultiSelect = false;
            this.DtGrVEmail.Name = "DtGrVEmail";
            this.DtGrVEmail.ReadOnly = true;
            this.DtGrVEmail.RowHeadersWidth = 11;
            this.DtGrVEmail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEmail.Size = new System.Drawing.Size(326, 133);
            this.DtGrVEmail.TabIndex = 0;
            // 
            // ColEmailEmail
            // 
            this.ColEmailEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColEmailEmail.DataPropertyName = "Email";
            this.ColEmailEmail.HeaderText = "Email";
            this.ColEmailEmail.Name = "ColEmailEmail";
            this.ColEmailEmail.ReadOnly = true;
            // 
            // ColEmailActif
            // 
            this.ColEmailActif.DataPropertyName = "Actif";
            this.ColEmailActif.HeaderText = "Actif";
            this.ColEmailActif.Name = "ColEmailActif";
            this.ColEmailActif.ReadOnly = true;
            // 
            // BtnAddEmail
            // 
            this.BtnAddEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddEmail.Location = new System.Drawing.Point(340, 19);
            this.BtnAddEmail.Name = "BtnAddEmail";
            this.BtnAddEmail.Size = new System.Drawing.Size(80, 23);
            this.BtnAddEmail.TabIndex = 1;
            this.BtnAddEmail.Text = "Ajouter";
            this.BtnAddEmail.UseVisualStyleBackColor = true;
            this.BtnAddEmail.Click += new System.EventHandler(this.BtnAddEmail_Click);
            // 
            // BtnAltEmail
            // 
            this.BtnAltEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltEmail.Location = new System.Drawing.Point(340, 48);
            this.BtnAltEmail.Name = "BtnAltEmail";
            this.BtnAltEmail.Size = new System.Drawing.Size(80, 23);
            this.BtnAltEmail.TabIndex = 2;
            this.BtnAltEmail.Text = "Modifier";
            this.BtnAltEmail.UseVisualStyleBackColor = true;
            this.BtnAltEmail.Click += new System.EventHandler(this.BtnAltEmail_Click);
            // 
            // BtnDelEmail
            // 
            this.BtnDelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelEmail.Location = new System.Drawing.Point(340, 77);
            this.BtnDelEmail.Name = "BtnDelEmail";
            this.BtnDelEmail.Size = new System.Drawing.Size(80, 23);
            this.BtnDelEmail.TabIndex = 3;
            this.BtnDelEmail.Text = "Supprimer";
            this.BtnDelEmail.UseVisualStyleBackColor = true;
            this.BtnDelEmail.Click += new System.EventHandler(this.BtnDelEmail_Click);
            // 
            // OngContact
            // 
            this.OngContact.Controls.Add(this.GrpBBeneficiaire);
            this.OngContact.Controls.Add(this.GrpBCotisantSup);
            this.OngContact.Location = new System.Drawing.Point(4, 22);
            this.OngContact.Name = "OngContact";
            this.OngContact.Padding = new System.Windows.Forms.Padding(3);
            this.OngContact.Size = new System.Drawing.Size(876, 336);
            this.OngContact.TabIndex = 1;
            this.OngContact.Text = "Bénéficiaires et cotisants";
            this.OngContact.UseVisualStyleBackColor = true;
            // 
            // GrpBBeneficiaire
            // 
            this.GrpBBeneficiaire.Controls.Add(this.DtGrVBeneficiaire);
            this.GrpBBeneficiaire.Controls.Add(this.BtnAddBenef);
            this.GrpBBeneficiaire.Controls.Add(this.BtnAltBenef);
            this.GrpBBeneficiaire.Controls.Add(this.BtnDelBenef);
            this.GrpBBeneficiaire.Location = new System.Drawing.Point(6, 6);
            this.GrpBBeneficiaire.Name = "GrpBBeneficiaire";
            this.GrpBBeneficiaire.Size = new System.Drawing.Size(428, 324);
            this.GrpBBeneficiaire.TabIndex = 0;
            this.GrpBBeneficiaire.TabStop = false;
            this.GrpBBeneficiaire.Text = "Bénéficiaires";
            // 
            // DtGrVBeneficiaire
            // 
            this.DtGrVBeneficiaire.AllowUserToAddRows = false;
            this.DtGrVBeneficiaire.AllowUserToDeleteRows = false;
            this.DtGrVBeneficiaire.AllowUserToResizeRows = false;
            this.DtGrVBeneficiaire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVBeneficiaire.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVBeneficiaire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVBeneficiaire.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColBenefBeneficiaire});
            this.DtGrVBeneficiaire.Location = new System.Drawing.Point(8, 19);
            this.DtGrVBeneficiaire.MultiSelect = false;
            this.DtGrVBeneficiaire.Name = "DtGrVBeneficiaire";
            this.DtGrVBeneficiaire.ReadOnly = true;
            this.DtGrVBeneficiaire.RowHeadersWidth = 11;
            this.DtGrVBeneficiaire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVBeneficiaire.Size = new System.Drawing.Size(326, 297);
            this.DtGrVBeneficiaire.TabIndex = 0;
            // 
            // ColBenefBeneficiaire
            // 
            this.ColBenefBeneficiaire.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColBenefBeneficiaire.DataPropertyName = "Beneficiaire";
            this.ColBenefBeneficiaire.HeaderText = "Bénéficiaire";
            this.ColBenefBeneficiaire.Name = "ColBenefBeneficiaire";
            this.ColBenefBeneficiaire.ReadOnly = true;
            // 
            // BtnAddBenef
            // 
            this.BtnAddBenef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddBenef.Location = new System.Drawing.Point(340, 19);
            this.BtnAddBenef.Name = "BtnAddBenef";
            this.BtnAddBenef.Size = new System.Drawing.Size(80, 23);
            this.BtnAddBenef.TabIndex = 1;
            this.BtnAddBenef.Text = "Ajouter";
            this.BtnAddBenef.UseVisualStyleBackColor = true;
            this.BtnAddBenef.Click += new System.EventHandler(this.BtnAddBenef_Click);
            // 
            // BtnAltBenef
            // 
            this.BtnAltBenef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltBenef.Location = new System.Drawing.Point(340, 48);
            this.BtnAltBenef.Name = "BtnAltBenef";
            this.BtnAltBenef.Size = new System.Drawing.Size(80, 23);
            this.BtnAltBenef.TabIndex = 2;
            this.BtnAltBenef.Text = "Modifier";
            this.BtnAltBenef.UseVisualStyleBackColor = true;
            this.BtnAltBenef.Click += new System.EventHandler(this.BtnAltBenef_Click);
            // 
            // BtnDelBenef
            // 
            this.BtnDelBenef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelBenef.Location = new System.Drawing.Point(340, 77);
            this.BtnDelBenef.Name = "BtnDelBenef";
            this.BtnDelBenef.Size = new System.Drawing.Size(80, 23);
            this.BtnDelBenef.TabIndex = 3;
            this.BtnDelBenef.Text = "Supprimer";
            this.BtnDelBenef.UseVisualStyleBackColor = true;
            this.BtnDelBenef.Click += new System.EventHandler(this.BtnDelBenef_Click);
            // 
            // GrpBCotisantSup
            // 
            this.GrpBCotisantSup.Controls.Add(this.DtGrVCotisantSup);
            this.GrpBCotisantSup.Controls.Add(this.BtnAddContact);
            this.GrpBCotisantSup.Controls.Add(this.BtnAltContact);
            this.GrpBCotisantSup.Controls.Add(this.BtnDelContact);
            this.GrpBCotisantSup.Location = new System.Drawing.Point(442, 6);
            this.GrpBCotisantSup.Name = "GrpBCotisantSup";
            this.GrpBCotisantSup.Size = new System.Drawing.Size(428, 324);
            this.GrpBCotisantSup.TabIndex = 1;
            this.GrpBCotisantSup.TabStop = false;
            this.GrpBCotisantSup.Text = "Cotisants supplémentaires";
            // 
            // DtGrVCotisantSup
            // 
            this.DtGrVCotisantSup.AllowUserToAddRows = false;
            this.DtGrVCotisantSup.AllowUserToDeleteRows = false;
            this.DtGrVCotisantSup.AllowUserToResizeRows = false;
            this.DtGrVCotisantSup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVCotisantSup.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCotisantSup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVCotisantSup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCotisantCotisant});
            this.DtGrVCotisantSup.Location = new System.Drawing.Point(8, 19);
            this.DtGrVCotisantSup.MultiSelect = false;
            this.DtGrVCotisantSup.Name = "DtGrVCotisantSup";
            this.DtGrVCotisantSup.ReadOnly = true;
            this.DtGrVCotisantSup.RowHeadersWidth = 11;
            this.DtGrVCotisantSup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVCotisantSup.Size = new System.Drawing.Size(326, 297);
            this.DtGrVCotisantSup.TabIndex = 0;
            // 
            // ColCotisantCotisant
            // 
            this.ColCotisantCotisant.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColCotisantCotisant.DataPropertyName = "Cotisant";
            this.ColCotisantCotisant.HeaderText = "Cotisant";
            this.ColCotisantCotisant.Name = "ColCotisantCotisant";
            this.ColCotisantCotisant.ReadOnly = true;
            // 
            // BtnAddContact
            // 
            this.BtnAddContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddContact.Location = new System.Drawing.Point(340, 19);
            this.BtnAddContact.Name = "BtnAddContact";
            this.BtnAddContact.Size = new System.Drawing.Size(80, 23);
            this.BtnAddContact.TabIndex = 1;
            this.BtnAddContact.Text = "Ajouter";
            this.BtnAddContact.UseVisualStyleBackColor = true;
            this.BtnAddContact.Click += new System.EventHandler(this.BtnAddContact_Click);
            // 
            // BtnAltContact
            // 
            this.BtnAltContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltContact.Location = new System.Drawing.Point(340, 48);
            this.BtnAltContact.Name = "BtnAltContact";
            this.BtnAltContact.Size = new System.Drawing.Size(80, 23);
            this.BtnAltContact.TabIndex = 2;
            this.BtnAltContact.Text = "Modifier";
            this.BtnAltContact.UseVisualStyleBackColor = true;
            this.BtnAltContact.Click += new System.EventHandler(this.BtnAltContact_Click);
            // 
            // BtnDelContact
            // 
            this.BtnDelContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelContact.Location = new System.Drawing.Point(340, 77);
            this.BtnDelContact.Name = "BtnDelContact";
            this.BtnDelContact.Size = new System.Drawing.Size(80, 23);
            this.BtnDelContact.TabIndex = 3;
            this.BtnDelContact.Text = "Supprimer";
            this.BtnDelContact.UseVisualStyleBackColor = true;
            this.BtnDelContact.Click += new System.EventHandler(this.BtnDelContact_Click);
            // 
            // OngSociete
            // 
            this.OngSociete.Controls.Add(this.GrpBSMTP);
            this.OngSociete.Controls.Add(this.GrpBNumerotation);
            this.OngSociete.Location = new System.Drawing.Point(4, 22);
            this.OngSociete.Name = "OngSociete";
            this.OngSociete.Padding = new System.Windows.Forms.Padding(3);
            this.OngSociete.Size = new System.Drawing.Size(876, 336);
            this.OngSociete.TabIndex = 2;
            this.OngSociete.Text = "Société";
            this.OngSociete.UseVisualStyleBackColor = true;
            // 
            // GrpBSMTP
            // 
            this.GrpBSMTP.Controls.Add(this.LblSrvSMTP);
            this.GrpBSMTP.Controls.Add(this.TxtSrvSMTP);
            this.GrpBSMTP.Controls.Add(this.LblPortSMTP);
            this.GrpBSMTP.Controls.Add(this.TxtPortSMTP);
            this.GrpBSMTP.Controls.Add(this.LblLoginSMTP);
            this.GrpBSMTP.Controls.Add(this.TxtLoginSMTP);
            this.GrpBSMTP.Controls.Add(this.LblPwdSMTP);
            this.GrpBSMTP.Controls.Add(this.TxtPwdSMTP);
            this.GrpBSMTP.Location = new System.Drawing.Point(6, 6);
            this.GrpBSMTP.Name = "GrpBSMTP";
            this.GrpBSMTP.Size = new System.Drawing.Size(428, 130);
            this.GrpBSMTP.TabIndex = 0;
            this.GrpBSMTP.TabStop = false;
            this.GrpBSMTP.Text = "Serveur de messagerie (SMTP)";
            // 
            // LblSrvSMTP
            // 
            this.LblSrvSMTP.AutoSize = true;
            this.LblSrvSMTP.Location = new System.Drawing.Point(8, 22);
            this.LblSrvSMTP.Name = "LblSrvSMTP";
            this.LblSrvSMTP.Size = new System.Drawing.Size(50, 13);
            this.LblSrvSMTP.TabIndex = 0;
            this.LblSrvSMTP.Text = "Serveur :";
            // 
            // TxtSrvSMTP
            // 
            this.TxtSrvSMTP.Location = new System.Drawing.Point(130, 19);
            this.TxtSrvSMTP.Name = "TxtSrvSMTP";
            this.TxtSrvSMTP.Size = new System.Drawing.Size(288, 20);
            this.TxtSrvSMTP.TabIndex = 1;
            this.TxtSrvSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPortSMTP
            // 
            this.LblPortSMTP.AutoSize = true;
            this.LblPortSMTP.Location = new System.Drawing.Point(8, 49);
            this.LblPortSMTP.Name = "LblPortSMTP";
            this.LblPortSMTP.Size = new System.Drawing.Size(32, 13);
            this.LblPortSMTP.TabIndex = 2;
            this.LblPortSMTP.Text = "Port :";
            // 
            // TxtPortSMTP
            // 
            this.TxtPortSMTP.Location = new System.Drawing.Point(130, 46);
            this.TxtPortSMTP.Name = "TxtPortSMTP";
            this.TxtPortSMTP.Size = new System.Drawing.Size(80, 20);
            this.TxtPortSMTP.TabIndex = 3;
            this.TxtPortSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblLoginSMTP
            // 
            this.LblLoginSMTP.AutoSize = true;
            this.LblLoginSMTP.Location = new System.Drawing.Point(8, 76);
            this.LblLoginSMTP.Name = "LblLoginSMTP";
            this.LblLoginSMTP.Size = new System.Drawing.Size(74, 13);
            this.LblLoginSMTP.TabIndex = 4;
            this.LblLoginSMTP.Text = "Identifiant :";
            // 
            // TxtLoginSMTP
            // 
            this.TxtLoginSMTP.Location = new System.Drawing.Point(130, 73);
            this.TxtLoginSMTP.Name = "TxtLoginSMTP";
            this.TxtLoginSMTP.Size = new System.Drawing.Size(288, 20);
            this.TxtLoginSMTP.TabIndex = 5;
            this.TxtLoginSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPwdSMTP
            // 
            this.LblPwdSMTP.AutoSize = true;
            this.LblPwdSMTP.Location = new System.Drawing.Point(8, 103);
            this.LblPwdSMTP.Name = "LblPwdSMTP";
            this.LblPwdSMTP.Size = new System.Drawing.Size(80, 13);
            this.LblPwdSMTP.TabIndex = 6;
            this.LblPwdSMTP.Text = "Mot de passe :";
            // 
            // TxtPwdSMTP
            // 
            this.TxtPwdSMTP.Location = new System.Drawing.Point(130, 100);
            this.TxtPwdSMTP.Name = "TxtPwdSMTP";
            this.TxtPwdSMTP.PasswordChar = '*';
            this.TxtPwdSMTP.Size = new System.Drawing.Size(288, 20);
            this.TxtPwdSMTP.TabIndex = 7;
            this.TxtPwdSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBNumerotation
            // 
            this.GrpBNumerotation.Controls.Add(this.CkBtnNumPret);
            this.GrpBNumerotation.Controls.Add(this.LblPrefixNumPret);
            this.GrpBNumerotation.Controls.Add(this.TxtPrefixNumPret);
            this.GrpBNumerotation.Controls.Add(this.LblNextNumPret);
            this.GrpBNumerotation.Controls.Add(this.TxtNextNumPret);
            this.GrpBNumerotation.Controls.Add(this.CkBtnNumAdh);
            this.GrpBNumerotation.Controls.Add(this.LblPrefixNumAdh);
            this.GrpBNumerotation.Controls.Add(this.TxtPrefixNumAdh);
            this.GrpBNumerotation.Controls.Add(this.LblNextNumAdh);
            this.GrpBNumerotation.Controls.Add(this.TxtNextNumAdh);
            this.GrpBNumerotation.Controls.Add(this.CkBtnNumRembAv);
            this.GrpBNumerotation.Controls.Add(this.LblPrefixNumRembAv);
            this.GrpBNumerotation.Controls.Add(this.TxtPrefixNumRembAv);
            this.GrpBNumerotation.Controls.Add(this.LblNextNumRembAv);
            this.GrpBNumerotation.Controls.Add(this.TxtNextNumRembAv);
            this.GrpBNumerotation.Location = new System.Drawing.Point(442, 6);
            this.GrpBNumerotation.Name = "GrpBNumerotation";
            this.GrpBNumerotation.Size = new System.Drawing.Size(428, 190);
            this.GrpBNumerotation.TabIndex = 1;
            this.GrpBNumerotation.TabStop = false;
            this.GrpBNumerotation.Text = "Numérotation automatique";
            // 
            // CkBtnNumPret
            // 
            this.CkBtnNumPret.AutoSize = true;
            this.CkBtnNumPret.Checked = true;
            this.CkBtnNumPret.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnNumPret.Location = new System.Drawing.Point(10, 19);
            this.CkBtnNumPret.Name = "CkBtnNumPret";
            this.CkBtnNumPret.Size = new System.Drawing.Size(50, 17);
            this.CkBtnNumPret.TabIndex = 0;
            this.CkBtnNumPret.Text = "Prêts";
            this.CkBtnNumPret.UseVisualStyleBackColor = true;
            this.CkBtnNumPret.CheckedChanged += new System.EventHandler(this.CkBtnNumPret_CheckedChanged);
            // 
            // LblPrefixNumPret
            // 
            this.LblPrefixNumPret.AutoSize = true;
            this.LblPrefixNumPret.Location = new System.Drawing.Point(28, 49);
            this.LblPrefixNumPret.Name = "LblPrefixNumPret";
            this.LblPrefixNumPret.Size = new System.Drawing.Size(50, 13);
            this.LblPrefixNumPret.TabIndex = 1;
            this.LblPrefixNumPret.Text = "Préfixe :";
            // 
            // TxtPrefixNumPret
            // 
            this.TxtPrefixNumPret.Location = new System.Drawing.Point(92, 46);
            this.TxtPrefixNumPret.Name = "TxtPrefixNumPret";
            this.TxtPrefixNumPret.Size = new System.Drawing.Size(110, 20);
            this.TxtPrefixNumPret.TabIndex = 2;
            this.TxtPrefixNumPret.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNextNumPret
            // 
            this.LblNextNumPret.AutoSize = true;
            this.LblNextNumPret.Location = new System.Drawing.Point(214, 49);
            this.LblNextNumPret.Name = "LblNextNumPret";
            this.LblNextNumPret.Size = new System.Drawing.Size(74, 13);
            this.LblNextNumPret.TabIndex = 3;
            this.LblNextNumPret.Text = "Prochain n° :";
            // 
            // TxtNextNumPret
            // 
            this.TxtNextNumPret.Location = new System.Drawing.Point(300, 46);
            this.TxtNextNumPret.Name = "TxtNextNumPret";
            this.TxtNextNumPret.Size = new System.Drawing.Size(110, 20);
            this.TxtNextNumPret.TabIndex = 4;
            this.TxtNextNumPret.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CkBtnNumAdh
            // 
            this.CkBtnNumAdh.AutoSize = true;
            this.CkBtnNumAdh.Checked = true;
            this.CkBtnNumAdh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnNumAdh.Location = new System.Drawing.Point(10, 75);
            this.CkBtnNumAdh.Name = "CkBtnNumAdh";
            this.CkBtnNumAdh.Size = new System.Drawing.Size(74, 17);
            this.CkBtnNumAdh.TabIndex = 5;
            this.CkBtnNumAdh.Text = "Adhérents";
            this.CkBtnNumAdh.UseVisualStyleBackColor = true;
            // 
            // LblPrefixNumAdh
            // 
            this.LblPrefixNumAdh.AutoSize = true;
            this.LblPrefixNumAdh.Location = new System.Drawing.Point(28, 105);
            this.LblPrefixNumAdh.Name = "LblPrefixNumAdh";
            this.LblPrefixNumAdh.Size = new System.Drawing.Size(50, 13);
            this.LblPrefixNumAdh.TabIndex = 6;
            this.LblPrefixNumAdh.Text = "Préfixe :";
            // 
            // TxtPrefixNumAdh
            // 
            this.TxtPrefixNumAdh.Location = new System.Drawing.Point(92, 102);
            this.TxtPrefixNumAdh.Name = "TxtPrefixNumAdh";
            this.TxtPrefixNumAdh.Size = new System.Drawing.Size(110, 20);
            this.TxtPrefixNumAdh.TabIndex = 7;
            this.TxtPrefixNumAdh.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNextNumAdh
            // 
            this.LblNextNumAdh.AutoSize = true;
            this.LblNextNumAdh.Location = new System.Drawing.Point(214, 105);
            this.LblNextNumAdh.Name = "LblNextNumAdh";
            this.LblNextNumAdh.Size = new System.Drawing.Size(74, 13);
            this.LblNextNumAdh.TabIndex = 8;
            this.LblNextNumAdh.Text = "Prochain n° :";
            // 
            // TxtNextNumAdh
            // 
            this.TxtNextNumAdh.Location = new System.Drawing.Point(300, 102);
            this.TxtNextNumAdh.Name = "TxtNextNumAdh";
            this.TxtNextNumAdh.Size = new System.Drawing.Size(110, 20);
            this.TxtNextNumAdh.TabIndex = 9;
            this.TxtNextNumAdh.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CkBtnNumRembAv
            // 
            this.CkBtnNumRembAv.AutoSize = true;
            this.CkBtnNumRembAv.Checked = true;
            this.CkBtnNumRembAv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnNumRembAv.Location = new System.Drawing.Point(10, 131);
            this.CkBtnNumRembAv.Name = "CkBtnNumRembAv";
            this.CkBtnNumRembAv.Size = new System.Drawing.Size(152, 17);
            this.CkBtnNumRembAv.TabIndex = 10;
            this.CkBtnNumRembAv.Text = "Remboursements d'avoir";
            this.CkBtnNumRembAv.UseVisualStyleBackColor = true;
            // 
            // LblPrefixNumRembAv
            // 
            this.LblPrefixNumRembAv.AutoSize = true;
            this.LblPrefixNumRembAv.Location = new System.Drawing.Point(28, 161);
            this.LblPrefixNumRembAv.Name = "LblPrefixNumRembAv";
            this.LblPrefixNumRembAv.Size = new System.Drawing.Size(50, 13);
            this.LblPrefixNumRembAv.TabIndex = 11;
            this.LblPrefixNumRembAv.Text = "Préfixe :";
            // 
            // TxtPrefixNumRembAv
            // 
            this.TxtPrefixNumRembAv.Location = new System.Drawing.Point(92, 158);
            this.TxtPrefixNumRembAv.Name = "TxtPrefixNumRembAv";
            this.TxtPrefixNumRembAv.Size = new System.Drawing.Size(110, 20);
            this.TxtPrefixNumRembAv.TabIndex = 12;
            this.TxtPrefixNumRembAv.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNextNumRembAv
            // 
            this.LblNextNumRembAv.AutoSize = true;
            this.LblNextNumRembAv.Location = new System.Drawing.Point(214, 161);
            this.LblNextNumRembAv.Name = "LblNextNumRembAv";
            this.LblNextNumRembAv.Size = new System.Drawing.Size(74, 13);
            this.LblNextNumRembAv.TabIndex = 13;
            this.LblNextNumRembAv.Text = "Prochain n° :";
            // 
            // TxtNextNumRembAv
            // 
            this.TxtNextNumRembAv.Location = new System.Drawing.Point(300, 158);
            this.TxtNextNumRembAv.Name = "TxtNextNumRembAv";
            this.TxtNextNumRembAv.Size = new System.Drawing.Size(110, 20);
            this.TxtNextNumRembAv.TabIndex = 14;
            this.TxtNextNumRembAv.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // OngBanque
            // 
            this.OngBanque.Controls.Add(this.DtGrVCompteBancaire);
            this.OngBanque.Controls.Add(this.BtnAddBQ);
            this.OngBanque.Controls.Add(this.BtnUpdBQ);
            this.OngBanque.Controls.Add(this.BtnDelBQ);
            this.OngBanque.Location = new System.Drawing.Point(4, 22);
            this.OngBanque.Name = "OngBanque";
            this.OngBanque.Padding = new System.Windows.Forms.Padding(3);
            this.OngBanque.Size = new System.Drawing.Size(876, 336);
            this.OngBanque.TabIndex = 3;
            this.OngBanque.Text = "Banques";
            this.OngBanque.UseVisualStyleBackColor = true;
            // 
            // DtGrVCompteBancaire
            // 
            this.DtGrVCompteBancaire.AllowUserToAddRows = false;
            this.DtGrVCompteBancaire.AllowUserToDeleteRows = false;
            this.DtGrVCompteBancaire.AllowUserToResizeRows = false;
            this.DtGrVCompteBancaire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVCompteBancaire.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCompteBancaire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVCompteBancaire.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCBBanque,
            this.ColCBCodeBanque,
            this.ColCBCodeAgence,
            this.ColCBNumCompte,
            this.ColCBBIC});
            this.DtGrVCompteBancaire.Location = new System.Drawing.Point(6, 6);
            this.DtGrVCompteBancaire.MultiSelect = false;
            this.DtGrVCompteBancaire.Name = "DtGrVCompteBancaire";
            this.DtGrVCompteBancaire.ReadOnly = true;
            this.DtGrVCompteBancaire.RowHeadersWidth = 11;
            this.DtGrVCompteBancaire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVCompteBancaire.Size = new System.Drawing.Size(776, 324);
            this.DtGrVCompteBancaire.TabIndex = 0;
            // 
            // ColCBBanque
            // 
            this.ColCBBanque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColCBBanque.DataPropertyName = "Banque";
            this.ColCBBanque.HeaderText = "Banque";
            this.ColCBBanque.Name = "ColCBBanque";
            this.ColCBBanque.ReadOnly = true;
            // 
            // ColCBCodeBanque
            // 
            this.ColCBCodeBanque.DataPropertyName = "CodeBanque";
            this.ColCBCodeBanque.HeaderText = "Code Banque";
            this.ColCBCodeBanque.Name = "ColCBCodeBanque";
            this.ColCBCodeBanque.ReadOnly = true;
            // 
            // ColCBCodeAgence
            // 
            this.ColCBCodeAgence.DataPropertyName = "CodeAgence";
            this.ColCBCodeAgence.HeaderText = "Code Agence";
            this.ColCBCodeAgence.Name = "ColCBCodeAgence";
            this.ColCBCodeAgence.ReadOnly = true;
            // 
            // ColCBNumCompte
            // 
            this.ColCBNumCompte.DataPropertyName = "NumCompte";
            this.ColCBNumCompte.HeaderText = "N° Compte";
            this.ColCBNumCompte.Name = "ColCBNumCompte";
            this.ColCBNumCompte.ReadOnly = true;
            // 
            // ColCBBIC
            // 
            this.ColCBBIC.DataPropertyName = "BIC";
            this.ColCBBIC.HeaderText = "BIC";
            this.ColCBBIC.Name = "ColCBBIC";
            this.ColCBBIC.ReadOnly = true;
            // 
            // BtnAddBQ
            // 
            this.BtnAddBQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddBQ.Location = new System.Drawing.Point(788, 6);
            this.BtnAddBQ.Name = "BtnAddBQ";
            this.BtnAddBQ.Size = new System.Drawing.Size(80, 23);
            this.BtnAddBQ.TabIndex = 1;
            this.BtnAddBQ.Text = "Ajouter";
            this.BtnAddBQ.UseVisualStyleBackColor = true;
            this.BtnAddBQ.Click += new System.EventHandler(this.BtnAddBQ_Click);
            // 
            // BtnUpdBQ
            // 
            this.BtnUpdBQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnUpdBQ.Location = new System.Drawing.Point(788, 35);
            this.BtnUpdBQ.Name = "BtnUpdBQ";
            this.BtnUpdBQ.Size = new System.Drawing.Size(80, 23);
            this.BtnUpdBQ.TabIndex = 2;
            this.BtnUpdBQ.Text = "Modifier";
            this.BtnUpdBQ.UseVisualStyleBackColor = true;
            this.BtnUpdBQ.Click += new System.EventHandler(this.BtnUpdBQ_Click);
            // 
            // BtnDelBQ
            // 
            this.BtnDelBQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelBQ.Location = new System.Drawing.Point(788, 64);
            this.BtnDelBQ.Name = "BtnDelBQ";
            this.BtnDelBQ.Size = new System.Drawing.Size(80, 23);
            this.BtnDelBQ.TabIndex = 3;
            this.BtnDelBQ.Text = "Supprimer";
            this.BtnDelBQ.UseVisualStyleBackColor = true;
            this.BtnDelBQ.Click += new System.EventHandler(this.BtnDelBQ_Click);
            // 
            // OngPrev
            // 
            this.OngPrev.Controls.Add(this.GrpBPSP);
            this.OngPrev.Controls.Add(this.GrpBMAJCotPSP);
            this.OngPrev.Controls.Add(this.GrpBModifMRPSP);
            this.OngPrev.Location = new System.Drawing.Point(4, 22);
            this.OngPrev.Name = "OngPrev";
            this.OngPrev.Padding = new System.Windows.Forms.Padding(3);
            this.OngPrev.Size = new System.Drawing.Size(876, 336);
            this.OngPrev.TabIndex = 4;
            this.OngPrev.Text = "Prévoyance";
            this.OngPrev.UseVisualStyleBackColor = true;
            // 
            // GrpBPSP
            // 
            this.GrpBPSP.Controls.Add(this.LblDateAdhesion);
            this.GrpBPSP.Controls.Add(this.DtPkAdhesion);
            this.GrpBPSP.Controls.Add(this.LblContribution);
            this.GrpBPSP.Controls.Add(this.TxtContribution);
            this.GrpBPSP.Controls.Add(this.Lbl1ErMise);
            this.GrpBPSP.Controls.Add(this.Txt1ErMise);
            this.GrpBPSP.Controls.Add(this.LblFonctionnement);
            this.GrpBPSP.Controls.Add(this.TxtFonctionnement);
            this.GrpBPSP.Controls.Add(this.LblCotisationMen);
            this.GrpBPSP.Controls.Add(this.TxtCotisationMen);
            this.GrpBPSP.Controls.Add(this.LblMRgltPSP);
            this.GrpBPSP.Controls.Add(this.TxtMRgltPSP);
            this.GrpBPSP.Controls.Add(this.LblAv3212);
            this.GrpBPSP.Controls.Add(this.TxtAv3212);
            this.GrpBPSP.Controls.Add(this.LblIntPSP);
            this.GrpBPSP.Controls.Add(this.TxtIntPSP);
            this.GrpBPSP.Controls.Add(this.LblAvTTPSP);
            this.GrpBPSP.Controls.Add(this.TxtAvTTPSP);
            this.GrpBPSP.Controls.Add(this.BtnInitPSP);
            this.GrpBPSP.Location = new System.Drawing.Point(6, 6);
            this.GrpBPSP.Name = "GrpBPSP";
            this.GrpBPSP.Size = new System.Drawing.Size(300, 324);
            this.GrpBPSP.TabIndex = 0;
            this.GrpBPSP.TabStop = false;
            this.GrpBPSP.Text = "Contrat de prévoyance (PSP)";
            // 
            // LblDateAdhesion
            // 
            this.LblDateAdhesion.AutoSize = true;
            this.LblDateAdhesion.Location = new System.Drawing.Point(8, 22);
            this.LblDateAdhesion.Name = "LblDateAdhesion";
            this.LblDateAdhesion.Size = new System.Drawing.Size(98, 13);
            this.LblDateAdhesion.TabIndex = 0;
            this.LblDateAdhesion.Text = "Date d'adhésion :";
            // 
            // DtPkAdhesion
            // 
            this.DtPkAdhesion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkAdhesion.Location = new System.Drawing.Point(150, 19);
            this.DtPkAdhesion.Name = "DtPkAdhesion";
            this.DtPkAdhesion.Size = new System.Drawing.Size(140, 20);
            this.DtPkAdhesion.TabIndex = 1;
            this.DtPkAdhesion.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // LblContribution
            // 
            this.LblContribution.AutoSize = true;
            this.LblContribution.Location = new System.Drawing.Point(8, 49);
            this.LblContribution.Name = "LblContribution";
            this.LblContribution.Size = new System.Drawing.Size(80, 13);
            this.LblContribution.TabIndex = 2;
            this.LblContribution.Text = "Contribution :";
            // 
            // TxtContribution
            // 
            this.TxtContribution.Location = new System.Drawing.Point(150, 46);
            this.TxtContribution.Name = "TxtContribution";
            this.TxtContribution.Size = new System.Drawing.Size(140, 20);
            this.TxtContribution.TabIndex = 3;
            this.TxtContribution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtContribution.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // Lbl1ErMise
            // 
            this.Lbl1ErMise.AutoSize = true;
            this.Lbl1ErMise.Location = new System.Drawing.Point(8, 76);
            this.Lbl1ErMise.Name = "Lbl1ErMise";
            this.Lbl1ErMise.Size = new System.Drawing.Size(86, 13);
            this.Lbl1ErMise.TabIndex = 4;
            this.Lbl1ErMise.Text = "Première mise :";
            // 
            // Txt1ErMise
            // 
            this.Txt1ErMise.Location = new System.Drawing.Point(150, 73);
            this.Txt1ErMise.Name = "Txt1ErMise";
            this.Txt1ErMise.Size = new System.Drawing.Size(140, 20);
            this.Txt1ErMise.TabIndex = 5;
            this.Txt1ErMise.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt1ErMise.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblFonctionnement
            // 
            this.LblFonctionnement.AutoSize = true;
            this.LblFonctionnement.Location = new System.Drawing.Point(8, 103);
            this.LblFonctionnement.Name = "LblFonctionnement";
            this.LblFonctionnement.Size = new System.Drawing.Size(92, 13);
            this.LblFonctionnement.TabIndex = 6;
            this.LblFonctionnement.Text = "Fonctionnement :";
            // 
            // TxtFonctionnement
            // 
            this.TxtFonctionnement.Location = new System.Drawing.Point(150, 100);
            this.TxtFonctionnement.Name = "TxtFonctionnement";
            this.TxtFonctionnement.Size = new System.Drawing.Size(140, 20);
            this.TxtFonctionnement.TabIndex = 7;
            this.TxtFonctionnement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtFonctionnement.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCotisationMen
            // 
            this.LblCotisationMen.AutoSize = true;
            this.LblCotisationMen.Location = new System.Drawing.Point(8, 130);
            this.LblCotisationMen.Name = "LblCotisationMen";
            this.LblCotisationMen.Size = new System.Drawing.Size(128, 13);
            this.LblCotisationMen.TabIndex = 8;
            this.LblCotisationMen.Text = "Cotisation mensuelle :";
            // 
            // TxtCotisationMen
            // 
            this.TxtCotisationMen.Location = new System.Drawing.Point(150, 127);
            this.TxtCotisationMen.Name = "TxtCotisationMen";
            this.TxtCotisationMen.Size = new System.Drawing.Size(140, 20);
            this.TxtCotisationMen.TabIndex = 9;
            this.TxtCotisationMen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCotisationMen.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblMRgltPSP
            // 
            this.LblMRgltPSP.AutoSize = true;
            this.LblMRgltPSP.Location = new System.Drawing.Point(8, 157);
            this.LblMRgltPSP.Name = "LblMRgltPSP";
            this.LblMRgltPSP.Size = new System.Drawing.Size(110, 13);
            this.LblMRgltPSP.TabIndex = 10;
            this.LblMRgltPSP.Text = "Mode de règlement :";
            // 
            // TxtMRgltPSP
            // 
            this.TxtMRgltPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMRgltPSP.Location = new System.Drawing.Point(150, 154);
            this.TxtMRgltPSP.Name = "TxtMRgltPSP";
            this.TxtMRgltPSP.ReadOnly = true;
            this.TxtMRgltPSP.Size = new System.Drawing.Size(140, 20);
            this.TxtMRgltPSP.TabIndex = 11;
            this.TxtMRgltPSP.TabStop = false;
            // 
            // LblAv3212
            // 
            this.LblAv3212.AutoSize = true;
            this.LblAv3212.Location = new System.Drawing.Point(8, 184);
            this.LblAv3212.Name = "LblAv3212";
            this.LblAv3212.Size = new System.Drawing.Size(92, 13);
            this.LblAv3212.TabIndex = 12;
            this.LblAv3212.Text = "Avoir au 31/12 :";
            // 
            // TxtAv3212
            // 
            this.TxtAv3212.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAv3212.Location = new System.Drawing.Point(150, 181);
            this.TxtAv3212.Name = "TxtAv3212";
            this.TxtAv3212.ReadOnly = true;
            this.TxtAv3212.Size = new System.Drawing.Size(140, 20);
            this.TxtAv3212.TabIndex = 13;
            this.TxtAv3212.TabStop = false;
            this.TxtAv3212.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblIntPSP
            // 
            this.LblIntPSP.AutoSize = true;
            this.LblIntPSP.Location = new System.Drawing.Point(8, 211);
            this.LblIntPSP.Name = "LblIntPSP";
            this.LblIntPSP.Size = new System.Drawing.Size(56, 13);
            this.LblIntPSP.TabIndex = 14;
            this.LblIntPSP.Text = "Intérêts :";
            // 
            // TxtIntPSP
            // 
            this.TxtIntPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtIntPSP.Location = new System.Drawing.Point(150, 208);
            this.TxtIntPSP.Name = "TxtIntPSP";
            this.TxtIntPSP.ReadOnly = true;
            this.TxtIntPSP.Size = new System.Drawing.Size(140, 20);
            this.TxtIntPSP.TabIndex = 15;
            this.TxtIntPSP.TabStop = false;
            this.TxtIntPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblAvTTPSP
            // 
            this.LblAvTTPSP.AutoSize = true;
            this.LblAvTTPSP.Location = new System.Drawing.Point(8, 238);
            this.LblAvTTPSP.Name = "LblAvTTPSP";
            this.LblAvTTPSP.Size = new System.Drawing.Size(74, 13);
            this.LblAvTTPSP.TabIndex = 16;
            this.LblAvTTPSP.Text = "Avoir total :";
            // 
            // TxtAvTTPSP
            // 
            this.TxtAvTTPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvTTPSP.Location = new System.Drawing.Point(150, 235);
            this.TxtAvTTPSP.Name = "TxtAvTTPSP";
            this.TxtAvTTPSP.ReadOnly = true;
            this.TxtAvTTPSP.Size = new System.Drawing.Size(140, 20);
            this.TxtAvTTPSP.TabIndex = 17;
            this.TxtAvTTPSP.TabStop = false;
            this.TxtAvTTPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnInitPSP
            // 
            this.BtnInitPSP.Location = new System.Drawing.Point(150, 265);
            this.BtnInitPSP.Name = "BtnInitPSP";
            this.BtnInitPSP.Size = new System.Drawing.Size(140, 23);
            this.BtnInitPSP.TabIndex = 18;
            this.BtnInitPSP.Text = "Initialiser la PSP";
            this.BtnInitPSP.UseVisualStyleBackColor = true;
            this.BtnInitPSP.Click += new System.EventHandler(this.BtnInitPSP_Click);
            // 
            // GrpBMAJCotPSP
            // 
            this.GrpBMAJCotPSP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBMAJCotPSP.Controls.Add(this.DtGrVMAJCotPSP);
            this.GrpBMAJCotPSP.Controls.Add(this.BtnAddMAJCotPSP);
            this.GrpBMAJCotPSP.Controls.Add(this.BtnAltMAJCotPSP);
            this.GrpBMAJCotPSP.Controls.Add(this.BtnDelMAJCotPSP);
            this.GrpBMAJCotPSP.Location = new System.Drawing.Point(312, 6);
            this.GrpBMAJCotPSP.Name = "GrpBMAJCotPSP";
            this.GrpBMAJCotPSP.Size = new System.Drawing.Size(558, 160);
            this.GrpBMAJCotPSP.TabIndex = 1;
            this.GrpBMAJCotPSP.TabStop = false;
            this.GrpBMAJCotPSP.Text = "Mises à jour de la cotisation";
            // 
            // DtGrVMAJCotPSP
            // 
            this.DtGrVMAJCotPSP.AllowUserToAddRows = false;
            this.DtGrVMAJCotPSP.AllowUserToDeleteRows = false;
            this.DtGrVMAJCotPSP.AllowUserToResizeRows = false;
            this.DtGrVMAJCotPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVMAJCotPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMAJCotPSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVMAJCotPSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMAJCotMontant,
            this.ColMAJCotDateEffet,
            this.ColMAJCotDateApplication});
            this.DtGrVMAJCotPSP.Location = new System.Drawing.Point(8, 19);
            this.DtGrVMAJCotPSP.MultiSelect = false;
            this.DtGrVMAJCotPSP.Name = "DtGrVMAJCotPSP";
            this.DtGrVMAJCotPSP.ReadOnly = true;
            this.DtGrVMAJCotPSP.RowHeadersWidth = 11;
            this.DtGrVMAJCotPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVMAJCotPSP.Size = new System.Drawing.Size(456, 133);
            this.DtGrVMAJCotPSP.TabIndex = 0;
            // 
            // ColMAJCotMontant
            // 
            this.ColMAJCotMontant.DataPropertyName = "Montant";
            this.ColMAJCotMontant.HeaderText = "Montant";
            this.ColMAJCotMontant.Name = "ColMAJCotMontant";
            this.ColMAJCotMontant.ReadOnly = true;
            // 
            // ColMAJCotDateEffet
            // 
            this.ColMAJCotDateEffet.DataPropertyName = "DateEffet";
            this.ColMAJCotDateEffet.HeaderText = "Effet";
            this.ColMAJCotDateEffet.Name = "ColMAJCotDateEffet";
            this.ColMAJCotDateEffet.ReadOnly = true;
            // 
            // ColMAJCotDateApplication
            // 
            this.ColMAJCotDateApplication.DataPropertyName = "DateApplication";
            this.ColMAJCotDateApplication.HeaderText = "Application";
            this.ColMAJCotDateApplication.Name = "ColMAJCotDateApplication";
            this.ColMAJCotDateApplication.ReadOnly = true;
            // 
            // BtnAddMAJCotPSP
            // 
            this.BtnAddMAJCotPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddMAJCotPSP.Location = new System.Drawing.Point(470, 19);
            this.BtnAddMAJCotPSP.Name = "BtnAddMAJCotPSP";
            this.BtnAddMAJCotPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnAddMAJCotPSP.TabIndex = 1;
            this.BtnAddMAJCotPSP.Text = "Ajouter";
            this.BtnAddMAJCotPSP.UseVisualStyleBackColor = true;
            this.BtnAddMAJCotPSP.Click += new System.EventHandler(this.BtnAddMAJCotPSP_Click);
            // 
            // BtnAltMAJCotPSP
            // 
            this.BtnAltMAJCotPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltMAJCotPSP.Location = new System.Drawing.Point(470, 48);
            this.BtnAltMAJCotPSP.Name = "BtnAltMAJCotPSP";
            this.BtnAltMAJCotPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnAltMAJCotPSP.TabIndex = 2;
            this.BtnAltMAJCotPSP.Text = "Modifier";
            this.BtnAltMAJCotPSP.UseVisualStyleBackColor = true;
            this.BtnAltMAJCotPSP.Click += new System.EventHandler(this.BtnAltMAJCotPSP_Click);
            // 
            // BtnDelMAJCotPSP
            // 
            this.BtnDelMAJCotPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelMAJCotPSP.Location = new System.Drawing.Point(470, 77);
            this.BtnDelMAJCotPSP.Name = "BtnDelMAJCotPSP";
            this.BtnDelMAJCotPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnDelMAJCotPSP.TabIndex = 3;
            this.BtnDelMAJCotPSP.Text = "Supprimer";
            this.BtnDelMAJCotPSP.UseVisualStyleBackColor = true;
            this.BtnDelMAJCotPSP.Click += new System.EventHandler(this.BtnDelMAJCotPSP_Click);
            // 
            // GrpBModifMRPSP
            // 
            this.GrpBModifMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBModifMRPSP.Controls.Add(this.DtGrVModifTempMRPSP);
            this.GrpBModifMRPSP.Controls.Add(this.BtnAddModifMRPSP);
            this.GrpBModifMRPSP.Controls.Add(this.BtnAltModifMRPSP);
            this.GrpBModifMRPSP.Controls.Add(this.BtnDelModifMRPSP);
            this.GrpBModifMRPSP.Location = new System.Drawing.Point(312, 170);
            this.GrpBModifMRPSP.Name = "GrpBModifMRPSP";
            this.GrpBModifMRPSP.Size = new System.Drawing.Size(558, 160);
            this.GrpBModifMRPSP.TabIndex = 2;
            this.GrpBModifMRPSP.TabStop = false;
            this.GrpBModifMRPSP.Text = "Modifications temporaires du mode de règlement";
            // 
            // DtGrVModifTempMRPSP
            // 
            this.DtGrVModifTempMRPSP.AllowUserToAddRows = false;
            this.DtGrVModifTempMRPSP.AllowUserToDeleteRows = false;
            this.DtGrVModifTempMRPSP.AllowUserToResizeRows = false;
            this.DtGrVModifTempMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVModifTempMRPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModifTempMRPSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVModifTempMRPSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMRPSPModeReglement,
            this.ColMRPSPDateDebut,
            this.ColMRPSPDateFin});
            this.DtGrVModifTempMRPSP.Location = new System.Drawing.Point(8, 19);
            this.DtGrVModifTempMRPSP.MultiSelect = false;
            this.DtGrVModifTempMRPSP.Name = "DtGrVModifTempMRPSP";
            this.DtGrVModifTempMRPSP.ReadOnly = true;
            this.DtGrVModifTempMRPSP.RowHeadersWidth = 11;
            this.DtGrVModifTempMRPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVModifTempMRPSP.Size = new System.Drawing.Size(456, 133);
            this.DtGrVModifTempMRPSP.TabIndex = 0;
            // 
            // ColMRPSPModeReglement
            // 
            this.ColMRPSPModeReglement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColMRPSPModeReglement.DataPropertyName = "ModeReglement";
            this.ColMRPSPModeReglement.HeaderText = "Mode de règlement";
            this.ColMRPSPModeReglement.Name = "ColMRPSPModeReglement";
            this.ColMRPSPModeReglement.ReadOnly = true;
            // 
            // ColMRPSPDateDebut
            // 
            this.ColMRPSPDateDebut.DataPropertyName = "DateDebut";
            this.ColMRPSPDateDebut.HeaderText = "Début";
            this.ColMRPSPDateDebut.Name = "ColMRPSPDateDebut";
            this.ColMRPSPDateDebut.ReadOnly = true;
            // 
            // ColMRPSPDateFin
            // 
            this.ColMRPSPDateFin.DataPropertyName = "DateFin";
            this.ColMRPSPDateFin.HeaderText = "Fin";
            this.ColMRPSPDateFin.Name = "ColMRPSPDateFin";
            this.ColMRPSPDateFin.ReadOnly = true;
            // 
            // BtnAddModifMRPSP
            // 
            this.BtnAddModifMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddModifMRPSP.Location = new System.Drawing.Point(470, 19);
            this.BtnAddModifMRPSP.Name = "BtnAddModifMRPSP";
            this.BtnAddModifMRPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnAddModifMRPSP.TabIndex = 1;
            this.BtnAddModifMRPSP.Text = "Ajouter";
            this.BtnAddModifMRPSP.UseVisualStyleBackColor = true;
            this.BtnAddModifMRPSP.Click += new System.EventHandler(this.BtnAddModifMRPSP_Click);
            // 
            // BtnAltModifMRPSP
            // 
            this.BtnAltModifMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltModifMRPSP.Location = new System.Drawing.Point(470, 48);
            this.BtnAltModifMRPSP.Name = "BtnAltModifMRPSP";
            this.BtnAltModifMRPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnAltModifMRPSP.TabIndex = 2;
            this.BtnAltModifMRPSP.Text = "Modifier";
            this.BtnAltModifMRPSP.UseVisualStyleBackColor = true;
            this.BtnAltModifMRPSP.Click += new System.EventHandler(this.BtnAltModifMRPSP_Click);
            // 
            // BtnDelModifMRPSP
            // 
            this.BtnDelModifMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelModifMRPSP.Location = new System.Drawing.Point(470, 77);
            this.BtnDelModifMRPSP.Name = "BtnDelModifMRPSP";
            this.BtnDelModifMRPSP.Size = new System.Drawing.Size(80, 23);
            this.BtnDelModifMRPSP.TabIndex = 3;
            this.BtnDelModifMRPSP.Text = "Supprimer";
            this.BtnDelModifMRPSP.UseVisualStyleBackColor = true;
            this.BtnDelModifMRPSP.Click += new System.EventHandler(this.BtnDelModifMRPSP_Click);
            // 
            // OngPret
            // 
            this.OngPret.Controls.Add(this.TsPret);
            this.OngPret.Controls.Add(this.GrpBPret);
            this.OngPret.Controls.Add(this.GrpBEch);
            this.OngPret.Controls.Add(this.GrpBModMRPret);
            this.OngPret.Location = new System.Drawing.Point(4, 22);
            this.OngPret.Name = "OngPret";
            this.OngPret.Padding = new System.Windows.Forms.Padding(3);
            this.OngPret.Size = new System.Drawing.Size(876, 336);
            this.OngPret.TabIndex = 5;
            this.OngPret.Text = "Prêts";
            this.OngPret.UseVisualStyleBackColor = true;
            // 
            // TsPret
            // 
            this.TsPret.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnPrintPret,
            this.TsBtnValidPret,
            this.TsBtnCancel});
            this.TsPret.Location = new System.Drawing.Point(3, 3);
            this.TsPret.Name = "TsPret";
            this.TsPret.Size = new System.Drawing.Size(870, 25);
            this.TsPret.TabIndex = 0;
            this.TsPret.Text = "TsPret";
            // 
            // TsBtnPrintPret
            // 
            this.TsBtnPrintPret.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TsBtnPrintPret.Name = "TsBtnPrintPret";
            this.TsBtnPrintPret.Size = new System.Drawing.Size(124, 22);
            this.TsBtnPrintPret.Text = "Imprimer la demande";
            this.TsBtnPrintPret.ToolTipText = "Imprimer la demande du prêt sélectionné";
            this.TsBtnPrintPret.Click += new System.EventHandler(this.TsBtnPrintPret_Click);
            // 
            // TsBtnValidPret
            // 
            this.TsBtnValidPret.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TsBtnValidPret.Name = "TsBtnValidPret";
            this.TsBtnValidPret.Size = new System.Drawing.Size(100, 22);
            this.TsBtnValidPret.Text = "Valider le prêt";
            this.TsBtnValidPret.ToolTipText = "Valider le prêt sélectionné (en attente)";
            this.TsBtnValidPret.Click += new System.EventHandler(this.TsBtnValidPret_Click);
            // 
            // TsBtnCancel
            // 
            this.TsBtnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(52, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.ToolTipText = "Fermer la fiche sans enregistrer";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // GrpBPret
            // 
            this.GrpBPret.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBPret.Controls.Add(this.DtGrVPret);
            this.GrpBPret.Controls.Add(this.BtnAddPret);
            this.GrpBPret.Controls.Add(this.BtnAltPret);
            this.GrpBPret.Controls.Add(this.BtnSoldePret);
            this.GrpBPret.Location = new System.Drawing.Point(6, 32);
            this.GrpBPret.Name = "GrpBPret";
            this.GrpBPret.Size = new System.Drawing.Size(864, 148);
            this.GrpBPret.TabIndex = 1;
            this.GrpBPret.TabStop = false;
            this.GrpBPret.Text = "Prêts";
            // 
            // DtGrVPret
            // 
            this.DtGrVPret.AllowUserToAddRows = false;
            this.DtGrVPret.AllowUserToDeleteRows = false;
            this.DtGrVPret.AllowUserToResizeRows = false;
            this.DtGrVPret.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVPret.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVPret.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVPret.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColPretNumero,
            this.ColPretMontant,
            this.ColPretNbEcheance,
            this.ColPretMntEcheance,
            this.ColPretMntResteNet,
            this.ColPretDateValidation,
            this.ColPretEtatPret});
            this.DtGrVPret.Location = new System.Drawing.Point(8, 19);
            this.DtGrVPret.MultiSelect = false;
            this.DtGrVPret.Name = "DtGrVPret";
            this.DtGrVPret.ReadOnly = true;
            this.DtGrVPret.RowHeadersWidth = 11;
            this.DtGrVPret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVPret.Size = new System.Drawing.Size(762, 121);
            this.DtGrVPret.TabIndex = 0;
            this.DtGrVPret.CurrentCellChanged += new System.EventHandler(this.DtGrVPret_CurrentCellChanged);
            // 
            // ColPretNumero
            // 
            this.ColPretNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColPretNumero.DataPropertyName = "Numero";
            this.ColPretNumero.HeaderText = "N°";
            this.ColPretNumero.Name = "ColPretNumero";
            this.ColPretNumero.ReadOnly = true;
            // 
            // ColPretMontant
            // 
            this.ColPretMontant.DataPropertyName = "Montant";
            this.ColPretMontant.HeaderText = "Montant";
            this.ColPretMontant.Name = "ColPretMontant";
            this.ColPretMontant.ReadOnly = true;
            // 
            // ColPretNbEcheance
            // 
            this.ColPretNbEcheance.DataPropertyName = "NbEcheance";
            this.ColPretNbEcheance.HeaderText = "NB Echance";
            this.ColPretNbEcheance.Name = "ColPretNbEcheance";
            this.ColPretNbEcheance.ReadOnly = true;
            // 
            // ColPretMntEcheance
            // 
            this.ColPretMntEcheance.DataPropertyName = "MntEcheance";
            this.ColPretMntEcheance.HeaderText = "Mnt Echéance";
            this.ColPretMntEcheance.Name = "ColPretMntEcheance";
            this.ColPretMntEcheance.ReadOnly = true;
            // 
            // ColPretMntResteNet
            // 
            this.ColPretMntResteNet.DataPropertyName = "MntResteNet";
            this.ColPretMntResteNet.HeaderText = "Reste Net";
            this.ColPretMntResteNet.Name = "ColPretMntResteNet";
            this.ColPretMntResteNet.ReadOnly = true;
            // 
            // ColPretDateValidation
            // 
            this.ColPretDateValidation.DataPropertyName = "DateValidation";
            this.ColPretDateValidation.HeaderText = "Date validation";
            this.ColPretDateValidation.Name = "ColPretDateValidation";
            this.ColPretDateValidation.ReadOnly = true;
            // 
            // ColPretEtatPret
            // 
            this.ColPretEtatPret.DataPropertyName = "EtatPret";
            this.ColPretEtatPret.HeaderText = "Etat";
            this.ColPretEtatPret.Name = "ColPretEtatPret";
            this.ColPretEtatPret.ReadOnly = true;
            // 
            // BtnAddPret
            // 
            this.BtnAddPret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddPret.Location = new System.Drawing.Point(776, 19);
            this.BtnAddPret.Name = "BtnAddPret";
            this.BtnAddPret.Size = new System.Drawing.Size(80, 23);
            this.BtnAddPret.TabIndex = 1;
            this.BtnAddPret.Text = "Ajouter";
            this.BtnAddPret.UseVisualStyleBackColor = true;
            this.BtnAddPret.Click += new System.EventHandler(this.BtnAddPret_Click);
            // 
            // BtnAltPret
            // 
            this.BtnAltPret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltPret.Location = new System.Drawing.Point(776, 48);
            this.BtnAltPret.Name = "BtnAltPret";
            this.BtnAltPret.Size = new System.Drawing.Size(80, 23);
            this.BtnAltPret.TabIndex = 2;
            this.BtnAltPret.Text = "Modifier";
            this.BtnAltPret.UseVisualStyleBackColor = true;
            this.BtnAltPret.Click += new System.EventHandler(this.BtnAltPret_Click);
            // 
            // BtnSoldePret
            // 
            this.BtnSoldePret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSoldePret.Location = new System.Drawing.Point(776, 77);
            this.BtnSoldePret.Name = "BtnSoldePret";
            this.BtnSoldePret.Size = new System.Drawing.Size(80, 23);
            this.BtnSoldePret.TabIndex = 3;
            this.BtnSoldePret.Text = "Solder";
            this.BtnSoldePret.UseVisualStyleBackColor = true;
            this.BtnSoldePret.Click += new System.EventHandler(this.BtnSoldePret_Click);
            // 
            // GrpBEch
            // 
            this.GrpBEch.Controls.Add(this.DtGrVEch);
            this.GrpBEch.Location = new System.Drawing.Point(6, 184);
            this.GrpBEch.Name = "GrpBEch";
            this.GrpBEch.Size = new System.Drawing.Size(500, 146);
            this.GrpBEch.TabIndex = 2;
            this.GrpBEch.TabStop = false;
            this.GrpBEch.Text = "Échéancier";
            // 
            // DtGrVEch
            // 
            this.DtGrVEch.AllowUserToAddRows = false;
            this.DtGrVEch.AllowUserToDeleteRows = false;
            this.DtGrVEch.AllowUserToResizeRows = false;
            this.DtGrVEch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEch.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEchNumero,
            this.ColEchMontant,
            this.ColEchDateEcheance,
            this.ColEchSoldeRestantDu,
            this.ColEchSolde});
            this.DtGrVEch.Location = new System.Drawing.Point(8, 19);
            this.DtGrVEch.MultiSelect = false;
            this.DtGrVEch.Name = "DtGrVEch";
            this.DtGrVEch.ReadOnly = true;
            this.DtGrVEch.RowHeadersWidth = 11;
            this.DtGrVEch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEch.Size = new System.Drawing.Size(484, 119);
            this.DtGrVEch.TabIndex = 0;
            // 
            // ColEchNumero
            // 
            this.ColEchNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColEchNumero.DataPropertyName = "Numero";
            this.ColEchNumero.HeaderText = "N°";
            this.ColEchNumero.Name = "ColEchNumero";
            this.ColEchNumero.ReadOnly = true;
            // 
            // ColEchMontant
            // 
            this.ColEchMontant.DataPropertyName = "Montant";
            this.ColEchMontant.HeaderText = "MntEch";
            this.ColEchMontant.Name = "ColEchMontant";
            this.ColEchMontant.ReadOnly = true;
            // 
            // ColEchDateEcheance
            // 
            this.ColEchDateEcheance.DataPropertyName = "DateEcheance";
            this.ColEchDateEcheance.HeaderText = "Date échéance";
            this.ColEchDateEcheance.Name = "ColEchDateEcheance";
            this.ColEchDateEcheance.ReadOnly = true;
            // 
            // ColEchSoldeRestantDu
            // 
            this.ColEchSoldeRestantDu.DataPropertyName = "SoldeRestantDu";
            this.ColEchSoldeRestantDu.HeaderText = "Solde restant dû";
            this.ColEchSoldeRestantDu.Name = "ColEchSoldeRestantDu";
            this.ColEchSoldeRestantDu.ReadOnly = true;
            // 
            // ColEchSolde
            // 
            this.ColEchSolde.DataPropertyName = "Solde";
            this.ColEchSolde.HeaderText = "Soldé";
            this.ColEchSolde.Name = "ColEchSolde";
            this.ColEchSolde.ReadOnly = true;
            // 
            // GrpBModMRPret
            // 
            this.GrpBModMRPret.Controls.Add(this.DtGrVModMRPret);
            this.GrpBModMRPret.Controls.Add(this.BtnAddModMRPret);
            this.GrpBModMRPret.Controls.Add(this.BtnAltModMRPret);
            this.GrpBModMRPret.Controls.Add(this.BtnDelModMRPret);
            this.GrpBModMRPret.Location = new System.Drawing.Point(512, 184);
            this.GrpBModMRPret.Name = "GrpBModMRPret";
            this.GrpBModMRPret.Size = new System.Drawing.Size(358, 146);
            this.GrpBModMRPret.TabIndex = 3;
            this.GrpBModMRPret.TabStop = false;
            this.GrpBModMRPret.Text = "Modifications du mode de règlement";
            // 
            // DtGrVModMRPret
            // 
            this.DtGrVModMRPret.AllowUserToAddRows = false;
            this.DtGrVModMRPret.AllowUserToDeleteRows = false;
            this.DtGrVModMRPret.AllowUserToResizeRows = false;
            this.DtGrVModMRPret.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVModMRPret.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModMRPret.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVModMRPret.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMRPretModeReglement,
            this.ColMRPretDateDebut,
            this.ColMRPretDateFin});
            this.DtGrVModMRPret.Location = new System.Drawing.Point(8, 19);
            this.DtGrVModMRPret.MultiSelect = false;
            this.DtGrVModMRPret.Name = "DtGrVModMRPret";
            this.DtGrVModMRPret.ReadOnly = true;
            this.DtGrVModMRPret.RowHeadersWidth = 11;
            this.DtGrVModMRPret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVModMRPret.Size = new System.Drawing.Size(256, 119);
            this.DtGrVModMRPret.TabIndex = 0;
            // 
            // ColMRPretModeReglement
            // 
            this.ColMRPretModeReglement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColMRPretModeReglement.DataPropertyName = "ModeReglement";
            this.ColMRPretModeReglement.HeaderText = "Mode de règlement";
            this.ColMRPretModeReglement.Name = "ColMRPretModeReglement";
            this.ColMRPretModeReglement.ReadOnly = true;
            // 
            // ColMRPretDateDebut
            // 
            this.ColMRPretDateDebut.DataPropertyName = "DateDebut";
            this.ColMRPretDateDebut.HeaderText = "Début";
            this.ColMRPretDateDebut.Name = "ColMRPretDateDebut";
            this.ColMRPretDateDebut.ReadOnly = true;
            // 
            // ColMRPretDateFin
            // 
            this.ColMRPretDateFin.DataPropertyName = "DateFin";
            this.ColMRPretDateFin.HeaderText = "Fin";
            this.ColMRPretDateFin.Name = "ColMRPretDateFin";
            this.ColMRPretDateFin.ReadOnly = true;
            // 
            // BtnAddModMRPret
            // 
            this.BtnAddModMRPret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddModMRPret.Location = new System.Drawing.Point(270, 19);
            this.BtnAddModMRPret.Name = "BtnAddModMRPret";
            this.BtnAddModMRPret.Size = new System.Drawing.Size(80, 23);
            this.BtnAddModMRPret.TabIndex = 1;
            this.BtnAddModMRPret.Text = "Ajouter";
            this.BtnAddModMRPret.UseVisualStyleBackColor = true;
            this.BtnAddModMRPret.Click += new System.EventHandler(this.BtnAddModMRPret_Click);
            // 
            // BtnAltModMRPret
            // 
            this.BtnAltModMRPret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltModMRPret.Location = new System.Drawing.Point(270, 48);
            this.BtnAltModMRPret.Name = "BtnAltModMRPret";
            this.BtnAltModMRPret.Size = new System.Drawing.Size(80, 23);
            this.BtnAltModMRPret.TabIndex = 2;
            this.BtnAltModMRPret.Text = "Modifier";
            this.BtnAltModMRPret.UseVisualStyleBackColor = true;
            this.BtnAltModMRPret.Click += new System.EventHandler(this.BtnAltModMRPret_Click);
            // 
            // BtnDelModMRPret
            // 
            this.BtnDelModMRPret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelModMRPret.Location = new System.Drawing.Point(270, 77);
            this.BtnDelModMRPret.Name = "BtnDelModMRPret";
            this.BtnDelModMRPret.Size = new System.Drawing.Size(80, 23);
            this.BtnDelModMRPret.TabIndex = 3;
            this.BtnDelModMRPret.Text = "Supprimer";
            this.BtnDelModMRPret.UseVisualStyleBackColor = true;
            this.BtnDelModMRPret.Click += new System.EventHandler(this.BtnDelModMRPret_Click);
            // 
            // OngDocument
            // 
            this.OngDocument.Controls.Add(this.GrpBPieceCiv);
            this.OngDocument.Controls.Add(this.GrpBPhoto);
            this.OngDocument.Location = new System.Drawing.Point(4, 22);
            this.OngDocument.Name = "OngDocument";
            this.OngDocument.Padding = new System.Windows.Forms.Padding(3);
            this.OngDocument.Size = new System.Drawing.Size(876, 336);
            this.OngDocument.TabIndex = 6;
            this.OngDocument.Text = "Documents";
            this.OngDocument.UseVisualStyleBackColor = true;
            // 
            // GrpBPieceCiv
            // 
            this.GrpBPieceCiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBPieceCiv.Controls.Add(this.DtGrVFiche);
            this.GrpBPieceCiv.Controls.Add(this.BtnAddPieceCiv);
            this.GrpBPieceCiv.Controls.Add(this.BtnAltPieceCiv);
            this.GrpBPieceCiv.Controls.Add(this.BtnDelPieceCiv);
            this.GrpBPieceCiv.Location = new System.Drawing.Point(6, 6);
            this.GrpBPieceCiv.Name = "GrpBPieceCiv";
            this.GrpBPieceCiv.Size = new System.Drawing.Size(864, 256);
            this.GrpBPieceCiv.TabIndex = 0;
            this.GrpBPieceCiv.TabStop = false;
            this.GrpBPieceCiv.Text = "Pièces d'identité";
            // 
            // DtGrVFiche
            // 
            this.DtGrVFiche.AllowUserToAddRows = false;
            this.DtGrVFiche.AllowUserToDeleteRows = false;
            this.DtGrVFiche.AllowUserToResizeRows = false;
            this.DtGrVFiche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVFiche.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVFiche.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVFiche.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFicheTypeDocument,
            this.ColFicheChemin,
            this.ColFicheDateDelivrance,
            this.ColFicheDateFinValid,
            this.ColFicheCommentaire});
            this.DtGrVFiche.Location = new System.Drawing.Point(8, 19);
            this.DtGrVFiche.MultiSelect = false;
            this.DtGrVFiche.Name = "DtGrVFiche";
            this.DtGrVFiche.ReadOnly = true;
            this.DtGrVFiche.RowHeadersWidth = 11;
            this.DtGrVFiche.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVFiche.Size = new System.Drawing.Size(762, 229);
            this.DtGrVFiche.TabIndex = 0;
            // 
            // ColFicheTypeDocument
            // 
            this.ColFicheTypeDocument.DataPropertyName = "TypeDocument";
            this.ColFicheTypeDocument.HeaderText = "Type";
            this.ColFicheTypeDocument.Name = "ColFicheTypeDocument";
            this.ColFicheTypeDocument.ReadOnly = true;
            // 
            // ColFicheChemin
            // 
            this.ColFicheChemin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColFicheChemin.DataPropertyName = "Chemin";
            this.ColFicheChemin.HeaderText = "Fichier";
            this.ColFicheChemin.Name = "ColFicheChemin";
            this.ColFicheChemin.ReadOnly = true;
            // 
            // ColFicheDateDelivrance
            // 
            this.ColFicheDateDelivrance.DataPropertyName = "DateDelivrance";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.ColFicheDateDelivrance.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColFicheDateDelivrance.HeaderText = "Délivré le";
            this.ColFicheDateDelivrance.Name = "ColFicheDateDelivrance";
            this.ColFicheDateDelivrance.ReadOnly = true;
            // 
            // ColFicheDateFinValid
            // 
            this.ColFicheDateFinValid.DataPropertyName = "DateFinValid";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.ColFicheDateFinValid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColFicheDateFinValid.HeaderText = "Fin de validité";
            this.ColFicheDateFinValid.Name = "ColFicheDateFinValid";
            this.ColFicheDateFinValid.ReadOnly = true;
            // 
            // ColFicheCommentaire
            // 
            this.ColFicheCommentaire.DataPropertyName = "Commentaire";
            this.ColFicheCommentaire.HeaderText = "Commentaire";
            this.ColFicheCommentaire.Name = "ColFicheCommentaire";
            this.ColFicheCommentaire.ReadOnly = true;
            // 
            // BtnAddPieceCiv
            // 
            this.BtnAddPieceCiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddPieceCiv.Location = new System.Drawing.Point(776, 19);
            this.BtnAddPieceCiv.Name = "BtnAddPieceCiv";
            this.BtnAddPieceCiv.Size = new System.Drawing.Size(80, 23);
            this.BtnAddPieceCiv.TabIndex = 1;
            this.BtnAddPieceCiv.Text = "Ajouter";
            this.BtnAddPieceCiv.UseVisualStyleBackColor = true;
            this.BtnAddPieceCiv.Click += new System.EventHandler(this.BtnAddPieceCiv_Click);
            // 
            // BtnAltPieceCiv
            // 
            this.BtnAltPieceCiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltPieceCiv.Location = new System.Drawing.Point(776, 48);
            this.BtnAltPieceCiv.Name = "BtnAltPieceCiv";
            this.BtnAltPieceCiv.Size = new System.Drawing.Size(80, 23);
            this.BtnAltPieceCiv.TabIndex = 2;
            this.BtnAltPieceCiv.Text = "Modifier";
            this.BtnAltPieceCiv.UseVisualStyleBackColor = true;
            this.BtnAltPieceCiv.Click += new System.EventHandler(this.BtnAltPieceCiv_Click);
            // 
            // BtnDelPieceCiv
            // 
            this.BtnDelPieceCiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelPieceCiv.Location = new System.Drawing.Point(776, 77);
            this.BtnDelPieceCiv.Name = "BtnDelPieceCiv";
            this.BtnDelPieceCiv.Size = new System.Drawing.Size(80, 23);
            this.BtnDelPieceCiv.TabIndex = 3;
            this.BtnDelPieceCiv.Text = "Supprimer";
            this.BtnDelPieceCiv.UseVisualStyleBackColor = true;
            this.BtnDelPieceCiv.Click += new System.EventHandler(this.BtnDelPieceCiv_Click);
            // 
            // GrpBPhoto
            // 
            this.GrpBPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBPhoto.Controls.Add(this.BtnFindPhoto);
            this.GrpBPhoto.Controls.Add(this.BtnDelPhoto);
            this.GrpBPhoto.Location = new System.Drawing.Point(6, 266);
            this.GrpBPhoto.Name = "GrpBPhoto";
            this.GrpBPhoto.Size = new System.Drawing.Size(864, 60);
            this.GrpBPhoto.TabIndex = 1;
            this.GrpBPhoto.TabStop = false;
            this.GrpBPhoto.Text = "Photo";
            // 
            // BtnFindPhoto
            // 
            this.BtnFindPhoto.Location = new System.Drawing.Point(8, 22);
            this.BtnFindPhoto.Name = "BtnFindPhoto";
            this.BtnFindPhoto.Size = new System.Drawing.Size(130, 23);
            this.BtnFindPhoto.TabIndex = 0;
            this.BtnFindPhoto.Text = "Choisir une photo";
            this.BtnFindPhoto.UseVisualStyleBackColor = true;
            this.BtnFindPhoto.Click += new System.EventHandler(this.BtnFindPhoto_Click);
            // 
            // BtnDelPhoto
            // 
            this.BtnDelPhoto.Location = new System.Drawing.Point(144, 22);
            this.BtnDelPhoto.Name = "BtnDelPhoto";
            this.BtnDelPhoto.Size = new System.Drawing.Size(130, 23);
            this.BtnDelPhoto.TabIndex = 1;
            this.BtnDelPhoto.Text = "Supprimer la photo";
            this.BtnDelPhoto.UseVisualStyleBackColor = true;
            this.BtnDelPhoto.Click += new System.EventHandler(this.BtnDelPhoto_Click);
            // 
            // OngRetraite
            // 
            this.OngRetraite.Controls.Add(this.GrpBAdhRetFCR);
            this.OngRetraite.Controls.Add(this.GrpBRetraite);
            this.OngRetraite.Controls.Add(this.GrpBMAJMntRet);
            this.OngRetraite.Controls.Add(this.GrpBModifMRRet);
            this.OngRetraite.Location = new System.Drawing.Point(4, 22);
            this.OngRetraite.Name = "OngRetraite";
            this.OngRetraite.Padding = new System.Windows.Forms.Padding(3);
            this.OngRetraite.Size = new System.Drawing.Size(876, 336);
            this.OngRetraite.TabIndex = 7;
            this.OngRetraite.Text = "Retraite FCR";
            this.OngRetraite.UseVisualStyleBackColor = true;
            // 
            // GrpBAdhRetFCR
            // 
            this.GrpBAdhRetFCR.Controls.Add(this.RBtnFCROui);
            this.GrpBAdhRetFCR.Controls.Add(this.RBtnFCRNon);
            this.GrpBAdhRetFCR.Location = new System.Drawing.Point(6, 6);
            this.GrpBAdhRetFCR.Name = "GrpBAdhRetFCR";
            this.GrpBAdhRetFCR.Size = new System.Drawing.Size(250, 46);
            this.GrpBAdhRetFCR.TabIndex = 0;
            this.GrpBAdhRetFCR.TabStop = false;
            this.GrpBAdhRetFCR.Text = "Adhérent à la retraite FCR";
            // 
            // RBtnFCROui
            // 
            this.RBtnFCROui.AutoSize = true;
            this.RBtnFCROui.Location = new System.Drawing.Point(12, 19);
            this.RBtnFCROui.Name = "RBtnFCROui";
            this.RBtnFCROui.Size = new System.Drawing.Size(38, 17);
            this.RBtnFCROui.TabIndex = 0;
            this.RBtnFCROui.TabStop = true;
            this.RBtnFCROui.Text = "Oui";
            this.RBtnFCROui.UseVisualStyleBackColor = true;
            // 
            // RBtnFCRNon
            // 
            this.RBtnFCRNon.AutoSize = true;
            this.RBtnFCRNon.Checked = true;
            this.RBtnFCRNon.Location = new System.Drawing.Point(72, 19);
            this.RBtnFCRNon.Name = "RBtnFCRNon";
            this.RBtnFCRNon.Size = new System.Drawing.Size(38, 17);
            this.RBtnFCRNon.TabIndex = 1;
            this.RBtnFCRNon.TabStop = true;
            this.RBtnFCRNon.Text = "Non";
            this.RBtnFCRNon.UseVisualStyleBackColor = true;
            // 
            // GrpBRetraite
            // 
            this.GrpBRetraite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBRetraite.Controls.Add(this.DtGrVRetraite);
            this.GrpBRetraite.Controls.Add(this.BtnAddRetraite);
            this.GrpBRetraite.Controls.Add(this.BtnAltRetraite);
            this.GrpBRetraite.Location = new System.Drawing.Point(6, 56);
            this.GrpBRetraite.Name = "GrpBRetraite";
            this.GrpBRetraite.Size = new System.Drawing.Size(864, 130);
            this.GrpBRetraite.TabIndex = 1;
            this.GrpBRetraite.TabStop = false;
            this.GrpBRetraite.Text = "Contrats de retraite";
            // 
            // DtGrVRetraite
            // 
            this.DtGrVRetraite.AllowUserToAddRows = false;
            this.DtGrVRetraite.AllowUserToDeleteRows = false;
            this.DtGrVRetraite.AllowUserToResizeRows = false;
            this.DtGrVRetraite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVRetraite.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVRetraite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVRetraite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRetNumContrat,
            this.ColRetMntCotisation,
            this.ColRetDateSouscription,
            this.ColRetCotisant,
            this.ColRetDateApplication,
            this.ColRetTypeRetraiteFCR,
            this.ColRetEtatRetraiteFCR});
            this.DtGrVRetraite.Location = new System.Drawing.Point(8, 19);
            this.DtGrVRetraite.MultiSelect = false;
            this.DtGrVRetraite.Name = "DtGrVRetraite";
            this.DtGrVRetraite.ReadOnly = true;
            this.DtGrVRetraite.RowHeadersWidth = 11;
            this.DtGrVRetraite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVRetraite.Size = new System.Drawing.Size(762, 103);
            this.DtGrVRetraite.TabIndex = 0;
            // 
            // ColRetNumContrat
            // 
            this.ColRetNumContrat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRetNumContrat.DataPropertyName = "NumContrat";
            this.ColRetNumContrat.HeaderText = "N°";
            this.ColRetNumContrat.Name = "ColRetNumContrat";
            this.ColRetNumContrat.ReadOnly = true;
            // 
            // ColRetMntCotisation
            // 
            this.ColRetMntCotisation.DataPropertyName = "MntCotisation";
            this.ColRetMntCotisation.HeaderText = "Montant";
            this.ColRetMntCotisation.Name = "ColRetMntCotisation";
            this.ColRetMntCotisation.ReadOnly = true;
            // 
            // ColRetDateSouscription
            // 
            this.ColRetDateSouscription.DataPropertyName = "DateSouscription";
            this.ColRetDateSouscription.HeaderText = "Date souscription";
            this.ColRetDateSouscription.Name = "ColRetDateSouscription";
            this.ColRetDateSouscription.ReadOnly = true;
            // 
            // ColRetCotisant
            // 
            this.ColRetCotisant.DataPropertyName = "Cotisant";
            this.ColRetCotisant.HeaderText = "Cotisant externe";
            this.ColRetCotisant.Name = "ColRetCotisant";
            this.ColRetCotisant.ReadOnly = true;
            // 
            // ColRetDateApplication
            // 
            this.ColRetDateApplication.DataPropertyName = "DateApplication";
            this.ColRetDateApplication.HeaderText = "Date Application";
            this.ColRetDateApplication.Name = "ColRetDateApplication";
            this.ColRetDateApplication.ReadOnly = true;
            // 
            // ColRetTypeRetraiteFCR
            // 
            this.ColRetTypeRetraiteFCR.DataPropertyName = "TypeRetraiteFCR";
            this.ColRetTypeRetraiteFCR.HeaderText = "Type";
            this.ColRetTypeRetraiteFCR.Name = "ColRetTypeRetraiteFCR";
            this.ColRetTypeRetraiteFCR.ReadOnly = true;
            // 
            // ColRetEtatRetraiteFCR
            // 
            this.ColRetEtatRetraiteFCR.DataPropertyName = "EtatRetraiteFCR";
            this.ColRetEtatRetraiteFCR.HeaderText = "Etat";
            this.ColRetEtatRetraiteFCR.Name = "ColRetEtatRetraiteFCR";
            this.ColRetEtatRetraiteFCR.ReadOnly = true;
            // 
            // BtnAddRetraite
            // 
            this.BtnAddRetraite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddRetraite.Location = new System.Drawing.Point(776, 19);
            this.BtnAddRetraite.Name = "BtnAddRetraite";
            this.BtnAddRetraite.Size = new System.Drawing.Size(80, 23);
            this.BtnAddRetraite.TabIndex = 1;
            this.BtnAddRetraite.Text = "Ajouter";
            this.BtnAddRetraite.UseVisualStyleBackColor = true;
            this.BtnAddRetraite.Click += new System.EventHandler(this.BtnAddRetraite_Click);
            // 
            // BtnAltRetraite
            // 
            this.BtnAltRetraite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltRetraite.Location = new System.Drawing.Point(776, 48);
            this.BtnAltRetraite.Name = "BtnAltRetraite";
            this.BtnAltRetraite.Size = new System.Drawing.Size(80, 23);
            this.BtnAltRetraite.TabIndex = 2;
            this.BtnAltRetraite.Text = "Modifier";
            this.BtnAltRetraite.UseVisualStyleBackColor = true;
            this.BtnAltRetraite.Click += new System.EventHandler(this.BtnAltRetraite_Click);
            // 
            // GrpBMAJMntRet
            // 
            this.GrpBMAJMntRet.Controls.Add(this.DtGrVMAJMntRet);
            this.GrpBMAJMntRet.Controls.Add(this.BtnAddMAJMntRet);
            this.GrpBMAJMntRet.Controls.Add(this.BtnAltMAJMntRet);
            this.GrpBMAJMntRet.Controls.Add(this.BtnDelMAJMntRet);
            this.GrpBMAJMntRet.Location = new System.Drawing.Point(6, 190);
            this.GrpBMAJMntRet.Name = "GrpBMAJMntRet";
            this.GrpBMAJMntRet.Size = new System.Drawing.Size(428, 140);
            this.GrpBMAJMntRet.TabIndex = 2;
            this.GrpBMAJMntRet.TabStop = false;
            this.GrpBMAJMntRet.Text = "Mises à jour du montant";
            // 
            // DtGrVMAJMntRet
            // 
            this.DtGrVMAJMntRet.AllowUserToAddRows = false;
            this.DtGrVMAJMntRet.AllowUserToDeleteRows = false;
            this.DtGrVMAJMntRet.AllowUserToResizeRows = false;
            this.DtGrVMAJMntRet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVMAJMntRet.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMAJMntRet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVMAJMntRet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMAJRetMontant,
            this.ColMAJRetDateEffet,
            this.ColMAJRetDateApplication});
            this.DtGrVMAJMntRet.Location = new System.Drawing.Point(8, 19);
            this.DtGrVMAJMntRet.MultiSelect = false;
            this.DtGrVMAJMntRet.Name = "DtGrVMAJMntRet";
            this.DtGrVMAJMntRet.ReadOnly = true;
            this.DtGrVMAJMntRet.RowHeadersWidth = 11;
            this.DtGrVMAJMntRet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVMAJMntRet.Size = new System.Drawing.Size(326, 113);
            this.DtGrVMAJMntRet.TabIndex = 0;
            // 
            // ColMAJRetMontant
            // 
            this.ColMAJRetMontant.DataPropertyName = "Montant";
            this.ColMAJRetMontant.HeaderText = "Montant";
            this.ColMAJRetMontant.Name = "ColMAJRetMontant";
            this.ColMAJRetMontant.ReadOnly = true;
            // 
            // ColMAJRetDateEffet
            // 
            this.ColMAJRetDateEffet.DataPropertyName = "DateEffet";
            this.ColMAJRetDateEffet.HeaderText = "Effet";
            this.ColMAJRetDateEffet.Name = "ColMAJRetDateEffet";
            this.ColMAJRetDateEffet.ReadOnly = true;
            // 
            // ColMAJRetDateApplication
            // 
            this.ColMAJRetDateApplication.DataPropertyName = "DateApplication";
            this.ColMAJRetDateApplication.HeaderText = "Application";
            this.ColMAJRetDateApplication.Name = "ColMAJRetDateApplication";
            this.ColMAJRetDateApplication.ReadOnly = true;
            // 
            // BtnAddMAJMntRet
            // 
            this.BtnAddMAJMntRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddMAJMntRet.Location = new System.Drawing.Point(340, 19);
            this.BtnAddMAJMntRet.Name = "BtnAddMAJMntRet";
            this.BtnAddMAJMntRet.Size = new System.Drawing.Size(80, 23);
            this.BtnAddMAJMntRet.TabIndex = 1;
            this.BtnAddMAJMntRet.Text = "Ajouter";
            this.BtnAddMAJMntRet.UseVisualStyleBackColor = true;
            this.BtnAddMAJMntRet.Click += new System.EventHandler(this.BtnAddMAJMntRet_Click);
            // 
            // BtnAltMAJMntRet
            // 
            this.BtnAltMAJMntRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltMAJMntRet.Location = new System.Drawing.Point(340, 48);
            this.BtnAltMAJMntRet.Name = "BtnAltMAJMntRet";
            this.BtnAltMAJMntRet.Size = new System.Drawing.Size(80, 23);
            this.BtnAltMAJMntRet.TabIndex = 2;
            this.BtnAltMAJMntRet.Text = "Modifier";
            this.BtnAltMAJMntRet.UseVisualStyleBackColor = true;
            this.BtnAltMAJMntRet.Click += new System.EventHandler(this.BtnAltMAJMntRet_Click);
            // 
            // BtnDelMAJMntRet
            // 
            this.BtnDelMAJMntRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelMAJMntRet.Location = new System.Drawing.Point(340, 77);
            this.BtnDelMAJMntRet.Name = "BtnDelMAJMntRet";
            this.BtnDelMAJMntRet.Size = new System.Drawing.Size(80, 23);
            this.BtnDelMAJMntRet.TabIndex = 3;
            this.BtnDelMAJMntRet.Text = "Supprimer";
            this.BtnDelMAJMntRet.UseVisualStyleBackColor = true;
            this.BtnDelMAJMntRet.Click += new System.EventHandler(this.BtnDelMAJMntRet_Click);
            // 
            // GrpBModifMRRet
            // 
            this.GrpBModifMRRet.Controls.Add(this.DtGrVModifMRRet);
            this.GrpBModifMRRet.Controls.Add(this.BtnAddModMRRet);
            this.GrpBModifMRRet.Controls.Add(this.BtnAltModMRRet);
            this.GrpBModifMRRet.Controls.Add(this.BtnDelModMRRet);
            this.GrpBModifMRRet.Location = new System.Drawing.Point(442, 190);
            this.GrpBModifMRRet.Name = "GrpBModifMRRet";
            this.GrpBModifMRRet.Size = new System.Drawing.Size(428, 140);
            this.GrpBModifMRRet.TabIndex = 3;
            this.GrpBModifMRRet.TabStop = false;
            this.GrpBModifMRRet.Text = "Modifications du mode de règlement";
            // 
            // DtGrVModifMRRet
            // 
            this.DtGrVModifMRRet.AllowUserToAddRows = false;
            this.DtGrVModifMRRet.AllowUserToDeleteRows = false;
            this.DtGrVModifMRRet.AllowUserToResizeRows = false;
            this.DtGrVModifMRRet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVModifMRRet.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModifMRRet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVModifMRRet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMRRetModeReglement,
            this.ColMRRetDateDebut,
            this.ColMRRetDateFin});
            this.DtGrVModifMRRet.Location = new System.Drawing.Point(8, 19);
            this.DtGrVModifMRRet.MultiSelect = false;
            this.DtGrVModifMRRet.Name = "DtGrVModifMRRet";
            this.DtGrVModifMRRet.ReadOnly = true;
            this.DtGrVModifMRRet.RowHeadersWidth = 11;
            this.DtGrVModifMRRet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVModifMRRet.Size = new System.Drawing.Size(326, 113);
            this.DtGrVModifMRRet.TabIndex = 0;
            // 
            // ColMRRetModeReglement
            // 
            this.ColMRRetModeReglement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColMRRetModeReglement.DataPropertyName = "ModeReglement";
            this.ColMRRetModeReglement.HeaderText = "Mode de règlement";
            this.ColMRRetModeReglement.Name = "ColMRRetModeReglement";
            this.ColMRRetModeReglement.ReadOnly = true;
            // 
            // ColMRRetDateDebut
            // 
            this.ColMRRetDateDebut.DataPropertyName = "DateDebut";
            this.ColMRRetDateDebut.HeaderText = "Début";
            this.ColMRRetDateDebut.Name = "ColMRRetDateDebut";
            this.ColMRRetDateDebut.ReadOnly = true;
            // 
            // ColMRRetDateFin
            // 
            this.ColMRRetDateFin.DataPropertyName = "DateFin";
            this.ColMRRetDateFin.HeaderText = "Fin";
            this.ColMRRetDateFin.Name = "ColMRRetDateFin";
            this.ColMRRetDateFin.ReadOnly = true;
            // 
            // BtnAddModMRRet
            // 
            this.BtnAddModMRRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddModMRRet.Location = new System.Drawing.Point(340, 19);
            this.BtnAddModMRRet.Name = "BtnAddModMRRet";
            this.BtnAddModMRRet.Size = new System.Drawing.Size(80, 23);
            this.BtnAddModMRRet.TabIndex = 1;
            this.BtnAddModMRRet.Text = "Ajouter";
            this.BtnAddModMRRet.UseVisualStyleBackColor = true;
            this.BtnAddModMRRet.Click += new System.EventHandler(this.BtnAddModMRRet_Click);
            // 
            // BtnAltModMRRet
            // 
            this.BtnAltModMRRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltModMRRet.Location = new System.Drawing.Point(340, 48);
            this.BtnAltModMRRet.Name = "BtnAltModMRRet";
            this.BtnAltModMRRet.Size = new System.Drawing.Size(80, 23);
            this.BtnAltModMRRet.TabIndex = 2;
            this.BtnAltModMRRet.Text = "Modifier";
            this.BtnAltModMRRet.UseVisualStyleBackColor = true;
            this.BtnAltModMRRet.Click += new System.EventHandler(this.BtnAltModMRRet_Click);
            // 
            // BtnDelModMRRet
            // 
            this.BtnDelModMRRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelModMRRet.Location = new System.Drawing.Point(340, 77);
            this.BtnDelModMRRet.Name = "BtnDelModMRRet";
            this.BtnDelModMRRet.Size = new System.Drawing.Size(80, 23);
            this.BtnDelModMRRet.TabIndex = 3;
            this.BtnDelModMRRet.Text = "Supprimer";
            this.BtnDelModMRRet.UseVisualStyleBackColor = true;
            this.BtnDelModMRRet.Click += new System.EventHandler(this.BtnDelModMRRet_Click);
            // 
            // OngConstante
            // 
            this.OngConstante.Controls.Add(this.GrpBCstPSP);
            this.OngConstante.Controls.Add(this.GrpBCstPret);
            this.OngConstante.Controls.Add(this.GrpBCstFrais);
            this.OngConstante.Location = new System.Drawing.Point(4, 22);
            this.OngConstante.Name = "OngConstante";
            this.OngConstante.Padding = new System.Windows.Forms.Padding(3);
            this.OngConstante.Size = new System.Drawing.Size(876, 336);
            this.OngConstante.TabIndex = 8;
            this.OngConstante.Text = "Constantes";
            this.OngConstante.UseVisualStyleBackColor = true;
            // 
            // GrpBCstPSP
            // 
            this.GrpBCstPSP.Controls.Add(this.LblCstContPSP);
            this.GrpBCstPSP.Controls.Add(this.TxtCstContPSP);
            this.GrpBCstPSP.Controls.Add(this.LblCst1erMise);
            this.GrpBCstPSP.Controls.Add(this.TxtCst1erMise);
            this.GrpBCstPSP.Controls.Add(this.LblCstPSPTauxInteret);
            this.GrpBCstPSP.Controls.Add(this.TxtCstPSPTauxInteret);
            this.GrpBCstPSP.Controls.Add(this.LblCstFraisFctPSP);
            this.GrpBCstPSP.Controls.Add(this.TxtCstFraisFctPSP);
            this.GrpBCstPSP.Controls.Add(this.LblCstMinCotPSP);
            this.GrpBCstPSP.Controls.Add(this.TxtCstMinCotPSP);
            this.GrpBCstPSP.Controls.Add(this.LblCstMaxCotPSP);
            this.GrpBCstPSP.Controls.Add(this.TxtCstMaxCotPSP);
            this.GrpBCstPSP.Location = new System.Drawing.Point(6, 6);
            this.GrpBCstPSP.Name = "GrpBCstPSP";
            this.GrpBCstPSP.Size = new System.Drawing.Size(284, 189);
            this.GrpBCstPSP.TabIndex = 0;
            this.GrpBCstPSP.TabStop = false;
            this.GrpBCstPSP.Text = "Prévoyance";
            // 
            // LblCstContPSP
            // 
            this.LblCstContPSP.AutoSize = true;
            this.LblCstContPSP.Location = new System.Drawing.Point(8, 22);
            this.LblCstContPSP.Name = "LblCstContPSP";
            this.LblCstContPSP.Size = new System.Drawing.Size(80, 13);
            this.LblCstContPSP.TabIndex = 0;
            this.LblCstContPSP.Text = "Contribution :";
            // 
            // TxtCstContPSP
            // 
            this.TxtCstContPSP.Location = new System.Drawing.Point(172, 19);
            this.TxtCstContPSP.Name = "TxtCstContPSP";
            this.TxtCstContPSP.Size = new System.Drawing.Size(100, 20);
            this.TxtCstContPSP.TabIndex = 1;
            this.TxtCstContPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstContPSP.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCst1erMise
            // 
            this.LblCst1erMise.AutoSize = true;
            this.LblCst1erMise.Location = new System.Drawing.Point(8, 49);
            this.LblCst1erMise.Name = "LblCst1erMise";
            this.LblCst1erMise.Size = new System.Drawing.Size(86, 13);
            this.LblCst1erMise.TabIndex = 2;
            this.LblCst1erMise.Text = "Première mise :";
            // 
            // TxtCst1erMise
            // 
            this.TxtCst1erMise.Location = new System.Drawing.Point(172, 46);
            this.TxtCst1erMise.Name = "TxtCst1erMise";
            this.TxtCst1erMise.Size = new System.Drawing.Size(100, 20);
            this.TxtCst1erMise.TabIndex = 3;
            this.TxtCst1erMise.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCst1erMise.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstPSPTauxInteret
            // 
            this.LblCstPSPTauxInteret.AutoSize = true;
            this.LblCstPSPTauxInteret.Location = new System.Drawing.Point(8, 76);
            this.LblCstPSPTauxInteret.Name = "LblCstPSPTauxInteret";
            this.LblCstPSPTauxInteret.Size = new System.Drawing.Size(92, 13);
            this.LblCstPSPTauxInteret.TabIndex = 4;
            this.LblCstPSPTauxInteret.Text = "Taux d'intérêt :";
            // 
            // TxtCstPSPTauxInteret
            // 
            this.TxtCstPSPTauxInteret.Location = new System.Drawing.Point(172, 73);
            this.TxtCstPSPTauxInteret.Name = "TxtCstPSPTauxInteret";
            this.TxtCstPSPTauxInteret.Size = new System.Drawing.Size(100, 20);
            this.TxtCstPSPTauxInteret.TabIndex = 5;
            this.TxtCstPSPTauxInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstPSPTauxInteret.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFctPSP
            // 
            this.LblCstFraisFctPSP.AutoSize = true;
            this.LblCstFraisFctPSP.Location = new System.Drawing.Point(8, 103);
            this.LblCstFraisFctPSP.Name = "LblCstFraisFctPSP";
            this.LblCstFraisFctPSP.Size = new System.Drawing.Size(146, 13);
            this.LblCstFraisFctPSP.TabIndex = 6;
            this.LblCstFraisFctPSP.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFctPSP
            // 
            this.TxtCstFraisFctPSP.Location = new System.Drawing.Point(172, 100);
            this.TxtCstFraisFctPSP.Name = "TxtCstFraisFctPSP";
            this.TxtCstFraisFctPSP.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisFctPSP.TabIndex = 7;
            this.TxtCstFraisFctPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFctPSP.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstMinCotPSP
            // 
            this.LblCstMinCotPSP.AutoSize = true;
            this.LblCstMinCotPSP.Location = new System.Drawing.Point(8, 130);
            this.LblCstMinCotPSP.Name = "LblCstMinCotPSP";
            this.LblCstMinCotPSP.Size = new System.Drawing.Size(116, 13);
            this.LblCstMinCotPSP.TabIndex = 8;
            this.LblCstMinCotPSP.Text = "Cotisation minimum :";
            // 
            // TxtCstMinCotPSP
            // 
            this.TxtCstMinCotPSP.Location = new System.Drawing.Point(172, 127);
            this.TxtCstMinCotPSP.Name = "TxtCstMinCotPSP";
            this.TxtCstMinCotPSP.Size = new System.Drawing.Size(100, 20);
            this.TxtCstMinCotPSP.TabIndex = 9;
            this.TxtCstMinCotPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstMinCotPSP.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstMaxCotPSP
            // 
            this.LblCstMaxCotPSP.AutoSize = true;
            this.LblCstMaxCotPSP.Location = new System.Drawing.Point(8, 157);
            this.LblCstMaxCotPSP.Name = "LblCstMaxCotPSP";
            this.LblCstMaxCotPSP.Size = new System.Drawing.Size(116, 13);
            this.LblCstMaxCotPSP.TabIndex = 10;
            this.LblCstMaxCotPSP.Text = "Cotisation maximum :";
            // 
            // TxtCstMaxCotPSP
            // 
            this.TxtCstMaxCotPSP.Location = new System.Drawing.Point(172, 154);
            this.TxtCstMaxCotPSP.Name = "TxtCstMaxCotPSP";
            this.TxtCstMaxCotPSP.Size = new System.Drawing.Size(100, 20);
            this.TxtCstMaxCotPSP.TabIndex = 11;
            this.TxtCstMaxCotPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstMaxCotPSP.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // GrpBCstPret
            // 
            this.GrpBCstPret.Controls.Add(this.LblCstTxIntNorm);
            this.GrpBCstPret.Controls.Add(this.TxtCstTxIntNorm);
            this.GrpBCstPret.Controls.Add(this.LblCstTxIntSupp);
            this.GrpBCstPret.Controls.Add(this.TxtCstTxIntSupp);
            this.GrpBCstPret.Controls.Add(this.LblTaxeAss);
            this.GrpBCstPret.Controls.Add(this.TxtTaxeAss);
            this.GrpBCstPret.Controls.Add(this.LblCstFraisFctPret);
            this.GrpBCstPret.Controls.Add(this.TxtCstFraisFctPret);
            this.GrpBCstPret.Location = new System.Drawing.Point(296, 6);
            this.GrpBCstPret.Name = "GrpBCstPret";
            this.GrpBCstPret.Size = new System.Drawing.Size(284, 135);
            this.GrpBCstPret.TabIndex = 1;
            this.GrpBCstPret.TabStop = false;
            this.GrpBCstPret.Text = "Prêt";
            // 
            // LblCstTxIntNorm
            // 
            this.LblCstTxIntNorm.AutoSize = true;
            this.LblCstTxIntNorm.Location = new System.Drawing.Point(8, 22);
            this.LblCstTxIntNorm.Name = "LblCstTxIntNorm";
            this.LblCstTxIntNorm.Size = new System.Drawing.Size(134, 13);
            this.LblCstTxIntNorm.TabIndex = 0;
            this.LblCstTxIntNorm.Text = "Taux d'intérêt normal :";
            // 
            // TxtCstTxIntNorm
            // 
            this.TxtCstTxIntNorm.Location = new System.Drawing.Point(172, 19);
            this.TxtCstTxIntNorm.Name = "TxtCstTxIntNorm";
            this.TxtCstTxIntNorm.Size = new System.Drawing.Size(100, 20);
            this.TxtCstTxIntNorm.TabIndex = 1;
            this.TxtCstTxIntNorm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstTxIntNorm.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstTxIntSupp
            // 
            this.LblCstTxIntSupp.AutoSize = true;
            this.LblCstTxIntSupp.Location = new System.Drawing.Point(8, 49);
            this.LblCstTxIntSupp.Name = "LblCstTxIntSupp";
            this.LblCstTxIntSupp.Size = new System.Drawing.Size(128, 13);
            this.LblCstTxIntSupp.TabIndex = 2;
            this.LblCstTxIntSupp.Text = "Taux d'intérêt supp. :";
            // 
            // TxtCstTxIntSupp
            // 
            this.TxtCstTxIntSupp.Location = new System.Drawing.Point(172, 46);
            this.TxtCstTxIntSupp.Name = "TxtCstTxIntSupp";
            this.TxtCstTxIntSupp.Size = new System.Drawing.Size(100, 20);
            this.TxtCstTxIntSupp.TabIndex = 3;
            this.TxtCstTxIntSupp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstTxIntSupp.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblTaxeAss
            // 
            this.LblTaxeAss.AutoSize = true;
            this.LblTaxeAss.Location = new System.Drawing.Point(8, 76);
            this.LblTaxeAss.Name = "LblTaxeAss";
            this.LblTaxeAss.Size = new System.Drawing.Size(104, 13);
            this.LblTaxeAss.TabIndex = 4;
            this.LblTaxeAss.Text = "Taxe d'assurance :";
            // 
            // TxtTaxeAss
            // 
            this.TxtTaxeAss.Location = new System.Drawing.Point(172, 73);
            this.TxtTaxeAss.Name = "TxtTaxeAss";
            this.TxtTaxeAss.Size = new System.Drawing.Size(100, 20);
            this.TxtTaxeAss.TabIndex = 5;
            this.TxtTaxeAss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTaxeAss.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFctPret
            // 
            this.LblCstFraisFctPret.AutoSize = true;
            this.LblCstFraisFctPret.Location = new System.Drawing.Point(8, 103);
            this.LblCstFraisFctPret.Name = "LblCstFraisFctPret";
            this.LblCstFraisFctPret.Size = new System.Drawing.Size(146, 13);
            this.LblCstFraisFctPret.TabIndex = 6;
            this.LblCstFraisFctPret.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFctPret
            // 
            this.TxtCstFraisFctPret.Location = new System.Drawing.Point(172, 100);
            this.TxtCstFraisFctPret.Name = "TxtCstFraisFctPret";
            this.TxtCstFraisFctPret.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisFctPret.TabIndex = 7;
            this.TxtCstFraisFctPret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFctPret.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // GrpBCstFrais
            // 
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisRembPretAvoir);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisRembPretAvoir);
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisRembMutation);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisRembMutation);
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisRembDemExclu);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisRembDemExclu);
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisRembPartielPSP1);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisRembPartielPSP1);
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisRembPartielPSP2);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisRembPartielPSP2);
            this.GrpBCstFrais.Controls.Add(this.LblCstFraisFct);
            this.GrpBCstFrais.Controls.Add(this.TxtCstFraisFct);
            this.GrpBCstFrais.Location = new System.Drawing.Point(586, 6);
            this.GrpBCstFrais.Name = "GrpBCstFrais";
            this.GrpBCstFrais.Size = new System.Drawing.Size(284, 189);
            this.GrpBCstFrais.TabIndex = 2;
            this.GrpBCstFrais.TabStop = false;
            this.GrpBCstFrais.Text = "Frais de remboursement";
            // 
            // LblCstFraisRembPretAvoir
            // 
            this.LblCstFraisRembPretAvoir.AutoSize = true;
            this.LblCstFraisRembPretAvoir.Location = new System.Drawing.Point(8, 22);
            this.LblCstFraisRembPretAvoir.Name = "LblCstFraisRembPretAvoir";
            this.LblCstFraisRembPretAvoir.Size = new System.Drawing.Size(92, 13);
            this.LblCstFraisRembPretAvoir.TabIndex = 0;
            this.LblCstFraisRembPretAvoir.Text = "Prêt sur avoir :";
            // 
            // TxtCstFraisRembPretAvoir
            // 
            this.TxtCstFraisRembPretAvoir.Location = new System.Drawing.Point(172, 19);
            this.TxtCstFraisRembPretAvoir.Name = "TxtCstFraisRembPretAvoir";
            this.TxtCstFraisRembPretAvoir.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisRembPretAvoir.TabIndex = 1;
            this.TxtCstFraisRembPretAvoir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPretAvoir.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembMutation
            // 
            this.LblCstFraisRembMutation.AutoSize = true;
            this.LblCstFraisRembMutation.Location = new System.Drawing.Point(8, 49);
            this.LblCstFraisRembMutation.Name = "LblCstFraisRembMutation";
            this.LblCstFraisRembMutation.Size = new System.Drawing.Size(56, 13);
            this.LblCstFraisRembMutation.TabIndex = 2;
            this.LblCstFraisRembMutation.Text = "Mutation :";
            // 
            // TxtCstFraisRembMutation
            // 
            this.TxtCstFraisRembMutation.Location = new System.Drawing.Point(172, 46);
            this.TxtCstFraisRembMutation.Name = "TxtCstFraisRembMutation";
            this.TxtCstFraisRembMutation.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisRembMutation.TabIndex = 3;
            this.TxtCstFraisRembMutation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembMutation.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembDemExclu
            // 
            this.LblCstFraisRembDemExclu.AutoSize = true;
            this.LblCstFraisRembDemExclu.Location = new System.Drawing.Point(8, 76);
            this.LblCstFraisRembDemExclu.Name = "LblCstFraisRembDemExclu";
            this.LblCstFraisRembDemExclu.Size = new System.Drawing.Size(134, 13);
            this.LblCstFraisRembDemExclu.TabIndex = 4;
            this.LblCstFraisRembDemExclu.Text = "Démission / exclusion :";
            // 
            // TxtCstFraisRembDemExclu
            // 
            this.TxtCstFraisRembDemExclu.Location = new System.Drawing.Point(172, 73);
            this.TxtCstFraisRembDemExclu.Name = "TxtCstFraisRembDemExclu";
            this.TxtCstFraisRembDemExclu.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisRembDemExclu.TabIndex = 5;
            this.TxtCstFraisRembDemExclu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembDemExclu.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembPartielPSP1
            // 
            this.LblCstFraisRembPartielPSP1.AutoSize = true;
            this.LblCstFraisRembPartielPSP1.Location = new System.Drawing.Point(8, 103);
            this.LblCstFraisRembPartielPSP1.Name = "LblCstFraisRembPartielPSP1";
            this.LblCstFraisRembPartielPSP1.Size = new System.Drawing.Size(86, 13);
            this.LblCstFraisRembPartielPSP1.TabIndex = 6;
            this.LblCstFraisRembPartielPSP1.Text = "Partiel PSP 1 :";
            // 
            // TxtCstFraisRembPartielPSP1
            // 
            this.TxtCstFraisRembPartielPSP1.Location = new System.Drawing.Point(172, 100);
            this.TxtCstFraisRembPartielPSP1.Name = "TxtCstFraisRembPartielPSP1";
            this.TxtCstFraisRembPartielPSP1.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisRembPartielPSP1.TabIndex = 7;
            this.TxtCstFraisRembPartielPSP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPartielPSP1.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembPartielPSP2
            // 
            this.LblCstFraisRembPartielPSP2.AutoSize = true;
            this.LblCstFraisRembPartielPSP2.Location = new System.Drawing.Point(8, 130);
            this.LblCstFraisRembPartielPSP2.Name = "LblCstFraisRembPartielPSP2";
            this.LblCstFraisRembPartielPSP2.Size = new System.Drawing.Size(86, 13);
            this.LblCstFraisRembPartielPSP2.TabIndex = 8;
            this.LblCstFraisRembPartielPSP2.Text = "Partiel PSP 2 :";
            // 
            // TxtCstFraisRembPartielPSP2
            // 
            this.TxtCstFraisRembPartielPSP2.Location = new System.Drawing.Point(172, 127);
            this.TxtCstFraisRembPartielPSP2.Name = "TxtCstFraisRembPartielPSP2";
            this.TxtCstFraisRembPartielPSP2.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisRembPartielPSP2.TabIndex = 9;
            this.TxtCstFraisRembPartielPSP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPartielPSP2.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFct
            // 
            this.LblCstFraisFct.AutoSize = true;
            this.LblCstFraisFct.Location = new System.Drawing.Point(8, 157);
            this.LblCstFraisFct.Name = "LblCstFraisFct";
            this.LblCstFraisFct.Size = new System.Drawing.Size(146, 13);
            this.LblCstFraisFct.TabIndex = 10;
            this.LblCstFraisFct.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFct
            // 
            this.TxtCstFraisFct.Location = new System.Drawing.Point(172, 154);
            this.TxtCstFraisFct.Name = "TxtCstFraisFct";
            this.TxtCstFraisFct.Size = new System.Drawing.Size(100, 20);
            this.TxtCstFraisFct.TabIndex = 11;
            this.TxtCstFraisFct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFct.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // OngCompta
            // 
            this.OngCompta.Controls.Add(this.GrpBCptBQ);
            this.OngCompta.Location = new System.Drawing.Point(4, 22);
            this.OngCompta.Name = "OngCompta";
            this.OngCompta.Padding = new System.Windows.Forms.Padding(3);
            this.OngCompta.Size = new System.Drawing.Size(876, 336);
            this.OngCompta.TabIndex = 9;
            this.OngCompta.Text = "Comptabilité";
            this.OngCompta.UseVisualStyleBackColor = true;
            // 
            // GrpBCptBQ
            // 
            this.GrpBCptBQ.Controls.Add(this.LblBQRetenue);
            this.GrpBCptBQ.Controls.Add(this.CbBQRetenue);
            this.GrpBCptBQ.Controls.Add(this.LblBQPret);
            this.GrpBCptBQ.Controls.Add(this.CbBQPret);
            this.GrpBCptBQ.Location = new System.Drawing.Point(6, 6);
            this.GrpBCptBQ.Name = "GrpBCptBQ";
            this.GrpBCptBQ.Size = new System.Drawing.Size(500, 84);
            this.GrpBCptBQ.TabIndex = 0;
            this.GrpBCptBQ.TabStop = false;
            this.GrpBCptBQ.Text = "Comptes bancaires de la société";
            // 
            // LblBQRetenue
            // 
            this.LblBQRetenue.AutoSize = true;
            this.LblBQRetenue.Location = new System.Drawing.Point(8, 22);
            this.LblBQRetenue.Name = "LblBQRetenue";
            this.LblBQRetenue.Size = new System.Drawing.Size(122, 13);
            this.LblBQRetenue.TabIndex = 0;
            this.LblBQRetenue.Text = "Compte des retenues :";
            // 
            // CbBQRetenue
            // 
            this.CbBQRetenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBQRetenue.FormattingEnabled = true;
            this.CbBQRetenue.Location = new System.Drawing.Point(190, 19);
            this.CbBQRetenue.Name = "CbBQRetenue";
            this.CbBQRetenue.Size = new System.Drawing.Size(296, 21);
            this.CbBQRetenue.TabIndex = 1;
            this.CbBQRetenue.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblBQPret
            // 
            this.LblBQPret.AutoSize = true;
            this.LblBQPret.Location = new System.Drawing.Point(8, 49);
            this.LblBQPret.Name = "LblBQPret";
            this.LblBQPret.Size = new System.Drawing.Size(164, 13);
            this.LblBQPret.TabIndex = 2;
            this.LblBQPret.Text = "Compte des chèques de prêt :";
            // 
            // CbBQPret
            // 
            this.CbBQPret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBQPret.FormattingEnabled = true;
            this.CbBQPret.Location = new System.Drawing.Point(190, 46);
            this.CbBQPret.Name = "CbBQPret";
            this.CbBQPret.Size = new System.Drawing.Size(296, 21);
            this.CbBQPret.TabIndex = 3;
            this.CbBQPret.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // BtnValid
            // 
            this.BtnValid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnValid.Location = new System.Drawing.Point(736, 602);
            this.BtnValid.Name = "BtnValid";
            this.BtnValid.Size = new System.Drawing.Size(75, 23);
            this.BtnValid.TabIndex = 5;
            this.BtnValid.Text = "Valider";
            this.BtnValid.UseVisualStyleBackColor = true;
            this.BtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Location = new System.Drawing.Point(817, 602);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Text = "Fermer";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmPersonne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(900, 634);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnValid);
            this.Controls.Add(this.TCtrClient);
            this.Controls.Add(this.GrpBSecu);
            this.Controls.Add(this.GrpBInfoAdh);
            this.Controls.Add(this.GrpBEtatCivil);
            this.Controls.Add(this.GrpBIdentite);
            this.MinimumSize = new System.Drawing.Size(916, 673);
            this.Name = "FrmPersonne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche";
            this.GrpBIdentite.ResumeLayout(false);
            this.GrpBIdentite.PerformLayout();
            this.GrpBEtatCivil.ResumeLayout(false);
            this.GrpBEtatCivil.PerformLayout();
            this.GrpBInfoAdh.ResumeLayout(false);
            this.GrpBInfoAdh.PerformLayout();
            this.GrpBSecu.ResumeLayout(false);
            this.GrpBSecu.PerformLayout();
            this.TCtrClient.ResumeLayout(false);
            this.OngCoordonnee.ResumeLayout(false);
            this.GrpBAdresse.ResumeLayout(false);
            this.GrpBAdresse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAd)).EndInit();
            this.GrpBTel.ResumeLayout(false);
            this.GrpBTel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTel)).EndInit();
            this.GrpBEmail.ResumeLayout(false);
            this.GrpBEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEmail)).EndInit();
            this.OngContact.ResumeLayout(false);
            this.GrpBBeneficiaire.ResumeLayout(false);
            this.GrpBBeneficiaire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVBeneficiaire)).EndInit();
            this.GrpBCotisantSup.ResumeLayout(false);
            this.GrpBCotisantSup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCotisantSup)).EndInit();
            this.OngSociete.ResumeLayout(false);
            this.GrpBSMTP.ResumeLayout(false);
            this.GrpBSMTP.PerformLayout();
            this.GrpBNumerotation.ResumeLayout(false);
            this.GrpBNumerotation.PerformLayout();
            this.OngBanque.ResumeLayout(false);
            this.OngBanque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCompteBancaire)).EndInit();
            this.OngPrev.ResumeLayout(false);
            this.GrpBPSP.ResumeLayout(false);
            this.GrpBPSP.PerformLayout();
            this.GrpBMAJCotPSP.ResumeLayout(false);
            this.GrpBMAJCotPSP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJCotPSP)).EndInit();
            this.GrpBModifMRPSP.ResumeLayout(false);
            this.GrpBModifMRPSP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifTempMRPSP)).EndInit();
            this.OngPret.ResumeLayout(false);
            this.OngPret.PerformLayout();
            this.TsPret.ResumeLayout(false);
            this.TsPret.PerformLayout();
            this.GrpBPret.ResumeLayout(false);
            this.GrpBPret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).EndInit();
            this.GrpBEch.ResumeLayout(false);
            this.GrpBEch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).EndInit();
            this.GrpBModMRPret.ResumeLayout(false);
            this.GrpBModMRPret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModMRPret)).EndInit();
            this.OngDocument.ResumeLayout(false);
            this.GrpBPieceCiv.ResumeLayout(false);
            this.GrpBPieceCiv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFiche)).EndInit();
            this.GrpBPhoto.ResumeLayout(false);
            this.GrpBPhoto.PerformLayout();
            this.OngRetraite.ResumeLayout(false);
            this.GrpBAdhRetFCR.ResumeLayout(false);
            this.GrpBAdhRetFCR.PerformLayout();
            this.GrpBRetraite.ResumeLayout(false);
            this.GrpBRetraite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetraite)).EndInit();
            this.GrpBMAJMntRet.ResumeLayout(false);
            this.GrpBMAJMntRet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJMntRet)).EndInit();
            this.GrpBModifMRRet.ResumeLayout(false);
            this.GrpBModifMRRet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifMRRet)).EndInit();
            this.OngConstante.ResumeLayout(false);
            this.GrpBCstPSP.ResumeLayout(false);
            this.GrpBCstPSP.PerformLayout();
            this.GrpBCstPret.ResumeLayout(false);
            this.GrpBCstPret.PerformLayout();
            this.GrpBCstFrais.ResumeLayout(false);
            this.GrpBCstFrais.PerformLayout();
            this.OngCompta.ResumeLayout(false);
            this.GrpBCptBQ.ResumeLayout(false);
            this.GrpBCptBQ.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBIdentite;
        private System.Windows.Forms.Label LblTitre;
        private System.Windows.Forms.ComboBox CbTitre;
        private System.Windows.Forms.Label LblMatricule;
        private System.Windows.Forms.TextBox TxtCode;
        private System.Windows.Forms.Label LblNom;
        private System.Windows.Forms.TextBox TxtNom;
        private System.Windows.Forms.Label LblNomJeuneFille;
        private System.Windows.Forms.TextBox TxtNomJeuneFille;
        private System.Windows.Forms.Label LblPrenom;
        private System.Windows.Forms.TextBox TxtPrenom;
        private System.Windows.Forms.Label LblPrenom2;
        private System.Windows.Forms.TextBox TxtPrenom2;
        private System.Windows.Forms.Label LblDateN;
        private System.Windows.Forms.DateTimePicker DtPkNaissance;
        private System.Windows.Forms.Label LblLieuNaiss;
        private System.Windows.Forms.TextBox TxtLieuNaiss;
        private System.Windows.Forms.Label LblNumSS;
        private System.Windows.Forms.TextBox TxtNumSS;
        private System.Windows.Forms.CheckBox CkBtnActif;
        private System.Windows.Forms.GroupBox GrpBEtatCivil;
        private System.Windows.Forms.Label LblSitFam;
        private System.Windows.Forms.ComboBox CbSitFam;
        private System.Windows.Forms.GroupBox GrpBInfoAdh;
        private System.Windows.Forms.Label LblStatut;
        private System.Windows.Forms.ComboBox CbStatut;
        private System.Windows.Forms.Label LblAffect;
        private System.Windows.Forms.TextBox TxtAffect;
        private System.Windows.Forms.GroupBox GrpBSecu;
        private System.Windows.Forms.Label LblLogin;
        private System.Windows.Forms.TextBox TxtLogin;
        private System.Windows.Forms.Label LblPwd;
        private System.Windows.Forms.TextBox TxtPwd;
        private System.Windows.Forms.Label LblCPwd;
        private System.Windows.Forms.TextBox TxtCPwd;
        private System.Windows.Forms.Label LblTypeUtilisateur;
        private System.Windows.Forms.ComboBox CbTypeUtilisateur;
        private System.Windows.Forms.TabControl TCtrClient;
        private System.Windows.Forms.TabPage OngCoordonnee;
        private System.Windows.Forms.GroupBox GrpBAdresse;
        private System.Windows.Forms.DataGridView DtGrVAd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAdAdLg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAdAdLg2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAdCodePostal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAdNomVille;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColAdActif;
        private System.Windows.Forms.Button BtnAddAdFac;
        private System.Windows.Forms.Button BtnAltAdFac;
        private System.Windows.Forms.Button BtnDelAdFac;
        private System.Windows.Forms.GroupBox GrpBTel;
        private System.Windows.Forms.DataGridView DtGrVTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelTypeTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelNumero;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColTelActif;
        private System.Windows.Forms.Button BtnAddTel;
        private System.Windows.Forms.Button BtnAltTel;
        private System.Windows.Forms.Button BtnDelTel;
        private System.Windows.Forms.GroupBox GrpBEmail;
        private System.Windows.Forms.DataGridView DtGrVEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmailEmail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColEmailActif;
        private System.Windows.Forms.Button BtnAddEmail;
        private System.Windows.Forms.Button BtnAltEmail;
        private System.Windows.Forms.Button BtnDelEmail;
        private System.Windows.Forms.TabPage OngContact;
        private System.Windows.Forms.GroupBox GrpBBeneficiaire;
        private System.Windows.Forms.DataGridView DtGrVBeneficiaire;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBenefBeneficiaire;
        private System.Windows.Forms.Button BtnAddBenef;
        private System.Windows.Forms.Button BtnAltBenef;
        private System.Windows.Forms.Button BtnDelBenef;
        private System.Windows.Forms.GroupBox GrpBCotisantSup;
        private System.Windows.Forms.DataGridView DtGrVCotisantSup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCotisantCotisant;
        private System.Windows.Forms.Button BtnAddContact;
        private System.Windows.Forms.Button BtnAltContact;
        private System.Windows.Forms.Button BtnDelContact;
        private System.Windows.Forms.TabPage OngSociete;
        private System.Windows.Forms.GroupBox GrpBSMTP;
        private System.Windows.Forms.Label LblSrvSMTP;
        private System.Windows.Forms.TextBox TxtSrvSMTP;
        private System.Windows.Forms.Label LblPortSMTP;
        private System.Windows.Forms.TextBox TxtPortSMTP;
        private System.Windows.Forms.Label LblLoginSMTP;
        private System.Windows.Forms.TextBox TxtLoginSMTP;
        private System.Windows.Forms.Label LblPwdSMTP;
        private System.Windows.Forms.TextBox TxtPwdSMTP;
        private System.Windows.Forms.GroupBox GrpBNumerotation;
        private System.Windows.Forms.CheckBox CkBtnNumPret;
        private System.Windows.Forms.Label LblPrefixNumPret;
        private System.Windows.Forms.TextBox TxtPrefixNumPret;
        private System.Windows.Forms.Label LblNextNumPret;
        private System.Windows.Forms.TextBox TxtNextNumPret;
        private System.Windows.Forms.CheckBox CkBtnNumAdh;
        private System.Windows.Forms.Label LblPrefixNumAdh;
        private System.Windows.Forms.TextBox TxtPrefixNumAdh;
        private System.Windows.Forms.Label LblNextNumAdh;
        private System.Windows.Forms.TextBox TxtNextNumAdh;
        private System.Windows.Forms.CheckBox CkBtnNumRembAv;
        private System.Windows.Forms.Label LblPrefixNumRembAv;
        private System.Windows.Forms.TextBox TxtPrefixNumRembAv;
        private System.Windows.Forms.Label LblNextNumRembAv;
        private System.Windows.Forms.TextBox TxtNextNumRembAv;
        private System.Windows.Forms.TabPage OngBanque;
        private System.Windows.Forms.DataGridView DtGrVCompteBancaire;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCBBanque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCBCodeBanque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCBCodeAgence;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCBNumCompte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCBBIC;
        private System.Windows.Forms.Button BtnAddBQ;
        private System.Windows.Forms.Button BtnUpdBQ;
        private System.Windows.Forms.Button BtnDelBQ;
        private System.Windows.Forms.TabPage OngPrev;
        private System.Windows.Forms.GroupBox GrpBPSP;
        private System.Windows.Forms.Label LblDateAdhesion;
        private System.Windows.Forms.DateTimePicker DtPkAdhesion;
        private System.Windows.Forms.Label LblContribution;
        private System.Windows.Forms.TextBox TxtContribution;
        private System.Windows.Forms.Label Lbl1ErMise;
        private System.Windows.Forms.TextBox Txt1ErMise;
        private System.Windows.Forms.Label LblFonctionnement;
        private System.Windows.Forms.TextBox TxtFonctionnement;
        private System.Windows.Forms.Label LblCotisationMen;
        private System.Windows.Forms.TextBox TxtCotisationMen;
        private System.Windows.Forms.Label LblMRgltPSP;
        private System.Windows.Forms.TextBox TxtMRgltPSP;
        private System.Windows.Forms.Label LblAv3212;
        private System.Windows.Forms.TextBox TxtAv3212;
        private System.Windows.Forms.Label LblIntPSP;
        private System.Windows.Forms.TextBox TxtIntPSP;
        private System.Windows.Forms.Label LblAvTTPSP;
        private System.Windows.Forms.TextBox TxtAvTTPSP;
        private System.Windows.Forms.Button BtnInitPSP;
        private System.Windows.Forms.GroupBox GrpBMAJCotPSP;
        private System.Windows.Forms.DataGridView DtGrVMAJCotPSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJCotMontant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJCotDateEffet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJCotDateApplication;
        private System.Windows.Forms.Button BtnAddMAJCotPSP;
        private System.Windows.Forms.Button BtnAltMAJCotPSP;
        private System.Windows.Forms.Button BtnDelMAJCotPSP;
        private System.Windows.Forms.GroupBox GrpBModifMRPSP;
        private System.Windows.Forms.DataGridView DtGrVModifTempMRPSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPSPModeReglement;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPSPDateDebut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPSPDateFin;
        private System.Windows.Forms.Button BtnAddModifMRPSP;
        private System.Windows.Forms.Button BtnAltModifMRPSP;
        private System.Windows.Forms.Button BtnDelModifMRPSP;
        private System.Windows.Forms.TabPage OngPret;
        private System.Windows.Forms.ToolStrip TsPret;
        private System.Windows.Forms.ToolStripButton TsBtnPrintPret;
        private System.Windows.Forms.ToolStripButton TsBtnValidPret;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBPret;
        private System.Windows.Forms.DataGridView DtGrVPret;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretMontant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretNbEcheance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretMntEcheance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretMntResteNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretDateValidation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPretEtatPret;
        private System.Windows.Forms.Button BtnAddPret;
        private System.Windows.Forms.Button BtnAltPret;
        private System.Windows.Forms.Button BtnSoldePret;
        private System.Windows.Forms.GroupBox GrpBEch;
        private System.Windows.Forms.DataGridView DtGrVEch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEchNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEchMontant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEchDateEcheance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEchSoldeRestantDu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColEchSolde;
        private System.Windows.Forms.GroupBox GrpBModMRPret;
        private System.Windows.Forms.DataGridView DtGrVModMRPret;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPretModeReglement;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPretDateDebut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRPretDateFin;
        private System.Windows.Forms.Button BtnAddModMRPret;
        private System.Windows.Forms.Button BtnAltModMRPret;
        private System.Windows.Forms.Button BtnDelModMRPret;
        private System.Windows.Forms.TabPage OngDocument;
        private System.Windows.Forms.GroupBox GrpBPieceCiv;
        private System.Windows.Forms.DataGridView DtGrVFiche;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFicheTypeDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFicheChemin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFicheDateDelivrance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFicheDateFinValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFicheCommentaire;
        private System.Windows.Forms.Button BtnAddPieceCiv;
        private System.Windows.Forms.Button BtnAltPieceCiv;
        private System.Windows.Forms.Button BtnDelPieceCiv;
        private System.Windows.Forms.GroupBox GrpBPhoto;
        private System.Windows.Forms.Button BtnFindPhoto;
        private System.Windows.Forms.Button BtnDelPhoto;
        private System.Windows.Forms.TabPage OngRetraite;
        private System.Windows.Forms.GroupBox GrpBAdhRetFCR;
        private System.Windows.Forms.RadioButton RBtnFCROui;
        private System.Windows.Forms.RadioButton RBtnFCRNon;
        private System.Windows.Forms.GroupBox GrpBRetraite;
        private System.Windows.Forms.DataGridView DtGrVRetraite;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetNumContrat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetMntCotisation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetDateSouscription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetCotisant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetDateApplication;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetTypeRetraiteFCR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRetEtatRetraiteFCR;
        private System.Windows.Forms.Button BtnAddRetraite;
        private System.Windows.Forms.Button BtnAltRetraite;
        private System.Windows.Forms.GroupBox GrpBMAJMntRet;
        private System.Windows.Forms.DataGridView DtGrVMAJMntRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJRetMontant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJRetDateEffet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMAJRetDateApplication;
        private System.Windows.Forms.Button BtnAddMAJMntRet;
        private System.Windows.Forms.Button BtnAltMAJMntRet;
        private System.Windows.Forms.Button BtnDelMAJMntRet;
        private System.Windows.Forms.GroupBox GrpBModifMRRet;
        private System.Windows.Forms.DataGridView DtGrVModifMRRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRRetModeReglement;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRRetDateDebut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMRRetDateFin;
        private System.Windows.Forms.Button BtnAddModMRRet;
        private System.Windows.Forms.Button BtnAltModMRRet;
        private System.Windows.Forms.Button BtnDelModMRRet;
        private System.Windows.Forms.TabPage OngConstante;
        private System.Windows.Forms.GroupBox GrpBCstPSP;
        private System.Windows.Forms.Label LblCstContPSP;
        private System.Windows.Forms.TextBox TxtCstContPSP;
        private System.Windows.Forms.Label LblCst1erMise;
        private System.Windows.Forms.TextBox TxtCst1erMise;
        private System.Windows.Forms.Label LblCstPSPTauxInteret;
        private System.Windows.Forms.TextBox TxtCstPSPTauxInteret;
        private System.Windows.Forms.Label LblCstFraisFctPSP;
        private System.Windows.Forms.TextBox TxtCstFraisFctPSP;
        private System.Windows.Forms.Label LblCstMinCotPSP;
        private System.Windows.Forms.TextBox TxtCstMinCotPSP;
        private System.Windows.Forms.Label LblCstMaxCotPSP;
        private System.Windows.Forms.TextBox TxtCstMaxCotPSP;
        private System.Windows.Forms.GroupBox GrpBCstPret;
        private System.Windows.Forms.Label LblCstTxIntNorm;
        private System.Windows.Forms.TextBox TxtCstTxIntNorm;
        private System.Windows.Forms.Label LblCstTxIntSupp;
        private System.Windows.Forms.TextBox TxtCstTxIntSupp;
        private System.Windows.Forms.Label LblTaxeAss;
        private System.Windows.Forms.TextBox TxtTaxeAss;
        private System.Windows.Forms.Label LblCstFraisFctPret;
        private System.Windows.Forms.TextBox TxtCstFraisFctPret;
        private System.Windows.Forms.GroupBox GrpBCstFrais;
        private System.Windows.Forms.Label LblCstFraisRembPretAvoir;
        private System.Windows.Forms.TextBox TxtCstFraisRembPretAvoir;
        private System.Windows.Forms.Label LblCstFraisRembMutation;
        private System.Windows.Forms.TextBox TxtCstFraisRembMutation;
        private System.Windows.Forms.Label LblCstFraisRembDemExclu;
        private System.Windows.Forms.TextBox TxtCstFraisRembDemExclu;
        private System.Windows.Forms.Label LblCstFraisRembPartielPSP1;
        private System.Windows.Forms.TextBox TxtCstFraisRembPartielPSP1;
        private System.Windows.Forms.Label LblCstFraisRembPartielPSP2;
        private System.Windows.Forms.TextBox TxtCstFraisRembPartielPSP2;
        private System.Windows.Forms.Label LblCstFraisFct;
        private System.Windows.Forms.TextBox TxtCstFraisFct;
        private System.Windows.Forms.TabPage OngCompta;
        private System.Windows.Forms.GroupBox GrpBCptBQ;
        private System.Windows.Forms.Label LblBQRetenue;
        private System.Windows.Forms.ComboBox CbBQRetenue;
        private System.Windows.Forms.Label LblBQPret;
        private System.Windows.Forms.ComboBox CbBQPret;
        private System.Windows.Forms.Button BtnValid;
        private System.Windows.Forms.Button BtnClose;
    }
}
