using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace RalteNia
{
    public class FrmEmail : Form
    {
        public DataRow DrEmail;
        private ImageList ImLst;
        private GroupBox GrpBEmail;
        private Label label7;
        private CheckBox CkBtnActif;
        private TextBox TxtEmail;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnValid;
        private ToolStripButton TsBtnClose;

        bool ModifChp = false;

        private System.ComponentModel.IContainer components = null;

        public FrmEmail(DataRow _DrEmail)
        {
            InitializeComponent();

            DrEmail = _DrEmail;
            AffEmail();
        }

        private void AffEmail()
        {
            try
            {
                TxtEmail.Text = DrEmail["Email"].ToString();
                if (DrEmail["Actif"] != DBNull.Value)
                    CkBtnActif.Checked = Convert.ToBoolean(DrEmail["Actif"]);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private bool MajEmail()
        {
            try
            {
                if (ModifChp)
                {
                    if (TxtEmail.Text.Length > 0)
                        DrEmail["Email"] = TxtEmail.Text;
                    else
                        DrEmail["Email"] = DBNull.Value;
                    DrEmail["Actif"] = Convert.ToInt16(CkBtnActif.Checked);
                    DrEmail.EndEdit();
                }

                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            ModifChp = true;
        }

        private void Cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Focused)
            {
                ModifChp = true;
            }
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModifChp)
                {
                    if (TxtEmail.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir renseigner l'email.");
                        return;
                    }

                    if (!MajEmail())
                    {
                        return;
                    }

                    this.DialogResult = DialogResult.OK;
                }
                else
                    this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmail));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBEmail = new System.Windows.Forms.GroupBox();
            this.TxtEmail = new System.Windows.Forms.TextBox();
            this.CkBtnActif = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBEmail.SuspendLayout();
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
            // GrpBEmail
            // 
            this.GrpBEmail.Controls.Add(this.TxtEmail);
            this.GrpBEmail.Controls.Add(this.CkBtnActif);
            this.GrpBEmail.Controls.Add(this.label7);
            this.GrpBEmail.Location = new System.Drawing.Point(12, 28);
            this.GrpBEmail.Name = "GrpBEmail";
            this.GrpBEmail.Size = new System.Drawing.Size(418, 67);
            this.GrpBEmail.TabIndex = 0;
            this.GrpBEmail.TabStop = false;
            this.GrpBEmail.Text = "Email";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Location = new System.Drawing.Point(81, 40);
            this.TxtEmail.MaxLength = 150;
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Size = new System.Drawing.Size(327, 20);
            this.TxtEmail.TabIndex = 1;
            this.TxtEmail.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CkBtnActif
            // 
            this.CkBtnActif.AutoSize = true;
            this.CkBtnActif.Checked = true;
            this.CkBtnActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnActif.Location = new System.Drawing.Point(81, 17);
            this.CkBtnActif.Name = "CkBtnActif";
            this.CkBtnActif.Size = new System.Drawing.Size(74, 17);
            this.CkBtnActif.TabIndex = 0;
            this.CkBtnActif.Text = "Email actif";
            this.CkBtnActif.UseVisualStyleBackColor = true;
            this.CkBtnActif.CheckedChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 23);
            this.label7.TabIndex = 23;
            this.label7.Text = "Email :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(436, 25);
            this.toolStrip1.TabIndex = 4;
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
            // FrmEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 104);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBEmail);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(452, 143);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(452, 143);
            this.Name = "FrmEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email";
            this.GrpBEmail.ResumeLayout(false);
            this.GrpBEmail.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
