namespace RalteNia
{
    partial class FrmCompteBancaire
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompteBancaire));
            this.GrpBBanque = new System.Windows.Forms.GroupBox();
            this.TxtBanque = new System.Windows.Forms.TextBox();
            this.LblBanque = new System.Windows.Forms.Label();
            this.GrpBIBAN = new System.Windows.Forms.GroupBox();
            this.TxtIBAN07 = new System.Windows.Forms.TextBox();
            this.TxtIBAN06 = new System.Windows.Forms.TextBox();
            this.TxtIBAN05 = new System.Windows.Forms.TextBox();
            this.TxtIBAN04 = new System.Windows.Forms.TextBox();
            this.TxtIBAN03 = new System.Windows.Forms.TextBox();
            this.TxtIBAN02 = new System.Windows.Forms.TextBox();
            this.TxtIBAN01 = new System.Windows.Forms.TextBox();
            this.GrpBBIC = new System.Windows.Forms.GroupBox();
            this.TxtBIC = new System.Windows.Forms.TextBox();
            this.GrpBRIB = new System.Windows.Forms.GroupBox();
            this.GrpBNumCpt = new System.Windows.Forms.GroupBox();
            this.TxtNumCompte = new System.Windows.Forms.TextBox();
            this.GrpBCleRIB = new System.Windows.Forms.GroupBox();
            this.TxtCleRIB = new System.Windows.Forms.TextBox();
            this.GrpBCAgence = new System.Windows.Forms.GroupBox();
            this.TxtCAgence = new System.Windows.Forms.TextBox();
            this.GrpBCBanque = new System.Windows.Forms.GroupBox();
            this.TxtCBanque = new System.Windows.Forms.TextBox();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBBanque.SuspendLayout();
            this.GrpBIBAN.SuspendLayout();
            this.GrpBBIC.SuspendLayout();
            this.GrpBRIB.SuspendLayout();
            this.GrpBNumCpt.SuspendLayout();
            this.GrpBCleRIB.SuspendLayout();
            this.GrpBCAgence.SuspendLayout();
            this.GrpBCBanque.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBBanque
            // 
            this.GrpBBanque.Controls.Add(this.TxtBanque);
            this.GrpBBanque.Controls.Add(this.LblBanque);
            this.GrpBBanque.Controls.Add(this.GrpBIBAN);
            this.GrpBBanque.Controls.Add(this.GrpBBIC);
            this.GrpBBanque.Controls.Add(this.GrpBRIB);
            this.GrpBBanque.Location = new System.Drawing.Point(9, 28);
            this.GrpBBanque.Name = "GrpBBanque";
            this.GrpBBanque.Size = new System.Drawing.Size(579, 165);
            this.GrpBBanque.TabIndex = 0;
            this.GrpBBanque.TabStop = false;
            this.GrpBBanque.Text = "Information de la banque";
            // 
            // TxtBanque
            // 
            this.TxtBanque.Location = new System.Drawing.Point(57, 15);
            this.TxtBanque.Name = "TxtBanque";
            this.TxtBanque.Size = new System.Drawing.Size(156, 20);
            this.TxtBanque.TabIndex = 0;
            this.TxtBanque.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblBanque
            // 
            this.LblBanque.AutoSize = true;
            this.LblBanque.Location = new System.Drawing.Point(6, 18);
            this.LblBanque.Name = "LblBanque";
            this.LblBanque.Size = new System.Drawing.Size(50, 13);
            this.LblBanque.TabIndex = 18;
            this.LblBanque.Text = "Banque :";
            // 
            // GrpBIBAN
            // 
            this.GrpBIBAN.Controls.Add(this.TxtIBAN07);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN06);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN05);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN04);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN03);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN02);
            this.GrpBIBAN.Controls.Add(this.TxtIBAN01);
            this.GrpBIBAN.Location = new System.Drawing.Point(9, 111);
            this.GrpBIBAN.Name = "GrpBIBAN";
            this.GrpBIBAN.Size = new System.Drawing.Size(461, 48);
            this.GrpBIBAN.TabIndex = 2;
            this.GrpBIBAN.TabStop = false;
            this.GrpBIBAN.Text = "IBAN";
            // 
            // TxtIBAN07
            // 
            this.TxtIBAN07.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN07.Location = new System.Drawing.Point(401, 19);
            this.TxtIBAN07.MaxLength = 3;
            this.TxtIBAN07.Name = "TxtIBAN07";
            this.TxtIBAN07.Size = new System.Drawing.Size(54, 20);
            this.TxtIBAN07.TabIndex = 6;
            this.TxtIBAN07.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN06
            // 
            this.TxtIBAN06.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN06.Location = new System.Drawing.Point(335, 19);
            this.TxtIBAN06.MaxLength = 4;
            this.TxtIBAN06.Name = "TxtIBAN06";
            this.TxtIBAN06.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN06.TabIndex = 5;
            this.TxtIBAN06.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN05
            // 
            this.TxtIBAN05.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN05.Location = new System.Drawing.Point(270, 19);
            this.TxtIBAN05.MaxLength = 4;
            this.TxtIBAN05.Name = "TxtIBAN05";
            this.TxtIBAN05.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN05.TabIndex = 4;
            this.TxtIBAN05.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN04
            // 
            this.TxtIBAN04.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN04.Location = new System.Drawing.Point(204, 19);
            this.TxtIBAN04.MaxLength = 4;
            this.TxtIBAN04.Name = "TxtIBAN04";
            this.TxtIBAN04.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN04.TabIndex = 3;
            this.TxtIBAN04.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN03
            // 
            this.TxtIBAN03.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN03.Location = new System.Drawing.Point(138, 19);
            this.TxtIBAN03.MaxLength = 4;
            this.TxtIBAN03.Name = "TxtIBAN03";
            this.TxtIBAN03.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN03.TabIndex = 2;
            this.TxtIBAN03.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN02
            // 
            this.TxtIBAN02.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN02.Location = new System.Drawing.Point(72, 19);
            this.TxtIBAN02.MaxLength = 4;
            this.TxtIBAN02.Name = "TxtIBAN02";
            this.TxtIBAN02.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN02.TabIndex = 1;
            this.TxtIBAN02.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtIBAN01
            // 
            this.TxtIBAN01.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtIBAN01.Location = new System.Drawing.Point(6, 19);
            this.TxtIBAN01.MaxLength = 4;
            this.TxtIBAN01.Name = "TxtIBAN01";
            this.TxtIBAN01.Size = new System.Drawing.Size(60, 20);
            this.TxtIBAN01.TabIndex = 0;
            this.TxtIBAN01.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBBIC
            // 
            this.GrpBBIC.Controls.Add(this.TxtBIC);
            this.GrpBBIC.Location = new System.Drawing.Point(476, 111);
            this.GrpBBIC.Name = "GrpBBIC";
            this.GrpBBIC.Size = new System.Drawing.Size(96, 48);
            this.GrpBBIC.TabIndex = 3;
            this.GrpBBIC.TabStop = false;
            this.GrpBBIC.Text = "BIC";
            // 
            // TxtBIC
            // 
            this.TxtBIC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBIC.Location = new System.Drawing.Point(6, 19);
            this.TxtBIC.MaxLength = 8;
            this.TxtBIC.Name = "TxtBIC";
            this.TxtBIC.Size = new System.Drawing.Size(85, 20);
            this.TxtBIC.TabIndex = 0;
            this.TxtBIC.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBRIB
            // 
            this.GrpBRIB.Controls.Add(this.GrpBNumCpt);
            this.GrpBRIB.Controls.Add(this.GrpBCleRIB);
            this.GrpBRIB.Controls.Add(this.GrpBCAgence);
            this.GrpBRIB.Controls.Add(this.GrpBCBanque);
            this.GrpBRIB.Location = new System.Drawing.Point(9, 39);
            this.GrpBRIB.Name = "GrpBRIB";
            this.GrpBRIB.Size = new System.Drawing.Size(563, 66);
            this.GrpBRIB.TabIndex = 1;
            this.GrpBRIB.TabStop = false;
            this.GrpBRIB.Text = "RIB";
            // 
            // GrpBNumCpt
            // 
            this.GrpBNumCpt.Controls.Add(this.TxtNumCompte);
            this.GrpBNumCpt.Location = new System.Drawing.Point(213, 15);
            this.GrpBNumCpt.Name = "GrpBNumCpt";
            this.GrpBNumCpt.Size = new System.Drawing.Size(160, 46);
            this.GrpBNumCpt.TabIndex = 2;
            this.GrpBNumCpt.TabStop = false;
            this.GrpBNumCpt.Text = "N° Compte";
            // 
            // TxtNumCompte
            // 
            this.TxtNumCompte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtNumCompte.Location = new System.Drawing.Point(6, 19);
            this.TxtNumCompte.MaxLength = 11;
            this.TxtNumCompte.Name = "TxtNumCompte";
            this.TxtNumCompte.Size = new System.Drawing.Size(148, 20);
            this.TxtNumCompte.TabIndex = 0;
            this.TxtNumCompte.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBCleRIB
            // 
            this.GrpBCleRIB.Controls.Add(this.TxtCleRIB);
            this.GrpBCleRIB.Location = new System.Drawing.Point(379, 15);
            this.GrpBCleRIB.Name = "GrpBCleRIB";
            this.GrpBCleRIB.Size = new System.Drawing.Size(63, 46);
            this.GrpBCleRIB.TabIndex = 3;
            this.GrpBCleRIB.TabStop = false;
            this.GrpBCleRIB.Text = "Clé RIB";
            // 
            // TxtCleRIB
            // 
            this.TxtCleRIB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCleRIB.Location = new System.Drawing.Point(6, 19);
            this.TxtCleRIB.MaxLength = 2;
            this.TxtCleRIB.Name = "TxtCleRIB";
            this.TxtCleRIB.Size = new System.Drawing.Size(51, 20);
            this.TxtCleRIB.TabIndex = 0;
            this.TxtCleRIB.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBCAgence
            // 
            this.GrpBCAgence.Controls.Add(this.TxtCAgence);
            this.GrpBCAgence.Location = new System.Drawing.Point(108, 15);
            this.GrpBCAgence.Name = "GrpBCAgence";
            this.GrpBCAgence.Size = new System.Drawing.Size(96, 46);
            this.GrpBCAgence.TabIndex = 1;
            this.GrpBCAgence.TabStop = false;
            this.GrpBCAgence.Text = "Code agence";
            // 
            // TxtCAgence
            // 
            this.TxtCAgence.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCAgence.Location = new System.Drawing.Point(6, 19);
            this.TxtCAgence.MaxLength = 5;
            this.TxtCAgence.Name = "TxtCAgence";
            this.TxtCAgence.Size = new System.Drawing.Size(85, 20);
            this.TxtCAgence.TabIndex = 0;
            this.TxtCAgence.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBCBanque
            // 
            this.GrpBCBanque.Controls.Add(this.TxtCBanque);
            this.GrpBCBanque.Location = new System.Drawing.Point(6, 15);
            this.GrpBCBanque.Name = "GrpBCBanque";
            this.GrpBCBanque.Size = new System.Drawing.Size(96, 46);
            this.GrpBCBanque.TabIndex = 0;
            this.GrpBCBanque.TabStop = false;
            this.GrpBCBanque.Text = "Code banque";
            // 
            // TxtCBanque
            // 
            this.TxtCBanque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCBanque.Location = new System.Drawing.Point(6, 19);
            this.TxtCBanque.MaxLength = 5;
            this.TxtCBanque.Name = "TxtCBanque";
            this.TxtCBanque.Size = new System.Drawing.Size(85, 20);
            this.TxtCBanque.TabIndex = 0;
            this.TxtCBanque.TextChanged += new System.EventHandler(this.Txt_TextChanged);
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
            this.toolStrip1.Size = new System.Drawing.Size(588, 25);
            this.toolStrip1.TabIndex = 1;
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
            // FrmCompteBancaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 195);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBBanque);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(604, 234);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 234);
            this.Name = "FrmCompteBancaire";
            this.Text = "Banque";
            this.GrpBBanque.ResumeLayout(false);
            this.GrpBBanque.PerformLayout();
            this.GrpBIBAN.ResumeLayout(false);
            this.GrpBIBAN.PerformLayout();
            this.GrpBBIC.ResumeLayout(false);
            this.GrpBBIC.PerformLayout();
            this.GrpBRIB.ResumeLayout(false);
            this.GrpBNumCpt.ResumeLayout(false);
            this.GrpBNumCpt.PerformLayout();
            this.GrpBCleRIB.ResumeLayout(false);
            this.GrpBCleRIB.PerformLayout();
            this.GrpBCAgence.ResumeLayout(false);
            this.GrpBCAgence.PerformLayout();
            this.GrpBCBanque.ResumeLayout(false);
            this.GrpBCBanque.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBBanque;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBRIB;
        private System.Windows.Forms.GroupBox GrpBNumCpt;
        private System.Windows.Forms.TextBox TxtNumCompte;
        private System.Windows.Forms.GroupBox GrpBCleRIB;
        private System.Windows.Forms.TextBox TxtCleRIB;
        private System.Windows.Forms.GroupBox GrpBCAgence;
        private System.Windows.Forms.TextBox TxtCAgence;
        private System.Windows.Forms.GroupBox GrpBCBanque;
        private System.Windows.Forms.TextBox TxtCBanque;
        private System.Windows.Forms.TextBox TxtBanque;
        private System.Windows.Forms.Label LblBanque;
        private System.Windows.Forms.GroupBox GrpBIBAN;
        private System.Windows.Forms.TextBox TxtIBAN07;
        private System.Windows.Forms.TextBox TxtIBAN06;
        private System.Windows.Forms.TextBox TxtIBAN05;
        private System.Windows.Forms.TextBox TxtIBAN04;
        private System.Windows.Forms.TextBox TxtIBAN03;
        private System.Windows.Forms.TextBox TxtIBAN02;
        private System.Windows.Forms.TextBox TxtIBAN01;
        private System.Windows.Forms.GroupBox GrpBBIC;
        private System.Windows.Forms.TextBox TxtBIC;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
    }
}
