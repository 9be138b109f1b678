namespace RalteNia
{
    partial class FrmSelTypeEcriture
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelTypeEcriture));
            this.GrpBTypeEcr = new System.Windows.Forms.GroupBox();
            this.CbTypeEcr = new System.Windows.Forms.ComboBox();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBTypeEcr.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBTypeEcr
            // 
            this.GrpBTypeEcr.Controls.Add(this.CbTypeEcr);
            this.GrpBTypeEcr.Location = new System.Drawing.Point(5, 35);
            this.GrpBTypeEcr.Name = "GrpBTypeEcr";
            this.GrpBTypeEcr.Size = new System.Drawing.Size(239, 47);
            this.GrpBTypeEcr.TabIndex = 1;
            this.GrpBTypeEcr.TabStop = false;
            this.GrpBTypeEcr.Text = "Type d'écriture";
            // 
            // CbTypeEcr
            // 
            this.CbTypeEcr.FormattingEnabled = true;
            this.CbTypeEcr.Location = new System.Drawing.Point(8, 20);
            this.CbTypeEcr.Name = "CbTypeEcr";
            this.CbTypeEcr.Size = new System.Drawing.Size(222, 21);
            this.CbTypeEcr.TabIndex = 0;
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
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(247, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.TsBtnValid_Click);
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
            // FrmSelTypeEcriture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 84);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBTypeEcr);
            this.MaximumSize = new System.Drawing.Size(263, 123);
            this.MinimumSize = new System.Drawing.Size(263, 123);
            this.Name = "FrmSelTypeEcriture";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sélection du type d'écriture";
            this.GrpBTypeEcr.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBTypeEcr;
        private System.Windows.Forms.ComboBox CbTypeEcr;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
    }
}
