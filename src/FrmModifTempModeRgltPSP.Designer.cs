namespace RalteNia
{
    partial class FrmModifTempModeRgltPSP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifTempModeRgltPSP));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CbModeRglt = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.DtPkDateDeb = new System.Windows.Forms.DateTimePicker();
            this.DtPkDateFin = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CbModeRglt);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.DtPkDateDeb);
            this.groupBox5.Controls.Add(this.DtPkDateFin);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Location = new System.Drawing.Point(0, 35);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(637, 44);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Modification temporaire du mode de règlement";
            // 
            // CbModeRglt
            // 
            this.CbModeRglt.FormattingEnabled = true;
            this.CbModeRglt.Location = new System.Drawing.Point(117, 19);
            this.CbModeRglt.Name = "CbModeRglt";
            this.CbModeRglt.Size = new System.Drawing.Size(151, 21);
            this.CbModeRglt.TabIndex = 18;
            this.CbModeRglt.SelectedIndexChanged += new System.EventHandler(this.CbModeRglt_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(271, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Date de début :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(462, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Date de fin :";
            // 
            // DtPkDateDeb
            // 
            this.DtPkDateDeb.CustomFormat = "";
            this.DtPkDateDeb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateDeb.Location = new System.Drawing.Point(356, 19);
            this.DtPkDateDeb.Name = "DtPkDateDeb";
            this.DtPkDateDeb.Size = new System.Drawing.Size(102, 20);
            this.DtPkDateDeb.TabIndex = 15;
            this.DtPkDateDeb.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // DtPkDateFin
            // 
            this.DtPkDateFin.CustomFormat = "";
            this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateFin.Location = new System.Drawing.Point(531, 19);
            this.DtPkDateFin.Name = "DtPkDateFin";
            this.DtPkDateFin.Size = new System.Drawing.Size(102, 20);
            this.DtPkDateFin.TabIndex = 15;
            this.DtPkDateFin.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 18);
            this.label19.TabIndex = 17;
            this.label19.Text = "Mode de paiement :";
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
            this.toolStrip1.Size = new System.Drawing.Size(649, 25);
            this.toolStrip1.TabIndex = 22;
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
            // FrmModifTempModeRgltPSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 91);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(665, 130);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(665, 130);
            this.Name = "FrmModifTempModeRgltPSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modification temporaire de mode de règlement de la prévoyance";
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox CbModeRglt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker DtPkDateDeb;
        private System.Windows.Forms.DateTimePicker DtPkDateFin;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
    }
}
