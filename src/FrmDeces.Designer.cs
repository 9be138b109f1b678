namespace RalteNia
{
    partial class FrmDeces
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBRemb;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox GrpBAdherent;
        private System.Windows.Forms.Button BtnSelClient;
        private System.Windows.Forms.TextBox TxtNCptTier;
        private System.Windows.Forms.Label LblCptT;
        private System.Windows.Forms.TextBox TxtAdherent;
        private System.Windows.Forms.Label LblNom;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;



        #region Code généré par le Concepteur Windows Form

        public FrmDeces()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeces));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBRemb = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.GrpBAdherent = new System.Windows.Forms.GroupBox();
            this.BtnSelClient = new System.Windows.Forms.Button();
            this.TxtNCptTier = new System.Windows.Forms.TextBox();
            this.LblCptT = new System.Windows.Forms.Label();
            this.TxtAdherent = new System.Windows.Forms.TextBox();
            this.LblNom = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBRemb.SuspendLayout();
            this.GrpBAdherent.SuspendLayout();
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
            // GrpBRemb
            // 
            this.GrpBRemb.Controls.Add(this.button1);
            this.GrpBRemb.Controls.Add(this.GrpBAdherent);
            this.GrpBRemb.Location = new System.Drawing.Point(12, 28);
            this.GrpBRemb.Name = "GrpBRemb";
            this.GrpBRemb.Size = new System.Drawing.Size(500, 167);
            this.GrpBRemb.TabIndex = 27;
            this.GrpBRemb.TabStop = false;
            this.GrpBRemb.Text = "Décès d\'un adhérent";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.ImageKey = "gear_2.bmp";
            this.button1.ImageList = this.ImLst;
            this.button1.Location = new System.Drawing.Point(161, 109);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(207, 49);
            this.button1.TabIndex = 27;
            this.button1.Text = "Procédure de décès d\'un adhérent";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrpBAdherent
            // 
            this.GrpBAdherent.Controls.Add(this.BtnSelClient);
            this.GrpBAdherent.Controls.Add(this.TxtNCptTier);
            this.GrpBAdherent.Controls.Add(this.LblCptT);
            this.GrpBAdherent.Controls.Add(this.TxtAdherent);
            this.GrpBAdherent.Controls.Add(this.LblNom);
            this.GrpBAdherent.Location = new System.Drawing.Point(6, 19);
            this.GrpBAdherent.Name = "GrpBAdherent";
            this.GrpBAdherent.Size = new System.Drawing.Size(486, 84);
            this.GrpBAdherent.TabIndex = 25;
            this.GrpBAdherent.TabStop = false;
            this.GrpBAdherent.Text = "Sélection de l\'adhérent";
            // 
            // BtnSelClient
            // 
            this.BtnSelClient.ImageKey = "user.bmp";
            this.BtnSelClient.ImageList = this.ImLst;
            this.BtnSelClient.Location = new System.Drawing.Point(6, 14);
            this.BtnSelClient.Name = "BtnSelClient";
            this.BtnSelClient.Size = new System.Drawing.Size(34, 63);
            this.BtnSelClient.TabIndex = 18;
            this.BtnSelClient.UseVisualStyleBackColor = true;
            // 
            // TxtNCptTier
            // 
            this.TxtNCptTier.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNCptTier.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNCptTier.Location = new System.Drawing.Point(131, 19);
            this.TxtNCptTier.Name = "TxtNCptTier";
            this.TxtNCptTier.ReadOnly = true;
            this.TxtNCptTier.Size = new System.Drawing.Size(147, 22);
            this.TxtNCptTier.TabIndex = 23;
            // 
            // LblCptT
            // 
            this.LblCptT.AutoSize = true;
            this.LblCptT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCptT.Location = new System.Drawing.Point(46, 22);
            this.LblCptT.Name = "LblCptT";
            this.LblCptT.Size = new System.Drawing.Size(68, 15);
            this.LblCptT.TabIndex = 0;
            this.LblCptT.Text = "Matricule :";
            // 
            // TxtAdherent
            // 
            this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAdherent.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAdherent.Location = new System.Drawing.Point(131, 47);
            this.TxtAdherent.Name = "TxtAdherent";
            this.TxtAdherent.ReadOnly = true;
            this.TxtAdherent.Size = new System.Drawing.Size(342, 29);
            this.TxtAdherent.TabIndex = 22;
            // 
            // LblNom
            // 
            this.LblNom.AutoSize = true;
            this.LblNom.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNom.Location = new System.Drawing.Point(45, 51);
            this.LblNom.Name = "LblNom";
            this.LblNom.Size = new System.Drawing.Size(80, 19);
            this.LblNom.TabIndex = 0;
            this.LblNom.Text = "Adhérent :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(520, 25);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(62, 22);
            this.TsBtnValid.Text = "Valider";
            // 
            // TsBtnClose
            // 
            this.TsBtnClose.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnClose.Name = "TsBtnClose";
            this.TsBtnClose.Size = new System.Drawing.Size(69, 22);
            this.TsBtnClose.Text = "Annuler";
            // 
            // FrmDeces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBRemb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeces";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Décès d\'un adhérent";
            this.GrpBRemb.ResumeLayout(false);
            this.GrpBAdherent.ResumeLayout(false);
            this.GrpBAdherent.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
