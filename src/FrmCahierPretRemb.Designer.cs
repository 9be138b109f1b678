namespace RalteNia
{
    partial class FrmCahierPretRemb
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCahierPretRemb));
            ImLst = new System.Windows.Forms.ImageList(components);
            GrpBAnnee = new System.Windows.Forms.GroupBox();
            GrpBInfoMensuel = new System.Windows.Forms.GroupBox();
            DtGrVEnr = new System.Windows.Forms.DataGridView();
            GrpBAncienPret = new System.Windows.Forms.GroupBox();
            TxtNumLastPret = new System.Windows.Forms.TextBox();
            TxtMntNet = new System.Windows.Forms.TextBox();
            LblNumLastPret = new System.Windows.Forms.Label();
            LblMntNet = new System.Windows.Forms.Label();
            GrpBPret = new System.Windows.Forms.GroupBox();
            GrpBFrais = new System.Windows.Forms.GroupBox();
            TxtFraisTaxes = new System.Windows.Forms.TextBox();
            LblFraisTaxes = new System.Windows.Forms.Label();
            TxtMntAss = new System.Windows.Forms.TextBox();
            LblFraisAss = new System.Windows.Forms.Label();
            TxtMntFct = new System.Windows.Forms.TextBox();
            LblFraisFonc = new System.Windows.Forms.Label();
            TxtFinEch = new System.Windows.Forms.TextBox();
            TxtDebEch = new System.Windows.Forms.TextBox();
            LblFinEch = new System.Windows.Forms.Label();
            TxtMntEch = new System.Windows.Forms.TextBox();
            LblDebEch = new System.Windows.Forms.Label();
            TxtMntBrut = new System.Windows.Forms.TextBox();
            LblMntEch = new System.Windows.Forms.Label();
            LblMntBrut = new System.Windows.Forms.Label();
            CbInfAnnee = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            TsBtnPrint = new System.Windows.Forms.ToolStripButton();
            GrpBAnnee.SuspendLayout();
            GrpBInfoMensuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DtGrVEnr).BeginInit();
            GrpBAncienPret.SuspendLayout();
            GrpBPret.SuspendLayout();
            GrpBFrais.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // ImLst
            // 
            ImLst.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImLst.ImageStream");
            ImLst.TransparentColor = System.Drawing.Color.Magenta;
            ImLst.Images.SetKeyName(0, "user.bmp");
            ImLst.Images.SetKeyName(1, "delete.bmp");
            ImLst.Images.SetKeyName(2, "ActualSize.bmp");
            ImLst.Images.SetKeyName(3, "AddTable.bmp");
            ImLst.Images.SetKeyName(4, "Comment.bmp");
            ImLst.Images.SetKeyName(5, "EditTable.bmp");
            ImLst.Images.SetKeyName(6, "Envelope.bmp");
            ImLst.Images.SetKeyName(7, "Note.bmp");
            ImLst.Images.SetKeyName(8, "Save.bmp");
            ImLst.Images.SetKeyName(9, "RolledBack.bmp");
            ImLst.Images.SetKeyName(10, "printer.bmp");
            ImLst.Images.SetKeyName(11, "tampon.bmp");
            ImLst.Images.SetKeyName(12, "feu.bmp");
            ImLst.Images.SetKeyName(13, "info7-.bmp");
            ImLst.Images.SetKeyName(14, "ARGENT2-.BMP");
            ImLst.Images.SetKeyName(15, "DEBIT-.BMP");
            ImLst.Images.SetKeyName(16, "credit-.bmp");
            // 
            // GrpBAnnee
            // 
            GrpBAnnee.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrpBAnnee.Controls.Add(GrpBInfoMensuel);
            GrpBAnnee.Controls.Add(GrpBAncienPret);
            GrpBAnnee.Controls.Add(GrpBPret);
            GrpBAnnee.Controls.Add(CbInfAnnee);
            GrpBAnnee.Controls.Add(label1);
            GrpBAnnee.Location = new System.Drawing.Point(0, 28);
            GrpBAnnee.Name = "GrpBAnnee";
            GrpBAnnee.Size = new System.Drawing.Size(490, 583);
            GrpBAnnee.TabIndex = 31;
            GrpBAnnee.TabStop = false;
            GrpBAnnee.Text = "Information annuelle";
            // 
            // GrpBInfoMensuel
            // 
            GrpBInfoMensuel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrpBInfoMensuel.Controls.Add(DtGrVEnr);
            GrpBInfoMensuel.Location = new System.Drawing.Point(6, 224);
            GrpBInfoMensuel.Name = "GrpBInfoMensuel";
            GrpBInfoMensuel.Size = new System.Drawing.Size(471, 353);
            GrpBInfoMensuel.TabIndex = 6;
            GrpBInfoMensuel.TabStop = false;
            GrpBInfoMensuel.Text = "Information mensuelle";
            // 
            // DtGrVEnr
            // 
            DtGrVEnr.AllowUserToAddRows = false;
            DtGrVEnr.AllowUserToDeleteRows = false;
            DtGrVEnr.AllowUserToOrderColumns = true;
            DtGrVEnr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
            DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DtGrVEnr.Location = new System.Drawing.Point(15, 19);
            DtGrVEnr.Name = "DtGrVEnr";
            DtGrVEnr.ReadOnly = true;
            DtGrVEnr.RowHeadersWidth = 4;
            DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DtGrVEnr.Size = new System.Drawing.Size(450, 328);
            DtGrVEnr.TabIndex = 0;
            // 
            // GrpBAncienPret
            // 
            GrpBAncienPret.Controls.Add(TxtNumLastPret);
            GrpBAncienPret.Controls.Add(TxtMntNet);
            GrpBAncienPret.Controls.Add(LblNumLastPret);
            GrpBAncienPret.Controls.Add(LblMntNet);
            GrpBAncienPret.Location = new System.Drawing.Point(7, 173);
            GrpBAncienPret.Name = "GrpBAncienPret";
            GrpBAncienPret.Size = new System.Drawing.Size(464, 45);
            GrpBAncienPret.TabIndex = 5;
            GrpBAncienPret.TabStop = false;
            GrpBAncienPret.Text = "Dernier prêt";
            // 
            // TxtNumLastPret
            // 
            TxtNumLastPret.BackColor = System.Drawing.SystemColors.Info;
            TxtNumLastPret.Location = new System.Drawing.Point(90, 19);
            TxtNumLastPret.Name = "TxtNumLastPret";
            TxtNumLastPret.ReadOnly = true;
            TxtNumLastPret.Size = new System.Drawing.Size(130, 20);
            TxtNumLastPret.TabIndex = 1;
            // 
            // TxtMntNet
            // 
            TxtMntNet.BackColor = System.Drawing.SystemColors.Info;
            TxtMntNet.Location = new System.Drawing.Point(319, 19);
            TxtMntNet.Name = "TxtMntNet";
            TxtMntNet.ReadOnly = true;
            TxtMntNet.Size = new System.Drawing.Size(130, 20);
            TxtMntNet.TabIndex = 1;
            // 
            // LblNumLastPret
            // 
            LblNumLastPret.AutoSize = true;
            LblNumLastPret.Location = new System.Drawing.Point(11, 22);
            LblNumLastPret.Name = "LblNumLastPret";
            LblNumLastPret.Size = new System.Drawing.Size(47, 13);
            LblNumLastPret.TabIndex = 0;
            LblNumLastPret.Text = "N° Prêt :";
            // 
            // LblMntNet
            // 
            LblMntNet.AutoSize = true;
            LblMntNet.Location = new System.Drawing.Point(240, 22);
            LblMntNet.Name = "LblMntNet";
            LblMntNet.Size = new System.Drawing.Size(56, 13);
            LblMntNet.TabIndex = 0;
            LblMntNet.Text = "Mnt. Prêt :";
            // 
            // GrpBPret
            // 
            GrpBPret.Controls.Add(GrpBFrais);
            GrpBPret.Controls.Add(TxtFinEch);
            GrpBPret.Controls.Add(TxtDebEch);
            GrpBPret.Controls.Add(LblFinEch);
            GrpBPret.Controls.Add(TxtMntEch);
            GrpBPret.Controls.Add(LblDebEch);
            GrpBPret.Controls.Add(TxtMntBrut);
            GrpBPret.Controls.Add(LblMntEch);
            GrpBPret.Controls.Add(LblMntBrut);
            GrpBPret.Location = new System.Drawing.Point(7, 43);
            GrpBPret.Name = "GrpBPret";
            GrpBPret.Size = new System.Drawing.Size(463, 124);
            GrpBPret.TabIndex = 4;
            GrpBPret.TabStop = false;
            GrpBPret.Text = "Information du prêt en cours";
            // 
            // GrpBFrais
            // 
            GrpBFrais.Controls.Add(TxtFraisTaxes);
            GrpBFrais.Controls.Add(LblFraisTaxes);
            GrpBFrais.Controls.Add(TxtMntAss);
            GrpBFrais.Controls.Add(LblFraisAss);
            GrpBFrais.Controls.Add(TxtMntFct);
            GrpBFrais.Controls.Add(LblFraisFonc);
            GrpBFrais.Location = new System.Drawing.Point(234, 10);
            GrpBFrais.Name = "GrpBFrais";
            GrpBFrais.Size = new System.Drawing.Size(220, 91);
            GrpBFrais.TabIndex = 2;
            GrpBFrais.TabStop = false;
            GrpBFrais.Text = "Frais";
            // 
            // TxtFraisTaxes
            // 
            TxtFraisTaxes.BackColor = System.Drawing.SystemColors.Info;
            TxtFraisTaxes.Location = new System.Drawing.Point(84, 61);
            TxtFraisTaxes.Name = "TxtFraisTaxes";
            TxtFraisTaxes.ReadOnly = true;
            TxtFraisTaxes.Size = new System.Drawing.Size(130, 20);
            TxtFraisTaxes.TabIndex = 1;
            // 
            // LblFraisTaxes
            // 
            LblFraisTaxes.AutoSize = true;
            LblFraisTaxes.Location = new System.Drawing.Point(11, 64);
            LblFraisTaxes.Name = "LblFraisTaxes";
            LblFraisTaxes.Size = new System.Drawing.Size(42, 13);
            LblFraisTaxes.TabIndex = 0;
            LblFraisTaxes.Text = "Taxes :";
            // 
            // TxtMntAss
            // 
            TxtMntAss.BackColor = System.Drawing.SystemColors.Info;
            TxtMntAss.Location = new System.Drawing.Point(84, 35);
            TxtMntAss.Name = "TxtMntAss";
            TxtMntAss.ReadOnly = true;
            TxtMntAss.Size = new System.Drawing.Size(130, 20);
            TxtMntAss.TabIndex = 1;
            // 
            // LblFraisAss
            // 
            LblFraisAss.AutoSize = true;
            LblFraisAss.Location = new System.Drawing.Point(11, 38);
            LblFraisAss.Name = "LblFraisAss";
            LblFraisAss.Size = new System.Drawing.Size(33, 13);
            LblFraisAss.TabIndex = 0;
            LblFraisAss.Text = "Ass. :";
            // 
            // TxtMntFct
            // 
            TxtMntFct.BackColor = System.Drawing.SystemColors.Info;
            TxtMntFct.Location = new System.Drawing.Point(84, 9);
            TxtMntFct.Name = "TxtMntFct";
            TxtMntFct.ReadOnly = true;
            TxtMntFct.Size = new System.Drawing.Size(130, 20);
            TxtMntFct.TabIndex = 1;
            // 
            // LblFraisFonc
            // 
            LblFraisFonc.AutoSize = true;
            LblFraisFonc.Location = new System.Drawing.Point(11, 12);
            LblFraisFonc.Name = "LblFraisFonc";
            LblFraisFonc.Size = new System.Drawing.Size(43, 13);
            LblFraisFonc.TabIndex = 0;
            LblFraisFonc.Text = "Fonct. :";
            // 
            // TxtFinEch
            // 
            TxtFinEch.BackColor = System.Drawing.SystemColors.Info;
            TxtFinEch.Location = new System.Drawing.Point(89, 97);
            TxtFinEch.Name = "TxtFinEch";
            TxtFinEch.ReadOnly = true;
            TxtFinEch.Size = new System.Drawing.Size(130, 20);
            TxtFinEch.TabIndex = 1;
            // 
            // TxtDebEch
            // 
            TxtDebEch.BackColor = System.Drawing.SystemColors.Info;
            TxtDebEch.Location = new System.Drawing.Point(89, 71);
            TxtDebEch.Name = "TxtDebEch";
            TxtDebEch.ReadOnly = true;
            TxtDebEch.Size = new System.Drawing.Size(130, 20);
            TxtDebEch.TabIndex = 1;
            // 
            // LblFinEch
            // 
            LblFinEch.AutoSize = true;
            LblFinEch.Location = new System.Drawing.Point(11, 100);
            LblFinEch.Name = "LblFinEch";
            LblFinEch.Size = new System.Drawing.Size(64, 13);
            LblFinEch.TabIndex = 0;
            LblFinEch.Text = "Dern. Ech. :";
            // 
            // TxtMntEch
            // 
            TxtMntEch.BackColor = System.Drawing.SystemColors.Info;
            TxtMntEch.Location = new System.Drawing.Point(89, 45);
            TxtMntEch.Name = "TxtMntEch";
            TxtMntEch.ReadOnly = true;
            TxtMntEch.Size = new System.Drawing.Size(130, 20);
            TxtMntEch.TabIndex = 1;
            // 
            // LblDebEch
            // 
            LblDebEch.AutoSize = true;
            LblDebEch.Location = new System.Drawing.Point(11, 74);
            LblDebEch.Name = "LblDebEch";
            LblDebEch.Size = new System.Drawing.Size(61, 13);
            LblDebEch.TabIndex = 0;
            LblDebEch.Text = "Déb. Ech. :";
            // 
            // TxtMntBrut
            // 
            TxtMntBrut.BackColor = System.Drawing.SystemColors.Info;
            TxtMntBrut.Location = new System.Drawing.Point(89, 19);
            TxtMntBrut.Name = "TxtMntBrut";
            TxtMntBrut.ReadOnly = true;
            TxtMntBrut.Size = new System.Drawing.Size(130, 20);
            TxtMntBrut.TabIndex = 1;
            // 
            // LblMntEch
            // 
            LblMntEch.AutoSize = true;
            LblMntEch.Location = new System.Drawing.Point(11, 48);
            LblMntEch.Name = "LblMntEch";
            LblMntEch.Size = new System.Drawing.Size(74, 13);
            LblMntEch.TabIndex = 0;
            LblMntEch.Text = "Monant Ech. :";
            // 
            // LblMntBrut
            // 
            LblMntBrut.AutoSize = true;
            LblMntBrut.Location = new System.Drawing.Point(11, 22);
            LblMntBrut.Name = "LblMntBrut";
            LblMntBrut.Size = new System.Drawing.Size(70, 13);
            LblMntBrut.TabIndex = 0;
            LblMntBrut.Text = "Monant brut :";
            // 
            // CbInfAnnee
            // 
            CbInfAnnee.FormattingEnabled = true;
            CbInfAnnee.Location = new System.Drawing.Point(57, 16);
            CbInfAnnee.Name = "CbInfAnnee";
            CbInfAnnee.Size = new System.Drawing.Size(121, 21);
            CbInfAnnee.TabIndex = 3;
            CbInfAnnee.SelectedIndexChanged += CbInfAnnee_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 2;
            label1.Text = "Année :";
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { TsBtnPrint });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(500, 25);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnPrint
            // 
            TsBtnPrint.Image = Properties.Resources.Printer_24px;
            TsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            TsBtnPrint.Name = "TsBtnPrint";
            TsBtnPrint.Size = new System.Drawing.Size(76, 22);
            TsBtnPrint.Text = "Imprimer";
            TsBtnPrint.Click += TsBtnPrint_Click;
            // 
            // FrmCahierPretRemb
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 615);
            Controls.Add(toolStrip1);
            Controls.Add(GrpBAnnee);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmCahierPretRemb";
            Text = "Totaux Cahier Prêt";
            Load += FrmCahierPretRemb_Load;
            GrpBAnnee.ResumeLayout(false);
            GrpBAnnee.PerformLayout();
            GrpBInfoMensuel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DtGrVEnr).EndInit();
            GrpBAncienPret.ResumeLayout(false);
            GrpBAncienPret.PerformLayout();
            GrpBPret.ResumeLayout(false);
            GrpBPret.PerformLayout();
            GrpBFrais.ResumeLayout(false);
            GrpBFrais.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBAnnee;
        private System.Windows.Forms.GroupBox GrpBPret;
        private System.Windows.Forms.TextBox TxtMntBrut;
        private System.Windows.Forms.Label LblMntBrut;
        private System.Windows.Forms.ComboBox CbInfAnnee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GrpBAncienPret;
        private System.Windows.Forms.TextBox TxtNumLastPret;
        private System.Windows.Forms.TextBox TxtMntNet;
        private System.Windows.Forms.Label LblNumLastPret;
        private System.Windows.Forms.Label LblMntNet;
        private System.Windows.Forms.GroupBox GrpBFrais;
        private System.Windows.Forms.TextBox TxtFraisTaxes;
        private System.Windows.Forms.Label LblFraisTaxes;
        private System.Windows.Forms.TextBox TxtMntAss;
        private System.Windows.Forms.Label LblFraisAss;
        private System.Windows.Forms.TextBox TxtMntFct;
        private System.Windows.Forms.Label LblFraisFonc;
        private System.Windows.Forms.TextBox TxtFinEch;
        private System.Windows.Forms.TextBox TxtDebEch;
        private System.Windows.Forms.Label LblFinEch;
        private System.Windows.Forms.TextBox TxtMntEch;
        private System.Windows.Forms.Label LblDebEch;
        private System.Windows.Forms.Label LblMntEch;
        private System.Windows.Forms.GroupBox GrpBInfoMensuel;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnPrint;
    }
}
