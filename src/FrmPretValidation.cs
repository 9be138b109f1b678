/*
 * Shows a dialog that validates a loan and books the matching bank operation. The constructor
 * fills read-only boxes from the loan row, the member row and the current company's bank settings.
 * It also defaults the date picker to today. Clicking Validation marks the loan row with a date
 * and a state, adds a new row to the shared dataset's OperationBanque table and links the loan to
 * it through IdOpBQ. It then closes with DialogResult.OK, and any exception is reported instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace RalteNia
{
    public class FrmPretValidation : Form
    {
        public PrevDALNORIO DsLocal;
        private DataRow DrPret;
        private DataRow DrAdherent;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnValid;
        private ToolStripButton TsBtnCancel;
        private GroupBox GrpBValid;
        private Label LblNumCHQ;
        private Label LblMontant;
        private TextBox TxtNumCHQ;
        private TextBox TxtMntCHQ;
        private TextBox TxtAdherent;
        private Label LblAdherent;
        private Label LblNumPret;
        private TextBox TxtNumPret;
        private TextBox TxtCB;
        private Label LblCB;
        private DateTimePicker DtPkValid;
        private Label LblDateValid;
        private IContainer components = null;

        public FrmPretValidation(PrevDALNORIO _Ds,DataRow _DrPret,DataRow _DrAdherent)
        {
            InitializeComponent();
            DsLocal = _Ds;
            DrPret = _DrPret;
            DrAdherent = _DrAdherent;
            if (DrAdherent["Adherent"] != System.DBNull.Value) TxtAdherent.Text = DrAdherent["Adherent"].ToString();
            if (DrPret["Numero"] != System.DBNull.Value) TxtNumPret.Text = DrPret["Numero"].ToString();
            TxtCB.Text = Program.SocieteEnCours.BanqueCHQPret;
            // No DBNull check here: DBNull.ToString() gives an empty string. The same MntResteNet
            // value becomes the operation's debit, so the shown amount and the booked amount
            // match.
            TxtMntCHQ.Text = DrPret["MntResteNet"].ToString();
            DtPkValid.Value = System.DateTime.Now;
        }

        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // The loan gets the picked day as its validation date, the same day that dates the
                // bank operation.
                DrPret["DateValidation"] = DtPkValid.Value.Date;
                DrPret["IdEtatPret"] = 2;

                DataRow DrOP = null;
                DrOP = DsLocal.OperationBanque.NewRow();
                DrOP["IdCompteBancaire"] = Program.SocieteEnCours.IdCBCHQPret;
                // The chained assignment gives the due date and the operation date the same picked
                // day, with its time part dropped.
                DrOP["DateEch"] = DrOP["DateOp"] = DtPkValid.Value.Date;
                // The cheque number is copied as typed; an empty box gives an empty NumPiece.
                DrOP["NumPiece"] = TxtNumCHQ.Text;
                DrOP["IdTypeEcriture"] = 6;
                DrOP["IdModeReglement"] = 2;
                DrOP["IdTypeOperation"] = 3;
                // The label is built from the display boxes, not from the rows, so it reads
                // exactly as the dialog showed it.
                DrOP["Libelle"] = "Rglt Prêt N°" + TxtNumPret.Text + " - " + TxtAdherent.Text;
                DrOP["Credit"] = 0;
                DrOP["Debit"] = DrPret["MntResteNet"];
                DsLocal.OperationBanque.Rows.Add(DrOP);
                // The loan's IdOpBQ is read from the operation row after it joins the table, which
                // ties the loan to this operation.
                DrPret["IdOpBQ"] = DrOP["IdOpBQ"];
                // EndEdit commits the pending edits made to the loan row above.
                DrPret.EndEdit();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception E)
            {
                // On an exception, DialogResult is not set and the form stays open. Any edits
                // already made to the loan row stay in place.
                Program.Err.SendErreur(E);
            }
        }

        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPretValidation));
            toolStrip1 = new ToolStrip();
            TsBtnValid = new ToolStripButton();
            TsBtnCancel = new ToolStripButton();
            GrpBValid = new GroupBox();
            DtPkValid = new DateTimePicker();
            LblNumCHQ = new Label();
            LblDateValid = new Label();
            LblMontant = new Label();
            TxtNumCHQ = new TextBox();
            TxtMntCHQ = new TextBox();
            TxtAdherent = new TextBox();
            LblAdherent = new Label();
            LblNumPret = new Label();
            TxtNumPret = new TextBox();
            TxtCB = new TextBox();
            LblCB = new Label();
            toolStrip1.SuspendLayout();
            GrpBValid.SuspendLayout();
            SuspendLayout();

            toolStrip1.Items.AddRange(new ToolStripItem[] { TsBtnValid, TsBtnCancel });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(453, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";

            TsBtnValid.Image = RalteNia.Properties.Resources.Valider_16px;
            TsBtnValid.ImageTransparentColor = Color.Magenta;
            TsBtnValid.Name = "TsBtnValid";
            TsBtnValid.Size = new Size(79, 22);
            TsBtnValid.Text = "Validation";
            TsBtnValid.ToolTipText = "Validation";
            TsBtnValid.Click += new EventHandler(TsBtnValid_Click);

            TsBtnCancel.Image = RalteNia.Properties.Resources.Undo_16px;
            TsBtnCancel.ImageTransparentColor = Color.Magenta;
            TsBtnCancel.Name = "TsBtnCancel";
            TsBtnCancel.Size = new Size(69, 22);
            TsBtnCancel.Text = "Annuler";
            TsBtnCancel.ToolTipText = "Annuler";
            TsBtnCancel.Click += new EventHandler(TsBtnCancel_Click);

            GrpBValid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrpBValid.Controls.Add(DtPkValid);
            GrpBValid.Controls.Add(LblNumCHQ);
            GrpBValid.Controls.Add(LblDateValid);
            GrpBValid.Controls.Add(LblMontant);
            GrpBValid.Controls.Add(TxtNumCHQ);
            GrpBValid.Controls.Add(TxtMntCHQ);
            GrpBValid.Controls.Add(TxtAdherent);
            GrpBValid.Controls.Add(LblAdherent);
            GrpBValid.Controls.Add(LblNumPret);
            GrpBValid.Controls.Add(TxtNumPret);
            GrpBValid.Controls.Add(TxtCB);
            GrpBValid.Controls.Add(LblCB);
            GrpBValid.Location = new Point(12, 28);
            GrpBValid.Name = "GrpBValid";
            GrpBValid.Size = new Size(433, 178);
            GrpBValid.TabIndex = 1;
            GrpBValid.TabStop = false;

            DtPkValid.Format = DateTimePickerFormat.Short;
            DtPkValid.Location = new Point(122, 124);
            DtPkValid.Name = "DtPkValid";
            DtPkValid.Size = new Size(142, 20);
            DtPkValid.TabIndex = 3;

            LblNumCHQ.AutoSize = true;
            LblNumCHQ.Location = new Point(12, 153);
            LblNumCHQ.Name = "LblNumCHQ";
            LblNumCHQ.Size = new Size(104, 13);
            LblNumCHQ.TabIndex = 2;
            LblNumCHQ.Text = "Numéro du chèque :";

            LblDateValid.AutoSize = true;
            LblDateValid.Location = new Point(12, 127);
            LblDateValid.Name = "LblDateValid";
            LblDateValid.Size = new Size(110, 13);
            LblDateValid.TabIndex = 2;
            LblDateValid.Text = "Date de la validation :";

            LblMontant.AutoSize = true;
            LblMontant.Location = new Point(10, 101);
            LblMontant.Name = "LblMontant";
            LblMontant.Size = new Size(106, 13);
            LblMontant.TabIndex = 2;
            LblMontant.Text = "Montant du chèque :";

            TxtNumCHQ.Location = new Point(122, 150);
            TxtNumCHQ.Name = "TxtNumCHQ";
            TxtNumCHQ.Size = new Size(142, 20);
            TxtNumCHQ.TabIndex = 1;

            TxtMntCHQ.BackColor = SystemColors.Info;
            TxtMntCHQ.Location = new Point(122, 98);
            TxtMntCHQ.Name = "TxtMntCHQ";
            TxtMntCHQ.ReadOnly = true;
            TxtMntCHQ.Size = new Size(142, 20);
            TxtMntCHQ.TabIndex = 1;
            TxtMntCHQ.TextAlign = HorizontalAlignment.Right;

            TxtAdherent.BackColor = SystemColors.Info;
            TxtAdherent.Location = new Point(122, 20);
            TxtAdherent.Name = "TxtAdherent";
            TxtAdherent.ReadOnly = true;
            TxtAdherent.Size = new Size(302, 20);
            TxtAdherent.TabIndex = 1;

            LblAdherent.AutoSize = true;
            LblAdherent.Location = new Point(10, 22);
            LblAdherent.Name = "LblAdherent";
            LblAdherent.Size = new Size(56, 13);
            LblAdherent.TabIndex = 0;
            LblAdherent.Text = "Adhérent :";

            LblNumPret.AutoSize = true;
            LblNumPret.Location = new Point(10, 49);
            LblNumPret.Name = "LblNumPret";
            LblNumPret.Size = new Size(47, 13);
            LblNumPret.TabIndex = 0;
            LblNumPret.Text = "N° Prêt :";

            TxtNumPret.BackColor = SystemColors.Info;
            TxtNumPret.Location = new Point(122, 46);
            TxtNumPret.Name = "TxtNumPret";
            TxtNumPret.ReadOnly = true;
            TxtNumPret.Size = new Size(142, 20);
            TxtNumPret.TabIndex = 1;

            TxtCB.BackColor = SystemColors.Info;
            TxtCB.Location = new Point(122, 72);
            TxtCB.Name = "TxtCB";
            TxtCB.ReadOnly = true;
            TxtCB.Size = new Size(142, 20);
            TxtCB.TabIndex = 1;

            LblCB.AutoSize = true;
            LblCB.Location = new Point(10, 75);
            LblCB.Name = "LblCB";
            LblCB.Size = new Size(93, 13);
            LblCB.TabIndex = 0;
            LblCB.Text = "Compte bancaire :";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(453, 211);
            Controls.Add(GrpBValid);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPretValidation";
            Text = "Validation d'un prêt";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            GrpBValid.ResumeLayout(false);
            GrpBValid.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
