/*
 * Edits, in a modal dialog, one address DataRow supplied by the caller, and writes changes back
 * into that same row. The constructor loads the shared town table, binds the four combos to it and
 * shows the row's values unless the row is new. User edits set ModifChp. Validation copies the
 * inputs and the selected town's columns into the row only while that flag is set, then closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RalteNia
{
	/// <summary>
	/// Description résumée de FrmAdresse.
	/// </summary>
public class FrmAdresse : System.Windows.Forms.Form
{
	private System.Windows.Forms.ImageList ImLst;
	/// <summary>
	/// Read and written in place, so validated edits reach the caller through the same reference.
	/// </summary>
	public System.Data.DataRow DrAdresse;
	/// <summary>
	/// Set by user edits and cleared once AffAdresse has loaded the row; while false, validation
	/// writes nothing to DrAdresse.
	/// </summary>
	private bool ModifChp = false;

	#region Code généré par le Concepteur Windows Form
	private System.ComponentModel.IContainer components = null;
    private GroupBox GrpBoxAdresse;
    private ComboBox CbPays;
    private ComboBox CbDep;
    private ComboBox CbVille;
    private ComboBox CbCodePostal;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private TextBox TxtAdLg2;
    private TextBox TxtAdLg1;
    private CheckBox CkBtnActif;
    private ToolStrip toolStrip1;
    private ToolStripButton TsBtnValid;
    private ToolStripButton TsBtnClose;

	public FrmAdresse(System.Data.DataRow _DrAdresse)
	{
		// Requis pour la prise en charge du Concepteur Windows Form
            InitializeComponent();
            DrAdresse = _DrAdresse;

            // The town list is filled before the combos are bound to it (Mono selects no row in
            // a list filled after the binding).
            InitData();
            InitCombo();
            // A Detached row has not been added to a table yet, so nothing is loaded and the
            // controls keep their designer defaults, with empty lines and Actif checked.
            if (DrAdresse.RowState == DataRowState.Detached)
            {
            }
            else
                AffAdresse();
	}

        /// <summary>
        /// All four combos use the same DataTable as DataSource, so on this form they share one
        /// CurrencyManager. Choosing a postal code therefore moves the town, department and country
        /// displays to the same row.
        /// </summary>
        private void InitCombo()
        {
            try
            {
                CbCodePostal.DataSource = Program.DsGlobal.Tables["VilleGlobal"];
                CbCodePostal.DisplayMember = "CodePostal";
                CbCodePostal.ValueMember = "IdCodePostal";

                CbVille.DataSource = Program.DsGlobal.Tables["VilleGlobal"];
                CbVille.DisplayMember = "Ville";
                CbVille.ValueMember = "IdVille";

                CbDep.DataSource = Program.DsGlobal.Tables["VilleGlobal"];
                CbDep.DisplayMember = "NomDep";
                CbDep.ValueMember = "IdDepartement";

                CbPays.DataSource = Program.DsGlobal.Tables["VilleGlobal"];
                CbPays.DisplayMember = "NomPays";
                CbPays.ValueMember = "IdPays";
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        private void InitData()
        {
            if (!Program.AccesDB.Ville.FillGlobal(true))
            {
                return;
            }
        }

        private void AffAdresse()
        {
            try
            {
                TxtAdLg1.Text = DrAdresse["AdLg1"].ToString();
                TxtAdLg2.Text = DrAdresse["AdLg2"].ToString();
                // This moves the shared position, so the other three combos follow. The combo is
                // not focused here, so Cb_SelectedIndexChanged leaves ModifChp unchanged.
                CbCodePostal.SelectedValue = DrAdresse["IdCodePostal"];

                CkBtnActif.Checked = Convert.ToBoolean(DrAdresse["Actif"]);
                // The text assignments above fire Txt_TextChanged, so the flag is cleared last. If
                // any line throws, this line is skipped and the flag stays set.
                ModifChp = false;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Returns false only after reporting an exception; with nothing modified it returns true
        /// without touching the row.
        /// </summary>
        private bool MajAdresse()
        {
            try
            {
                if (ModifChp)
                {
                    // An empty line is stored as DBNull, not as an empty string.
                    if (TxtAdLg1.Text.Length > 0) DrAdresse["AdLg1"] = TxtAdLg1.Text; else DrAdresse["AdLg1"] = DBNull.Value;
                    if (TxtAdLg2.Text.Length > 0) DrAdresse["AdLg2"] = TxtAdLg2.Text; else DrAdresse["AdLg2"] = DBNull.Value;
                    
                    // Every town column comes from the same selected VilleGlobal row, which keeps
                    // them consistent. With no selection the cast yields null and the indexer
                    // throws, so the method returns false after the address lines were already
                    // written.
                    DrAdresse["IdCodePostal"] = ((DataRowView)CbCodePostal.SelectedItem)["IdCodePostal"];

                    DrAdresse["IdVille"] = ((DataRowView)CbCodePostal.SelectedItem)["IdVille"];
                    DrAdresse["NomVille"] = ((DataRowView)CbCodePostal.SelectedItem)["NomVille"];
                    DrAdresse["Ville"] = ((DataRowView)CbCodePostal.SelectedItem)["Ville"];

                    DrAdresse["CodePostal"] = ((DataRowView)CbCodePostal.SelectedItem)["CodePostal"];
                    DrAdresse["NomDep"] = ((DataRowView)CbCodePostal.SelectedItem)["NomDep"];
                    DrAdresse["NomPays"] = ((DataRowView)CbCodePostal.SelectedItem)["NomPays"];

                    // Stored as 1 or 0 (Int16).
                    DrAdresse["Actif"] = Convert.ToInt16(CkBtnActif.Checked);
                }
                return true;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
                return false;
            }
        }

        #endregion

        private void Txt_TextChanged(object sender, System.EventArgs e)
        {
            ModifChp = true;
        }

        private void Cb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Binding and AffAdresse change the selection while the combo is unfocused, so only a
            // change made by the user counts as an edit.
            if (cb.Focused )
            {
                ModifChp = true;
            }
        }

        private void BtnValid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Without edits the dialog closes as OK and the row stays as it was.
                if (ModifChp)
                {
                    if (TxtAdLg1.Text.Length == 0 && TxtAdLg2.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir renseigner au moins une ligne d'adresse.");
                        return;
                    }
                    if (!MajAdresse())
                    {
                        return;
                    }
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception err) 
            {
                Program.Err.SendErreur(err);
            }
        }

        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The department and country combos are disabled displays. Only the postal code and town
        /// combos and the two text boxes raise the events that set ModifChp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdresse));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBoxAdresse = new System.Windows.Forms.GroupBox();
            this.CkBtnActif = new System.Windows.Forms.CheckBox();
            this.CbPays = new System.Windows.Forms.ComboBox();
            this.CbDep = new System.Windows.Forms.ComboBox();
            this.CbVille = new System.Windows.Forms.ComboBox();
            this.CbCodePostal = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtAdLg2 = new System.Windows.Forms.TextBox();
            this.TxtAdLg1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBoxAdresse.SuspendLayout();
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
            // 
            // GrpBoxAdresse
            // 
            this.GrpBoxAdresse.Controls.Add(this.CkBtnActif);
            this.GrpBoxAdresse.Controls.Add(this.CbPays);
            this.GrpBoxAdresse.Controls.Add(this.CbDep);
            this.GrpBoxAdresse.Controls.Add(this.CbVille);
            this.GrpBoxAdresse.Controls.Add(this.CbCodePostal);
            this.GrpBoxAdresse.Controls.Add(this.label2);
            this.GrpBoxAdresse.Controls.Add(this.label3);
            this.GrpBoxAdresse.Controls.Add(this.label4);
            this.GrpBoxAdresse.Controls.Add(this.label5);
            this.GrpBoxAdresse.Controls.Add(this.label6);
            this.GrpBoxAdresse.Controls.Add(this.label7);
            this.GrpBoxAdresse.Controls.Add(this.TxtAdLg2);
            this.GrpBoxAdresse.Controls.Add(this.TxtAdLg1);
            this.GrpBoxAdresse.Location = new System.Drawing.Point(9, 28);
            this.GrpBoxAdresse.Name = "GrpBoxAdresse";
            this.GrpBoxAdresse.Size = new System.Drawing.Size(418, 183);
            this.GrpBoxAdresse.TabIndex = 0;
            this.GrpBoxAdresse.TabStop = false;
            this.GrpBoxAdresse.Text = "Adresse";
            // 
            // CkBtnActif
            // 
            this.CkBtnActif.AutoSize = true;
            this.CkBtnActif.Checked = true;
            this.CkBtnActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnActif.Location = new System.Drawing.Point(63, 14);
            this.CkBtnActif.Name = "CkBtnActif";
            this.CkBtnActif.Size = new System.Drawing.Size(47, 17);
            this.CkBtnActif.TabIndex = 32;
            this.CkBtnActif.Text = "Actif";
            this.CkBtnActif.UseVisualStyleBackColor = true;
            // 
            // CbPays
            // 
            this.CbPays.BackColor = System.Drawing.SystemColors.Control;
            this.CbPays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CbPays.Enabled = false;
            this.CbPays.FormattingEnabled = true;
            this.CbPays.Location = new System.Drawing.Point(63, 145);
            this.CbPays.Name = "CbPays";
            this.CbPays.Size = new System.Drawing.Size(349, 21);
            this.CbPays.TabIndex = 30;
            // 
            // CbDep
            // 
            this.CbDep.BackColor = System.Drawing.SystemColors.Control;
            this.CbDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CbDep.Enabled = false;
            this.CbDep.FormattingEnabled = true;
            this.CbDep.Location = new System.Drawing.Point(63, 119);
            this.CbDep.Name = "CbDep";
            this.CbDep.Size = new System.Drawing.Size(349, 21);
            this.CbDep.TabIndex = 31;
            // 
            // CbVille
            // 
            this.CbVille.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CbVille.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CbVille.FormattingEnabled = true;
            this.CbVille.Location = new System.Drawing.Point(196, 89);
            this.CbVille.Name = "CbVille";
            this.CbVille.Size = new System.Drawing.Size(216, 21);
            this.CbVille.TabIndex = 5;
            this.CbVille.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // CbCodePostal
            // 
            this.CbCodePostal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CbCodePostal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CbCodePostal.FormattingEnabled = true;
            this.CbCodePostal.Location = new System.Drawing.Point(63, 90);
            this.CbCodePostal.Name = "CbCodePostal";
            this.CbCodePostal.Size = new System.Drawing.Size(87, 21);
            this.CbCodePostal.TabIndex = 4;
            this.CbCodePostal.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(159, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 23);
            this.label2.TabIndex = 28;
            this.label2.Text = "Ville :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 23);
            this.label3.TabIndex = 27;
            this.label3.Text = "Pays :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 23);
            this.label4.TabIndex = 26;
            this.label4.Text = "Dep :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 23);
            this.label5.TabIndex = 25;
            this.label5.Text = "Cp :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 23);
            this.label6.TabIndex = 24;
            this.label6.Text = "Compl :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 23);
            this.label7.TabIndex = 23;
            this.label7.Text = "Adresse :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtAdLg2
            // 
            this.TxtAdLg2.Location = new System.Drawing.Point(63, 63);
            this.TxtAdLg2.MaxLength = 150;
            this.TxtAdLg2.Name = "TxtAdLg2";
            this.TxtAdLg2.Size = new System.Drawing.Size(349, 20);
            this.TxtAdLg2.TabIndex = 3;
            this.TxtAdLg2.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtAdLg1
            // 
            this.TxtAdLg1.Location = new System.Drawing.Point(63, 37);
            this.TxtAdLg1.MaxLength = 150;
            this.TxtAdLg1.Name = "TxtAdLg1";
            this.TxtAdLg1.Size = new System.Drawing.Size(349, 20);
            this.TxtAdLg1.TabIndex = 2;
            this.TxtAdLg1.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(434, 25);
            this.toolStrip1.TabIndex = 3;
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
            this.TsBtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmAdresse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 217);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBoxAdresse);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdresse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresse";
            this.GrpBoxAdresse.ResumeLayout(false);
            this.GrpBoxAdresse.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
