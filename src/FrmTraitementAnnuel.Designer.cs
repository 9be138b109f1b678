namespace RalteNia
{
	partial class FrmTraitementAnnuel
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.GroupBox GrpBBilan;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTraitementAnnuel));
			this.GrpBResume = new System.Windows.Forms.GroupBox();
			this.GrpBTxInt = new System.Windows.Forms.GroupBox();
			this.LblTxInt = new System.Windows.Forms.Label();
			this.TxtTxInteret = new System.Windows.Forms.TextBox();
			this.Lbl100 = new System.Windows.Forms.Label();
			this.TxtTTCalcul = new System.Windows.Forms.TextBox();
			this.TxtTTAvSocCalcul = new System.Windows.Forms.TextBox();
			this.TxtIntARep = new System.Windows.Forms.TextBox();
			this.TxtFondsB = new System.Windows.Forms.TextBox();
			this.LblIntARep = new System.Windows.Forms.Label();
			this.TxtIntBrut = new System.Windows.Forms.TextBox();
			this.LblFondsB = new System.Windows.Forms.Label();
			this.TxtAvoirSoc = new System.Windows.Forms.TextBox();
			this.LblIntBrut = new System.Windows.Forms.Label();
			this.TxtCapital = new System.Windows.Forms.TextBox();
			this.LblAvoirSoc = new System.Windows.Forms.Label();
			this.TxtPretResteDu = new System.Windows.Forms.TextBox();
			this.LblCapital = new System.Windows.Forms.Label();
			this.LblPretResteDu = new System.Windows.Forms.Label();
			this.TxtTTSoldeBQ = new System.Windows.Forms.TextBox();
			this.LblTtSoldeBQ = new System.Windows.Forms.Label();
			this.GrpBSoldeBanque = new System.Windows.Forms.GroupBox();
			this.DtGrVEnr = new System.Windows.Forms.DataGridView();
			this.CbAnnee = new System.Windows.Forms.ComboBox();
			this.LblAnnee = new System.Windows.Forms.Label();
			GrpBBilan = new System.Windows.Forms.GroupBox();
			GrpBBilan.SuspendLayout();
			this.GrpBResume.SuspendLayout();
			this.GrpBTxInt.SuspendLayout();
			this.GrpBSoldeBanque.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
			this.SuspendLayout();
			// 
			// GrpBBilan
			// 
			GrpBBilan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			GrpBBilan.Controls.Add(this.GrpBResume);
			GrpBBilan.Controls.Add(this.GrpBSoldeBanque);
			GrpBBilan.Controls.Add(this.CbAnnee);
			GrpBBilan.Controls.Add(this.LblAnnee);
			GrpBBilan.Location = new System.Drawing.Point(4, 8);
			GrpBBilan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			GrpBBilan.Name = "GrpBBilan";
			GrpBBilan.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			GrpBBilan.Size = new System.Drawing.Size(1095, 803);
			GrpBBilan.TabIndex = 0;
			GrpBBilan.TabStop = false;
			// 
			// GrpBResume
			// 
			this.GrpBResume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrpBResume.Controls.Add(this.GrpBTxInt);
			this.GrpBResume.Controls.Add(this.TxtIntARep);
			this.GrpBResume.Controls.Add(this.TxtFondsB);
			this.GrpBResume.Controls.Add(this.LblIntARep);
			this.GrpBResume.Controls.Add(this.TxtIntBrut);
			this.GrpBResume.Controls.Add(this.LblFondsB);
			this.GrpBResume.Controls.Add(this.TxtAvoirSoc);
			this.GrpBResume.Controls.Add(this.LblIntBrut);
			this.GrpBResume.Controls.Add(this.TxtCapital);
			this.GrpBResume.Controls.Add(this.LblAvoirSoc);
			this.GrpBResume.Controls.Add(this.TxtPretResteDu);
			this.GrpBResume.Controls.Add(this.LblCapital);
			this.GrpBResume.Controls.Add(this.LblPretResteDu);
			this.GrpBResume.Controls.Add(this.TxtTTSoldeBQ);
			this.GrpBResume.Controls.Add(this.LblTtSoldeBQ);
			this.GrpBResume.Location = new System.Drawing.Point(15, 406);
			this.GrpBResume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBResume.Name = "GrpBResume";
			this.GrpBResume.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBResume.Size = new System.Drawing.Size(1072, 303);
			this.GrpBResume.TabIndex = 3;
			this.GrpBResume.TabStop = false;
			this.GrpBResume.Text = "Résumé";
			// 
			// GrpBTxInt
			// 
			this.GrpBTxInt.Controls.Add(this.LblTxInt);
			this.GrpBTxInt.Controls.Add(this.TxtTxInteret);
			this.GrpBTxInt.Controls.Add(this.Lbl100);
			this.GrpBTxInt.Controls.Add(this.TxtTTCalcul);
			this.GrpBTxInt.Controls.Add(this.TxtTTAvSocCalcul);
			this.GrpBTxInt.Location = new System.Drawing.Point(526, 20);
			this.GrpBTxInt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBTxInt.Name = "GrpBTxInt";
			this.GrpBTxInt.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBTxInt.Size = new System.Drawing.Size(537, 271);
			this.GrpBTxInt.TabIndex = 2;
			this.GrpBTxInt.TabStop = false;
			this.GrpBTxInt.Text = "Taux d\'intérêt";
			// 
			// LblTxInt
			// 
			this.LblTxInt.AutoSize = true;
			this.LblTxInt.Location = new System.Drawing.Point(9, 171);
			this.LblTxInt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTxInt.Name = "LblTxInt";
			this.LblTxInt.Size = new System.Drawing.Size(104, 20);
			this.LblTxInt.TabIndex = 3;
			this.LblTxInt.Text = "Taux intérêt : ";
			// 
			// TxtTxInteret
			// 
			this.TxtTxInteret.BackColor = System.Drawing.SystemColors.Info;
			this.TxtTxInteret.Location = new System.Drawing.Point(126, 160);
			this.TxtTxInteret.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtTxInteret.Name = "TxtTxInteret";
			this.TxtTxInteret.ReadOnly = true;
			this.TxtTxInteret.Size = new System.Drawing.Size(336, 26);
			this.TxtTxInteret.TabIndex = 1;
			this.TxtTxInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Lbl100
			// 
			this.Lbl100.AutoSize = true;
			this.Lbl100.Location = new System.Drawing.Point(411, 85);
			this.Lbl100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl100.Name = "Lbl100";
			this.Lbl100.Size = new System.Drawing.Size(51, 20);
			this.Lbl100.TabIndex = 2;
			this.Lbl100.Text = "X 100";
			// 
			// TxtTTCalcul
			// 
			this.TxtTTCalcul.BackColor = System.Drawing.SystemColors.Info;
			this.TxtTTCalcul.Location = new System.Drawing.Point(126, 80);
			this.TxtTTCalcul.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtTTCalcul.Name = "TxtTTCalcul";
			this.TxtTTCalcul.ReadOnly = true;
			this.TxtTTCalcul.Size = new System.Drawing.Size(274, 26);
			this.TxtTTCalcul.TabIndex = 1;
			this.TxtTTCalcul.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TxtTTAvSocCalcul
			// 
			this.TxtTTAvSocCalcul.BackColor = System.Drawing.SystemColors.Info;
			this.TxtTTAvSocCalcul.Location = new System.Drawing.Point(126, 120);
			this.TxtTTAvSocCalcul.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtTTAvSocCalcul.Name = "TxtTTAvSocCalcul";
			this.TxtTTAvSocCalcul.ReadOnly = true;
			this.TxtTTAvSocCalcul.Size = new System.Drawing.Size(336, 26);
			this.TxtTTAvSocCalcul.TabIndex = 1;
			this.TxtTTAvSocCalcul.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TxtIntARep
			// 
			this.TxtIntARep.BackColor = System.Drawing.SystemColors.Info;
			this.TxtIntARep.Location = new System.Drawing.Point(189, 260);
			this.TxtIntARep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtIntARep.Name = "TxtIntARep";
			this.TxtIntARep.ReadOnly = true;
			this.TxtIntARep.Size = new System.Drawing.Size(326, 26);
			this.TxtIntARep.TabIndex = 1;
			this.TxtIntARep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TxtFondsB
			// 
			this.TxtFondsB.BackColor = System.Drawing.SystemColors.Info;
			this.TxtFondsB.Location = new System.Drawing.Point(189, 220);
			this.TxtFondsB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtFondsB.Name = "TxtFondsB";
			this.TxtFondsB.ReadOnly = true;
			this.TxtFondsB.Size = new System.Drawing.Size(326, 26);
			this.TxtFondsB.TabIndex = 1;
			this.TxtFondsB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblIntARep
			// 
			this.LblIntARep.AutoSize = true;
			this.LblIntARep.Location = new System.Drawing.Point(9, 265);
			this.LblIntARep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblIntARep.Name = "LblIntARep";
			this.LblIntARep.Size = new System.Drawing.Size(123, 20);
			this.LblIntARep.TabIndex = 0;
			this.LblIntARep.Text = "Intérêt à répartir";
			// 
			// TxtIntBrut
			// 
			this.TxtIntBrut.BackColor = System.Drawing.SystemColors.Info;
			this.TxtIntBrut.Location = new System.Drawing.Point(189, 180);
			this.TxtIntBrut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtIntBrut.Name = "TxtIntBrut";
			this.TxtIntBrut.ReadOnly = true;
			this.TxtIntBrut.Size = new System.Drawing.Size(326, 26);
			this.TxtIntBrut.TabIndex = 1;
			this.TxtIntBrut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblFondsB
			// 
			this.LblFondsB.AutoSize = true;
			this.LblFondsB.Location = new System.Drawing.Point(9, 225);
			this.LblFondsB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFondsB.Name = "LblFondsB";
			this.LblFondsB.Size = new System.Drawing.Size(147, 20);
			this.LblFondsB.TabIndex = 0;
			this.LblFondsB.Text = "Fonds bloqués (FT)";
			// 
			// TxtAvoirSoc
			// 
			this.TxtAvoirSoc.BackColor = System.Drawing.SystemColors.Info;
			this.TxtAvoirSoc.Location = new System.Drawing.Point(189, 140);
			this.TxtAvoirSoc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtAvoirSoc.Name = "TxtAvoirSoc";
			this.TxtAvoirSoc.ReadOnly = true;
			this.TxtAvoirSoc.Size = new System.Drawing.Size(326, 26);
			this.TxtAvoirSoc.TabIndex = 1;
			this.TxtAvoirSoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblIntBrut
			// 
			this.LblIntBrut.AutoSize = true;
			this.LblIntBrut.Location = new System.Drawing.Point(9, 185);
			this.LblIntBrut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblIntBrut.Name = "LblIntBrut";
			this.LblIntBrut.Size = new System.Drawing.Size(96, 20);
			this.LblIntBrut.TabIndex = 0;
			this.LblIntBrut.Text = "Interet bruts";
			// 
			// TxtCapital
			// 
			this.TxtCapital.BackColor = System.Drawing.SystemColors.Info;
			this.TxtCapital.Location = new System.Drawing.Point(189, 100);
			this.TxtCapital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtCapital.Name = "TxtCapital";
			this.TxtCapital.ReadOnly = true;
			this.TxtCapital.Size = new System.Drawing.Size(326, 26);
			this.TxtCapital.TabIndex = 1;
			this.TxtCapital.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblAvoirSoc
			// 
			this.LblAvoirSoc.AutoSize = true;
			this.LblAvoirSoc.Location = new System.Drawing.Point(9, 145);
			this.LblAvoirSoc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblAvoirSoc.Name = "LblAvoirSoc";
			this.LblAvoirSoc.Size = new System.Drawing.Size(132, 20);
			this.LblAvoirSoc.TabIndex = 0;
			this.LblAvoirSoc.Text = "Avoir sociétaires :";
			// 
			// TxtPretResteDu
			// 
			this.TxtPretResteDu.BackColor = System.Drawing.SystemColors.Info;
			this.TxtPretResteDu.Location = new System.Drawing.Point(189, 60);
			this.TxtPretResteDu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtPretResteDu.Name = "TxtPretResteDu";
			this.TxtPretResteDu.ReadOnly = true;
			this.TxtPretResteDu.Size = new System.Drawing.Size(326, 26);
			this.TxtPretResteDu.TabIndex = 1;
			this.TxtPretResteDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblCapital
			// 
			this.LblCapital.AutoSize = true;
			this.LblCapital.Location = new System.Drawing.Point(9, 105);
			this.LblCapital.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblCapital.Name = "LblCapital";
			this.LblCapital.Size = new System.Drawing.Size(66, 20);
			this.LblCapital.TabIndex = 0;
			this.LblCapital.Text = "Capital :";
			// 
			// LblPretResteDu
			// 
			this.LblPretResteDu.AutoSize = true;
			this.LblPretResteDu.Location = new System.Drawing.Point(9, 65);
			this.LblPretResteDu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblPretResteDu.Name = "LblPretResteDu";
			this.LblPretResteDu.Size = new System.Drawing.Size(108, 20);
			this.LblPretResteDu.TabIndex = 0;
			this.LblPretResteDu.Text = "Prêt reste dù :";
			// 
			// TxtTTSoldeBQ
			// 
			this.TxtTTSoldeBQ.BackColor = System.Drawing.SystemColors.Info;
			this.TxtTTSoldeBQ.Location = new System.Drawing.Point(189, 20);
			this.TxtTTSoldeBQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtTTSoldeBQ.Name = "TxtTTSoldeBQ";
			this.TxtTTSoldeBQ.ReadOnly = true;
			this.TxtTTSoldeBQ.Size = new System.Drawing.Size(326, 26);
			this.TxtTTSoldeBQ.TabIndex = 1;
			this.TxtTTSoldeBQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LblTtSoldeBQ
			// 
			this.LblTtSoldeBQ.AutoSize = true;
			this.LblTtSoldeBQ.Location = new System.Drawing.Point(9, 25);
			this.LblTtSoldeBQ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTtSoldeBQ.Name = "LblTtSoldeBQ";
			this.LblTtSoldeBQ.Size = new System.Drawing.Size(168, 20);
			this.LblTtSoldeBQ.TabIndex = 0;
			this.LblTtSoldeBQ.Text = "Total soldes banques :";
			// 
			// GrpBSoldeBanque
			// 
			this.GrpBSoldeBanque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrpBSoldeBanque.Controls.Add(this.DtGrVEnr);
			this.GrpBSoldeBanque.Location = new System.Drawing.Point(14, 62);
			this.GrpBSoldeBanque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBSoldeBanque.Name = "GrpBSoldeBanque";
			this.GrpBSoldeBanque.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GrpBSoldeBanque.Size = new System.Drawing.Size(1072, 335);
			this.GrpBSoldeBanque.TabIndex = 2;
			this.GrpBSoldeBanque.TabStop = false;
			this.GrpBSoldeBanque.Text = "Solde des banques";
			// 
			// DtGrVEnr
			// 
			this.DtGrVEnr.AllowUserToAddRows = false;
			this.DtGrVEnr.AllowUserToDeleteRows = false;
			this.DtGrVEnr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
			this.DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// The columns that InitDataGrid shows are declared, bound by name: under Mono a grid
			// drops its generated columns when its window is created after AutoGenerateColumns = false.
			this.DtGrVEnr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Banque", DataPropertyName = "Banque" },
			new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Solde", DataPropertyName = "Solde" }});
			this.DtGrVEnr.Location = new System.Drawing.Point(9, 29);
			this.DtGrVEnr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DtGrVEnr.Name = "DtGrVEnr";
			this.DtGrVEnr.ReadOnly = true;
			this.DtGrVEnr.RowHeadersWidth = 11;
			this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DtGrVEnr.Size = new System.Drawing.Size(1054, 297);
			this.DtGrVEnr.TabIndex = 6;
			// 
			// CbAnnee
			// 
			this.CbAnnee.FormattingEnabled = true;
			this.CbAnnee.Location = new System.Drawing.Point(123, 20);
			this.CbAnnee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CbAnnee.Name = "CbAnnee";
			this.CbAnnee.Size = new System.Drawing.Size(180, 28);
			this.CbAnnee.TabIndex = 1;
			this.CbAnnee.SelectedIndexChanged += new System.EventHandler(this.CbAnnee_SelectedIndexChanged);
			// 
			// LblAnnee
			// 
			this.LblAnnee.AutoSize = true;
			this.LblAnnee.Location = new System.Drawing.Point(9, 25);
			this.LblAnnee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblAnnee.Name = "LblAnnee";
			this.LblAnnee.Size = new System.Drawing.Size(64, 20);
			this.LblAnnee.TabIndex = 0;
			this.LblAnnee.Text = "Année :";
			// 
			// FrmTraitementAnnuel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1106, 815);
			this.Controls.Add(GrpBBilan);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FrmTraitementAnnuel";
			this.Text = "Traitement Annuel";
			GrpBBilan.ResumeLayout(false);
			GrpBBilan.PerformLayout();
			this.GrpBResume.ResumeLayout(false);
			this.GrpBResume.PerformLayout();
			this.GrpBTxInt.ResumeLayout(false);
			this.GrpBTxInt.PerformLayout();
			this.GrpBSoldeBanque.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private System.Data.DataTable DtAnnee;
        private System.Windows.Forms.GroupBox GrpBSoldeBanque;
        private System.Windows.Forms.ComboBox CbAnnee;
        private System.Windows.Forms.Label LblAnnee;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.GroupBox GrpBResume;
        private System.Windows.Forms.TextBox TxtIntARep;
        private System.Windows.Forms.TextBox TxtFondsB;
        private System.Windows.Forms.Label LblIntARep;
        private System.Windows.Forms.TextBox TxtIntBrut;
        private System.Windows.Forms.Label LblFondsB;
        private System.Windows.Forms.TextBox TxtAvoirSoc;
        private System.Windows.Forms.Label LblIntBrut;
        private System.Windows.Forms.TextBox TxtCapital;
        private System.Windows.Forms.Label LblAvoirSoc;
        private System.Windows.Forms.TextBox TxtPretResteDu;
        private System.Windows.Forms.Label LblCapital;
        private System.Windows.Forms.Label LblPretResteDu;
        private System.Windows.Forms.TextBox TxtTTSoldeBQ;
        private System.Windows.Forms.Label LblTtSoldeBQ;
        private System.Windows.Forms.GroupBox GrpBTxInt;
        private System.Windows.Forms.Label LblTxInt;
        private System.Windows.Forms.Label Lbl100;
        private System.Windows.Forms.TextBox TxtTTCalcul;
        private System.Windows.Forms.TextBox TxtTTAvSocCalcul;
        private System.Windows.Forms.TextBox TxtTxInteret;
    }
}
