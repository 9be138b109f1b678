/*
 * Collects one free-text label of at most 150 characters in a fixed dialog. The parameterless
 * constructor opens it empty for entry; the string constructor pre-fills it and retitles it for
 * modification. Enter triggers Valider and Escape triggers Annuler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Asks for one label: the name of a new or edited entry type or analytic type (FrmLst). The
    /// caller reads Libelle when the form returns DialogResult.OK.
    /// </summary>
    public class FrmLibelle : Form
    {
        private GroupBox GrpBLibelle;
        private Label LblLibelle;
        private TextBox TxtLibelle;
        private Button BtnValid;
        private Button BtnClose;
        private IContainer components = null;

        /// <summary>
        /// The label typed by the user.
        /// </summary>
        public string Libelle
        {
            // Reads and writes the text box directly, so the value is whatever the box holds at
            // that moment, with no trimming or emptiness check.
            get { return TxtLibelle.Text; }
            set { TxtLibelle.Text = value; }
        }

        public FrmLibelle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before the text is
        /// assigned.
        /// </summary>
        public FrmLibelle(string _Libelle) : this()
        {
            Libelle = _Libelle;
            Text = "Modification d'un libellé";
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // DialogResult is set before Close, so ShowDialog returns OK; Libelle is
                // meaningful to the caller only in that case.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, since this button is the form's CancelButton.
            DialogResult = DialogResult.Cancel;
            Close();
        }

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
            GrpBLibelle = new GroupBox();
            LblLibelle = new Label();
            TxtLibelle = new TextBox();
            BtnValid = new Button();
            BtnClose = new Button();
            GrpBLibelle.SuspendLayout();
            SuspendLayout();

            GrpBLibelle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GrpBLibelle.Controls.Add(LblLibelle);
            GrpBLibelle.Controls.Add(TxtLibelle);
            GrpBLibelle.Location = new Point(12, 8);
            GrpBLibelle.Name = "GrpBLibelle";
            GrpBLibelle.Size = new Size(400, 52);
            GrpBLibelle.TabIndex = 0;
            GrpBLibelle.TabStop = false;

            LblLibelle.AutoSize = true;
            LblLibelle.Location = new Point(8, 22);
            LblLibelle.Name = "LblLibelle";
            LblLibelle.Size = new Size(43, 13);
            LblLibelle.TabIndex = 0;
            LblLibelle.Text = "Libellé :";

            TxtLibelle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtLibelle.Location = new Point(60, 19);
            TxtLibelle.MaxLength = 150;
            TxtLibelle.Name = "TxtLibelle";
            TxtLibelle.Size = new Size(330, 20);
            TxtLibelle.TabIndex = 1;

            BtnValid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnValid.Location = new Point(256, 68);
            BtnValid.Name = "BtnValid";
            BtnValid.Size = new Size(75, 23);
            BtnValid.TabIndex = 1;
            BtnValid.Text = "Valider";
            BtnValid.UseVisualStyleBackColor = true;
            BtnValid.Click += new EventHandler(BtnValid_Click);

            BtnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnClose.Location = new Point(337, 68);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(75, 23);
            BtnClose.TabIndex = 2;
            BtnClose.Text = "Annuler";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += new EventHandler(BtnClose_Click);

            AcceptButton = BtnValid;
            CancelButton = BtnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 101);
            Controls.Add(GrpBLibelle);
            Controls.Add(BtnValid);
            Controls.Add(BtnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLibelle";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Saisie d'un libellé";
            GrpBLibelle.ResumeLayout(false);
            GrpBLibelle.PerformLayout();
            ResumeLayout(false);
        }
    }
}
