namespace RalteNia
{
    partial class FrmAccessDB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccessDB));
            this.GrpBDetail = new System.Windows.Forms.GroupBox();
            this.BtnTest = new System.Windows.Forms.Button();
            this.TxtDB = new System.Windows.Forms.TextBox();
            this.LblDB = new System.Windows.Forms.Label();
            this.TxtSrv = new System.Windows.Forms.TextBox();
            this.LblSrvDB = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnValid = new System.Windows.Forms.Button();
            this.GrpBDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBDetail
            // 
            this.GrpBDetail.Controls.Add(this.BtnTest);
            this.GrpBDetail.Controls.Add(this.TxtDB);
            this.GrpBDetail.Controls.Add(this.LblDB);
            this.GrpBDetail.Controls.Add(this.TxtSrv);
            this.GrpBDetail.Controls.Add(this.LblSrvDB);
            this.GrpBDetail.Location = new System.Drawing.Point(5, 6);
            this.GrpBDetail.Name = "GrpBDetail";
            this.GrpBDetail.Size = new System.Drawing.Size(389, 96);
            this.GrpBDetail.TabIndex = 0;
            this.GrpBDetail.TabStop = false;
            this.GrpBDetail.Text = "Détails de la connexion";
            // 
            // BtnTest
            // 
            this.BtnTest.Location = new System.Drawing.Point(162, 68);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size(220, 23);
            this.BtnTest.TabIndex = 2;
            this.BtnTest.Text = "Test de la connexion à la base de données";
            this.BtnTest.UseVisualStyleBackColor = true;
            this.BtnTest.Click += new System.EventHandler(this.BtnTest_Click);
            // 
            // TxtDB
            // 
            this.TxtDB.Location = new System.Drawing.Point(162, 42);
            this.TxtDB.Name = "TxtDB";
            this.TxtDB.Size = new System.Drawing.Size(220, 20);
            this.TxtDB.TabIndex = 1;
            this.TxtDB.TextChanged += new System.EventHandler(this.TxtSrv_TextChanged);
            // 
            // LblDB
            // 
            this.LblDB.AutoSize = true;
            this.LblDB.Location = new System.Drawing.Point(6, 45);
            this.LblDB.Name = "LblDB";
            this.LblDB.Size = new System.Drawing.Size(146, 13);
            this.LblDB.TabIndex = 0;
            this.LblDB.Text = "Nom de la base de données :";
            // 
            // TxtSrv
            // 
            this.TxtSrv.Location = new System.Drawing.Point(162, 16);
            this.TxtSrv.Name = "TxtSrv";
            this.TxtSrv.Size = new System.Drawing.Size(220, 20);
            this.TxtSrv.TabIndex = 1;
            this.TxtSrv.TextChanged += new System.EventHandler(this.TxtSrv_TextChanged);
            // 
            // LblSrvDB
            // 
            this.LblSrvDB.AutoSize = true;
            this.LblSrvDB.Location = new System.Drawing.Point(6, 19);
            this.LblSrvDB.Name = "LblSrvDB";
            this.LblSrvDB.Size = new System.Drawing.Size(150, 13);
            this.LblSrvDB.TabIndex = 0;
            this.LblSrvDB.Text = "Serveur de base de données :";
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "Save.bmp");
            this.ImLst.Images.SetKeyName(1, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(2, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(3, "BANQUE-.BMP");
            this.ImLst.Images.SetKeyName(4, "Options.bmp");
            this.ImLst.Images.SetKeyName(5, "Webcontrol_Editorzone.bmp");
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnClose.ImageKey = "RolledBack.bmp";
            this.BtnClose.ImageList = this.ImLst;
            this.BtnClose.Location = new System.Drawing.Point(319, 106);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 17;
            this.BtnClose.Text = "Annuler";
            this.BtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnValid
            // 
            this.BtnValid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnValid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnValid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnValid.ImageKey = "Save.bmp";
            this.BtnValid.ImageList = this.ImLst;
            this.BtnValid.Location = new System.Drawing.Point(239, 106);
            this.BtnValid.Name = "BtnValid";
            this.BtnValid.Size = new System.Drawing.Size(75, 23);
            this.BtnValid.TabIndex = 16;
            this.BtnValid.Text = "Valider";
            this.BtnValid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // FrmAccessDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 131);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnValid);
            this.Controls.Add(this.GrpBDetail);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(405, 165);
            this.Name = "FrmAccessDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramètres de connexion à la base de données";
            this.GrpBDetail.ResumeLayout(false);
            this.GrpBDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GrpBDetail;
        private System.Windows.Forms.TextBox TxtDB;
        private System.Windows.Forms.Label LblDB;
        private System.Windows.Forms.TextBox TxtSrv;
        private System.Windows.Forms.Label LblSrvDB;
        private System.Windows.Forms.Button BtnTest;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.Button BtnValid;
    }
}
