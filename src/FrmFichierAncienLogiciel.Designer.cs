namespace RalteNia
{
    partial class FrmFichierAncienLogiciel
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblTxtFicEnCours = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblFicEnCours = new System.Windows.Forms.ToolStripStatusLabel();
            this.TsPbBarFic = new System.Windows.Forms.ToolStripProgressBar();
            this.DtGrVDAT = new System.Windows.Forms.DataGridView();
            this.GrpBDAT = new System.Windows.Forms.GroupBox();
            this.LblFichDat = new System.Windows.Forms.Label();
            this.TxtChDAT = new System.Windows.Forms.TextBox();
            this.BtnImport = new System.Windows.Forms.Button();
            this.LblAnnee = new System.Windows.Forms.Label();
            this.TxtAnnee = new System.Windows.Forms.TextBox();
            this.LblDateDebut = new System.Windows.Forms.Label();
            this.DtPkDebut = new System.Windows.Forms.DateTimePicker();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVDAT)).BeginInit();
            this.GrpBDAT.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblTxtFicEnCours,
            this.LblFicEnCours,
            this.TsPbBarFic});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LblTxtFicEnCours
            // 
            this.LblTxtFicEnCours.Name = "LblTxtFicEnCours";
            this.LblTxtFicEnCours.Size = new System.Drawing.Size(112, 17);
            this.LblTxtFicEnCours.Text = "Fichier en cours :";
            // 
            // LblFicEnCours
            // 
            this.LblFicEnCours.Name = "LblFicEnCours";
            this.LblFicEnCours.Size = new System.Drawing.Size(0, 17);
            // 
            // TsPbBarFic
            // 
            this.TsPbBarFic.Name = "TsPbBarFic";
            this.TsPbBarFic.Size = new System.Drawing.Size(200, 16);
            this.TsPbBarFic.Step = 1;
            // 
            // DtGrVDAT
            // 
            this.DtGrVDAT.AllowUserToAddRows = false;
            this.DtGrVDAT.AllowUserToDeleteRows = false;
            this.DtGrVDAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVDAT.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVDAT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVDAT.Location = new System.Drawing.Point(8, 92);
            this.DtGrVDAT.Name = "DtGrVDAT";
            this.DtGrVDAT.ReadOnly = true;
            this.DtGrVDAT.RowHeadersWidth = 11;
            this.DtGrVDAT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVDAT.Size = new System.Drawing.Size(784, 440);
            this.DtGrVDAT.TabIndex = 1;
            // 
            // GrpBDAT
            // 
            this.GrpBDAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBDAT.Controls.Add(this.LblFichDat);
            this.GrpBDAT.Controls.Add(this.TxtChDAT);
            this.GrpBDAT.Controls.Add(this.BtnImport);
            this.GrpBDAT.Controls.Add(this.LblAnnee);
            this.GrpBDAT.Controls.Add(this.TxtAnnee);
            this.GrpBDAT.Controls.Add(this.LblDateDebut);
            this.GrpBDAT.Controls.Add(this.DtPkDebut);
            this.GrpBDAT.Location = new System.Drawing.Point(8, 8);
            this.GrpBDAT.Name = "GrpBDAT";
            this.GrpBDAT.Size = new System.Drawing.Size(784, 78);
            this.GrpBDAT.TabIndex = 0;
            this.GrpBDAT.TabStop = false;
            this.GrpBDAT.Text = "Fichier de l\'ancien logiciel";
            // 
            // LblFichDat
            // 
            this.LblFichDat.AutoSize = true;
            this.LblFichDat.Location = new System.Drawing.Point(6, 22);
            this.LblFichDat.Name = "LblFichDat";
            this.LblFichDat.Size = new System.Drawing.Size(73, 13);
            this.LblFichDat.TabIndex = 0;
            this.LblFichDat.Text = "Fichier .DAT :";
            // 
            // TxtChDAT
            // 
            this.TxtChDAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtChDAT.Location = new System.Drawing.Point(100, 19);
            this.TxtChDAT.Name = "TxtChDAT";
            this.TxtChDAT.Size = new System.Drawing.Size(520, 20);
            this.TxtChDAT.TabIndex = 1;
            // 
            // BtnImport
            // 
            this.BtnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnImport.Location = new System.Drawing.Point(630, 17);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(148, 23);
            this.BtnImport.TabIndex = 2;
            this.BtnImport.Text = "Lire le fichier";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnReadFic_Click);
            // 
            // LblAnnee
            // 
            this.LblAnnee.AutoSize = true;
            this.LblAnnee.Location = new System.Drawing.Point(6, 51);
            this.LblAnnee.Name = "LblAnnee";
            this.LblAnnee.Size = new System.Drawing.Size(44, 13);
            this.LblAnnee.TabIndex = 3;
            this.LblAnnee.Text = "Année :";
            // 
            // TxtAnnee
            // 
            this.TxtAnnee.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAnnee.Location = new System.Drawing.Point(100, 48);
            this.TxtAnnee.Name = "TxtAnnee";
            this.TxtAnnee.ReadOnly = true;
            this.TxtAnnee.Size = new System.Drawing.Size(60, 20);
            this.TxtAnnee.TabIndex = 4;
            this.TxtAnnee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblDateDebut
            // 
            this.LblDateDebut.AutoSize = true;
            this.LblDateDebut.Location = new System.Drawing.Point(180, 51);
            this.LblDateDebut.Name = "LblDateDebut";
            this.LblDateDebut.Size = new System.Drawing.Size(81, 13);
            this.LblDateDebut.TabIndex = 5;
            this.LblDateDebut.Text = "Date de début :";
            // 
            // DtPkDebut
            // 
            this.DtPkDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDebut.Location = new System.Drawing.Point(270, 48);
            this.DtPkDebut.Name = "DtPkDebut";
            this.DtPkDebut.Size = new System.Drawing.Size(100, 20);
            this.DtPkDebut.TabIndex = 6;
            // 
            // FrmFichierAncienLogiciel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.DtGrVDAT);
            this.Controls.Add(this.GrpBDAT);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmFichierAncienLogiciel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lecture d\'un fichier de l\'ancien logiciel";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVDAT)).EndInit();
            this.GrpBDAT.ResumeLayout(false);
            this.GrpBDAT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
