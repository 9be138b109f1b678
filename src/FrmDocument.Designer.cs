namespace RalteNia {
    partial class FrmDocument {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocument));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBDetail = new System.Windows.Forms.GroupBox();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.LblNote = new System.Windows.Forms.Label();
            this.TxtChemin = new System.Windows.Forms.TextBox();
            this.LblChemin = new System.Windows.Forms.Label();
            this.BtnFindPhoto = new System.Windows.Forms.Button();
            this.DtPkFinValid = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.DtPkDelivance = new System.Windows.Forms.DateTimePicker();
            this.LblDateDeliv = new System.Windows.Forms.Label();
            this.LblType = new System.Windows.Forms.Label();
            this.CbTypeDocument = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBDetail.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            // GrpBDetail
            // 
            this.GrpBDetail.Controls.Add(this.TxtNote);
            this.GrpBDetail.Controls.Add(this.LblNote);
            this.GrpBDetail.Controls.Add(this.TxtChemin);
            this.GrpBDetail.Controls.Add(this.LblChemin);
            this.GrpBDetail.Controls.Add(this.BtnFindPhoto);
            this.GrpBDetail.Controls.Add(this.DtPkFinValid);
            this.GrpBDetail.Controls.Add(this.label1);
            this.GrpBDetail.Controls.Add(this.DtPkDelivance);
            this.GrpBDetail.Controls.Add(this.LblDateDeliv);
            this.GrpBDetail.Controls.Add(this.LblType);
            this.GrpBDetail.Controls.Add(this.CbTypeDocument);
            this.GrpBDetail.Location = new System.Drawing.Point(0, 28);
            this.GrpBDetail.Name = "GrpBDetail";
            this.GrpBDetail.Size = new System.Drawing.Size(491, 231);
            this.GrpBDetail.TabIndex = 0;
            this.GrpBDetail.TabStop = false;
            this.GrpBDetail.Text = "Document";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(140, 118);
            this.TxtNote.MaxLength = 500;
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(344, 107);
            this.TxtNote.TabIndex = 30;
            this.TxtNote.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNote
            // 
            this.LblNote.AutoSize = true;
            this.LblNote.Location = new System.Drawing.Point(6, 120);
            this.LblNote.Name = "LblNote";
            this.LblNote.Size = new System.Drawing.Size(74, 13);
            this.LblNote.TabIndex = 29;
            this.LblNote.Text = "Commentaire :";
            // 
            // TxtChemin
            // 
            this.TxtChemin.Location = new System.Drawing.Point(140, 92);
            this.TxtChemin.Name = "TxtChemin";
            this.TxtChemin.Size = new System.Drawing.Size(306, 20);
            this.TxtChemin.TabIndex = 28;
            this.TxtChemin.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblChemin
            // 
            this.LblChemin.AutoSize = true;
            this.LblChemin.Location = new System.Drawing.Point(6, 95);
            this.LblChemin.Name = "LblChemin";
            this.LblChemin.Size = new System.Drawing.Size(62, 13);
            this.LblChemin.TabIndex = 27;
            this.LblChemin.Text = "Document :";
            // 
            // BtnFindPhoto
            // 
            this.BtnFindPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnFindPhoto.ImageKey = "searchFiles.bmp";
            this.BtnFindPhoto.ImageList = this.ImLst;
            this.BtnFindPhoto.Location = new System.Drawing.Point(452, 90);
            this.BtnFindPhoto.Name = "BtnFindPhoto";
            this.BtnFindPhoto.Size = new System.Drawing.Size(32, 23);
            this.BtnFindPhoto.TabIndex = 25;
            this.BtnFindPhoto.Click += new System.EventHandler(this.BtnFindPhoto_Click);
            // 
            // DtPkFinValid
            // 
            this.DtPkFinValid.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkFinValid.Location = new System.Drawing.Point(140, 66);
            this.DtPkFinValid.Name = "DtPkFinValid";
            this.DtPkFinValid.Size = new System.Drawing.Size(89, 20);
            this.DtPkFinValid.TabIndex = 2;
            this.DtPkFinValid.ValueChanged += new System.EventHandler(this.DtPkDelivance_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 23);
            this.label1.TabIndex = 24;
            this.label1.Text = "Date de fin de validité :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DtPkDelivance
            // 
            this.DtPkDelivance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDelivance.Location = new System.Drawing.Point(140, 40);
            this.DtPkDelivance.Name = "DtPkDelivance";
            this.DtPkDelivance.Size = new System.Drawing.Size(89, 20);
            this.DtPkDelivance.TabIndex = 2;
            this.DtPkDelivance.ValueChanged += new System.EventHandler(this.DtPkDelivance_ValueChanged);
            // 
            // LblDateDeliv
            // 
            this.LblDateDeliv.Location = new System.Drawing.Point(6, 41);
            this.LblDateDeliv.Name = "LblDateDeliv";
            this.LblDateDeliv.Size = new System.Drawing.Size(115, 23);
            this.LblDateDeliv.TabIndex = 24;
            this.LblDateDeliv.Text = "Date de délivrance :";
            this.LblDateDeliv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblType
            // 
            this.LblType.AutoSize = true;
            this.LblType.Location = new System.Drawing.Point(6, 16);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(37, 13);
            this.LblType.TabIndex = 19;
            this.LblType.Text = "Type :";
            // 
            // CbTypeDocument
            // 
            this.CbTypeDocument.BackColor = System.Drawing.SystemColors.Window;
            this.CbTypeDocument.FormattingEnabled = true;
            this.CbTypeDocument.Location = new System.Drawing.Point(140, 13);
            this.CbTypeDocument.Name = "CbTypeDocument";
            this.CbTypeDocument.Size = new System.Drawing.Size(148, 21);
            this.CbTypeDocument.TabIndex = 0;
            this.CbTypeDocument.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(494, 25);
            this.toolStrip1.TabIndex = 4;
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
            this.TsBtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 262);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBDetail);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(510, 301);
            this.MinimumSize = new System.Drawing.Size(510, 301);
            this.Name = "FrmDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document";
            this.GrpBDetail.ResumeLayout(false);
            this.GrpBDetail.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBDetail;
        private System.Windows.Forms.Label LblType;
        private System.Windows.Forms.ComboBox CbTypeDocument;
        private System.Windows.Forms.Label LblDateDeliv;
        private System.Windows.Forms.DateTimePicker DtPkDelivance;
        private System.Windows.Forms.DateTimePicker DtPkFinValid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblNote;
        private System.Windows.Forms.TextBox TxtChemin;
        private System.Windows.Forms.Label LblChemin;
        private System.Windows.Forms.Button BtnFindPhoto;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
    }
}
