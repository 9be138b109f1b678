namespace RalteNia
{
    partial class FrmLst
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLst));
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.CMSt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsMItExport = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItModifCol = new System.Windows.Forms.ToolStripMenuItem();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBDetail = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblNbEnr = new System.Windows.Forms.ToolStripStatusLabel();
            this.TsLblNbEnr = new System.Windows.Forms.ToolStripStatusLabel();
            this.TsLst = new System.Windows.Forms.ToolStrip();
            this.BtnSel = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.TsSepSel = new System.Windows.Forms.ToolStripSeparator();
            this.BtnAdd = new System.Windows.Forms.ToolStripButton();
            this.BtnAlt = new System.Windows.Forms.ToolStripButton();
            this.BtnDel = new System.Windows.Forms.ToolStripButton();
            this.TsSepRech = new System.Windows.Forms.ToolStripSeparator();
            this.LblRecherche = new System.Windows.Forms.ToolStripLabel();
            this.TsLblRech = new System.Windows.Forms.ToolStripLabel();
            this.TsTxtRech = new System.Windows.Forms.ToolStripTextBox();
            this.TsSepRech2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsLblRech2 = new System.Windows.Forms.ToolStripLabel();
            this.TsTxtRech2 = new System.Windows.Forms.ToolStripTextBox();
            this.TsSepRech3 = new System.Windows.Forms.ToolStripSeparator();
            this.TsLblRech3 = new System.Windows.Forms.ToolStripLabel();
            this.TsTxtRech3 = new System.Windows.Forms.ToolStripTextBox();
            this.TsSepAff = new System.Windows.Forms.ToolStripSeparator();
            this.LblAffichage = new System.Windows.Forms.ToolStripLabel();
            this.CbAffichage = new System.Windows.Forms.ToolStripComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.CMSt.SuspendLayout();
            this.GrpBDetail.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.TsLst.SuspendLayout();
            this.SuspendLayout();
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
            this.DtGrVEnr.ContextMenuStrip = this.CMSt;
            this.DtGrVEnr.Location = new System.Drawing.Point(7, 50);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 11;
            this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEnr.Size = new System.Drawing.Size(1045, 420);
            this.DtGrVEnr.TabIndex = 3;
            this.DtGrVEnr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DtGrVEnr_CellMouseDoubleClick);
            // 
            // CMSt
            // 
            this.CMSt.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.CMSt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItExport,
            this.TsMItModifCol});
            this.CMSt.Name = "CMSt";
            this.CMSt.Size = new System.Drawing.Size(188, 48);
            this.CMSt.Tag = "Client";
            this.CMSt.Text = "Client";
            // 
            // TsMItExport
            // 
            this.TsMItExport.Name = "TsMItExport";
            this.TsMItExport.Size = new System.Drawing.Size(187, 22);
            this.TsMItExport.Text = "Exporter les données";
            this.TsMItExport.Click += new System.EventHandler(this.TsMItExport_Click);
            // 
            // TsMItModifCol
            // 
            this.TsMItModifCol.Name = "TsMItModifCol";
            this.TsMItModifCol.Size = new System.Drawing.Size(187, 22);
            this.TsMItModifCol.Text = "Modifier les colonnes";
            this.TsMItModifCol.Click += new System.EventHandler(this.TsMItModifCol_Click);
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "delete.bmp");
            this.ImLst.Images.SetKeyName(1, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(2, "AddTable.bmp");
            // 
            // GrpBDetail
            // 
            this.GrpBDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBDetail.Controls.Add(this.statusStrip1);
            this.GrpBDetail.Controls.Add(this.TsLst);
            this.GrpBDetail.Controls.Add(this.DtGrVEnr);
            this.GrpBDetail.Location = new System.Drawing.Point(5, 3);
            this.GrpBDetail.Name = "GrpBDetail";
            this.GrpBDetail.Size = new System.Drawing.Size(1060, 496);
            this.GrpBDetail.TabIndex = 25;
            this.GrpBDetail.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblNbEnr,
            this.TsLblNbEnr});
            this.statusStrip1.Location = new System.Drawing.Point(3, 471);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1054, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LblNbEnr
            // 
            this.LblNbEnr.Name = "LblNbEnr";
            this.LblNbEnr.Size = new System.Drawing.Size(150, 17);
            this.LblNbEnr.Text = "Nombre d'enregistrement :";
            // 
            // TsLblNbEnr
            // 
            this.TsLblNbEnr.Name = "TsLblNbEnr";
            this.TsLblNbEnr.Size = new System.Drawing.Size(13, 17);
            this.TsLblNbEnr.Text = "0";
            // 
            // TsLst
            // 
            this.TsLst.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TsLst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnSel,
            this.BtnCancel,
            this.TsSepSel,
            this.BtnAdd,
            this.BtnAlt,
            this.BtnDel,
            this.TsSepRech,
            this.LblRecherche,
            this.TsLblRech,
            this.TsTxtRech,
            this.TsSepRech2,
            this.TsLblRech2,
            this.TsTxtRech2,
            this.TsSepRech3,
            this.TsLblRech3,
            this.TsTxtRech3,
            this.TsSepAff,
            this.LblAffichage,
            this.CbAffichage});
            this.TsLst.Location = new System.Drawing.Point(3, 16);
            this.TsLst.Name = "TsLst";
            this.TsLst.Size = new System.Drawing.Size(1054, 31);
            this.TsLst.TabIndex = 4;
            this.TsLst.Text = "toolStrip1";
            // 
            // BtnSel
            // 
            this.BtnSel.Image = global::RalteNia.Properties.Resources.OK;
            this.BtnSel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSel.Name = "BtnSel";
            this.BtnSel.Size = new System.Drawing.Size(83, 28);
            this.BtnSel.Text = "Sélection";
            this.BtnSel.Visible = false;
            this.BtnSel.Click += new System.EventHandler(this.BtnSel_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::RalteNia.Properties.Resources.Retry;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(77, 28);
            this.BtnCancel.Text = "Annuler";
            this.BtnCancel.Visible = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // TsSepSel
            // 
            this.TsSepSel.Name = "TsSepSel";
            this.TsSepSel.Size = new System.Drawing.Size(6, 31);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::RalteNia.Properties.Resources.AddTable;
            this.BtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(74, 28);
            this.BtnAdd.Text = "Ajouter";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnAlt
            // 
            this.BtnAlt.Image = global::RalteNia.Properties.Resources.EditTable;
            this.BtnAlt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAlt.Name = "BtnAlt";
            this.BtnAlt.Size = new System.Drawing.Size(80, 28);
            this.BtnAlt.Text = "Modifier";
            this.BtnAlt.Click += new System.EventHandler(this.BtnModif_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.Image = global::RalteNia.Properties.Resources.delete;
            this.BtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(90, 28);
            this.BtnDel.Text = "Supprimer";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // TsSepRech
            // 
            this.TsSepRech.Name = "TsSepRech";
            this.TsSepRech.Size = new System.Drawing.Size(6, 31);
            // 
            // LblRecherche
            // 
            this.LblRecherche.Name = "LblRecherche";
            this.LblRecherche.Size = new System.Drawing.Size(62, 28);
            this.LblRecherche.Text = "Recherche";
            // 
            // TsLblRech
            // 
            this.TsLblRech.Name = "TsLblRech";
            this.TsLblRech.Size = new System.Drawing.Size(40, 28);
            this.TsLblRech.Text = "Nom :";
            // 
            // TsTxtRech
            // 
            this.TsTxtRech.Name = "TsTxtRech";
            this.TsTxtRech.Size = new System.Drawing.Size(101, 31);
            // Under Mono a tool-strip text box is as wide as its hosted box asks: its minimum keeps the width.
            this.TsTxtRech.TextBox.MinimumSize = new System.Drawing.Size(101, 0);
            this.TsTxtRech.TextChanged += new System.EventHandler(this.TsTxt_TextChanged);
            // 
            // TsSepRech2
            // 
            this.TsSepRech2.Name = "TsSepRech2";
            this.TsSepRech2.Size = new System.Drawing.Size(6, 31);
            this.TsSepRech2.Visible = false;
            // 
            // TsLblRech2
            // 
            this.TsLblRech2.Name = "TsLblRech2";
            this.TsLblRech2.Size = new System.Drawing.Size(55, 28);
            this.TsLblRech2.Text = "Prénom :";
            this.TsLblRech2.Visible = false;
            // 
            // TsTxtRech2
            // 
            this.TsTxtRech2.Name = "TsTxtRech2";
            this.TsTxtRech2.Size = new System.Drawing.Size(101, 31);
            this.TsTxtRech2.TextBox.MinimumSize = new System.Drawing.Size(101, 0);
            this.TsTxtRech2.TextChanged += new System.EventHandler(this.TsTxt_TextChanged);
            // 
            // TsSepRech3
            // 
            this.TsSepRech3.Name = "TsSepRech3";
            this.TsSepRech3.Size = new System.Drawing.Size(6, 31);
            // 
            // TsLblRech3
            // 
            this.TsLblRech3.Name = "TsLblRech3";
            this.TsLblRech3.Size = new System.Drawing.Size(39, 28);
            this.TsLblRech3.Text = "Rech :";
            this.TsLblRech3.Visible = false;
            // 
            // TsTxtRech3
            // 
            this.TsTxtRech3.Name = "TsTxtRech3";
            this.TsTxtRech3.Size = new System.Drawing.Size(47, 31);
            this.TsTxtRech3.TextBox.MinimumSize = new System.Drawing.Size(47, 0);
            this.TsTxtRech3.TextChanged += new System.EventHandler(this.TsTxt_TextChanged);
            // 
            // TsSepAff
            // 
            this.TsSepAff.Name = "TsSepAff";
            this.TsSepAff.Size = new System.Drawing.Size(6, 31);
            // 
            // LblAffichage
            // 
            this.LblAffichage.Name = "LblAffichage";
            this.LblAffichage.Size = new System.Drawing.Size(64, 28);
            this.LblAffichage.Text = "Affichage :";
            // 
            // CbAffichage
            // 
            this.CbAffichage.Items.AddRange(new object[] {
            "Actif",
            "Inactif",
            "Tous"});
            this.CbAffichage.Name = "CbAffichage";
            this.CbAffichage.Size = new System.Drawing.Size(75, 31);
            this.CbAffichage.ToolTipText = "Sélection des éléments à afficher";
            this.CbAffichage.SelectedIndexChanged += new System.EventHandler(this.CbAffichage_Click);
            // 
            // FrmLst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 501);
            this.Controls.Add(this.GrpBDetail);
            this.MinimumSize = new System.Drawing.Size(354, 267);
            this.Name = "FrmLst";
            this.ShowIcon = false;
            this.Text = "Liste des adhérents";
            this.Load += new System.EventHandler(this.FrmLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.CMSt.ResumeLayout(false);
            this.GrpBDetail.ResumeLayout(false);
            this.GrpBDetail.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.TsLst.ResumeLayout(false);
            this.TsLst.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBDetail;
        private System.Windows.Forms.ToolStrip TsLst;
        private System.Windows.Forms.ToolStripButton BtnAdd;
        private System.Windows.Forms.ToolStripButton BtnAlt;
        private System.Windows.Forms.ToolStripButton BtnDel;
        private System.Windows.Forms.ToolStripSeparator TsSepRech;
        private System.Windows.Forms.ToolStripLabel LblRecherche;
        private System.Windows.Forms.ToolStripSeparator TsSepAff;
        private System.Windows.Forms.ToolStripLabel LblAffichage;
        private System.Windows.Forms.ToolStripComboBox CbAffichage;
        private System.Windows.Forms.ContextMenuStrip CMSt;
        private System.Windows.Forms.ToolStripMenuItem TsMItExport;
        private System.Windows.Forms.ToolStripMenuItem TsMItModifCol;
        private System.Windows.Forms.ToolStripSeparator TsSepRech2;
        private System.Windows.Forms.ToolStripLabel TsLblRech2;
        private System.Windows.Forms.ToolStripButton BtnSel;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripSeparator TsSepSel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblNbEnr;
        private System.Windows.Forms.ToolStripLabel TsLblRech3;
        private System.Windows.Forms.ToolStripLabel TsLblRech;
        private System.Windows.Forms.ToolStripTextBox TsTxtRech;
        private System.Windows.Forms.ToolStripTextBox TsTxtRech2;
        private System.Windows.Forms.ToolStripTextBox TsTxtRech3;
        private System.Windows.Forms.ToolStripStatusLabel TsLblNbEnr;
        private System.Windows.Forms.ToolStripSeparator TsSepRech3;
    }
}
