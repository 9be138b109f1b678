namespace RalteNia
{
	partial class FrmPret
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPret));
            this.GrpBInfoPret = new System.Windows.Forms.GroupBox();
            this.NumUDNbMensualite = new System.Windows.Forms.NumericUpDown();
            this.NumUDNbMoisReport = new System.Windows.Forms.NumericUpDown();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.CbEtatPret = new System.Windows.Forms.ComboBox();
            this.GrpBEcheance = new System.Windows.Forms.GroupBox();
            this.TxtDateDebEch = new System.Windows.Forms.TextBox();
            this.TxtDateFinEch = new System.Windows.Forms.TextBox();
            this.DtGrVEch = new System.Windows.Forms.DataGridView();
            this.LblDateFin = new System.Windows.Forms.Label();
            this.LblDateDebEch = new System.Windows.Forms.Label();
            this.DtPkDemande = new System.Windows.Forms.DateTimePicker();
            this.LblNbMensualite = new System.Windows.Forms.Label();
            this.TxtFonctionnement = new System.Windows.Forms.TextBox();
            this.TxtTauxInteretSup = new System.Windows.Forms.TextBox();
            this.TxtMntInteretSup = new System.Windows.Forms.TextBox();
            this.TxtResteNet = new System.Windows.Forms.TextBox();
            this.TxtMntEch = new System.Windows.Forms.TextBox();
            this.TxtTauxInteret = new System.Windows.Forms.TextBox();
            this.TxtMntInteret = new System.Windows.Forms.TextBox();
            this.LblNbMoisRep = new System.Windows.Forms.Label();
            this.TxtFraisAssurance = new System.Windows.Forms.TextBox();
            this.LblTxInteretSup = new System.Windows.Forms.Label();
            this.TxtMntAssurance = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtValeurRachat = new System.Windows.Forms.TextBox();
            this.LblResteNet = new System.Windows.Forms.Label();
            this.LblMntEch = new System.Windows.Forms.Label();
            this.LblTxInteret = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblDateDemande = new System.Windows.Forms.Label();
            this.LblMdR = new System.Windows.Forms.Label();
            this.LblMnt = new System.Windows.Forms.Label();
            this.LblEtatPret = new System.Windows.Forms.Label();
            this.TxtNumero = new System.Windows.Forms.TextBox();
            this.LblNumPret = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBInfoPret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDNbMensualite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDNbMoisReport)).BeginInit();
            this.GrpBEcheance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBInfoPret
            // 
            this.GrpBInfoPret.Controls.Add(this.NumUDNbMensualite);
            this.GrpBInfoPret.Controls.Add(this.NumUDNbMoisReport);
            this.GrpBInfoPret.Controls.Add(this.CbMdR);
            this.GrpBInfoPret.Controls.Add(this.CbEtatPret);
            this.GrpBInfoPret.Controls.Add(this.GrpBEcheance);
            this.GrpBInfoPret.Controls.Add(this.DtPkDemande);
            this.GrpBInfoPret.Controls.Add(this.LblNbMensualite);
            this.GrpBInfoPret.Controls.Add(this.TxtFonctionnement);
            this.GrpBInfoPret.Controls.Add(this.TxtTauxInteretSup);
            this.GrpBInfoPret.Controls.Add(this.TxtMntInteretSup);
            this.GrpBInfoPret.Controls.Add(this.TxtResteNet);
            this.GrpBInfoPret.Controls.Add(this.TxtMntEch);
            this.GrpBInfoPret.Controls.Add(this.TxtTauxInteret);
            this.GrpBInfoPret.Controls.Add(this.TxtMntInteret);
            this.GrpBInfoPret.Controls.Add(this.LblNbMoisRep);
            this.GrpBInfoPret.Controls.Add(this.TxtFraisAssurance);
            this.GrpBInfoPret.Controls.Add(this.LblTxInteretSup);
            this.GrpBInfoPret.Controls.Add(this.TxtMntAssurance);
            this.GrpBInfoPret.Controls.Add(this.label6);
            this.GrpBInfoPret.Controls.Add(this.TxtValeurRachat);
            this.GrpBInfoPret.Controls.Add(this.LblResteNet);
            this.GrpBInfoPret.Controls.Add(this.LblMntEch);
            this.GrpBInfoPret.Controls.Add(this.LblTxInteret);
            this.GrpBInfoPret.Controls.Add(this.label4);
            this.GrpBInfoPret.Controls.Add(this.label5);
            this.GrpBInfoPret.Controls.Add(this.label2);
            this.GrpBInfoPret.Controls.Add(this.label3);
            this.GrpBInfoPret.Controls.Add(this.TxtMontant);
            this.GrpBInfoPret.Controls.Add(this.label1);
            this.GrpBInfoPret.Controls.Add(this.LblDateDemande);
            this.GrpBInfoPret.Controls.Add(this.LblMdR);
            this.GrpBInfoPret.Controls.Add(this.LblMnt);
            this.GrpBInfoPret.Controls.Add(this.LblEtatPret);
            this.GrpBInfoPret.Controls.Add(this.TxtNumero);
            this.GrpBInfoPret.Controls.Add(this.LblNumPret);
            this.GrpBInfoPret.Location = new System.Drawing.Point(4, 28);
            this.GrpBInfoPret.Name = "GrpBInfoPret";
            this.GrpBInfoPret.Size = new System.Drawing.Size(421, 510);
            this.GrpBInfoPret.TabIndex = 0;
            this.GrpBInfoPret.TabStop = false;
            this.GrpBInfoPret.Text = "Information sur le prêt";
            // 
            // NumUDNbMensualite
            // 
            this.NumUDNbMensualite.Location = new System.Drawing.Point(349, 72);
            this.NumUDNbMensualite.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.NumUDNbMensualite.Name = "NumUDNbMensualite";
            this.NumUDNbMensualite.Size = new System.Drawing.Size(65, 20);
            this.NumUDNbMensualite.TabIndex = 12;
            this.NumUDNbMensualite.ValueChanged += new System.EventHandler(this.NumUDNbMensualite_ValueChanged);
            // 
            // NumUDNbMoisReport
            // 
            this.NumUDNbMoisReport.Location = new System.Drawing.Point(142, 202);
            this.NumUDNbMoisReport.Name = "NumUDNbMoisReport";
            this.NumUDNbMoisReport.Size = new System.Drawing.Size(65, 20);
            this.NumUDNbMoisReport.TabIndex = 12;
            this.NumUDNbMoisReport.ValueChanged += new System.EventHandler(this.NumUDNbMoisReport_ValueChanged);
            // 
            // CbMdR
            // 
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Location = new System.Drawing.Point(113, 253);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(301, 21);
            this.CbMdR.TabIndex = 11;
            // 
            // CbEtatPret
            // 
            this.CbEtatPret.FormattingEnabled = true;
            this.CbEtatPret.Location = new System.Drawing.Point(97, 18);
            this.CbEtatPret.Name = "CbEtatPret";
            this.CbEtatPret.Size = new System.Drawing.Size(317, 21);
            this.CbEtatPret.TabIndex = 11;
            // 
            // GrpBEcheance
            // 
            this.GrpBEcheance.Controls.Add(this.TxtDateDebEch);
            this.GrpBEcheance.Controls.Add(this.TxtDateFinEch);
            this.GrpBEcheance.Controls.Add(this.DtGrVEch);
            this.GrpBEcheance.Controls.Add(this.LblDateFin);
            this.GrpBEcheance.Controls.Add(this.LblDateDebEch);
            this.GrpBEcheance.Location = new System.Drawing.Point(9, 277);
            this.GrpBEcheance.Name = "GrpBEcheance";
            this.GrpBEcheance.Size = new System.Drawing.Size(408, 227);
            this.GrpBEcheance.TabIndex = 10;
            this.GrpBEcheance.TabStop = false;
            this.GrpBEcheance.Text = "Tableau d\'amortissement";
            // 
            // TxtDateDebEch
            // 
            this.TxtDateDebEch.BackColor = System.Drawing.SystemColors.Info;
            this.TxtDateDebEch.Location = new System.Drawing.Point(90, 17);
            this.TxtDateDebEch.Name = "TxtDateDebEch";
            this.TxtDateDebEch.ReadOnly = true;
            this.TxtDateDebEch.Size = new System.Drawing.Size(110, 20);
            this.TxtDateDebEch.TabIndex = 9;
            this.TxtDateDebEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtDateFinEch
            // 
            this.TxtDateFinEch.BackColor = System.Drawing.SystemColors.Info;
            this.TxtDateFinEch.Location = new System.Drawing.Point(295, 17);
            this.TxtDateFinEch.Name = "TxtDateFinEch";
            this.TxtDateFinEch.ReadOnly = true;
            this.TxtDateFinEch.Size = new System.Drawing.Size(110, 20);
            this.TxtDateFinEch.TabIndex = 9;
            this.TxtDateFinEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DtGrVEch
            // 
            this.DtGrVEch.AllowUserToAddRows = false;
            this.DtGrVEch.AllowUserToDeleteRows = false;
            this.DtGrVEch.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns that InitDataGrid shows are declared, bound by name: under Mono a grid
            // drops its generated columns when its window is created after AutoGenerateColumns = false.
            this.DtGrVEch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Numero", DataPropertyName = "Numero" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Montant", DataPropertyName = "Montant" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "DateEcheance", DataPropertyName = "DateEcheance" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SoldeRestantDu", DataPropertyName = "SoldeRestantDu" },
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "Solde", DataPropertyName = "Solde" }});
            this.DtGrVEch.Location = new System.Drawing.Point(6, 44);
            this.DtGrVEch.Name = "DtGrVEch";
            this.DtGrVEch.RowHeadersWidth = 11;
            this.DtGrVEch.Size = new System.Drawing.Size(396, 177);
            this.DtGrVEch.TabIndex = 1;
            // 
            // LblDateFin
            // 
            this.LblDateFin.AutoSize = true;
            this.LblDateFin.Location = new System.Drawing.Point(204, 20);
            this.LblDateFin.Name = "LblDateFin";
            this.LblDateFin.Size = new System.Drawing.Size(65, 13);
            this.LblDateFin.TabIndex = 0;
            this.LblDateFin.Text = "Date de fin :";
            // 
            // LblDateDebEch
            // 
            this.LblDateDebEch.AutoSize = true;
            this.LblDateDebEch.Location = new System.Drawing.Point(3, 20);
            this.LblDateDebEch.Name = "LblDateDebEch";
            this.LblDateDebEch.Size = new System.Drawing.Size(81, 13);
            this.LblDateDebEch.TabIndex = 0;
            this.LblDateDebEch.Text = "Date de début :";
            // 
            // DtPkDemande
            // 
            this.DtPkDemande.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDemande.Location = new System.Drawing.Point(304, 45);
            this.DtPkDemande.Name = "DtPkDemande";
            this.DtPkDemande.Size = new System.Drawing.Size(110, 20);
            this.DtPkDemande.TabIndex = 1;
            // 
            // LblNbMensualite
            // 
            this.LblNbMensualite.AutoSize = true;
            this.LblNbMensualite.Location = new System.Drawing.Point(213, 74);
            this.LblNbMensualite.Name = "LblNbMensualite";
            this.LblNbMensualite.Size = new System.Drawing.Size(83, 13);
            this.LblNbMensualite.TabIndex = 0;
            this.LblNbMensualite.Text = "Nb. mensualité :";
            // 
            // TxtFonctionnement
            // 
            this.TxtFonctionnement.Location = new System.Drawing.Point(304, 97);
            this.TxtFonctionnement.Name = "TxtFonctionnement";
            this.TxtFonctionnement.Size = new System.Drawing.Size(110, 20);
            this.TxtFonctionnement.TabIndex = 5;
            this.TxtFonctionnement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtFonctionnement.TextChanged += new System.EventHandler(this.TxtMntAssurance_TextChanged);
            // 
            // TxtTauxInteretSup
            // 
            this.TxtTauxInteretSup.BackColor = System.Drawing.SystemColors.Info;
            this.TxtTauxInteretSup.Location = new System.Drawing.Point(142, 175);
            this.TxtTauxInteretSup.Name = "TxtTauxInteretSup";
            this.TxtTauxInteretSup.ReadOnly = true;
            this.TxtTauxInteretSup.Size = new System.Drawing.Size(65, 20);
            this.TxtTauxInteretSup.TabIndex = 9;
            this.TxtTauxInteretSup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtMntInteretSup
            // 
            this.TxtMntInteretSup.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntInteretSup.Location = new System.Drawing.Point(305, 201);
            this.TxtMntInteretSup.Name = "TxtMntInteretSup";
            this.TxtMntInteretSup.ReadOnly = true;
            this.TxtMntInteretSup.Size = new System.Drawing.Size(110, 20);
            this.TxtMntInteretSup.TabIndex = 9;
            this.TxtMntInteretSup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtResteNet
            // 
            this.TxtResteNet.BackColor = System.Drawing.SystemColors.Info;
            this.TxtResteNet.Location = new System.Drawing.Point(304, 227);
            this.TxtResteNet.Name = "TxtResteNet";
            this.TxtResteNet.ReadOnly = true;
            this.TxtResteNet.Size = new System.Drawing.Size(110, 20);
            this.TxtResteNet.TabIndex = 8;
            this.TxtResteNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtMntEch
            // 
            this.TxtMntEch.Location = new System.Drawing.Point(97, 227);
            this.TxtMntEch.Name = "TxtMntEch";
            this.TxtMntEch.Size = new System.Drawing.Size(110, 20);
            this.TxtMntEch.TabIndex = 8;
            this.TxtMntEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMntEch.TextChanged += new System.EventHandler(this.TxtMntEch_TextChanged);
            // 
            // TxtTauxInteret
            // 
            this.TxtTauxInteret.BackColor = System.Drawing.SystemColors.Info;
            this.TxtTauxInteret.Location = new System.Drawing.Point(142, 149);
            this.TxtTauxInteret.Name = "TxtTauxInteret";
            this.TxtTauxInteret.ReadOnly = true;
            this.TxtTauxInteret.Size = new System.Drawing.Size(65, 20);
            this.TxtTauxInteret.TabIndex = 8;
            this.TxtTauxInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtMntInteret
            // 
            this.TxtMntInteret.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntInteret.Location = new System.Drawing.Point(304, 149);
            this.TxtMntInteret.Name = "TxtMntInteret";
            this.TxtMntInteret.ReadOnly = true;
            this.TxtMntInteret.Size = new System.Drawing.Size(110, 20);
            this.TxtMntInteret.TabIndex = 8;
            this.TxtMntInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblNbMoisRep
            // 
            this.LblNbMoisRep.AutoSize = true;
            this.LblNbMoisRep.Location = new System.Drawing.Point(6, 204);
            this.LblNbMoisRep.Name = "LblNbMoisRep";
            this.LblNbMoisRep.Size = new System.Drawing.Size(114, 13);
            this.LblNbMoisRep.TabIndex = 0;
            this.LblNbMoisRep.Text = "Nb de mois de report. :";
            // 
            // TxtFraisAssurance
            // 
            this.TxtFraisAssurance.Location = new System.Drawing.Point(304, 123);
            this.TxtFraisAssurance.Name = "TxtFraisAssurance";
            this.TxtFraisAssurance.Size = new System.Drawing.Size(110, 20);
            this.TxtFraisAssurance.TabIndex = 7;
            this.TxtFraisAssurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtFraisAssurance.TextChanged += new System.EventHandler(this.TxtMntAssurance_TextChanged);
            // 
            // LblTxInteretSup
            // 
            this.LblTxInteretSup.AutoSize = true;
            this.LblTxInteretSup.Location = new System.Drawing.Point(6, 178);
            this.LblTxInteretSup.Name = "LblTxInteretSup";
            this.LblTxInteretSup.Size = new System.Drawing.Size(100, 13);
            this.LblTxInteretSup.TabIndex = 0;
            this.LblTxInteretSup.Text = "Taux d\'intérêt sup. :";
            // 
            // TxtMntAssurance
            // 
            this.TxtMntAssurance.Location = new System.Drawing.Point(97, 123);
            this.TxtMntAssurance.Name = "TxtMntAssurance";
            this.TxtMntAssurance.Size = new System.Drawing.Size(110, 20);
            this.TxtMntAssurance.TabIndex = 6;
            this.TxtMntAssurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMntAssurance.TextChanged += new System.EventHandler(this.TxtMntAssurance_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(213, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Intérêt sup. :";
            // 
            // TxtValeurRachat
            // 
            this.TxtValeurRachat.BackColor = System.Drawing.SystemColors.Info;
            this.TxtValeurRachat.Location = new System.Drawing.Point(97, 97);
            this.TxtValeurRachat.Name = "TxtValeurRachat";
            this.TxtValeurRachat.ReadOnly = true;
            this.TxtValeurRachat.Size = new System.Drawing.Size(110, 20);
            this.TxtValeurRachat.TabIndex = 4;
            this.TxtValeurRachat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblResteNet
            // 
            this.LblResteNet.AutoSize = true;
            this.LblResteNet.Location = new System.Drawing.Point(213, 230);
            this.LblResteNet.Name = "LblResteNet";
            this.LblResteNet.Size = new System.Drawing.Size(59, 13);
            this.LblResteNet.TabIndex = 0;
            this.LblResteNet.Text = "Reste net :";
            // 
            // LblMntEch
            // 
            this.LblMntEch.AutoSize = true;
            this.LblMntEch.Location = new System.Drawing.Point(6, 230);
            this.LblMntEch.Name = "LblMntEch";
            this.LblMntEch.Size = new System.Drawing.Size(85, 13);
            this.LblMntEch.TabIndex = 0;
            this.LblMntEch.Text = "Mnt. échéance :";
            // 
            // LblTxInteret
            // 
            this.LblTxInteret.AutoSize = true;
            this.LblTxInteret.Location = new System.Drawing.Point(6, 152);
            this.LblTxInteret.Name = "LblTxInteret";
            this.LblTxInteret.Size = new System.Drawing.Size(77, 13);
            this.LblTxInteret.TabIndex = 0;
            this.LblTxInteret.Text = "Taux d\'intérêt :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Frais assurance :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Intérêt :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Fonctionnement :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mnt assurance :";
            // 
            // TxtMontant
            // 
            this.TxtMontant.Location = new System.Drawing.Point(97, 71);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.Size = new System.Drawing.Size(110, 20);
            this.TxtMontant.TabIndex = 2;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMontant.TextChanged += new System.EventHandler(this.TxtMontant_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Valeur rachat :";
            // 
            // LblDateDemande
            // 
            this.LblDateDemande.AutoSize = true;
            this.LblDateDemande.Location = new System.Drawing.Point(213, 48);
            this.LblDateDemande.Name = "LblDateDemande";
            this.LblDateDemande.Size = new System.Drawing.Size(85, 13);
            this.LblDateDemande.TabIndex = 0;
            this.LblDateDemande.Text = "Date Demande :";
            // 
            // LblMdR
            // 
            this.LblMdR.AutoSize = true;
            this.LblMdR.Location = new System.Drawing.Point(6, 257);
            this.LblMdR.Name = "LblMdR";
            this.LblMdR.Size = new System.Drawing.Size(101, 13);
            this.LblMdR.TabIndex = 0;
            this.LblMdR.Text = "Mode de paiement :";
            // 
            // LblMnt
            // 
            this.LblMnt.AutoSize = true;
            this.LblMnt.Location = new System.Drawing.Point(6, 74);
            this.LblMnt.Name = "LblMnt";
            this.LblMnt.Size = new System.Drawing.Size(52, 13);
            this.LblMnt.TabIndex = 0;
            this.LblMnt.Text = "Montant :";
            // 
            // LblEtatPret
            // 
            this.LblEtatPret.AutoSize = true;
            this.LblEtatPret.Location = new System.Drawing.Point(6, 22);
            this.LblEtatPret.Name = "LblEtatPret";
            this.LblEtatPret.Size = new System.Drawing.Size(68, 13);
            this.LblEtatPret.TabIndex = 0;
            this.LblEtatPret.Text = "Etat du prêt :";
            // 
            // TxtNumero
            // 
            this.TxtNumero.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNumero.Location = new System.Drawing.Point(97, 45);
            this.TxtNumero.Name = "TxtNumero";
            this.TxtNumero.Size = new System.Drawing.Size(110, 20);
            this.TxtNumero.TabIndex = 0;
            this.TxtNumero.TextChanged += new System.EventHandler(this.TxtNumero_TextChanged);
            // 
            // LblNumPret
            // 
            this.LblNumPret.AutoSize = true;
            this.LblNumPret.Location = new System.Drawing.Point(6, 48);
            this.LblNumPret.Name = "LblNumPret";
            this.LblNumPret.Size = new System.Drawing.Size(50, 13);
            this.LblNumPret.TabIndex = 0;
            this.LblNumPret.Text = "Numéro :";
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(14, "filtre.bmp");
            this.ImLst.Images.SetKeyName(15, "TIROIR3-.BMP");
            this.ImLst.Images.SetKeyName(16, "Organizer.bmp");
            this.ImLst.Images.SetKeyName(17, "Options.bmp");
            this.ImLst.Images.SetKeyName(18, "8081.ico");
            this.ImLst.Images.SetKeyName(19, "userAccounts.bmp");
            this.ImLst.Images.SetKeyName(20, "camera.bmp");
            this.ImLst.Images.SetKeyName(21, "argent1-.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(433, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // FrmPret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 540);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBInfoPret);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(447, 417);
            this.Name = "FrmPret";
            this.Text = "Prêt";
            this.GrpBInfoPret.ResumeLayout(false);
            this.GrpBInfoPret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDNbMensualite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDNbMoisReport)).EndInit();
            this.GrpBEcheance.ResumeLayout(false);
            this.GrpBEcheance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private System.Windows.Forms.GroupBox GrpBInfoPret;
		private System.Windows.Forms.ImageList ImLst;
		private System.Windows.Forms.DateTimePicker DtPkDemande;
		private System.Windows.Forms.Label LblNbMensualite;
		private System.Windows.Forms.TextBox TxtMontant;
		private System.Windows.Forms.Label LblDateDemande;
		private System.Windows.Forms.Label LblMnt;
		private System.Windows.Forms.TextBox TxtNumero;
		private System.Windows.Forms.Label LblNumPret;
		private System.Windows.Forms.TextBox TxtFonctionnement;
		private System.Windows.Forms.TextBox TxtMntInteretSup;
		private System.Windows.Forms.TextBox TxtMntInteret;
		private System.Windows.Forms.TextBox TxtFraisAssurance;
		private System.Windows.Forms.TextBox TxtMntAssurance;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TxtValeurRachat;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox GrpBEcheance;
		private System.Windows.Forms.DataGridView DtGrVEch;
		private System.Windows.Forms.TextBox TxtResteNet;
		private System.Windows.Forms.Label LblResteNet;
		private System.Windows.Forms.TextBox TxtTauxInteretSup;
		private System.Windows.Forms.TextBox TxtMntEch;
		private System.Windows.Forms.TextBox TxtTauxInteret;
		private System.Windows.Forms.Label LblTxInteretSup;
		private System.Windows.Forms.Label LblMntEch;
		private System.Windows.Forms.Label LblTxInteret;
        private System.Windows.Forms.Label LblDateDebEch;
		private System.Windows.Forms.ComboBox CbEtatPret;
		private System.Windows.Forms.Label LblEtatPret;
        private System.Windows.Forms.Label LblDateFin;
        private System.Windows.Forms.Label LblNbMoisRep;
        private System.Windows.Forms.NumericUpDown NumUDNbMoisReport;
        private System.Windows.Forms.TextBox TxtDateDebEch;
        private System.Windows.Forms.TextBox TxtDateFinEch;
        private System.Windows.Forms.NumericUpDown NumUDNbMensualite;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.Label LblMdR;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
	}
}
