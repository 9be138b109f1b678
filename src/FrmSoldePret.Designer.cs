using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia;

public partial class FrmSoldePret
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new(typeof(FrmSoldePret));
        this.GrpBInfoPret = new GroupBox();
        this.TxtNbMensualite = new TextBox();
        this.TxtDateDemande = new TextBox();
        this.TxtEtatPret = new TextBox();
        this.GrpBEcheance = new GroupBox();
        this.TxtDateDebEch = new TextBox();
        this.TxtDateFinEch = new TextBox();
        this.DtGrVEch = new DataGridView();
        this.LblDateFin = new Label();
        this.LblDateDebEch = new Label();
        this.LblNbMensualite = new Label();
        this.TxtMntEch = new TextBox();
        this.LblMntEch = new Label();
        this.TxtMontant = new TextBox();
        this.LblDateDemande = new Label();
        this.LblMnt = new Label();
        this.LblEtatPret = new Label();
        this.TxtNumero = new TextBox();
        this.LblNumPret = new Label();
        this.ImLst = new ImageList(this.components);
        this.GrpBSolde = new GroupBox();
        this.TxtSoldePSP = new TextBox();
        this.LblSoldePSP = new Label();
        this.TxtNote = new TextBox();
        this.LblNote = new Label();
        this.CbMdR = new ComboBox();
        this.CbTypeSolde = new ComboBox();
        this.TxtResteDu = new TextBox();
        this.label1 = new Label();
        this.LblTypeSolde = new Label();
        this.LblResteDu = new Label();
        this.LblDateSolde = new Label();
        this.DtPkSolde = new DateTimePicker();
        this.toolStrip1 = new ToolStrip();
        this.TsBtnValid = new ToolStripButton();
        this.TsBtnCancel = new ToolStripButton();
        this.GrpBInfoPret.SuspendLayout();
        this.GrpBEcheance.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.DtGrVEch).BeginInit();
        this.GrpBSolde.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // GrpBInfoPret
        // 
        this.GrpBInfoPret.Controls.Add(this.TxtNbMensualite);
        this.GrpBInfoPret.Controls.Add(this.TxtDateDemande);
        this.GrpBInfoPret.Controls.Add(this.TxtEtatPret);
        this.GrpBInfoPret.Controls.Add(this.GrpBEcheance);
        this.GrpBInfoPret.Controls.Add(this.LblNbMensualite);
        this.GrpBInfoPret.Controls.Add(this.TxtMntEch);
        this.GrpBInfoPret.Controls.Add(this.LblMntEch);
        this.GrpBInfoPret.Controls.Add(this.TxtMontant);
        this.GrpBInfoPret.Controls.Add(this.LblDateDemande);
        this.GrpBInfoPret.Controls.Add(this.LblMnt);
        this.GrpBInfoPret.Controls.Add(this.LblEtatPret);
        this.GrpBInfoPret.Controls.Add(this.TxtNumero);
        this.GrpBInfoPret.Controls.Add(this.LblNumPret);
        this.GrpBInfoPret.Location = new System.Drawing.Point(5, 31);
        this.GrpBInfoPret.Name = "GrpBInfoPret";
        this.GrpBInfoPret.Size = new System.Drawing.Size(421, 307);
        this.GrpBInfoPret.TabIndex = 1;
        this.GrpBInfoPret.TabStop = false;
        this.GrpBInfoPret.Text = "Information sur le prêt";
        // 
        // TxtNbMensualite
        // 
        this.TxtNbMensualite.BackColor = System.Drawing.SystemColors.Info;
        this.TxtNbMensualite.Location = new System.Drawing.Point(304, 68);
        this.TxtNbMensualite.Name = "TxtNbMensualite";
        this.TxtNbMensualite.ReadOnly = true;
        this.TxtNbMensualite.Size = new System.Drawing.Size(111, 20);
        this.TxtNbMensualite.TabIndex = 13;
        // 
        // TxtDateDemande
        // 
        this.TxtDateDemande.BackColor = System.Drawing.SystemColors.Info;
        this.TxtDateDemande.Location = new System.Drawing.Point(304, 42);
        this.TxtDateDemande.Name = "TxtDateDemande";
        this.TxtDateDemande.ReadOnly = true;
        this.TxtDateDemande.Size = new System.Drawing.Size(111, 20);
        this.TxtDateDemande.TabIndex = 13;
        // 
        // TxtEtatPret
        // 
        this.TxtEtatPret.BackColor = System.Drawing.SystemColors.Info;
        this.TxtEtatPret.Location = new System.Drawing.Point(304, 16);
        this.TxtEtatPret.Name = "TxtEtatPret";
        this.TxtEtatPret.ReadOnly = true;
        this.TxtEtatPret.Size = new System.Drawing.Size(111, 20);
        this.TxtEtatPret.TabIndex = 13;
        // 
        // GrpBEcheance
        // 
        this.GrpBEcheance.Controls.Add(this.TxtDateDebEch);
        this.GrpBEcheance.Controls.Add(this.TxtDateFinEch);
        this.GrpBEcheance.Controls.Add(this.DtGrVEch);
        this.GrpBEcheance.Controls.Add(this.LblDateFin);
        this.GrpBEcheance.Controls.Add(this.LblDateDebEch);
        this.GrpBEcheance.Location = new System.Drawing.Point(6, 94);
        this.GrpBEcheance.Name = "GrpBEcheance";
        this.GrpBEcheance.Size = new System.Drawing.Size(408, 207);
        this.GrpBEcheance.TabIndex = 10;
        this.GrpBEcheance.TabStop = false;
        this.GrpBEcheance.Text = "Tableau d\'amortissement";
        // 
        // TxtDateDebEch
        // 
        this.TxtDateDebEch.BackColor = System.Drawing.SystemColors.Info;
        this.TxtDateDebEch.Location = new System.Drawing.Point(90, 17);
        this.TxtDateDebEch.Name = "TxtDateDebEch";
        this.TxtDateDebEch.ReadOnly = true;
        this.TxtDateDebEch.Size = new System.Drawing.Size(110, 20);
        this.TxtDateDebEch.TabIndex = 9;
        this.TxtDateDebEch.TextAlign = HorizontalAlignment.Right;
        // 
        // TxtDateFinEch
        // 
        this.TxtDateFinEch.BackColor = System.Drawing.SystemColors.Info;
        this.TxtDateFinEch.Location = new System.Drawing.Point(295, 17);
        this.TxtDateFinEch.Name = "TxtDateFinEch";
        this.TxtDateFinEch.ReadOnly = true;
        this.TxtDateFinEch.Size = new System.Drawing.Size(110, 20);
        this.TxtDateFinEch.TabIndex = 9;
        this.TxtDateFinEch.TextAlign = HorizontalAlignment.Right;
        // 
        // DtGrVEch
        // 
        this.DtGrVEch.AllowUserToAddRows = false;
        this.DtGrVEch.AllowUserToDeleteRows = false;
        this.DtGrVEch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.DtGrVEch.BackgroundColor = Color.White;
        this.DtGrVEch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // The columns that InitDataGrid shows are declared, bound by name: under Mono a grid
        // drops its generated columns when its window is created after AutoGenerateColumns = false.
        this.DtGrVEch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Numero", DataPropertyName = "Numero" },
        new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Montant", DataPropertyName = "Montant" },
        new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "DateEcheance", DataPropertyName = "DateEcheance" },
        new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SoldeRestantDu", DataPropertyName = "SoldeRestantDu" },
        new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "Solde", DataPropertyName = "Solde" }});
        this.DtGrVEch.Location = new System.Drawing.Point(6, 44);
        this.DtGrVEch.Name = "DtGrVEch";
        this.DtGrVEch.RowHeadersWidth = 11;
        this.DtGrVEch.Size = new System.Drawing.Size(396, 157);
        this.DtGrVEch.TabIndex = 1;
        // 
        // LblDateFin
        // 
        this.LblDateFin.AutoSize = true;
        this.LblDateFin.Location = new System.Drawing.Point(204, 20);
        this.LblDateFin.Name = "LblDateFin";
        this.LblDateFin.Size = new System.Drawing.Size(65, 13);
        this.LblDateFin.TabIndex = 0;
        this.LblDateFin.Text = "Date de fin :";
        // 
        // LblDateDebEch
        // 
        this.LblDateDebEch.AutoSize = true;
        this.LblDateDebEch.Location = new System.Drawing.Point(3, 20);
        this.LblDateDebEch.Name = "LblDateDebEch";
        this.LblDateDebEch.Size = new System.Drawing.Size(81, 13);
        this.LblDateDebEch.TabIndex = 0;
        this.LblDateDebEch.Text = "Date de début :";
        // 
        // LblNbMensualite
        // 
        this.LblNbMensualite.AutoSize = true;
        this.LblNbMensualite.Location = new System.Drawing.Point(213, 71);
        this.LblNbMensualite.Name = "LblNbMensualite";
        this.LblNbMensualite.Size = new System.Drawing.Size(83, 13);
        this.LblNbMensualite.TabIndex = 0;
        this.LblNbMensualite.Text = "Nb. mensualité :";
        // 
        // TxtMntEch
        // 
        this.TxtMntEch.BackColor = System.Drawing.SystemColors.Info;
        this.TxtMntEch.Location = new System.Drawing.Point(97, 68);
        this.TxtMntEch.Name = "TxtMntEch";
        this.TxtMntEch.ReadOnly = true;
        this.TxtMntEch.Size = new System.Drawing.Size(110, 20);
        this.TxtMntEch.TabIndex = 8;
        this.TxtMntEch.TextAlign = HorizontalAlignment.Right;
        // 
        // LblMntEch
        // 
        this.LblMntEch.AutoSize = true;
        this.LblMntEch.Location = new System.Drawing.Point(6, 71);
        this.LblMntEch.Name = "LblMntEch";
        this.LblMntEch.Size = new System.Drawing.Size(85, 13);
        this.LblMntEch.TabIndex = 0;
        this.LblMntEch.Text = "Mnt. échéance :";
        // 
        // TxtMontant
        // 
        this.TxtMontant.BackColor = System.Drawing.SystemColors.Info;
        this.TxtMontant.Location = new System.Drawing.Point(97, 42);
        this.TxtMontant.Name = "TxtMontant";
        this.TxtMontant.ReadOnly = true;
        this.TxtMontant.Size = new System.Drawing.Size(110, 20);
        this.TxtMontant.TabIndex = 2;
        this.TxtMontant.TextAlign = HorizontalAlignment.Right;
        // 
        // LblDateDemande
        // 
        this.LblDateDemande.AutoSize = true;
        this.LblDateDemande.Location = new System.Drawing.Point(213, 45);
        this.LblDateDemande.Name = "LblDateDemande";
        this.LblDateDemande.Size = new System.Drawing.Size(85, 13);
        this.LblDateDemande.TabIndex = 0;
        this.LblDateDemande.Text = "Date Demande :";
        // 
        // LblMnt
        // 
        this.LblMnt.AutoSize = true;
        this.LblMnt.Location = new System.Drawing.Point(6, 45);
        this.LblMnt.Name = "LblMnt";
        this.LblMnt.Size = new System.Drawing.Size(52, 13);
        this.LblMnt.TabIndex = 0;
        this.LblMnt.Text = "Montant :";
        // 
        // LblEtatPret
        // 
        this.LblEtatPret.AutoSize = true;
        this.LblEtatPret.Location = new System.Drawing.Point(213, 19);
        this.LblEtatPret.Name = "LblEtatPret";
        this.LblEtatPret.Size = new System.Drawing.Size(68, 13);
        this.LblEtatPret.TabIndex = 0;
        this.LblEtatPret.Text = "Etat du prêt :";
        // 
        // TxtNumero
        // 
        this.TxtNumero.BackColor = System.Drawing.SystemColors.Info;
        this.TxtNumero.Location = new System.Drawing.Point(97, 16);
        this.TxtNumero.Name = "TxtNumero";
        this.TxtNumero.ReadOnly = true;
        this.TxtNumero.Size = new System.Drawing.Size(110, 20);
        this.TxtNumero.TabIndex = 0;
        // 
        // LblNumPret
        // 
        this.LblNumPret.AutoSize = true;
        this.LblNumPret.Location = new System.Drawing.Point(6, 19);
        this.LblNumPret.Name = "LblNumPret";
        this.LblNumPret.Size = new System.Drawing.Size(50, 13);
        this.LblNumPret.TabIndex = 0;
        this.LblNumPret.Text = "Numéro :";
        // 
        // ImLst
        // 
        this.ImLst.ImageStream = ((ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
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
        // GrpBSolde
        // 
        this.GrpBSolde.Controls.Add(this.TxtSoldePSP);
        this.GrpBSolde.Controls.Add(this.LblSoldePSP);
        this.GrpBSolde.Controls.Add(this.TxtNote);
        this.GrpBSolde.Controls.Add(this.LblNote);
        this.GrpBSolde.Controls.Add(this.CbMdR);
        this.GrpBSolde.Controls.Add(this.CbTypeSolde);
        this.GrpBSolde.Controls.Add(this.TxtResteDu);
        this.GrpBSolde.Controls.Add(this.label1);
        this.GrpBSolde.Controls.Add(this.LblTypeSolde);
        this.GrpBSolde.Controls.Add(this.LblResteDu);
        this.GrpBSolde.Controls.Add(this.LblDateSolde);
        this.GrpBSolde.Controls.Add(this.DtPkSolde);
        this.GrpBSolde.Location = new System.Drawing.Point(5, 344);
        this.GrpBSolde.Name = "GrpBSolde";
        this.GrpBSolde.Size = new System.Drawing.Size(421, 184);
        this.GrpBSolde.TabIndex = 5;
        this.GrpBSolde.TabStop = false;
        this.GrpBSolde.Text = "Solde su prêt";
        // 
        // TxtSoldePSP
        // 
        this.TxtSoldePSP.BackColor = System.Drawing.SystemColors.Info;
        this.TxtSoldePSP.Location = new System.Drawing.Point(301, 19);
        this.TxtSoldePSP.Name = "TxtSoldePSP";
        this.TxtSoldePSP.ReadOnly = true;
        this.TxtSoldePSP.Size = new System.Drawing.Size(113, 20);
        this.TxtSoldePSP.TabIndex = 30;
        this.TxtSoldePSP.TextAlign = HorizontalAlignment.Right;
        // 
        // LblSoldePSP
        // 
        this.LblSoldePSP.AutoSize = true;
        this.LblSoldePSP.Location = new System.Drawing.Point(231, 22);
        this.LblSoldePSP.Name = "LblSoldePSP";
        this.LblSoldePSP.Size = new System.Drawing.Size(64, 13);
        this.LblSoldePSP.TabIndex = 29;
        this.LblSoldePSP.Text = "Solde PSP :";
        // 
        // TxtNote
        // 
        this.TxtNote.Location = new System.Drawing.Point(116, 125);
        this.TxtNote.Multiline = true;
        this.TxtNote.Name = "TxtNote";
        this.TxtNote.Size = new System.Drawing.Size(299, 53);
        this.TxtNote.TabIndex = 28;
        // 
        // LblNote
        // 
        this.LblNote.AutoSize = true;
        this.LblNote.Location = new System.Drawing.Point(6, 128);
        this.LblNote.Name = "LblNote";
        this.LblNote.Size = new System.Drawing.Size(68, 13);
        this.LblNote.TabIndex = 27;
        this.LblNote.Text = "Commentaire";
        // 
        // CbMdR
        // 
        this.CbMdR.Enabled = false;
        this.CbMdR.FormattingEnabled = true;
        this.CbMdR.Items.AddRange(new object[] {
            "Solder le crédit sur la prochaine échéance",
            "Solder avec un remboursement d\'avoir",
            "Voulez-vous solder avec un autre moyen de paiement"});
        this.CbMdR.Location = new System.Drawing.Point(116, 98);
        this.CbMdR.Name = "CbMdR";
        this.CbMdR.Size = new System.Drawing.Size(298, 21);
        this.CbMdR.TabIndex = 26;
        // 
        // CbTypeSolde
        // 
        this.CbTypeSolde.FormattingEnabled = true;
        this.CbTypeSolde.Items.AddRange(new object[] {
            "Solder le crédit sur la prochaine échéance",
            "Solder avec un remboursement d\'avoir",
            "Voulez-vous solder avec un autre moyen de paiement"});
        this.CbTypeSolde.Location = new System.Drawing.Point(116, 71);
        this.CbTypeSolde.Name = "CbTypeSolde";
        this.CbTypeSolde.Size = new System.Drawing.Size(298, 21);
        this.CbTypeSolde.TabIndex = 26;
        this.CbTypeSolde.SelectedIndexChanged += this.CbTypeSolde_SelectedIndexChanged;
        // 
        // TxtResteDu
        // 
        this.TxtResteDu.BackColor = System.Drawing.SystemColors.Info;
        this.TxtResteDu.Location = new System.Drawing.Point(116, 19);
        this.TxtResteDu.Name = "TxtResteDu";
        this.TxtResteDu.ReadOnly = true;
        this.TxtResteDu.Size = new System.Drawing.Size(96, 20);
        this.TxtResteDu.TabIndex = 25;
        this.TxtResteDu.TextAlign = HorizontalAlignment.Right;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(6, 97);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(104, 13);
        this.label1.TabIndex = 24;
        this.label1.Text = "Mode de règlement :";
        // 
        // LblTypeSolde
        // 
        this.LblTypeSolde.AutoSize = true;
        this.LblTypeSolde.Location = new System.Drawing.Point(6, 70);
        this.LblTypeSolde.Name = "LblTypeSolde";
        this.LblTypeSolde.Size = new System.Drawing.Size(80, 13);
        this.LblTypeSolde.TabIndex = 24;
        this.LblTypeSolde.Text = "Type de solde :";
        // 
        // LblResteDu
        // 
        this.LblResteDu.AutoSize = true;
        this.LblResteDu.Location = new System.Drawing.Point(6, 22);
        this.LblResteDu.Name = "LblResteDu";
        this.LblResteDu.Size = new System.Drawing.Size(56, 13);
        this.LblResteDu.TabIndex = 24;
        this.LblResteDu.Text = "Reste dû :";
        // 
        // LblDateSolde
        // 
        this.LblDateSolde.AutoSize = true;
        this.LblDateSolde.Location = new System.Drawing.Point(6, 51);
        this.LblDateSolde.Name = "LblDateSolde";
        this.LblDateSolde.Size = new System.Drawing.Size(36, 13);
        this.LblDateSolde.TabIndex = 23;
        this.LblDateSolde.Text = "Date :";
        // 
        // DtPkSolde
        // 
        this.DtPkSolde.Format = DateTimePickerFormat.Short;
        this.DtPkSolde.Location = new System.Drawing.Point(116, 45);
        this.DtPkSolde.Name = "DtPkSolde";
        this.DtPkSolde.Size = new System.Drawing.Size(96, 20);
        this.DtPkSolde.TabIndex = 22;
        this.DtPkSolde.ValueChanged += this.DtPkSolde_ValueChanged;
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(440, 25);
        this.toolStrip1.TabIndex = 36;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // TsBtnValid
        // 
        this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
        this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnValid.Name = "TsBtnValid";
        this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
        this.TsBtnValid.Text = "Enregistrer";
        this.TsBtnValid.Click += this.BtnValid_Click;
        // 
        // TsBtnCancel
        // 
        this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
        this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnCancel.Name = "TsBtnCancel";
        this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
        this.TsBtnCancel.Text = "Annuler";
        this.TsBtnCancel.Click += this.TsBtnCancel_Click;
        // 
        // FrmSoldePret
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(440, 540);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.GrpBSolde);
        this.Controls.Add(this.GrpBInfoPret);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.Name = "FrmSoldePret";
        this.Text = "Solde d\'un prêt";
        this.GrpBInfoPret.ResumeLayout(false);
        this.GrpBInfoPret.PerformLayout();
        this.GrpBEcheance.ResumeLayout(false);
        this.GrpBEcheance.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.DtGrVEch).EndInit();
        this.GrpBSolde.ResumeLayout(false);
        this.GrpBSolde.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private GroupBox GrpBInfoPret;
    private TextBox TxtNbMensualite;
    private TextBox TxtDateDemande;
    private TextBox TxtEtatPret;
    private GroupBox GrpBEcheance;
    private TextBox TxtDateDebEch;
    private TextBox TxtDateFinEch;
    private DataGridView DtGrVEch;
    private Label LblDateFin;
    private Label LblDateDebEch;
    private Label LblNbMensualite;
    private TextBox TxtMntEch;
    private Label LblMntEch;
    private TextBox TxtMontant;
    private Label LblDateDemande;
    private Label LblMnt;
    private Label LblEtatPret;
    private TextBox TxtNumero;
    private Label LblNumPret;
    private ImageList ImLst;
    private GroupBox GrpBSolde;
    private Label LblDateSolde;
    private DateTimePicker DtPkSolde;
    private TextBox TxtResteDu;
    private Label LblResteDu;
    private ComboBox CbTypeSolde;
    private Label LblTypeSolde;
    private TextBox TxtNote;
    private Label LblNote;
    private ComboBox CbMdR;
    private Label label1;
    private TextBox TxtSoldePSP;
    private Label LblSoldePSP;
    private ToolStrip toolStrip1;
    private ToolStripButton TsBtnValid;
    private ToolStripButton TsBtnCancel;
}
