namespace RalteNia
{
    partial class FrmCahierRetraite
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCahierRetraite));
            ImLst = new System.Windows.Forms.ImageList(components);
            groupBox1 = new System.Windows.Forms.GroupBox();
            GrpBInfoMensuel = new System.Windows.Forms.GroupBox();
            DtGrVEnr = new System.Windows.Forms.DataGridView();
            GrpBN = new System.Windows.Forms.GroupBox();
            TxtAvoirBrut = new System.Windows.Forms.TextBox();
            LblAvoirBrut = new System.Windows.Forms.Label();
            GrpBNPrec = new System.Windows.Forms.GroupBox();
            TxtAvoirBrutOld = new System.Windows.Forms.TextBox();
            LblAvoirOld = new System.Windows.Forms.Label();
            CbInfAnnee = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            TsBtnPrint = new System.Windows.Forms.ToolStripButton();
            groupBox1.SuspendLayout();
            GrpBInfoMensuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DtGrVEnr).BeginInit();
            GrpBN.SuspendLayout();
            GrpBNPrec.SuspendLayout();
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
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(GrpBInfoMensuel);
            groupBox1.Controls.Add(GrpBN);
            groupBox1.Controls.Add(GrpBNPrec);
            groupBox1.Controls.Add(CbInfAnnee);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(4, 28);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(480, 491);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;
            groupBox1.Text = "Information annuelle";
            // 
            // GrpBInfoMensuel
            // 
            GrpBInfoMensuel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrpBInfoMensuel.Controls.Add(DtGrVEnr);
            GrpBInfoMensuel.Location = new System.Drawing.Point(6, 99);
            GrpBInfoMensuel.Name = "GrpBInfoMensuel";
            GrpBInfoMensuel.Size = new System.Drawing.Size(464, 385);
            GrpBInfoMensuel.TabIndex = 1;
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
            DtGrVEnr.Size = new System.Drawing.Size(443, 360);
            DtGrVEnr.TabIndex = 0;
            // 
            // GrpBN
            // 
            GrpBN.Controls.Add(TxtAvoirBrut);
            GrpBN.Controls.Add(LblAvoirBrut);
            GrpBN.Location = new System.Drawing.Point(241, 43);
            GrpBN.Name = "GrpBN";
            GrpBN.Size = new System.Drawing.Size(229, 50);
            GrpBN.TabIndex = 4;
            GrpBN.TabStop = false;
            GrpBN.Text = "Année N";
            // 
            // TxtAvoirBrut
            // 
            TxtAvoirBrut.BackColor = System.Drawing.SystemColors.Info;
            TxtAvoirBrut.Location = new System.Drawing.Point(78, 19);
            TxtAvoirBrut.Name = "TxtAvoirBrut";
            TxtAvoirBrut.ReadOnly = true;
            TxtAvoirBrut.Size = new System.Drawing.Size(144, 20);
            TxtAvoirBrut.TabIndex = 1;
            // 
            // LblAvoirBrut
            // 
            LblAvoirBrut.AutoSize = true;
            LblAvoirBrut.Location = new System.Drawing.Point(9, 22);
            LblAvoirBrut.Name = "LblAvoirBrut";
            LblAvoirBrut.Size = new System.Drawing.Size(37, 13);
            LblAvoirBrut.TabIndex = 0;
            LblAvoirBrut.Text = "Avoir :";
            // 
            // GrpBNPrec
            // 
            GrpBNPrec.Controls.Add(TxtAvoirBrutOld);
            GrpBNPrec.Controls.Add(LblAvoirOld);
            GrpBNPrec.Location = new System.Drawing.Point(7, 43);
            GrpBNPrec.Name = "GrpBNPrec";
            GrpBNPrec.Size = new System.Drawing.Size(228, 50);
            GrpBNPrec.TabIndex = 4;
            GrpBNPrec.TabStop = false;
            GrpBNPrec.Text = "Année N-1";
            // 
            // TxtAvoirBrutOld
            // 
            TxtAvoirBrutOld.BackColor = System.Drawing.SystemColors.Info;
            TxtAvoirBrutOld.Location = new System.Drawing.Point(75, 19);
            TxtAvoirBrutOld.Name = "TxtAvoirBrutOld";
            TxtAvoirBrutOld.ReadOnly = true;
            TxtAvoirBrutOld.Size = new System.Drawing.Size(144, 20);
            TxtAvoirBrutOld.TabIndex = 1;
            // 
            // LblAvoirOld
            // 
            LblAvoirOld.AutoSize = true;
            LblAvoirOld.Location = new System.Drawing.Point(11, 22);
            LblAvoirOld.Name = "LblAvoirOld";
            LblAvoirOld.Size = new System.Drawing.Size(37, 13);
            LblAvoirOld.TabIndex = 0;
            LblAvoirOld.Text = "Avoir :";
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
            toolStrip1.Size = new System.Drawing.Size(491, 25);
            toolStrip1.TabIndex = 30;
            toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnPrint
            // 
            TsBtnPrint.Image = RalteNia.Properties.Resources.Printer_24px;
            TsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            TsBtnPrint.Name = "TsBtnPrint";
            TsBtnPrint.Size = new System.Drawing.Size(76, 22);
            TsBtnPrint.Text = "Imprimer";
            TsBtnPrint.Click += TsBtnPrint_Click;
            // 
            // FrmCahierRetraite
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(491, 522);
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmCahierRetraite";
            Text = "Cahier retraite";
            Load += FrmCahierRetraite_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            GrpBInfoMensuel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DtGrVEnr).EndInit();
            GrpBN.ResumeLayout(false);
            GrpBN.PerformLayout();
            GrpBNPrec.ResumeLayout(false);
            GrpBNPrec.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GrpBInfoMensuel;
        private System.Windows.Forms.GroupBox GrpBN;
        private System.Windows.Forms.TextBox TxtAvoirBrut;
        private System.Windows.Forms.Label LblAvoirBrut;
        private System.Windows.Forms.GroupBox GrpBNPrec;
        private System.Windows.Forms.TextBox TxtAvoirBrutOld;
        private System.Windows.Forms.Label LblAvoirOld;
        private System.Windows.Forms.ComboBox CbInfAnnee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnPrint;
    }
}
