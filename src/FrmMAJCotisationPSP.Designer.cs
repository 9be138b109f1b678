namespace RalteNia
{
    partial class FrmMAJCotisationPSP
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMAJCotisationPSP));
            this.GrpBMAJ = new System.Windows.Forms.GroupBox();
            this.LblDateEffet = new System.Windows.Forms.Label();
            this.DtPkDateEffet = new System.Windows.Forms.DateTimePicker();
            this.LblCotisation = new System.Windows.Forms.Label();
            this.TxtCotisation = new System.Windows.Forms.TextBox();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBMAJ.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBMAJ
            // 
            this.GrpBMAJ.Controls.Add(this.LblDateEffet);
            this.GrpBMAJ.Controls.Add(this.DtPkDateEffet);
            this.GrpBMAJ.Controls.Add(this.LblCotisation);
            this.GrpBMAJ.Controls.Add(this.TxtCotisation);
            this.GrpBMAJ.Location = new System.Drawing.Point(6, 30);
            this.GrpBMAJ.Name = "GrpBMAJ";
            this.GrpBMAJ.Size = new System.Drawing.Size(461, 45);
            this.GrpBMAJ.TabIndex = 0;
            this.GrpBMAJ.TabStop = false;
            this.GrpBMAJ.Text = "Modification de la cotisation";
            // 
            // LblDateEffet
            // 
            this.LblDateEffet.AutoSize = true;
            this.LblDateEffet.Location = new System.Drawing.Point(274, 22);
            this.LblDateEffet.Name = "LblDateEffet";
            this.LblDateEffet.Size = new System.Drawing.Size(68, 13);
            this.LblDateEffet.TabIndex = 14;
            this.LblDateEffet.Text = "Date d'effet :";
            // 
            // DtPkDateEffet
            // 
            this.DtPkDateEffet.CustomFormat = "";
            this.DtPkDateEffet.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateEffet.Location = new System.Drawing.Point(348, 19);
            this.DtPkDateEffet.Name = "DtPkDateEffet";
            this.DtPkDateEffet.Size = new System.Drawing.Size(102, 20);
            this.DtPkDateEffet.TabIndex = 1;
            this.DtPkDateEffet.ValueChanged += new System.EventHandler(this.DtPkDateEffet_ValueChanged);
            // 
            // LblCotisation
            // 
            this.LblCotisation.Location = new System.Drawing.Point(6, 22);
            this.LblCotisation.Name = "LblCotisation";
            this.LblCotisation.Size = new System.Drawing.Size(105, 18);
            this.LblCotisation.TabIndex = 17;
            this.LblCotisation.Text = "Nouvelle cotisation :";
            // 
            // TxtCotisation
            // 
            this.TxtCotisation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCotisation.Location = new System.Drawing.Point(117, 20);
            this.TxtCotisation.MaxLength = 150;
            this.TxtCotisation.Name = "TxtCotisation";
            this.TxtCotisation.Size = new System.Drawing.Size(151, 20);
            this.TxtCotisation.TabIndex = 0;
            this.TxtCotisation.TextChanged += new System.EventHandler(this.TxtCotisation_TextChanged);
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
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(474, 25);
            this.toolStrip1.TabIndex = 5;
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
            // FrmMAJCotisationPSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 82);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBMAJ);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(490, 121);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 121);
            this.Name = "FrmMAJCotisationPSP";
            this.Text = "Mise à jour de cotisation de prévoyance";
            this.GrpBMAJ.ResumeLayout(false);
            this.GrpBMAJ.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox GrpBMAJ;
        private System.Windows.Forms.Label LblDateEffet;
        private System.Windows.Forms.DateTimePicker DtPkDateEffet;
        private System.Windows.Forms.Label LblCotisation;
        private System.Windows.Forms.TextBox TxtCotisation;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
    }
}
