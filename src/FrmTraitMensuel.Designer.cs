namespace RalteNia
{
    partial class FrmTraitMensuel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTraitMensuel));
            this.GrpBSel = new System.Windows.Forms.GroupBox();
            this.DtPkMois = new System.Windows.Forms.DateTimePicker();
            this.LblMois = new System.Windows.Forms.Label();
            this.CbTypeOp = new System.Windows.Forms.ComboBox();
            this.LblTypeOperation = new System.Windows.Forms.Label();
            this.GrpLst = new System.Windows.Forms.GroupBox();
            this.BtnExe = new System.Windows.Forms.Button();
            this.BtnRecupInfo = new System.Windows.Forms.Button();
            this.GrpBResume = new System.Windows.Forms.GroupBox();
            this.TxtMntTT = new System.Windows.Forms.TextBox();
            this.TxtNbAdh = new System.Windows.Forms.TextBox();
            this.LblMntTotal = new System.Windows.Forms.Label();
            this.LblNbAdh = new System.Windows.Forms.Label();
            this.TxtNbEcr = new System.Windows.Forms.TextBox();
            this.LblNbEcr = new System.Windows.Forms.Label();
            this.TbTraitMen = new System.Windows.Forms.TabControl();
            this.OngCotisPSP = new System.Windows.Forms.TabPage();
            this.OngMRPSP = new System.Windows.Forms.TabPage();
            this.OngResume = new System.Windows.Forms.TabPage();
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.OngPret = new System.Windows.Forms.TabPage();
            this.OngRetFCR = new System.Windows.Forms.TabPage();
            this.DtGrVMntCotisPSP = new System.Windows.Forms.DataGridView();
            this.DtGrVMRPSP = new System.Windows.Forms.DataGridView();
            this.DtGrVPret = new System.Windows.Forms.DataGridView();
            this.DtGrVRetaiteFCR = new System.Windows.Forms.DataGridView();
            this.GrpBSel.SuspendLayout();
            this.GrpLst.SuspendLayout();
            this.GrpBResume.SuspendLayout();
            this.TbTraitMen.SuspendLayout();
            this.OngCotisPSP.SuspendLayout();
            this.OngMRPSP.SuspendLayout();
            this.OngResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.OngPret.SuspendLayout();
            this.OngRetFCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMntCotisPSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMRPSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetaiteFCR)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpBSel
            // 
            this.GrpBSel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBSel.Controls.Add(this.DtPkMois);
            this.GrpBSel.Controls.Add(this.LblMois);
            this.GrpBSel.Controls.Add(this.CbTypeOp);
            this.GrpBSel.Controls.Add(this.LblTypeOperation);
            this.GrpBSel.Location = new System.Drawing.Point(8, 8);
            this.GrpBSel.Margin = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Name = "GrpBSel";
            this.GrpBSel.Padding = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Size = new System.Drawing.Size(670, 57);
            this.GrpBSel.TabIndex = 0;
            this.GrpBSel.TabStop = false;
            this.GrpBSel.Text = "Sélection";
            // 
            // DtPkMois
            // 
            this.DtPkMois.CustomFormat = "MM/yyyy";
            this.DtPkMois.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtPkMois.Location = new System.Drawing.Point(107, 11);
            this.DtPkMois.Margin = new System.Windows.Forms.Padding(2);
            this.DtPkMois.Name = "DtPkMois";
            this.DtPkMois.Size = new System.Drawing.Size(79, 20);
            this.DtPkMois.TabIndex = 3;
            // 
            // LblMois
            // 
            this.LblMois.AutoSize = true;
            this.LblMois.Location = new System.Drawing.Point(4, 14);
            this.LblMois.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblMois.Name = "LblMois";
            this.LblMois.Size = new System.Drawing.Size(99, 13);
            this.LblMois.TabIndex = 2;
            this.LblMois.Text = "Mois du traitement :";
            // 
            // CbTypeOp
            // 
            this.CbTypeOp.FormattingEnabled = true;
            this.CbTypeOp.Location = new System.Drawing.Point(107, 32);
            this.CbTypeOp.Margin = new System.Windows.Forms.Padding(2);
            this.CbTypeOp.Name = "CbTypeOp";
            this.CbTypeOp.Size = new System.Drawing.Size(218, 21);
            this.CbTypeOp.TabIndex = 1;
            this.CbTypeOp.SelectedIndexChanged += new System.EventHandler(this.CbTypeOp_SelectedIndexChanged);
            // 
            // LblTypeOperation
            // 
            this.LblTypeOperation.AutoSize = true;
            this.LblTypeOperation.Location = new System.Drawing.Point(4, 32);
            this.LblTypeOperation.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblTypeOperation.Name = "LblTypeOperation";
            this.LblTypeOperation.Size = new System.Drawing.Size(92, 13);
            this.LblTypeOperation.TabIndex = 0;
            this.LblTypeOperation.Text = "Type d'opération :";
            // 
            // GrpLst
            // 
            this.GrpLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpLst.Controls.Add(this.TbTraitMen);
            this.GrpLst.Location = new System.Drawing.Point(8, 102);
            this.GrpLst.Margin = new System.Windows.Forms.Padding(2);
            this.GrpLst.Name = "GrpLst";
            this.GrpLst.Padding = new System.Windows.Forms.Padding(2);
            this.GrpLst.Size = new System.Drawing.Size(670, 509);
            this.GrpLst.TabIndex = 0;
            this.GrpLst.TabStop = false;
            this.GrpLst.Text = "Ecritures à transférer";
            // 
            // BtnExe
            // 
            this.BtnExe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExe.Location = new System.Drawing.Point(8, 668);
            this.BtnExe.Margin = new System.Windows.Forms.Padding(2);
            this.BtnExe.Name = "BtnExe";
            this.BtnExe.Size = new System.Drawing.Size(670, 29);
            this.BtnExe.TabIndex = 1;
            this.BtnExe.Text = "Lancer le traitement";
            this.BtnExe.UseVisualStyleBackColor = true;
            this.BtnExe.Click += new System.EventHandler(this.BtnExe_Click);
            // 
            // BtnRecupInfo
            // 
            this.BtnRecupInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRecupInfo.Location = new System.Drawing.Point(8, 69);
            this.BtnRecupInfo.Margin = new System.Windows.Forms.Padding(2);
            this.BtnRecupInfo.Name = "BtnRecupInfo";
            this.BtnRecupInfo.Size = new System.Drawing.Size(670, 29);
            this.BtnRecupInfo.TabIndex = 1;
            this.BtnRecupInfo.Text = "Récupération des informations à transférer";
            this.BtnRecupInfo.UseVisualStyleBackColor = true;
            this.BtnRecupInfo.Click += new System.EventHandler(this.BtnRecupInfo_Click);
            // 
            // GrpBResume
            // 
            this.GrpBResume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBResume.Controls.Add(this.TxtMntTT);
            this.GrpBResume.Controls.Add(this.TxtNbAdh);
            this.GrpBResume.Controls.Add(this.LblMntTotal);
            this.GrpBResume.Controls.Add(this.LblNbAdh);
            this.GrpBResume.Controls.Add(this.TxtNbEcr);
            this.GrpBResume.Controls.Add(this.LblNbEcr);
            this.GrpBResume.Location = new System.Drawing.Point(8, 616);
            this.GrpBResume.Name = "GrpBResume";
            this.GrpBResume.Size = new System.Drawing.Size(670, 47);
            this.GrpBResume.TabIndex = 2;
            this.GrpBResume.TabStop = false;
            this.GrpBResume.Text = "Résumé";
            // 
            // TxtMntTT
            // 
            this.TxtMntTT.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntTT.Location = new System.Drawing.Point(512, 19);
            this.TxtMntTT.Name = "TxtMntTT";
            this.TxtMntTT.ReadOnly = true;
            this.TxtMntTT.Size = new System.Drawing.Size(97, 20);
            this.TxtMntTT.TabIndex = 1;
            this.TxtMntTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtNbAdh
            // 
            this.TxtNbAdh.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNbAdh.Location = new System.Drawing.Point(317, 19);
            this.TxtNbAdh.Name = "TxtNbAdh";
            this.TxtNbAdh.ReadOnly = true;
            this.TxtNbAdh.Size = new System.Drawing.Size(102, 20);
            this.TxtNbAdh.TabIndex = 1;
            this.TxtNbAdh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntTotal
            // 
            this.LblMntTotal.AutoSize = true;
            this.LblMntTotal.Location = new System.Drawing.Point(425, 22);
            this.LblMntTotal.Name = "LblMntTotal";
            this.LblMntTotal.Size = new System.Drawing.Size(81, 13);
            this.LblMntTotal.TabIndex = 0;
            this.LblMntTotal.Text = "Montant totale :";
            // 
            // LblNbAdh
            // 
            this.LblNbAdh.AutoSize = true;
            this.LblNbAdh.Location = new System.Drawing.Point(215, 22);
            this.LblNbAdh.Name = "LblNbAdh";
            this.LblNbAdh.Size = new System.Drawing.Size(103, 13);
            this.LblNbAdh.TabIndex = 0;
            this.LblNbAdh.Text = "Nombre d'adhérent :";
            // 
            // TxtNbEcr
            // 
            this.TxtNbEcr.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNbEcr.Location = new System.Drawing.Point(107, 19);
            this.TxtNbEcr.Name = "TxtNbEcr";
            this.TxtNbEcr.ReadOnly = true;
            this.TxtNbEcr.Size = new System.Drawing.Size(102, 20);
            this.TxtNbEcr.TabIndex = 1;
            this.TxtNbEcr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblNbEcr
            // 
            this.LblNbEcr.AutoSize = true;
            this.LblNbEcr.Location = new System.Drawing.Point(5, 22);
            this.LblNbEcr.Name = "LblNbEcr";
            this.LblNbEcr.Size = new System.Drawing.Size(96, 13);
            this.LblNbEcr.TabIndex = 0;
            this.LblNbEcr.Text = "Nombre d'écriture :";
            // 
            // TbTraitMen
            // 
            this.TbTraitMen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbTraitMen.Controls.Add(this.OngResume);
            this.TbTraitMen.Controls.Add(this.OngCotisPSP);
            this.TbTraitMen.Controls.Add(this.OngMRPSP);
            this.TbTraitMen.Controls.Add(this.OngPret);
            this.TbTraitMen.Controls.Add(this.OngRetFCR);
            this.TbTraitMen.Location = new System.Drawing.Point(4, 18);
            this.TbTraitMen.Name = "TbTraitMen";
            this.TbTraitMen.SelectedIndex = 0;
            this.TbTraitMen.Size = new System.Drawing.Size(666, 486);
            this.TbTraitMen.TabIndex = 5;
            // 
            // OngCotisPSP
            // 
            this.OngCotisPSP.Controls.Add(this.DtGrVMntCotisPSP);
            this.OngCotisPSP.Location = new System.Drawing.Point(4, 22);
            this.OngCotisPSP.Name = "OngCotisPSP";
            this.OngCotisPSP.Padding = new System.Windows.Forms.Padding(3);
            this.OngCotisPSP.Size = new System.Drawing.Size(658, 460);
            this.OngCotisPSP.TabIndex = 0;
            this.OngCotisPSP.Text = "Montant cotisation PSP";
            this.OngCotisPSP.UseVisualStyleBackColor = true;
            // 
            // OngMRPSP
            // 
            this.OngMRPSP.Controls.Add(this.DtGrVMRPSP);
            this.OngMRPSP.Location = new System.Drawing.Point(4, 22);
            this.OngMRPSP.Name = "OngMRPSP";
            this.OngMRPSP.Padding = new System.Windows.Forms.Padding(3);
            this.OngMRPSP.Size = new System.Drawing.Size(658, 460);
            this.OngMRPSP.TabIndex = 1;
            this.OngMRPSP.Text = "Mode de règlement PSP";
            this.OngMRPSP.UseVisualStyleBackColor = true;
            // 
            // OngResume
            // 
            this.OngResume.Controls.Add(this.DtGrVEnr);
            this.OngResume.Location = new System.Drawing.Point(4, 22);
            this.OngResume.Name = "OngResume";
            this.OngResume.Padding = new System.Windows.Forms.Padding(3);
            this.OngResume.Size = new System.Drawing.Size(658, 460);
            this.OngResume.TabIndex = 2;
            this.OngResume.Text = "Résumé";
            this.OngResume.UseVisualStyleBackColor = true;
            // 
            // DtGrVEnr
            // 
            this.DtGrVEnr.AllowUserToAddRows = false;
            this.DtGrVEnr.AllowUserToDeleteRows = false;
            this.DtGrVEnr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns that InitDataGrid shows are declared, bound by name: under Mono a grid
            // drops its generated columns when its window is created after AutoGenerateColumns = false.
            this.DtGrVEnr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Adherent", DataPropertyName = "Adherent" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Montant", DataPropertyName = "Montant" }});
            this.DtGrVEnr.Location = new System.Drawing.Point(6, 6);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 11;
            this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEnr.Size = new System.Drawing.Size(646, 448);
            this.DtGrVEnr.TabIndex = 5;
            // 
            // OngPret
            // 
            this.OngPret.Controls.Add(this.DtGrVPret);
            this.OngPret.Location = new System.Drawing.Point(4, 22);
            this.OngPret.Name = "OngPret";
            this.OngPret.Padding = new System.Windows.Forms.Padding(3);
            this.OngPret.Size = new System.Drawing.Size(658, 460);
            this.OngPret.TabIndex = 3;
            this.OngPret.Text = "Prêt";
            this.OngPret.UseVisualStyleBackColor = true;
            // 
            // OngRetFCR
            // 
            this.OngRetFCR.Controls.Add(this.DtGrVRetaiteFCR);
            this.OngRetFCR.Location = new System.Drawing.Point(4, 22);
            this.OngRetFCR.Name = "OngRetFCR";
            this.OngRetFCR.Padding = new System.Windows.Forms.Padding(3);
            this.OngRetFCR.Size = new System.Drawing.Size(658, 460);
            this.OngRetFCR.TabIndex = 4;
            this.OngRetFCR.Text = "Retraite FCR";
            this.OngRetFCR.UseVisualStyleBackColor = true;
            // 
            // DtGrVMntCotisPSP
            // 
            this.DtGrVMntCotisPSP.AllowUserToAddRows = false;
            this.DtGrVMntCotisPSP.AllowUserToDeleteRows = false;
            this.DtGrVMntCotisPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVMntCotisPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMntCotisPSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVMntCotisPSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Adherent", DataPropertyName = "Adherent" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "OldMnt", DataPropertyName = "OldMnt" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "NewMnt", DataPropertyName = "NewMnt" }});
            this.DtGrVMntCotisPSP.Location = new System.Drawing.Point(6, 6);
            this.DtGrVMntCotisPSP.Name = "DtGrVMntCotisPSP";
            this.DtGrVMntCotisPSP.ReadOnly = true;
            this.DtGrVMntCotisPSP.RowHeadersWidth = 11;
            this.DtGrVMntCotisPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVMntCotisPSP.Size = new System.Drawing.Size(646, 448);
            this.DtGrVMntCotisPSP.TabIndex = 6;
            // 
            // DtGrVMRPSP
            // 
            this.DtGrVMRPSP.AllowUserToAddRows = false;
            this.DtGrVMRPSP.AllowUserToDeleteRows = false;
            this.DtGrVMRPSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVMRPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMRPSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVMRPSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Adherent", DataPropertyName = "Adherent" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "OldMRgltPSP", DataPropertyName = "OldMRgltPSP" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "NewMRgltPSP", DataPropertyName = "NewMRgltPSP" }});
            this.DtGrVMRPSP.Location = new System.Drawing.Point(6, 6);
            this.DtGrVMRPSP.Name = "DtGrVMRPSP";
            this.DtGrVMRPSP.ReadOnly = true;
            this.DtGrVMRPSP.RowHeadersWidth = 11;
            this.DtGrVMRPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVMRPSP.Size = new System.Drawing.Size(646, 448);
            this.DtGrVMRPSP.TabIndex = 6;
            // 
            // DtGrVPret
            // 
            this.DtGrVPret.AllowUserToAddRows = false;
            this.DtGrVPret.AllowUserToDeleteRows = false;
            this.DtGrVPret.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVPret.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVPret.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVPret.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Adherent", DataPropertyName = "Adherent" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Numero", DataPropertyName = "Numero" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MntEcheance", DataPropertyName = "MntEcheance" }});
            this.DtGrVPret.Location = new System.Drawing.Point(6, 6);
            this.DtGrVPret.Name = "DtGrVPret";
            this.DtGrVPret.ReadOnly = true;
            this.DtGrVPret.RowHeadersWidth = 11;
            this.DtGrVPret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVPret.Size = new System.Drawing.Size(646, 448);
            this.DtGrVPret.TabIndex = 6;
            // 
            // DtGrVRetaiteFCR
            // 
            this.DtGrVRetaiteFCR.AllowUserToAddRows = false;
            this.DtGrVRetaiteFCR.AllowUserToDeleteRows = false;
            this.DtGrVRetaiteFCR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVRetaiteFCR.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVRetaiteFCR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVRetaiteFCR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Adherent", DataPropertyName = "Adherent" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "TypeRetraiteFCR", DataPropertyName = "TypeRetraiteFCR" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MntCotisation", DataPropertyName = "MntCotisation" }});
            this.DtGrVRetaiteFCR.Location = new System.Drawing.Point(6, 6);
            this.DtGrVRetaiteFCR.Name = "DtGrVRetaiteFCR";
            this.DtGrVRetaiteFCR.ReadOnly = true;
            this.DtGrVRetaiteFCR.RowHeadersWidth = 11;
            this.DtGrVRetaiteFCR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVRetaiteFCR.Size = new System.Drawing.Size(646, 448);
            this.DtGrVRetaiteFCR.TabIndex = 6;
            // 
            // FrmTraitMensuel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 702);
            this.Controls.Add(this.GrpBResume);
            this.Controls.Add(this.BtnRecupInfo);
            this.Controls.Add(this.BtnExe);
            this.Controls.Add(this.GrpLst);
            this.Controls.Add(this.GrpBSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmTraitMensuel";
            this.Text = "Traitement mensuel";
            this.GrpBSel.ResumeLayout(false);
            this.GrpBSel.PerformLayout();
            this.GrpLst.ResumeLayout(false);
            this.GrpBResume.ResumeLayout(false);
            this.GrpBResume.PerformLayout();
            this.TbTraitMen.ResumeLayout(false);
            this.OngCotisPSP.ResumeLayout(false);
            this.OngMRPSP.ResumeLayout(false);
            this.OngResume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.OngPret.ResumeLayout(false);
            this.OngRetFCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMntCotisPSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMRPSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetaiteFCR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBSel;
        private System.Windows.Forms.DateTimePicker DtPkMois;
        private System.Windows.Forms.Label LblMois;
        private System.Windows.Forms.ComboBox CbTypeOp;
        private System.Windows.Forms.Label LblTypeOperation;
        private System.Windows.Forms.GroupBox GrpLst;
        private System.Windows.Forms.Button BtnExe;
        private System.Windows.Forms.Button BtnRecupInfo;
        private System.Windows.Forms.GroupBox GrpBResume;
        private System.Windows.Forms.TextBox TxtMntTT;
        private System.Windows.Forms.TextBox TxtNbAdh;
        private System.Windows.Forms.Label LblMntTotal;
        private System.Windows.Forms.Label LblNbAdh;
        private System.Windows.Forms.TextBox TxtNbEcr;
        private System.Windows.Forms.Label LblNbEcr;
        private System.Windows.Forms.TabControl TbTraitMen;
        private System.Windows.Forms.TabPage OngResume;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.TabPage OngCotisPSP;
        private System.Windows.Forms.DataGridView DtGrVMntCotisPSP;
        private System.Windows.Forms.TabPage OngMRPSP;
        private System.Windows.Forms.DataGridView DtGrVMRPSP;
        private System.Windows.Forms.TabPage OngPret;
        private System.Windows.Forms.DataGridView DtGrVPret;
        private System.Windows.Forms.TabPage OngRetFCR;
        private System.Windows.Forms.DataGridView DtGrVRetaiteFCR;
    }
}
