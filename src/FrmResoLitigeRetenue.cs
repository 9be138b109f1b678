/*
 * Settles a disputed monthly deduction held in one DataRow. It shows the expected and received
 * amounts and takes offsetting debit and credit amounts, either against the member's PSP balance
 * or by cheque, while keeping the remaining balance on screen. Load fills the boxes from the row
 * (InitData), presets them by operation type, then calls CalcRetenue; typing in one pair of boxes
 * clears the other pair and recomputes. The amount properties re-parse the text boxes on every
 * read, so Solde always follows what is on screen. Saving writes the amounts back to the row, adds
 * the net amounts to the member's summary row and closes with OK; cancelling the deduction flags
 * the row instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmResoLitigeRetenue : Form
    {
        /// <summary>
        /// Dataset passed in by the caller; only its RetenueMensuelResume table is read, to find
        /// the member's summary row.
        /// </summary>
        PrevDALNORIO DsLocal;
        public DataTable DtOp;
        /// <summary>
        /// Operation row under dispute: every amount shown comes from it, and both BtnValid_Click
        /// and TsBtnAnnuleRetenue_Click write back into it.
        /// </summary>
        DataRow DrOp;
        /// <summary>
        /// Cache for DrAdherent; it stays null until a lookup finds a row.
        /// </summary>
        DataRow _DrAdh;

        #region Propriétés
        /// <summary>
        /// Returns -1 when there is no row and 0 when Montant is null, so a missing amount counts
        /// as nothing due.
        /// </summary>
        decimal MontantAttendu { get { if (DrOp == null) return -1; else if (DrOp["Montant"] != DBNull.Value) return Convert.ToDecimal(DrOp["Montant"]); else return 0; } }
        /// <summary>
        /// Same rules as MontantAttendu, read from MontantRecu.
        /// </summary>
        decimal MontantRecu { get { if (DrOp == null) return -1; else if (DrOp["MontantRecu"] != DBNull.Value) return Convert.ToDecimal(DrOp["MontantRecu"]); else return 0; } }
        /// <summary>
        /// Re-parsed from the text box on each read with the current culture; blank or unparseable
        /// text yields 0, so a typo counts as zero in Solde.
        /// </summary>
        decimal MontantPSPDebit
        {
            get
            {
                if (string.IsNullOrWhiteSpace(TxtRegulPSPDebit.Text))
                    return 0;
                decimal i;
                if (decimal.TryParse(TxtRegulPSPDebit.Text, out i))
                    return i;
                return 0;
            }
        }
        /// <summary>
        /// Blank text counts as valid; only text that decimal.TryParse rejects fails, and
        /// BtnValid_Click uses this to refuse saving.
        /// </summary>
        bool MontantPSPDebitOk { get { if (string.IsNullOrWhiteSpace(TxtRegulPSPDebit.Text)) return true; decimal dec; if (!decimal.TryParse(TxtRegulPSPDebit.Text, out dec)) return false; return true; } }

        /// <summary>
        /// Same parsing rules as MontantPSPDebit, applied to the PSP credit box.
        /// </summary>
        decimal MontantPSPCredit
        {
            get
            {
                if (string.IsNullOrWhiteSpace(TxtRegulPSPCredit.Text))
                    return 0;
                decimal i;
                if (decimal.TryParse(TxtRegulPSPCredit.Text, out i))
                    return i;
                return 0;
            }
        }
        bool MontantPSPCreditOk { get { if (string.IsNullOrWhiteSpace(TxtRegulPSPCredit.Text)) return true; decimal dec; if (!decimal.TryParse(TxtRegulPSPCredit.Text, out dec)) return false; return true; } }

        /// <summary>
        /// The cheque and overpayment amounts below follow the same rule: blank or unparseable text
        /// is 0.
        /// </summary>
        decimal MontantCHQDebit { get { if (string.IsNullOrWhiteSpace(TxtRegulCHQDebit.Text)) return 0; decimal i; if (decimal.TryParse(TxtRegulCHQDebit.Text, out i)) return i; return 0; } }
        bool MontantCHQDebitOk { get { if (string.IsNullOrWhiteSpace(TxtRegulCHQDebit.Text)) return true; decimal dec; if (decimal.TryParse(TxtRegulCHQDebit.Text, out dec)) return true; return false; } }

        decimal MontantCHQCredit { get { if (string.IsNullOrWhiteSpace(TxtRegulCHQCredit.Text)) return 0; decimal i; if (decimal.TryParse(TxtRegulCHQCredit.Text, out i)) return i; return 0; } }
        decimal MontantTropPercu { get { if (string.IsNullOrWhiteSpace(TxtTropPerçu.Text)) return 0; decimal i; if (decimal.TryParse(TxtTropPerçu.Text, out i)) return i; return 0; } }

        bool MontantCHQCreditOk { get { if (string.IsNullOrWhiteSpace(TxtRegulCHQCredit.Text)) return true; decimal dec; if (decimal.TryParse(TxtRegulCHQCredit.Text, out dec)) return true; return false; } }

        /// <summary>
        /// Remaining amount is expected minus received minus the net PSP and cheque adjustments.
        /// Example: expected 100, received 60, PSP credit 40 and no debits give 100 - (40 + 0 + 60)
        /// = 0; adding a PSP debit of 10 gives 100 - (30 + 0 + 60) = 10.
        /// </summary>
        decimal Solde { get { return MontantAttendu - ((MontantPSPCredit - MontantPSPDebit) + (MontantCHQCredit - MontantCHQDebit) + MontantRecu); } }
        /// <summary>
        /// Operation type id from the row: -1 with no row, 0 when null; it drives the preset branch
        /// in FrmResoLitigeRetenue_Load and the combo selection.
        /// </summary>
        private int IdTypeRetenue { get { if (DrOp == null) return -1; else if (DrOp["IdTypeOperation"] != DBNull.Value) return Convert.ToInt16(DrOp["IdTypeOperation"]); else return 0; } }

        /// <summary>
        /// Finds the member's summary row on first use by IdAdherent in
        /// DsLocal.RetenueMensuelResume and keeps the first match; a failed lookup is not cached,
        /// so it is retried on every read.
        /// </summary>
        DataRow DrAdherent
        {
            get
            {
                if (_DrAdh == null)
                {
                    if (DrOp == null) return null;
                    if (DrOp["IdAdherent"] == DBNull.Value) return null;
                    // The filter is built by appending the id value to the expression text, so
                    // IdAdherent must be numeric for the expression to parse.
                    DataRow[] DrsAdh = DsLocal.RetenueMensuelResume.Select("IdAdherent = " + DrOp["IdAdherent"]);
                    if (DrsAdh.Length == 0) return null;
                    _DrAdh = DrsAdh[0];
                }
                return _DrAdh;
            }
        }
        #endregion

        /// <summary>
        /// Member's PSP balance read in InitData; both values stay 0 when the balance call returns
        /// false.
        /// </summary>
        decimal dSoldePSPInitial = 0;
        decimal dSoldePSPRestant = 0;

        /// <summary>
        /// Stores the dataset and operation row; reading them waits until Load, after
        /// InitializeComponent has created the controls.
        /// </summary>
        public FrmResoLitigeRetenue(PrevDALNORIO _Ds, DataRow _DrOp)
        {
            InitializeComponent();

            DsLocal = _Ds;
            DrOp = _DrOp;
        }

        private void FrmResoLitigeRetenue_Load(object sender, EventArgs e)
        {
            try
            {
                // InitData must run first: it binds CbTypOp so the SelectedValue below can match,
                // and it fills the amount boxes that the type presets then overwrite.
                InitData();
                CbTypOp.SelectedValue = IdTypeRetenue;
                switch (IdTypeRetenue)
                {
                    case 1:
                        // Type 1 with an overpayment: the excess goes to the overpayment box
                        // (received 130 against 100 expected shows 30,00), and the PSP credit is
                        // preset to the expected amount.
                        if (MontantRecu > MontantAttendu)
                        {
                            TxtTropPerçu.Text = (MontantRecu - MontantAttendu).ToString("N2");
                            TxtRegulPSPCredit.Text = MontantAttendu.ToString("N2");
                            // A default note is written only if the row has no comment of its own.
                            if (DrOp["Commentaire"] == DBNull.Value)
                                TxtNote.Text = "Trop perçu de " + (MontantRecu - MontantAttendu).ToString("N2") + "€";
                        }
                        else
                        {
                            // Otherwise the PSP credit is fixed to the received amount and both
                            // PSP boxes are locked, leaving only the cheque boxes editable.
                            TxtRegulPSPCredit.Text = MontantRecu.ToString("N2");
                            TxtRegulPSPCredit.Enabled = TxtRegulPSPDebit.Enabled = false;
                        }
                        break;
                    case 2:
                        // Type 2 deductions cannot be cancelled from this form.
                        TsBtnAnnuleRetenue.Visible = false;
                        break;
                    case 3:

                        break;
                    case 4:

                        break;
                }
                // The text set above does not trigger a recompute, because the TextChanged
                // handlers ignore unfocused boxes, so the balance is computed once here.
                CalcRetenue();
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }

        #region Events
        /// <summary>
        /// Shared by both PSP boxes and the overpayment box. The Focused test limits it to user
        /// typing: zeroing the cheque boxes below raises their own TextChanged, which then sees an
        /// unfocused sender and stops, so the handlers do not loop. Editing a PSP amount therefore
        /// discards any cheque settlement.
        /// </summary>
        private void TxtRegulPSP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((TextBox)sender).Focused)
                {
                    TxtRegulCHQCredit.Text = "0,00";
                    TxtRegulCHQDebit.Text = "0,00";
                    CalcRetenue();
                }
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
        /// <summary>
        /// Mirror of TxtRegulPSP_TextChanged for the cheque boxes: typing a cheque amount resets
        /// both PSP amounts to 0,00.
        /// </summary>
        private void TxtRegulCHQ_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((TextBox)sender).Focused)
                {
                    TxtRegulPSPCredit.Text = "0,00";
                    TxtRegulPSPDebit.Text = "0,00";
                    CalcRetenue();
                }
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
        #endregion

        /// <summary>
        /// Copies the row's identity, comment and amounts into the boxes, using 0,00 for null
        /// amounts; amounts use the decimal's plain ToString, not N2.
        /// </summary>
        private void InitData()
        {
            try
            {
                TxtMatricule.Text = DrOp["Code"].ToString();
                TxtAdherent.Text = DrOp["Adherent"].ToString();

                if (DrOp["Commentaire"] != DBNull.Value)
                    TxtNote.Text = DrOp["Commentaire"].ToString();

                if (DrOp["Montant"] != DBNull.Value)
                    TxtMntRetenue.Text = DrOp["Montant"].ToString();
                else
                    TxtMntRetenue.Text = "0,00";

                if (DrOp["MontantRecu"] != DBNull.Value)
                    TxtMntRetenueReel.Text = DrOp["MontantRecu"].ToString();
                else
                    TxtMntRetenueReel.Text = "0,00";

                if (DrOp["MntRegulPSPDebit"] != DBNull.Value)
                    TxtRegulPSPDebit.Text = DrOp["MntRegulPSPDebit"].ToString();
                else
                    TxtRegulPSPDebit.Text = "0,00";

                if (DrOp["MntRegulPSPCredit"] != DBNull.Value)
                    TxtRegulPSPCredit.Text = DrOp["MntRegulPSPCredit"].ToString();
                else
                    TxtRegulPSPCredit.Text = "0,00";

                if (DrOp["MntRegulCHQDebit"] != DBNull.Value)
                    TxtRegulCHQDebit.Text = DrOp["MntRegulCHQDebit"].ToString();
                else
                    TxtRegulCHQDebit.Text = "0,00";

                if (DrOp["MntRegulCHQCredit"] != DBNull.Value)
                    TxtRegulCHQCredit.Text = DrOp["MntRegulCHQCredit"].ToString();
                else
                    TxtRegulCHQCredit.Text = "0,00";

                decimal dec = 0;
                // The cast needs IdAdherent to be a boxed int; a null or any other type throws,
                // the catch reports it, and the balance display and combo binding below are
                // skipped.
                if (Program.AccesDB.Adherent.Solde((int)DrOp["IdAdherent"], 1, out dec))
                {
                    dSoldePSPInitial = dSoldePSPRestant = dec;
                }

                TxtSoldePSP.Text = dSoldePSPInitial.ToString();

                if (Program.DsGlobal.TypeOperation.Rows.Count > 0)
                    Program.AccesDB.Operation.TypeOperation.Fill(true);
                // The combo is disabled in the designer, so it only displays the type selected in
                // Load.
                CbTypOp.DataSource = Program.DsGlobal.TypeOperation;
                CbTypOp.ValueMember = "IdTypeOperation";
                CbTypOp.DisplayMember = "Libelle";
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
        /// <summary>
        /// Marks each adjustment box white or red according to decimal.TryParse, then shows Solde
        /// in N2, in red unless it is exactly zero.
        /// </summary>
        private void CalcRetenue()
        {
            try
            {
                decimal ret;
                if (decimal.TryParse(TxtRegulPSPDebit.Text, out ret))
                {
                    TxtRegulPSPDebit.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtRegulPSPDebit.BackColor = System.Drawing.Color.Red;
                }
                if (decimal.TryParse(TxtRegulPSPCredit.Text, out ret))
                {
                    TxtRegulPSPCredit.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtRegulPSPCredit.BackColor = System.Drawing.Color.Red;
                }
                if (decimal.TryParse(TxtRegulCHQDebit.Text, out ret))
                {
                    TxtRegulCHQDebit.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtRegulCHQDebit.BackColor = System.Drawing.Color.Red;
                    // An unparseable cheque box stops here and leaves TxtSolde at its previous
                    // value, while a bad PSP box does not stop the update.
                    return;
                }
                if (decimal.TryParse(TxtRegulCHQCredit.Text, out ret))
                {
                    TxtRegulCHQCredit.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtRegulCHQCredit.BackColor = System.Drawing.Color.Red;
                    return;
                }
                if (Solde != 0)
                {
                    TxtSolde.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    TxtSolde.BackColor = System.Drawing.Color.LightGreen;
                }
                TxtSolde.Text = Solde.ToString("N2");
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }

        /// <summary>
        /// Saving needs all four adjustment boxes to parse and Solde to be zero; both failures show
        /// the same warning.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                if (MontantCHQCreditOk && MontantCHQDebitOk && MontantPSPCreditOk && MontantPSPDebitOk)
                {
                    // Only a zero remainder passes: any amount still due or over-settled blocks
                    // the save.
                    if (Solde == 0)
                    {
                        // Only positive amounts are stored; zero or negative values become null in
                        // the row.
                        if (MontantCHQDebit > 0) DrOp["MntRegulCHQDebit"] = MontantCHQDebit; else DrOp["MntRegulCHQDebit"] = DBNull.Value;
                        if (MontantCHQCredit > 0) DrOp["MntRegulCHQCredit"] = MontantCHQCredit; else DrOp["MntRegulCHQCredit"] = DBNull.Value;
                        if (MontantPSPDebit > 0) DrOp["MntRegulPSPDebit"] = MontantPSPDebit; else DrOp["MntRegulPSPDebit"] = DBNull.Value;
                        if (MontantPSPCredit > 0) DrOp["MntRegulPSPCredit"] = MontantPSPCredit; else DrOp["MntRegulPSPCredit"] = DBNull.Value;
                        if (string.IsNullOrWhiteSpace(TxtNote.Text)) DrOp["Commentaire"] = DBNull.Value; else DrOp["Commentaire"] = TxtNote.Text;
                        // Net figures are stored as credit minus debit, so they may be negative.
                        DrOp["SoldeRegulPSP"] = MontantPSPCredit - MontantPSPDebit;
                        DrOp["SoldeRegulCHQ"] = MontantCHQCredit - MontantCHQDebit;
                        DrOp["IdEtatRetenue"] = 4;
                        DrOp.EndEdit();

                        // When the member's summary row exists, the net PSP and cheque adjustments
                        // are added to its running totals, with null treated as a fresh start: an
                        // existing MntRegulPSP of 15 plus a PSP credit of 40 becomes 55. Only
                        // in-memory DataRows change here.
                        if (DrAdherent != null)
                        {
                            if(DrAdherent["MntRegulPSP"] == DBNull.Value)
                            {
                                DrAdherent["MntRegulPSP"] = MontantPSPCredit - MontantPSPDebit;
                            }
                            else
                            {
                                DrAdherent["MntRegulPSP"] = Convert.ToDecimal( DrAdherent["MntRegulPSP"]) + (MontantPSPCredit - MontantPSPDebit);
                            }

                            if (DrAdherent["MntRegulCHQ"] == DBNull.Value)
                            {
                                DrAdherent["MntRegulCHQ"] = MontantCHQCredit - MontantCHQDebit;
                            }
                            else
                            {
                                DrAdherent["MntRegulCHQ"] = Convert.ToDecimal(DrAdherent["MntRegulCHQ"]) + (MontantCHQCredit - MontantCHQDebit);
                            }
                            DrAdherent.EndEdit();
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Validation impossible il reste encore un litige", "Résolution de litige", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Validation impossible il reste encore un litige", "Résolution de litige", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }

        /// <summary>
        /// Writes the absolute remainder into the PSP credit box, replacing what it held. Starting
        /// from a zero credit with 100 expected and 60 received, Solde is 40, so 40,00 is written
        /// and Solde becomes 0.
        /// </summary>
        private void TsBtnRegltPSP_Click(object sender, EventArgs e)
        {
            try
            {
                TxtRegulPSPCredit.Text = Math.Abs(Solde).ToString("N2");
                CalcRetenue();
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
        /// <summary>
        /// Same as TsBtnRegltPSP_Click, but fills the cheque credit box.
        /// </summary>
        private void TsBtnReglManuel_Click(object sender, EventArgs e)
        {
            try
            {
                TxtRegulCHQCredit.Text = Math.Abs(Solde).ToString("N2");
                CalcRetenue();
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
        /// <summary>
        /// After confirmation, flags the row as cancelled and sets IdEtatRetenue to 4 without
        /// touching the amounts or the member's totals, then closes with OK.
        /// </summary>
        private void TsBtnAnnuleRetenue_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirmez-vous l'annulation de cette retenue ?", "Annulation d'une retenue", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DrOp["Annulation"] = 1;
                    DrOp["IdEtatRetenue"] = 4;
                    DrOp.EndEdit();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception _Ex)
            { Program.Err.SendErreur(_Ex); }
        }
    }
}
