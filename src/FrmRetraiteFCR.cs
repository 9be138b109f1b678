/*
 * Runs a fixed-size modal dialog that edits one retirement-contract row handed in by the caller.
 * The constructor keeps the row and prepares a table of external contributors. On load, InitData
 * fills shared lookup tables and adds a "None" contributor. InitDataGrid then binds the combos to
 * those tables, and AffRetraiteFCR copies the row's values into the controls. On Save,
 * MAJRetraiteFCR writes the controls back into the same row before the dialog closes with OK, so
 * the caller reads the result from its own row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace RalteNia
{
    public class FrmRetraiteFCR : Form
    {
        /// <summary>
        /// Holds either the caller's dataset or one created by the constructor. Only its
        /// CotisantSup table is read here.
        /// </summary>
        public PrevDALNORIO DsLocal;
        /// <summary>
        /// Source of the contributor combo. Its rows come from CotisantSup, plus one "Aucun" row
        /// added by InitData.
        /// </summary>
        private DataTable DtCotExt;

        /// <summary>
        /// The caller's row. It is edited in place, never copied.
        /// </summary>
        private DataRow DrRetraiteFCR;
        /// <summary>
        /// Used by AffRetraiteFCR to format the stored amount for display.
        /// </summary>
        NorvavanTraitementChaine.ClExtraitNumeric oExtNum;
        private GroupBox GrpBInfo;
        private ImageList ImLst;
        private System.Windows.Forms.DateTimePicker DtPkDemande;
        private System.Windows.Forms.TextBox TxtMontant;
        private System.Windows.Forms.Label LblDateDemande;
        private System.Windows.Forms.Label LblMnt;
        private System.Windows.Forms.TextBox TxtNumero;
        private System.Windows.Forms.Label LblNumPret;
        private System.Windows.Forms.ComboBox CbEtatRetraiteFCR;
        private System.Windows.Forms.Label LblEtatContrat;
        private System.Windows.Forms.ComboBox CbTypeRetraiteFCR;
        private System.Windows.Forms.Label LblType;
        private System.Windows.Forms.ComboBox CbMRglt;
        private System.Windows.Forms.Label LblMRglt;
        private System.Windows.Forms.ComboBox CbCotExt;
        private System.Windows.Forms.Label LblCotExt;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private IContainer components = null;

        /// <summary>
        /// _Dr must have an IdAdherent column. If _Ds is given, CotisantSup is copied, so the
        /// "Aucun" row added later stays out of the caller's table. Otherwise a new dataset is
        /// filled for that adherent and used directly. With a null IdAdherent that table stays
        /// empty apart from "Aucun".
        /// </summary>
        public FrmRetraiteFCR(DataRow _Dr, PrevDALNORIO _Ds = null)
        {
            InitializeComponent();
            oExtNum = new NorvavanTraitementChaine.ClExtraitNumeric("", -1);
            this.DrRetraiteFCR = _Dr;

            if (_Ds != null)
            {
                this.DsLocal = _Ds;
                this.DtCotExt = this.DsLocal.CotisantSup.Copy();
            }
            else
            {
                this.DsLocal = new PrevDALNORIO();
                if (_Dr["IdAdherent"] != DBNull.Value)
                {
                    if(!Program.AccesDB.CotisantSup.Fill(DsLocal.CotisantSup,Convert.ToInt32(_Dr["IdAdherent"]), 0, true))
                    { }
                }
                this.DtCotExt=this.DsLocal.CotisantSup;
            }
        }
        
        /// <summary>
        /// InitData must run before InitDataGrid so the "Aucun" row and the lookup tables exist
        /// when the combos bind. A Detached row has never been added to a table, so it is treated
        /// as new and its controls keep their defaults. Any other row is shown, with the amount and
        /// payment mode locked against editing.
        /// </summary>
        private void FrmRetraiteFCR_Load(object sender, EventArgs e)
        {
            // Initialisation des données
            this.InitData();
            // Iniitalisation des éléments affichés
            this.InitDataGrid();
            // Affiche les informations
            if (DrRetraiteFCR.RowState != DataRowState.Detached)
            {
                TxtMontant.ReadOnly = true;
                TxtMontant.BackColor = Color.LightYellow;

                CbMRglt.Enabled = false;
                CbMRglt.DropDownStyle = ComboBoxStyle.Simple;
                CbMRglt.BackColor = Color.LightYellow;

                this.AffRetraiteFCR();
            }
        }

        /// <summary>
        /// Setting SelectedValue only works because InitDataGrid has already bound each combo.
        /// Convert.ToDateTime throws on a DBNull date, which leaves the amount and contributor
        /// fields unfilled.
        /// </summary>
        private void AffRetraiteFCR()
        {
            try
            {
                this.TxtNumero.Text = this.DrRetraiteFCR["NumContrat"].ToString();
                this.CbEtatRetraiteFCR.SelectedValue = this.DrRetraiteFCR["IdEtatRetraiteFCR"];
                this.CbTypeRetraiteFCR.SelectedValue = this.DrRetraiteFCR["IdTypeRetraiteFCR"];
                this.CbMRglt.SelectedValue = this.DrRetraiteFCR["IdModeReglement"];
                this.DtPkDemande.Value = Convert.ToDateTime(this.DrRetraiteFCR["DateSouscription"]);
                this.TxtMontant.Text = this.oExtNum.StringFormat(this.DrRetraiteFCR["MntCotisation"].ToString(), 2);
                this.CbCotExt.SelectedValue = this.DrRetraiteFCR["IdCotisant"];
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The lookup tables live in Program.DsGlobal and are shared. Each one is loaded only when
        /// it has no rows, so later dialogs reuse the first load.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Load des etats
                if (Program.DsGlobal.Tables["EtatRetraiteFCR"].Rows.Count == 0)
                {
                    if (!Program.AccesDB.RetraiteFCR.EtatRetraiteFCR.Fill(true))
                    { }
                }
                if (Program.DsGlobal.Tables["TypeRetraiteFCR"].Rows.Count == 0)
                {
                    if (!Program.AccesDB.RetraiteFCR.TypeRetraiteFCR.Fill(true))
                    { }
                }

                // Load des mode de Règlement
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true))
                    { }
                }
                // This row sets only Cotisant. Its IdCotisant keeps whatever the column starts
                // with, and MAJRetraiteFCR stores that value when "Aucun" is chosen.
                DataRow DrCEx = this.DtCotExt.NewRow();
                DrCEx["Cotisant"] = "Aucun";
                this.DtCotExt.Rows.Add(DrCEx);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Grid

        // Initialisation des datagrid
        private void InitDataGrid()
        {// Initialisation des combo à partir des tables mémoires
            // Combos are bound after InitData has filled their tables, so each one starts on a row.
            try
            {
                // Combo Etat
                this.CbEtatRetraiteFCR.DataSource = Program.DsGlobal.EtatRetraiteFCR;
                // Libelle and the Id columns must exist in the bound tables. SelectedValue is
                // matched against the Id column and SelectedItem is read back as a DataRowView.
                this.CbEtatRetraiteFCR.DisplayMember = "Libelle";
                this.CbEtatRetraiteFCR.ValueMember = "IdEtatRetraiteFCR";
                // Combo Type
               this.CbTypeRetraiteFCR.DataSource = Program.DsGlobal.TypeRetraiteFCR;
               this.CbTypeRetraiteFCR.DisplayMember = "Libelle";
               this.CbTypeRetraiteFCR.ValueMember = "IdTypeRetraiteFCR";
                // Combo Mode Règlement
               this.CbMRglt.DataSource = Program.DsGlobal.ModeReglement;
               this.CbMRglt.DisplayMember = "Libelle";
                this.CbMRglt.ValueMember = "IdModeReglement";
                // Combo Individu
                this.CbCotExt.DataSource = this.DtCotExt;
                this.CbCotExt.DisplayMember = "Cotisant";
                this.CbCotExt.ValueMember = "IdCotisant";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }            
        #endregion

        // Mise à jour de la ligne Header
        private bool MAJRetraiteFCR()
        {
            try
            {
                // Fields are written in order. If a step throws, the fields already written stay
                // changed in the caller's row while the dialog stays open.
                this.DrRetraiteFCR["NumContrat"] = this.TxtNumero.Text;
                // Etat du contrat
                this.DrRetraiteFCR["IdEtatRetraiteFCR"] = this.CbEtatRetraiteFCR.SelectedValue;
                // The label is copied next to the id so the row can show it without a lookup. This
                // cast needs a selected item; with none it throws, the error is shown and the
                // dialog stays open.
                this.DrRetraiteFCR["EtatRetraiteFCR"] = ((DataRowView)this.CbEtatRetraiteFCR.SelectedItem).Row["Libelle"];
                //TYPE RETRAITE 
               this.DrRetraiteFCR["IdTypeRetraiteFCR"] = this.CbTypeRetraiteFCR.SelectedValue;
               // Like the state, the type and payment-mode labels are copied beside their ids.
               this.DrRetraiteFCR["TypeRetraiteFCR"] = ((DataRowView)this.CbTypeRetraiteFCR.SelectedItem).Row["Libelle"];
                // Mode de règlement
                this.DrRetraiteFCR["IdModeReglement"] = this.CbMRglt.SelectedValue;
                this.DrRetraiteFCR["ModeReglement"] = ((DataRowView)this.CbMRglt.SelectedItem).Row["Libelle"];
                //Date Souscription
                this.DrRetraiteFCR["DateSouscription"] = this.DtPkDemande.Value;
                //Montant de la cotisation
                this.DrRetraiteFCR["MntCotisation"] = this.TxtMontant.Text;
                //Cotisant
                this.DrRetraiteFCR["IdCotisant"] = this.CbCotExt.SelectedValue;
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        // Click Valider
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // On met à jour la table en mémoire
                if (!this.MAJRetraiteFCR()) return;

                // Setting DialogResult closes the modal dialog, only once MAJRetraiteFCR has
                // written every field.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TxtMontant_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((System.Windows.Forms.TextBox)sender).Focused)
                {
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The cancel path never calls MAJRetraiteFCR, so the row keeps the values it had when the
        /// dialog opened.
        /// </summary>
        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Releases the components container, which owns the ImageList created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar with Save and Cancel above a group of labelled fields. Tab
        /// order runs type, state, number, date, amount, payment mode, then contributor. Equal
        /// minimum and maximum sizes, with the maximize and minimize boxes off, keep the window at
        /// 532 by 204.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRetraiteFCR));
            this.GrpBInfo = new System.Windows.Forms.GroupBox();
            this.CbCotExt = new System.Windows.Forms.ComboBox();
            this.CbTypeRetraiteFCR = new System.Windows.Forms.ComboBox();
            this.CbMRglt = new System.Windows.Forms.ComboBox();
            this.CbEtatRetraiteFCR = new System.Windows.Forms.ComboBox();
            this.DtPkDemande = new System.Windows.Forms.DateTimePicker();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.LblDateDemande = new System.Windows.Forms.Label();
            this.LblMnt = new System.Windows.Forms.Label();
            this.LblCotExt = new System.Windows.Forms.Label();
            this.LblMRglt = new System.Windows.Forms.Label();
            this.LblType = new System.Windows.Forms.Label();
            this.LblEtatContrat = new System.Windows.Forms.Label();
            this.TxtNumero = new System.Windows.Forms.TextBox();
            this.LblNumPret = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBInfo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBInfo
            // 
            this.GrpBInfo.Controls.Add(this.CbCotExt);
            this.GrpBInfo.Controls.Add(this.CbTypeRetraiteFCR);
            this.GrpBInfo.Controls.Add(this.CbMRglt);
            this.GrpBInfo.Controls.Add(this.CbEtatRetraiteFCR);
            this.GrpBInfo.Controls.Add(this.DtPkDemande);
            this.GrpBInfo.Controls.Add(this.TxtMontant);
            this.GrpBInfo.Controls.Add(this.LblDateDemande);
            this.GrpBInfo.Controls.Add(this.LblMnt);
            this.GrpBInfo.Controls.Add(this.LblCotExt);
            this.GrpBInfo.Controls.Add(this.LblMRglt);
            this.GrpBInfo.Controls.Add(this.LblType);
            this.GrpBInfo.Controls.Add(this.LblEtatContrat);
            this.GrpBInfo.Controls.Add(this.TxtNumero);
            this.GrpBInfo.Controls.Add(this.LblNumPret);
            this.GrpBInfo.Location = new System.Drawing.Point(5, 34);
            this.GrpBInfo.Name = "GrpBInfo";
            this.GrpBInfo.Size = new System.Drawing.Size(504, 125);
            this.GrpBInfo.TabIndex = 0;
            this.GrpBInfo.TabStop = false;
            this.GrpBInfo.Text = "Informations";
            // 
            // CbCotExt
            // 
            this.CbCotExt.FormattingEnabled = true;
            this.CbCotExt.Location = new System.Drawing.Point(114, 97);
            this.CbCotExt.Name = "CbCotExt";
            this.CbCotExt.Size = new System.Drawing.Size(384, 21);
            this.CbCotExt.TabIndex = 6;
            // 
            // CbTypeRetraiteFCR
            // 
            this.CbTypeRetraiteFCR.FormattingEnabled = true;
            this.CbTypeRetraiteFCR.Location = new System.Drawing.Point(114, 18);
            this.CbTypeRetraiteFCR.Name = "CbTypeRetraiteFCR";
            this.CbTypeRetraiteFCR.Size = new System.Drawing.Size(137, 21);
            this.CbTypeRetraiteFCR.TabIndex = 0;
            // 
            // CbMRglt
            // 
            this.CbMRglt.FormattingEnabled = true;
            this.CbMRglt.Location = new System.Drawing.Point(372, 71);
            this.CbMRglt.Name = "CbMRglt";
            this.CbMRglt.Size = new System.Drawing.Size(126, 21);
            this.CbMRglt.TabIndex = 5;
            // 
            // CbEtatRetraiteFCR
            // 
            this.CbEtatRetraiteFCR.FormattingEnabled = true;
            this.CbEtatRetraiteFCR.Location = new System.Drawing.Point(372, 18);
            this.CbEtatRetraiteFCR.Name = "CbEtatRetraiteFCR";
            this.CbEtatRetraiteFCR.Size = new System.Drawing.Size(126, 21);
            this.CbEtatRetraiteFCR.TabIndex = 1;
            // 
            // DtPkDemande
            // 
            this.DtPkDemande.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDemande.Location = new System.Drawing.Point(372, 45);
            this.DtPkDemande.Name = "DtPkDemande";
            this.DtPkDemande.Size = new System.Drawing.Size(126, 20);
            this.DtPkDemande.TabIndex = 3;
            // 
            // TxtMontant
            // 
            this.TxtMontant.Location = new System.Drawing.Point(114, 71);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.Size = new System.Drawing.Size(137, 20);
            this.TxtMontant.TabIndex = 4;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMontant.TextChanged += new System.EventHandler(this.TxtMontant_TextChanged);
            // 
            // LblDateDemande
            // 
            this.LblDateDemande.AutoSize = true;
            this.LblDateDemande.Location = new System.Drawing.Point(257, 48);
            this.LblDateDemande.Name = "LblDateDemande";
            this.LblDateDemande.Size = new System.Drawing.Size(95, 13);
            this.LblDateDemande.TabIndex = 0;
            this.LblDateDemande.Text = "Date souscription :";
            // 
            // LblMnt
            // 
            this.LblMnt.AutoSize = true;
            this.LblMnt.Location = new System.Drawing.Point(6, 74);
            this.LblMnt.Name = "LblMnt";
            this.LblMnt.Size = new System.Drawing.Size(109, 13);
            this.LblMnt.TabIndex = 0;
            this.LblMnt.Text = "Cotisation mensuelle :";
            // 
            // LblCotExt
            // 
            this.LblCotExt.AutoSize = true;
            this.LblCotExt.Location = new System.Drawing.Point(6, 100);
            this.LblCotExt.Name = "LblCotExt";
            this.LblCotExt.Size = new System.Drawing.Size(89, 13);
            this.LblCotExt.TabIndex = 0;
            this.LblCotExt.Text = "Cotisant externe :";
            // 
            // LblMRglt
            // 
            this.LblMRglt.AutoSize = true;
            this.LblMRglt.Location = new System.Drawing.Point(257, 74);
            this.LblMRglt.Name = "LblMRglt";
            this.LblMRglt.Size = new System.Drawing.Size(109, 13);
            this.LblMRglt.TabIndex = 0;
            this.LblMRglt.Text = "Mode de Règlement :";
            // 
            // LblType
            // 
            this.LblType.AutoSize = true;
            this.LblType.Location = new System.Drawing.Point(6, 21);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(88, 13);
            this.LblType.TabIndex = 0;
            this.LblType.Text = "Type de contrat :";
            // 
            // LblEtatContrat
            // 
            this.LblEtatContrat.AutoSize = true;
            this.LblEtatContrat.Location = new System.Drawing.Point(257, 21);
            this.LblEtatContrat.Name = "LblEtatContrat";
            this.LblEtatContrat.Size = new System.Drawing.Size(83, 13);
            this.LblEtatContrat.TabIndex = 0;
            this.LblEtatContrat.Text = "Etat du contrat :";
            // 
            // TxtNumero
            // 
            this.TxtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.TxtNumero.Location = new System.Drawing.Point(114, 45);
            this.TxtNumero.Name = "TxtNumero";
            this.TxtNumero.Size = new System.Drawing.Size(137, 20);
            this.TxtNumero.TabIndex = 2;
            // 
            // LblNumPret
            // 
            this.LblNumPret.AutoSize = true;
            this.LblNumPret.Location = new System.Drawing.Point(6, 48);
            this.LblNumPret.Name = "LblNumPret";
            this.LblNumPret.Size = new System.Drawing.Size(50, 13);
            this.LblNumPret.TabIndex = 0;
            this.LblNumPret.Text = "Numéro :";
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
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(516, 25);
            this.toolStrip1.TabIndex = 4;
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
            // FrmRetraiteFCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 165);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(532, 204);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(532, 204);
            this.Name = "FrmRetraiteFCR";
            this.Text = "Contrat de retraite FCR";
            this.Load += new System.EventHandler(this.FrmRetraiteFCR_Load);
            this.GrpBInfo.ResumeLayout(false);
            this.GrpBInfo.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
