namespace RalteNia
{
    partial class FrmResoLitigeRetenue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResoLitigeRetenue));
            this.GrpBAdherent = new System.Windows.Forms.GroupBox();
            this.TxtAdherent = new System.Windows.Forms.TextBox();
            this.TxtSoldePSP = new System.Windows.Forms.TextBox();
            this.TxtMatricule = new System.Windows.Forms.TextBox();
            this.LblAdherent = new System.Windows.Forms.Label();
            this.LblSoldePSP = new System.Windows.Forms.Label();
            this.LblMatricule = new System.Windows.Forms.Label();
            this.GrpBDétail = new System.Windows.Forms.GroupBox();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAnnuleRetenue = new System.Windows.Forms.ToolStripButton();
            this.GrpBDebit = new System.Windows.Forms.GroupBox();
            this.TxtRegulPSPDebit = new System.Windows.Forms.TextBox();
            this.TxtRegulCHQDebit = new System.Windows.Forms.TextBox();
            this.GrpBCredit = new System.Windows.Forms.GroupBox();
            this.TxtRegulPSPCredit = new System.Windows.Forms.TextBox();
            this.TxtRegulCHQCredit = new System.Windows.Forms.TextBox();
            this.TxtMntRetenueReel = new System.Windows.Forms.TextBox();
            this.TxtMntRetenue = new System.Windows.Forms.TextBox();
            this.LblTxtRetenue = new System.Windows.Forms.Label();
            this.LblMntRetenueReel = new System.Windows.Forms.Label();
            this.TxtSolde = new System.Windows.Forms.TextBox();
            this.LblRegulPSP = new System.Windows.Forms.Label();
            this.LblNote = new System.Windows.Forms.Label();
            this.LblRetType1Reel = new System.Windows.Forms.Label();
            this.LblRegulCHQ = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnValid = new System.Windows.Forms.Button();
            this.CbTypOp = new System.Windows.Forms.ComboBox();
            this.TsBtnReglManuel = new System.Windows.Forms.ToolStripButton();
            this.TsBtnRegltPSP = new System.Windows.Forms.ToolStripButton();
            this.GrpBTropPercu = new System.Windows.Forms.GroupBox();
            this.TxtTropPerçu = new System.Windows.Forms.TextBox();
            this.GrpBAdherent.SuspendLayout();
            this.GrpBDétail.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.GrpBDebit.SuspendLayout();
            this.GrpBCredit.SuspendLayout();
            this.GrpBTropPercu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBAdherent
            // 
            this.GrpBAdherent.Controls.Add(this.TxtAdherent);
            this.GrpBAdherent.Controls.Add(this.TxtSoldePSP);
            this.GrpBAdherent.Controls.Add(this.TxtMatricule);
            this.GrpBAdherent.Controls.Add(this.LblAdherent);
            this.GrpBAdherent.Controls.Add(this.LblSoldePSP);
            this.GrpBAdherent.Controls.Add(this.LblMatricule);
            this.GrpBAdherent.Location = new System.Drawing.Point(12, 28);
            this.GrpBAdherent.Name = "GrpBAdherent";
            this.GrpBAdherent.Size = new System.Drawing.Size(604, 68);
            this.GrpBAdherent.TabIndex = 1;
            this.GrpBAdherent.TabStop = false;
            this.GrpBAdherent.Text = "Adhérent";
            // 
            // TxtAdherent
            // 
            this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAdherent.Location = new System.Drawing.Point(256, 13);
            this.TxtAdherent.Name = "TxtAdherent";
            this.TxtAdherent.ReadOnly = true;
            this.TxtAdherent.Size = new System.Drawing.Size(337, 20);
            this.TxtAdherent.TabIndex = 1;
            // 
            // TxtSoldePSP
            // 
            this.TxtSoldePSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtSoldePSP.Location = new System.Drawing.Point(76, 39);
            this.TxtSoldePSP.Name = "TxtSoldePSP";
            this.TxtSoldePSP.ReadOnly = true;
            this.TxtSoldePSP.Size = new System.Drawing.Size(112, 20);
            this.TxtSoldePSP.TabIndex = 1;
            // 
            // TxtMatricule
            // 
            this.TxtMatricule.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMatricule.Location = new System.Drawing.Point(76, 13);
            this.TxtMatricule.Name = "TxtMatricule";
            this.TxtMatricule.ReadOnly = true;
            this.TxtMatricule.Size = new System.Drawing.Size(112, 20);
            this.TxtMatricule.TabIndex = 1;
            // 
            // LblAdherent
            // 
            this.LblAdherent.AutoSize = true;
            this.LblAdherent.Location = new System.Drawing.Point(194, 16);
            this.LblAdherent.Name = "LblAdherent";
            this.LblAdherent.Size = new System.Drawing.Size(56, 13);
            this.LblAdherent.TabIndex = 1;
            this.LblAdherent.Text = "Adhérent :";
            // 
            // LblSoldePSP
            // 
            this.LblSoldePSP.AutoSize = true;
            this.LblSoldePSP.Location = new System.Drawing.Point(6, 42);
            this.LblSoldePSP.Name = "LblSoldePSP";
            this.LblSoldePSP.Size = new System.Drawing.Size(64, 13);
            this.LblSoldePSP.TabIndex = 1;
            this.LblSoldePSP.Text = "Solde PSP :";
            // 
            // LblMatricule
            // 
            this.LblMatricule.AutoSize = true;
            this.LblMatricule.Location = new System.Drawing.Point(6, 16);
            this.LblMatricule.Name = "LblMatricule";
            this.LblMatricule.Size = new System.Drawing.Size(56, 13);
            this.LblMatricule.TabIndex = 1;
            this.LblMatricule.Text = "Matricule :";
            // 
            // GrpBDétail
            // 
            this.GrpBDétail.Controls.Add(this.TxtNote);
            this.GrpBDétail.Controls.Add(this.toolStrip1);
            this.GrpBDétail.Controls.Add(this.GrpBDebit);
            this.GrpBDétail.Controls.Add(this.GrpBTropPercu);
            this.GrpBDétail.Controls.Add(this.GrpBCredit);
            this.GrpBDétail.Controls.Add(this.TxtMntRetenue);
            this.GrpBDétail.Controls.Add(this.LblTxtRetenue);
            this.GrpBDétail.Controls.Add(this.LblMntRetenueReel);
            this.GrpBDétail.Controls.Add(this.TxtSolde);
            this.GrpBDétail.Controls.Add(this.LblRegulPSP);
            this.GrpBDétail.Controls.Add(this.LblNote);
            this.GrpBDétail.Controls.Add(this.LblRetType1Reel);
            this.GrpBDétail.Controls.Add(this.LblRegulCHQ);
            this.GrpBDétail.Location = new System.Drawing.Point(12, 102);
            this.GrpBDétail.Name = "GrpBDétail";
            this.GrpBDétail.Size = new System.Drawing.Size(604, 319);
            this.GrpBDétail.TabIndex = 2;
            this.GrpBDétail.TabStop = false;
            this.GrpBDétail.Text = "Détail de la retenue";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(175, 200);
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(418, 113);
            this.TxtNote.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAnnuleRetenue,
            this.TsBtnRegltPSP,
            this.TsBtnReglManuel});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(598, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "TsRetenue";
            // 
            // TsBtnAnnuleRetenue
            // 
            this.TsBtnAnnuleRetenue.Image = global::RalteNia.Properties.Resources.delete;
            this.TsBtnAnnuleRetenue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnAnnuleRetenue.Name = "TsBtnAnnuleRetenue";
            this.TsBtnAnnuleRetenue.Size = new System.Drawing.Size(157, 22);
            this.TsBtnAnnuleRetenue.Text = "Annulation de la retenue";
            this.TsBtnAnnuleRetenue.Click += new System.EventHandler(this.TsBtnAnnuleRetenue_Click);
            // 
            // GrpBDebit
            // 
            this.GrpBDebit.Controls.Add(this.TxtRegulPSPDebit);
            this.GrpBDebit.Controls.Add(this.TxtRegulCHQDebit);
            this.GrpBDebit.Location = new System.Drawing.Point(169, 73);
            this.GrpBDebit.Name = "GrpBDebit";
            this.GrpBDebit.Size = new System.Drawing.Size(117, 93);
            this.GrpBDebit.TabIndex = 3;
            this.GrpBDebit.TabStop = false;
            this.GrpBDebit.Text = "Remboursement";
            // 
            // TxtRegulPSPDebit
            // 
            this.TxtRegulPSPDebit.BackColor = System.Drawing.SystemColors.Window;
            this.TxtRegulPSPDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRegulPSPDebit.Location = new System.Drawing.Point(6, 40);
            this.TxtRegulPSPDebit.Name = "TxtRegulPSPDebit";
            this.TxtRegulPSPDebit.Size = new System.Drawing.Size(105, 20);
            this.TxtRegulPSPDebit.TabIndex = 0;
            this.TxtRegulPSPDebit.Text = "0,00";
            this.TxtRegulPSPDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtRegulPSPDebit.TextChanged += new System.EventHandler(this.TxtRegulPSP_TextChanged);
            // 
            // TxtRegulCHQDebit
            // 
            this.TxtRegulCHQDebit.BackColor = System.Drawing.SystemColors.Window;
            this.TxtRegulCHQDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRegulCHQDebit.Location = new System.Drawing.Point(6, 66);
            this.TxtRegulCHQDebit.Name = "TxtRegulCHQDebit";
            this.TxtRegulCHQDebit.Size = new System.Drawing.Size(105, 20);
            this.TxtRegulCHQDebit.TabIndex = 1;
            this.TxtRegulCHQDebit.Text = "0,00";
            this.TxtRegulCHQDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtRegulCHQDebit.TextChanged += new System.EventHandler(this.TxtRegulCHQ_TextChanged);
            // 
            // GrpBCredit
            // 
            this.GrpBCredit.Controls.Add(this.TxtRegulPSPCredit);
            this.GrpBCredit.Controls.Add(this.TxtRegulCHQCredit);
            this.GrpBCredit.Controls.Add(this.TxtMntRetenueReel);
            this.GrpBCredit.Location = new System.Drawing.Point(292, 73);
            this.GrpBCredit.Name = "GrpBCredit";
            this.GrpBCredit.Size = new System.Drawing.Size(117, 93);
            this.GrpBCredit.TabIndex = 6;
            this.GrpBCredit.TabStop = false;
            this.GrpBCredit.Text = "Retenue";
            // 
            // TxtRegulPSPCredit
            // 
            this.TxtRegulPSPCredit.BackColor = System.Drawing.SystemColors.Window;
            this.TxtRegulPSPCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRegulPSPCredit.Location = new System.Drawing.Point(6, 40);
            this.TxtRegulPSPCredit.Name = "TxtRegulPSPCredit";
            this.TxtRegulPSPCredit.Size = new System.Drawing.Size(105, 20);
            this.TxtRegulPSPCredit.TabIndex = 0;
            this.TxtRegulPSPCredit.Text = "0,00";
            this.TxtRegulPSPCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtRegulPSPCredit.TextChanged += new System.EventHandler(this.TxtRegulPSP_TextChanged);
            // 
            // TxtRegulCHQCredit
            // 
            this.TxtRegulCHQCredit.BackColor = System.Drawing.SystemColors.Window;
            this.TxtRegulCHQCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRegulCHQCredit.Location = new System.Drawing.Point(6, 66);
            this.TxtRegulCHQCredit.Name = "TxtRegulCHQCredit";
            this.TxtRegulCHQCredit.Size = new System.Drawing.Size(105, 20);
            this.TxtRegulCHQCredit.TabIndex = 1;
            this.TxtRegulCHQCredit.Text = "0,00";
            this.TxtRegulCHQCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtRegulCHQCredit.TextChanged += new System.EventHandler(this.TxtRegulCHQ_TextChanged);
            // 
            // TxtMntRetenueReel
            // 
            this.TxtMntRetenueReel.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntRetenueReel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtMntRetenueReel.Location = new System.Drawing.Point(6, 14);
            this.TxtMntRetenueReel.Name = "TxtMntRetenueReel";
            this.TxtMntRetenueReel.ReadOnly = true;
            this.TxtMntRetenueReel.Size = new System.Drawing.Size(105, 20);
            this.TxtMntRetenueReel.TabIndex = 2;
            this.TxtMntRetenueReel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtMntRetenue
            // 
            this.TxtMntRetenue.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntRetenue.Location = new System.Drawing.Point(175, 47);
            this.TxtMntRetenue.Name = "TxtMntRetenue";
            this.TxtMntRetenue.ReadOnly = true;
            this.TxtMntRetenue.Size = new System.Drawing.Size(228, 20);
            this.TxtMntRetenue.TabIndex = 1;
            this.TxtMntRetenue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblTxtRetenue
            // 
            this.LblTxtRetenue.AutoSize = true;
            this.LblTxtRetenue.Location = new System.Drawing.Point(6, 50);
            this.LblTxtRetenue.Name = "LblTxtRetenue";
            this.LblTxtRetenue.Size = new System.Drawing.Size(109, 13);
            this.LblTxtRetenue.TabIndex = 3;
            this.LblTxtRetenue.Text = "Mnt retenue attendu :";
            // 
            // LblMntRetenueReel
            // 
            this.LblMntRetenueReel.AutoSize = true;
            this.LblMntRetenueReel.Location = new System.Drawing.Point(6, 90);
            this.LblMntRetenueReel.Name = "LblMntRetenueReel";
            this.LblMntRetenueReel.Size = new System.Drawing.Size(100, 13);
            this.LblMntRetenueReel.TabIndex = 3;
            this.LblMntRetenueReel.Text = "Mnt retenue reçue :";
            // 
            // TxtSolde
            // 
            this.TxtSolde.BackColor = System.Drawing.SystemColors.Info;
            this.TxtSolde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSolde.Location = new System.Drawing.Point(175, 174);
            this.TxtSolde.Name = "TxtSolde";
            this.TxtSolde.ReadOnly = true;
            this.TxtSolde.Size = new System.Drawing.Size(228, 20);
            this.TxtSolde.TabIndex = 4;
            this.TxtSolde.Text = "0,00";
            this.TxtSolde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblRegulPSP
            // 
            this.LblRegulPSP.AutoSize = true;
            this.LblRegulPSP.Location = new System.Drawing.Point(6, 116);
            this.LblRegulPSP.Name = "LblRegulPSP";
            this.LblRegulPSP.Size = new System.Drawing.Size(154, 13);
            this.LblRegulPSP.TabIndex = 5;
            this.LblRegulPSP.Text = "Régulation avec le solde PSP :";
            // 
            // LblNote
            // 
            this.LblNote.AutoSize = true;
            this.LblNote.Location = new System.Drawing.Point(6, 203);
            this.LblNote.Name = "LblNote";
            this.LblNote.Size = new System.Drawing.Size(74, 13);
            this.LblNote.TabIndex = 5;
            this.LblNote.Text = "Commentaire :";
            // 
            // LblRetType1Reel
            // 
            this.LblRetType1Reel.AutoSize = true;
            this.LblRetType1Reel.Location = new System.Drawing.Point(6, 177);
            this.LblRetType1Reel.Name = "LblRetType1Reel";
            this.LblRetType1Reel.Size = new System.Drawing.Size(40, 13);
            this.LblRetType1Reel.TabIndex = 5;
            this.LblRetType1Reel.Text = "Solde :";
            // 
            // LblRegulCHQ
            // 
            this.LblRegulCHQ.AutoSize = true;
            this.LblRegulCHQ.Location = new System.Drawing.Point(6, 142);
            this.LblRegulCHQ.Name = "LblRegulCHQ";
            this.LblRegulCHQ.Size = new System.Drawing.Size(145, 13);
            this.LblRegulCHQ.TabIndex = 5;
            this.LblRegulCHQ.Text = "Régulation avec un chèque :";
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(1, "OK.bmp");
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnClose.ImageKey = "RolledBack.bmp";
            this.BtnClose.ImageList = this.ImLst;
            this.BtnClose.Location = new System.Drawing.Point(541, 427);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "Annuler";
            this.BtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnValid
            // 
            this.BtnValid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnValid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnValid.ImageKey = "OK.bmp";
            this.BtnValid.ImageList = this.ImLst;
            this.BtnValid.Location = new System.Drawing.Point(450, 427);
            this.BtnValid.Name = "BtnValid";
            this.BtnValid.Size = new System.Drawing.Size(85, 23);
            this.BtnValid.TabIndex = 3;
            this.BtnValid.Text = "Enregistrer";
            this.BtnValid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // CbTypOp
            // 
            this.CbTypOp.BackColor = System.Drawing.SystemColors.Info;
            this.CbTypOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CbTypOp.Enabled = false;
            this.CbTypOp.FormattingEnabled = true;
            this.CbTypOp.Location = new System.Drawing.Point(12, 2);
            this.CbTypOp.Name = "CbTypOp";
            this.CbTypOp.Size = new System.Drawing.Size(604, 20);
            this.CbTypOp.TabIndex = 0;
            // 
            // TsBtnReglManuel
            // 
            this.TsBtnReglManuel.Image = global::RalteNia.Properties.Resources.argent1_;
            this.TsBtnReglManuel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnReglManuel.Name = "TsBtnReglManuel";
            this.TsBtnReglManuel.Size = new System.Drawing.Size(127, 22);
            this.TsBtnReglManuel.Text = "Règlement manuel";
            this.TsBtnReglManuel.Click += new System.EventHandler(this.TsBtnReglManuel_Click);
            // 
            // TsBtnRegltPSP
            // 
            this.TsBtnRegltPSP.Image = global::RalteNia.Properties.Resources.CAISSE;
            this.TsBtnRegltPSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnRegltPSP.Name = "TsBtnRegltPSP";
            this.TsBtnRegltPSP.Size = new System.Drawing.Size(107, 22);
            this.TsBtnRegltPSP.Text = "Règlement PSP";
            this.TsBtnRegltPSP.Click += new System.EventHandler(this.TsBtnRegltPSP_Click);
            // 
            // GrpBTropPercu
            // 
            this.GrpBTropPercu.Controls.Add(this.TxtTropPerçu);
            this.GrpBTropPercu.Location = new System.Drawing.Point(415, 73);
            this.GrpBTropPercu.Name = "GrpBTropPercu";
            this.GrpBTropPercu.Size = new System.Drawing.Size(119, 93);
            this.GrpBTropPercu.TabIndex = 6;
            this.GrpBTropPercu.TabStop = false;
            this.GrpBTropPercu.Text = "PSP (Trop perçu) Ajout solde PSP";
            // 
            // TxtTropPerçu
            // 
            this.TxtTropPerçu.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTropPerçu.Enabled = false;
            this.TxtTropPerçu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtTropPerçu.Location = new System.Drawing.Point(6, 40);
            this.TxtTropPerçu.Name = "TxtTropPerçu";
            this.TxtTropPerçu.ReadOnly = true;
            this.TxtTropPerçu.Size = new System.Drawing.Size(105, 20);
            this.TxtTropPerçu.TabIndex = 0;
            this.TxtTropPerçu.Text = "0,00";
            this.TxtTropPerçu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTropPerçu.TextChanged += new System.EventHandler(this.TxtRegulPSP_TextChanged);
            // 
            // FrmResoLitigeRetenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 462);
            this.Controls.Add(this.CbTypOp);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnValid);
            this.Controls.Add(this.GrpBDétail);
            this.Controls.Add(this.GrpBAdherent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmResoLitigeRetenue";
            this.Text = "Résolution de litige";
            this.Load += new System.EventHandler(this.FrmResoLitigeRetenue_Load);
            this.GrpBAdherent.ResumeLayout(false);
            this.GrpBAdherent.PerformLayout();
            this.GrpBDétail.ResumeLayout(false);
            this.GrpBDétail.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBDebit.ResumeLayout(false);
            this.GrpBDebit.PerformLayout();
            this.GrpBCredit.ResumeLayout(false);
            this.GrpBCredit.PerformLayout();
            this.GrpBTropPercu.ResumeLayout(false);
            this.GrpBTropPercu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBAdherent;
        private System.Windows.Forms.TextBox TxtAdherent;
        private System.Windows.Forms.TextBox TxtMatricule;
        private System.Windows.Forms.Label LblAdherent;
        private System.Windows.Forms.Label LblMatricule;
        private System.Windows.Forms.GroupBox GrpBDétail;
        private System.Windows.Forms.TextBox TxtMntRetenueReel;
        private System.Windows.Forms.Label LblMntRetenueReel;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnValid;
        private System.Windows.Forms.TextBox TxtSoldePSP;
        private System.Windows.Forms.Label LblSoldePSP;
        private System.Windows.Forms.TextBox TxtRegulPSPDebit;
        private System.Windows.Forms.TextBox TxtRegulCHQDebit;
        private System.Windows.Forms.Label LblRegulCHQ;
        private System.Windows.Forms.Label LblRetType1Reel;
        private System.Windows.Forms.Label LblRegulPSP;
        private System.Windows.Forms.TextBox TxtSolde;
        private System.Windows.Forms.TextBox TxtMntRetenue;
        private System.Windows.Forms.Label LblTxtRetenue;
        private System.Windows.Forms.ComboBox CbTypOp;
        private System.Windows.Forms.GroupBox GrpBDebit;
        private System.Windows.Forms.GroupBox GrpBCredit;
        private System.Windows.Forms.TextBox TxtRegulPSPCredit;
        private System.Windows.Forms.TextBox TxtRegulCHQCredit;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnAnnuleRetenue;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblNote;
        private System.Windows.Forms.ToolStripButton TsBtnRegltPSP;
        private System.Windows.Forms.ToolStripButton TsBtnReglManuel;
        private System.Windows.Forms.GroupBox GrpBTropPercu;
        private System.Windows.Forms.TextBox TxtTropPerçu;
    }
}
