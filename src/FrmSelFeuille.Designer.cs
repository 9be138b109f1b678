namespace RalteNia
{
    partial class FrmSelFeuille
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelFeuille));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBSel = new System.Windows.Forms.GroupBox();
            this.CbExcel = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBSel.SuspendLayout();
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
            this.ImLst.Images.SetKeyName(18, "8093.ico");
            this.ImLst.Images.SetKeyName(19, "CHANTIER.gif");
            this.ImLst.Images.SetKeyName(20, "Collapse_large.bmp");
            this.ImLst.Images.SetKeyName(21, "Expand_large.bmp");
            this.ImLst.Images.SetKeyName(22, "gear_2.bmp");
            this.ImLst.Images.SetKeyName(23, "gear_1.bmp");
            // 
            // GrpBSel
            // 
            this.GrpBSel.Controls.Add(this.CbExcel);
            this.GrpBSel.Location = new System.Drawing.Point(5, 31);
            this.GrpBSel.Name = "GrpBSel";
            this.GrpBSel.Size = new System.Drawing.Size(352, 46);
            this.GrpBSel.TabIndex = 33;
            this.GrpBSel.TabStop = false;
            this.GrpBSel.Text = "Sélectionnez la feuille Excel";
            // 
            // CbExcel
            // 
            this.CbExcel.FormattingEnabled = true;
            this.CbExcel.Location = new System.Drawing.Point(7, 19);
            this.CbExcel.Name = "CbExcel";
            this.CbExcel.Size = new System.Drawing.Size(336, 21);
            this.CbExcel.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(363, 25);
            this.toolStrip1.TabIndex = 34;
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
            // FrmSelFeuille
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 79);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelFeuille";
            this.Text = "Sélection de la feuille Excel";
            this.GrpBSel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable DtExcel;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBSel;
        private System.Windows.Forms.ComboBox CbExcel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
    }
}
