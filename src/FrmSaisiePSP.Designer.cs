namespace RalteNia
{
    partial class FrmSaisiePSP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaisiePSP));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.LblCommentaire = new System.Windows.Forms.Label();
            this.CbMDR = new System.Windows.Forms.ComboBox();
            this.LblMDR = new System.Windows.Forms.Label();
            this.LblDateAdhesion = new System.Windows.Forms.Label();
            this.TxtFonctionnement = new System.Windows.Forms.TextBox();
            this.DtPkAdhesion = new System.Windows.Forms.DateTimePicker();
            this.TxtCotisationMen = new System.Windows.Forms.TextBox();
            this.LblContribution = new System.Windows.Forms.Label();
            this.Txt1ErMise = new System.Windows.Forms.TextBox();
            this.Lbl1ErMise = new System.Windows.Forms.Label();
            this.LblFontionnement = new System.Windows.Forms.Label();
            this.TxtContribution = new System.Windows.Forms.TextBox();
            this.LblCotMen = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TxtNote);
            this.groupBox3.Controls.Add(this.LblCommentaire);
            this.groupBox3.Controls.Add(this.CbMDR);
            this.groupBox3.Controls.Add(this.LblMDR);
            this.groupBox3.Controls.Add(this.LblDateAdhesion);
            this.groupBox3.Controls.Add(this.TxtFonctionnement);
            this.groupBox3.Controls.Add(this.DtPkAdhesion);
            this.groupBox3.Controls.Add(this.TxtCotisationMen);
            this.groupBox3.Controls.Add(this.LblContribution);
            this.groupBox3.Controls.Add(this.Txt1ErMise);
            this.groupBox3.Controls.Add(this.Lbl1ErMise);
            this.groupBox3.Controls.Add(this.LblFontionnement);
            this.groupBox3.Controls.Add(this.TxtContribution);
            this.groupBox3.Controls.Add(this.LblCotMen);
            this.groupBox3.Location = new System.Drawing.Point(4, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(461, 139);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(117, 111);
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(333, 20);
            this.TxtNote.TabIndex = 6;
            // 
            // LblCommentaire
            // 
            this.LblCommentaire.AutoSize = true;
            this.LblCommentaire.Location = new System.Drawing.Point(6, 114);
            this.LblCommentaire.Name = "LblCommentaire";
            this.LblCommentaire.Size = new System.Drawing.Size(85, 13);
            this.LblCommentaire.TabIndex = 20;
            this.LblCommentaire.Text = "Note règlement :";
            // 
            // CbMDR
            // 
            this.CbMDR.FormattingEnabled = true;
            this.CbMDR.Location = new System.Drawing.Point(117, 84);
            this.CbMDR.Name = "CbMDR";
            this.CbMDR.Size = new System.Drawing.Size(333, 21);
            this.CbMDR.TabIndex = 5;
            // 
            // LblMDR
            // 
            this.LblMDR.AutoSize = true;
            this.LblMDR.Location = new System.Drawing.Point(6, 87);
            this.LblMDR.Name = "LblMDR";
            this.LblMDR.Size = new System.Drawing.Size(104, 13);
            this.LblMDR.TabIndex = 18;
            this.LblMDR.Text = "Mode de règlement :";
            // 
            // LblDateAdhesion
            // 
            this.LblDateAdhesion.AutoSize = true;
            this.LblDateAdhesion.Location = new System.Drawing.Point(6, 16);
            this.LblDateAdhesion.Name = "LblDateAdhesion";
            this.LblDateAdhesion.Size = new System.Drawing.Size(90, 13);
            this.LblDateAdhesion.TabIndex = 14;
            this.LblDateAdhesion.Text = "Date d\'adhésion :";
            // 
            // TxtFonctionnement
            // 
            this.TxtFonctionnement.Location = new System.Drawing.Point(348, 60);
            this.TxtFonctionnement.MaxLength = 150;
            this.TxtFonctionnement.Name = "TxtFonctionnement";
            this.TxtFonctionnement.Size = new System.Drawing.Size(102, 20);
            this.TxtFonctionnement.TabIndex = 4;
            this.TxtFonctionnement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtFonctionnement.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // DtPkAdhesion
            // 
            this.DtPkAdhesion.CustomFormat = "";
            this.DtPkAdhesion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkAdhesion.Location = new System.Drawing.Point(119, 10);
            this.DtPkAdhesion.Name = "DtPkAdhesion";
            this.DtPkAdhesion.Size = new System.Drawing.Size(102, 20);
            this.DtPkAdhesion.TabIndex = 0;
            // 
            // TxtCotisationMen
            // 
            this.TxtCotisationMen.Location = new System.Drawing.Point(117, 58);
            this.TxtCotisationMen.MaxLength = 150;
            this.TxtCotisationMen.Name = "TxtCotisationMen";
            this.TxtCotisationMen.Size = new System.Drawing.Size(103, 20);
            this.TxtCotisationMen.TabIndex = 3;
            this.TxtCotisationMen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCotisationMen.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblContribution
            // 
            this.LblContribution.Location = new System.Drawing.Point(6, 39);
            this.LblContribution.Name = "LblContribution";
            this.LblContribution.Size = new System.Drawing.Size(85, 18);
            this.LblContribution.TabIndex = 17;
            this.LblContribution.Text = "Contribution :";
            // 
            // Txt1ErMise
            // 
            this.Txt1ErMise.Location = new System.Drawing.Point(348, 37);
            this.Txt1ErMise.MaxLength = 150;
            this.Txt1ErMise.Name = "Txt1ErMise";
            this.Txt1ErMise.Size = new System.Drawing.Size(102, 20);
            this.Txt1ErMise.TabIndex = 2;
            this.Txt1ErMise.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt1ErMise.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // Lbl1ErMise
            // 
            this.Lbl1ErMise.Location = new System.Drawing.Point(253, 39);
            this.Lbl1ErMise.Name = "Lbl1ErMise";
            this.Lbl1ErMise.Size = new System.Drawing.Size(63, 18);
            this.Lbl1ErMise.TabIndex = 17;
            this.Lbl1ErMise.Text = "1er Mise :";
            // 
            // LblFontionnement
            // 
            this.LblFontionnement.Location = new System.Drawing.Point(253, 60);
            this.LblFontionnement.Name = "LblFontionnement";
            this.LblFontionnement.Size = new System.Drawing.Size(90, 18);
            this.LblFontionnement.TabIndex = 17;
            this.LblFontionnement.Text = "Fonctionnement :";
            // 
            // TxtContribution
            // 
            this.TxtContribution.Location = new System.Drawing.Point(117, 36);
            this.TxtContribution.MaxLength = 150;
            this.TxtContribution.Name = "TxtContribution";
            this.TxtContribution.Size = new System.Drawing.Size(103, 20);
            this.TxtContribution.TabIndex = 1;
            this.TxtContribution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtContribution.Leave += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCotMen
            // 
            this.LblCotMen.Location = new System.Drawing.Point(6, 60);
            this.LblCotMen.Name = "LblCotMen";
            this.LblCotMen.Size = new System.Drawing.Size(105, 18);
            this.LblCotMen.TabIndex = 17;
            this.LblCotMen.Text = "Cotisation mensuel :";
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
            this.ImLst.Images.SetKeyName(22, "NewCard.bmp");
            this.ImLst.Images.SetKeyName(23, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(24, "Webcontrol_Propgrideditorpart.bmp");
            this.ImLst.Images.SetKeyName(25, "ARCHIVE-.BMP");
            this.ImLst.Images.SetKeyName(26, "ARGENT3-.BMP");
            this.ImLst.Images.SetKeyName(27, "BALANCE-.BMP");
            this.ImLst.Images.SetKeyName(28, "book_active_directory.bmp");
            this.ImLst.Images.SetKeyName(29, "book_address.bmp");
            this.ImLst.Images.SetKeyName(30, "book_open.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(469, 25);
            this.toolStrip1.TabIndex = 5;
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
            // FrmSaisiePSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 175);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(485, 214);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 214);
            this.Name = "FrmSaisiePSP";
            this.Text = "Création du contrat de prévoyance";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EasiTraitementChaine.ClExtraitNumeric oExtNum;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label LblDateAdhesion;
        private System.Windows.Forms.TextBox TxtFonctionnement;
        private System.Windows.Forms.DateTimePicker DtPkAdhesion;
        private System.Windows.Forms.TextBox TxtCotisationMen;
        private System.Windows.Forms.Label LblContribution;
        private System.Windows.Forms.TextBox Txt1ErMise;
        private System.Windows.Forms.Label Lbl1ErMise;
        private System.Windows.Forms.Label LblFontionnement;
        private System.Windows.Forms.TextBox TxtContribution;
        private System.Windows.Forms.Label LblCotMen;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblCommentaire;
        private System.Windows.Forms.ComboBox CbMDR;
        private System.Windows.Forms.Label LblMDR;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
    }
}
