namespace RalteNia
{
    partial class FrmIntRetenueManuel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIntRetenueManuel));
            this.BtnExe = new System.Windows.Forms.Button();
            this.TxtMntTT = new System.Windows.Forms.TextBox();
            this.TxtNbAdh = new System.Windows.Forms.TextBox();
            this.LblMntTotal = new System.Windows.Forms.Label();
            this.GrpBResume = new System.Windows.Forms.GroupBox();
            this.LblNbAdh = new System.Windows.Forms.Label();
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.TsCbAff = new System.Windows.Forms.ToolStripComboBox();
            this.LblAff = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.GrpLst = new System.Windows.Forms.GroupBox();
            this.DtPkMois = new System.Windows.Forms.DateTimePicker();
            this.LblMois = new System.Windows.Forms.Label();
            this.BtnRecupInfo = new System.Windows.Forms.Button();
            this.GrpBSel = new System.Windows.Forms.GroupBox();
            this.GrpBResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.GrpLst.SuspendLayout();
            this.GrpBSel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnExe
            // 
            this.BtnExe.Location = new System.Drawing.Point(11, 457);
            this.BtnExe.Margin = new System.Windows.Forms.Padding(2);
            this.BtnExe.Name = "BtnExe";
            this.BtnExe.Size = new System.Drawing.Size(622, 29);
            this.BtnExe.TabIndex = 11;
            this.BtnExe.Text = "Lancer le traitement";
            this.BtnExe.UseVisualStyleBackColor = true;
            // 
            // TxtMntTT
            // 
            this.TxtMntTT.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntTT.Location = new System.Drawing.Point(276, 19);
            this.TxtMntTT.Name = "TxtMntTT";
            this.TxtMntTT.ReadOnly = true;
            this.TxtMntTT.Size = new System.Drawing.Size(148, 20);
            this.TxtMntTT.TabIndex = 1;
            this.TxtMntTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtNbAdh
            // 
            this.TxtNbAdh.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNbAdh.Location = new System.Drawing.Point(107, 19);
            this.TxtNbAdh.Name = "TxtNbAdh";
            this.TxtNbAdh.ReadOnly = true;
            this.TxtNbAdh.Size = new System.Drawing.Size(79, 20);
            this.TxtNbAdh.TabIndex = 1;
            this.TxtNbAdh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntTotal
            // 
            this.LblMntTotal.AutoSize = true;
            this.LblMntTotal.Location = new System.Drawing.Point(189, 23);
            this.LblMntTotal.Name = "LblMntTotal";
            this.LblMntTotal.Size = new System.Drawing.Size(75, 13);
            this.LblMntTotal.TabIndex = 0;
            this.LblMntTotal.Text = "Montant total :";
            // 
            // GrpBResume
            // 
            this.GrpBResume.Controls.Add(this.TxtMntTT);
            this.GrpBResume.Controls.Add(this.TxtNbAdh);
            this.GrpBResume.Controls.Add(this.LblMntTotal);
            this.GrpBResume.Controls.Add(this.LblNbAdh);
            this.GrpBResume.Location = new System.Drawing.Point(11, 405);
            this.GrpBResume.Name = "GrpBResume";
            this.GrpBResume.Size = new System.Drawing.Size(622, 47);
            this.GrpBResume.TabIndex = 12;
            this.GrpBResume.TabStop = false;
            this.GrpBResume.Text = "Résumé";
            // 
            // LblNbAdh
            // 
            this.LblNbAdh.AutoSize = true;
            this.LblNbAdh.Location = new System.Drawing.Point(4, 22);
            this.LblNbAdh.Name = "LblNbAdh";
            this.LblNbAdh.Size = new System.Drawing.Size(103, 13);
            this.LblNbAdh.TabIndex = 0;
            this.LblNbAdh.Text = "Nombre d'adhérent :";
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
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Libelle", DataPropertyName = "Libelle" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Credit", DataPropertyName = "Credit" }});
            this.DtGrVEnr.Location = new System.Drawing.Point(5, 44);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 11;
            this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEnr.Size = new System.Drawing.Size(610, 264);
            this.DtGrVEnr.TabIndex = 4;
            // 
            // TsCbAff
            // 
            this.TsCbAff.AutoCompleteCustomSource.AddRange(new string[] {
            "Tous les adhérents",
            "Adhérent non valide",
            "Adhérent valide"});
            this.TsCbAff.Items.AddRange(new object[] {
            "Tous les adhérents",
            "Adhérents non identifiés",
            "Adhérents identifiés",
            "Adérents avec retenu non conforme",
            "Adhérent avec retenu conforme"});
            this.TsCbAff.Name = "TsCbAff";
            this.TsCbAff.Size = new System.Drawing.Size(200, 25);
            // 
            // LblAff
            // 
            this.LblAff.Name = "LblAff";
            this.LblAff.Size = new System.Drawing.Size(64, 22);
            this.LblAff.Text = "Affichage :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblAff,
            this.TsCbAff});
            this.toolStrip1.Location = new System.Drawing.Point(2, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(618, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // GrpLst
            // 
            this.GrpLst.Controls.Add(this.toolStrip1);
            this.GrpLst.Controls.Add(this.DtGrVEnr);
            this.GrpLst.Location = new System.Drawing.Point(11, 87);
            this.GrpLst.Margin = new System.Windows.Forms.Padding(2);
            this.GrpLst.Name = "GrpLst";
            this.GrpLst.Padding = new System.Windows.Forms.Padding(2);
            this.GrpLst.Size = new System.Drawing.Size(622, 313);
            this.GrpLst.TabIndex = 9;
            this.GrpLst.TabStop = false;
            this.GrpLst.Text = "Ecritures à intégrer";
            // 
            // DtPkMois
            // 
            this.DtPkMois.CustomFormat = "dd/MM/yyyy";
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
            // BtnRecupInfo
            // 
            this.BtnRecupInfo.Location = new System.Drawing.Point(11, 54);
            this.BtnRecupInfo.Margin = new System.Windows.Forms.Padding(2);
            this.BtnRecupInfo.Name = "BtnRecupInfo";
            this.BtnRecupInfo.Size = new System.Drawing.Size(622, 29);
            this.BtnRecupInfo.TabIndex = 10;
            this.BtnRecupInfo.Text = "Récupération des informations à intégrer";
            this.BtnRecupInfo.UseVisualStyleBackColor = true;
            this.BtnRecupInfo.Click += new System.EventHandler(this.BtnRecupInfo_Click);
            // 
            // GrpBSel
            // 
            this.GrpBSel.Controls.Add(this.DtPkMois);
            this.GrpBSel.Controls.Add(this.LblMois);
            this.GrpBSel.Location = new System.Drawing.Point(11, 11);
            this.GrpBSel.Margin = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Name = "GrpBSel";
            this.GrpBSel.Padding = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Size = new System.Drawing.Size(622, 39);
            this.GrpBSel.TabIndex = 8;
            this.GrpBSel.TabStop = false;
            this.GrpBSel.Text = "Date de la retenue";
            // 
            // FrmIntRetenueManuel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 491);
            this.Controls.Add(this.BtnExe);
            this.Controls.Add(this.GrpBResume);
            this.Controls.Add(this.GrpLst);
            this.Controls.Add(this.BtnRecupInfo);
            this.Controls.Add(this.GrpBSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIntRetenueManuel";
            this.Text = "Intégration des retenues manuelles";
            this.GrpBResume.ResumeLayout(false);
            this.GrpBResume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpLst.ResumeLayout(false);
            this.GrpLst.PerformLayout();
            this.GrpBSel.ResumeLayout(false);
            this.GrpBSel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnExe;
        private System.Windows.Forms.TextBox TxtMntTT;
        private System.Windows.Forms.TextBox TxtNbAdh;
        private System.Windows.Forms.Label LblMntTotal;
        private System.Windows.Forms.GroupBox GrpBResume;
        private System.Windows.Forms.Label LblNbAdh;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.ToolStripComboBox TsCbAff;
        private System.Windows.Forms.ToolStripLabel LblAff;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox GrpLst;
        private System.Windows.Forms.DateTimePicker DtPkMois;
        private System.Windows.Forms.Label LblMois;
        private System.Windows.Forms.Button BtnRecupInfo;
        private System.Windows.Forms.GroupBox GrpBSel;
    }
}
