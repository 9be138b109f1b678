namespace RalteNia
{
    partial class FrmEcriture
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEcriture));
            this.GrpBDetailEcr = new System.Windows.Forms.GroupBox();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.LblCommentaire = new System.Windows.Forms.Label();
            this.DtPkDateOp = new System.Windows.Forms.DateTimePicker();
            this.CbTypeAnalytique = new System.Windows.Forms.ComboBox();
            this.CbTypeEcr = new System.Windows.Forms.ComboBox();
            this.CbMDR = new System.Windows.Forms.ComboBox();
            this.LblTypeAnalytique = new System.Windows.Forms.Label();
            this.TxtLibelle = new System.Windows.Forms.TextBox();
            this.LblTypeEcr = new System.Windows.Forms.Label();
            this.LblMDR = new System.Windows.Forms.Label();
            this.LblDateOp = new System.Windows.Forms.Label();
            this.Libelle = new System.Windows.Forms.Label();
            this.TxtCredit = new System.Windows.Forms.TextBox();
            this.LblCredit = new System.Windows.Forms.Label();
            this.TxtDebit = new System.Windows.Forms.TextBox();
            this.LblDebit = new System.Windows.Forms.Label();
            this.TxtNumPiece = new System.Windows.Forms.TextBox();
            this.LblNumPiece = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBDetailEcr.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBDetailEcr
            // 
            this.GrpBDetailEcr.Controls.Add(this.TxtNote);
            this.GrpBDetailEcr.Controls.Add(this.LblCommentaire);
            this.GrpBDetailEcr.Controls.Add(this.DtPkDateOp);
            this.GrpBDetailEcr.Controls.Add(this.CbTypeAnalytique);
            this.GrpBDetailEcr.Controls.Add(this.CbTypeEcr);
            this.GrpBDetailEcr.Controls.Add(this.CbMDR);
            this.GrpBDetailEcr.Controls.Add(this.LblTypeAnalytique);
            this.GrpBDetailEcr.Controls.Add(this.TxtLibelle);
            this.GrpBDetailEcr.Controls.Add(this.LblTypeEcr);
            this.GrpBDetailEcr.Controls.Add(this.LblMDR);
            this.GrpBDetailEcr.Controls.Add(this.LblDateOp);
            this.GrpBDetailEcr.Controls.Add(this.Libelle);
            this.GrpBDetailEcr.Controls.Add(this.TxtCredit);
            this.GrpBDetailEcr.Controls.Add(this.LblCredit);
            this.GrpBDetailEcr.Controls.Add(this.TxtDebit);
            this.GrpBDetailEcr.Controls.Add(this.LblDebit);
            this.GrpBDetailEcr.Controls.Add(this.TxtNumPiece);
            this.GrpBDetailEcr.Controls.Add(this.LblNumPiece);
            this.GrpBDetailEcr.Location = new System.Drawing.Point(8, 28);
            this.GrpBDetailEcr.Name = "GrpBDetailEcr";
            this.GrpBDetailEcr.Size = new System.Drawing.Size(465, 220);
            this.GrpBDetailEcr.TabIndex = 1;
            this.GrpBDetailEcr.TabStop = false;
            this.GrpBDetailEcr.Text = "Détail de l\'écriture";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(100, 155);
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(358, 59);
            this.TxtNote.TabIndex = 9;
            // 
            // LblCommentaire
            // 
            this.LblCommentaire.AutoSize = true;
            this.LblCommentaire.Location = new System.Drawing.Point(6, 158);
            this.LblCommentaire.Name = "LblCommentaire";
            this.LblCommentaire.Size = new System.Drawing.Size(36, 13);
            this.LblCommentaire.TabIndex = 8;
            this.LblCommentaire.Text = "Note :";
            // 
            // DtPkDateOp
            // 
            this.DtPkDateOp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateOp.Location = new System.Drawing.Point(371, 20);
            this.DtPkDateOp.Name = "DtPkDateOp";
            this.DtPkDateOp.Size = new System.Drawing.Size(87, 20);
            this.DtPkDateOp.TabIndex = 1;
            this.DtPkDateOp.Value = new System.DateTime(2019, 5, 1, 0, 0, 0, 0);
            // 
            // CbTypeAnalytique
            // 
            this.CbTypeAnalytique.FormattingEnabled = true;
            this.CbTypeAnalytique.Location = new System.Drawing.Point(100, 128);
            this.CbTypeAnalytique.Name = "CbTypeAnalytique";
            this.CbTypeAnalytique.Size = new System.Drawing.Size(358, 21);
            this.CbTypeAnalytique.TabIndex = 6;
            this.CbTypeAnalytique.SelectedIndexChanged += new System.EventHandler(this.CbTypeEcr_SelectedIndexChanged);
            // 
            // CbTypeEcr
            // 
            this.CbTypeEcr.FormattingEnabled = true;
            this.CbTypeEcr.Location = new System.Drawing.Point(100, 100);
            this.CbTypeEcr.Name = "CbTypeEcr";
            this.CbTypeEcr.Size = new System.Drawing.Size(121, 21);
            this.CbTypeEcr.TabIndex = 6;
            this.CbTypeEcr.SelectedIndexChanged += new System.EventHandler(this.CbTypeEcr_SelectedIndexChanged);
            // 
            // CbMDR
            // 
            this.CbMDR.FormattingEnabled = true;
            this.CbMDR.Location = new System.Drawing.Point(337, 101);
            this.CbMDR.Name = "CbMDR";
            this.CbMDR.Size = new System.Drawing.Size(121, 21);
            this.CbMDR.TabIndex = 7;
            // 
            // LblTypeAnalytique
            // 
            this.LblTypeAnalytique.AutoSize = true;
            this.LblTypeAnalytique.Location = new System.Drawing.Point(6, 131);
            this.LblTypeAnalytique.Name = "LblTypeAnalytique";
            this.LblTypeAnalytique.Size = new System.Drawing.Size(88, 13);
            this.LblTypeAnalytique.TabIndex = 0;
            this.LblTypeAnalytique.Text = "Type analytique :";
            // 
            // TxtLibelle
            // 
            this.TxtLibelle.Location = new System.Drawing.Point(100, 46);
            this.TxtLibelle.MaxLength = 50;
            this.TxtLibelle.Name = "TxtLibelle";
            this.TxtLibelle.Size = new System.Drawing.Size(358, 20);
            this.TxtLibelle.TabIndex = 3;
            // 
            // LblTypeEcr
            // 
            this.LblTypeEcr.AutoSize = true;
            this.LblTypeEcr.Location = new System.Drawing.Point(6, 108);
            this.LblTypeEcr.Name = "LblTypeEcr";
            this.LblTypeEcr.Size = new System.Drawing.Size(58, 13);
            this.LblTypeEcr.TabIndex = 0;
            this.LblTypeEcr.Text = "Type écr. :";
            // 
            // LblMDR
            // 
            this.LblMDR.AutoSize = true;
            this.LblMDR.Location = new System.Drawing.Point(227, 104);
            this.LblMDR.Name = "LblMDR";
            this.LblMDR.Size = new System.Drawing.Size(104, 13);
            this.LblMDR.TabIndex = 0;
            this.LblMDR.Text = "Mode de règlement :";
            // 
            // LblDateOp
            // 
            this.LblDateOp.AutoSize = true;
            this.LblDateOp.Location = new System.Drawing.Point(311, 24);
            this.LblDateOp.Name = "LblDateOp";
            this.LblDateOp.Size = new System.Drawing.Size(53, 13);
            this.LblDateOp.TabIndex = 0;
            this.LblDateOp.Text = "Date Op :";
            // 
            // Libelle
            // 
            this.Libelle.AutoSize = true;
            this.Libelle.Location = new System.Drawing.Point(6, 49);
            this.Libelle.Name = "Libelle";
            this.Libelle.Size = new System.Drawing.Size(43, 13);
            this.Libelle.TabIndex = 0;
            this.Libelle.Text = "Libelle :";
            // 
            // TxtCredit
            // 
            this.TxtCredit.HideSelection = false;
            this.TxtCredit.Location = new System.Drawing.Point(337, 75);
            this.TxtCredit.MaxLength = 50;
            this.TxtCredit.Name = "TxtCredit";
            this.TxtCredit.Size = new System.Drawing.Size(121, 20);
            this.TxtCredit.TabIndex = 5;
            this.TxtCredit.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtCredit.Enter += new System.EventHandler(this.Txt_Enter);
            // 
            // LblCredit
            // 
            this.LblCredit.AutoSize = true;
            this.LblCredit.Location = new System.Drawing.Point(291, 78);
            this.LblCredit.Name = "LblCredit";
            this.LblCredit.Size = new System.Drawing.Size(40, 13);
            this.LblCredit.TabIndex = 0;
            this.LblCredit.Text = "Crédit :";
            // 
            // TxtDebit
            // 
            this.TxtDebit.HideSelection = false;
            this.TxtDebit.Location = new System.Drawing.Point(100, 75);
            this.TxtDebit.MaxLength = 50;
            this.TxtDebit.Name = "TxtDebit";
            this.TxtDebit.Size = new System.Drawing.Size(121, 20);
            this.TxtDebit.TabIndex = 4;
            this.TxtDebit.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtDebit.Enter += new System.EventHandler(this.Txt_Enter);
            // 
            // LblDebit
            // 
            this.LblDebit.AutoSize = true;
            this.LblDebit.Location = new System.Drawing.Point(6, 78);
            this.LblDebit.Name = "LblDebit";
            this.LblDebit.Size = new System.Drawing.Size(38, 13);
            this.LblDebit.TabIndex = 0;
            this.LblDebit.Text = "Débit :";
            // 
            // TxtNumPiece
            // 
            this.TxtNumPiece.Location = new System.Drawing.Point(100, 19);
            this.TxtNumPiece.MaxLength = 50;
            this.TxtNumPiece.Name = "TxtNumPiece";
            this.TxtNumPiece.Size = new System.Drawing.Size(194, 20);
            this.TxtNumPiece.TabIndex = 0;
            // 
            // LblNumPiece
            // 
            this.LblNumPiece.AutoSize = true;
            this.LblNumPiece.Location = new System.Drawing.Point(6, 22);
            this.LblNumPiece.Name = "LblNumPiece";
            this.LblNumPiece.Size = new System.Drawing.Size(55, 13);
            this.LblNumPiece.TabIndex = 0;
            this.LblNumPiece.Text = "N° Pièce :";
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
            this.ImLst.Images.SetKeyName(13, "picto_sentSMS.gif");
            this.ImLst.Images.SetKeyName(14, "picto_SMSrecus.gif");
            this.ImLst.Images.SetKeyName(15, "cellphone.ico");
            this.ImLst.Images.SetKeyName(16, "picto_SMSarchv.gif");
            this.ImLst.Images.SetKeyName(17, "Webcontrol_Editorzone.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(480, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(62, 22);
            this.TsBtnValid.Text = "Valider";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // TsBtnClose
            // 
            this.TsBtnClose.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnClose.Name = "TsBtnClose";
            this.TsBtnClose.Size = new System.Drawing.Size(69, 22);
            this.TsBtnClose.Text = "Annuler";
            this.TsBtnClose.Click += new System.EventHandler(this.TsBtnClose_Click);
            // 
            // FrmEcriture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 252);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBDetailEcr);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(496, 291);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(496, 291);
            this.Name = "FrmEcriture";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie d\'une écriture";
            this.GrpBDetailEcr.ResumeLayout(false);
            this.GrpBDetailEcr.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBDetailEcr;
        private System.Windows.Forms.ComboBox CbMDR;
        private System.Windows.Forms.TextBox TxtLibelle;
        private System.Windows.Forms.Label LblMDR;
        private System.Windows.Forms.Label Libelle;
        private System.Windows.Forms.TextBox TxtNumPiece;
        private System.Windows.Forms.Label LblNumPiece;
        private System.Windows.Forms.DateTimePicker DtPkDateOp;
        private System.Windows.Forms.Label LblDateOp;
        private System.Windows.Forms.Label LblTypeEcr;
        private System.Windows.Forms.TextBox TxtCredit;
        private System.Windows.Forms.Label LblCredit;
        private System.Windows.Forms.TextBox TxtDebit;
        private System.Windows.Forms.Label LblDebit;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.ComboBox CbTypeEcr;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblCommentaire;
        private System.Windows.Forms.ComboBox CbTypeAnalytique;
        private System.Windows.Forms.Label LblTypeAnalytique;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
    }
}
