/*
 * Event handlers for a person form with loan, schedule, beneficiary and civil-document grids.
 * Selecting a loan row filters the schedule view to that loan, while the toolbar prints or
 * validates the selected loan. Other handlers delete beneficiary or document rows or cancel the
 * form. Data-changing actions set ModifChp, and every handler except cancel and disposal routes
 * exceptions to Program.Err.SendErreur instead of letting them propagate.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        private void DtGrVPret_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Cell changes raised while the grid lacks focus leave the schedule filter
                // unchanged.
                if (((DataGridView)sender).Focused)
                {
                    if (DsLocal.Pret.Rows.Count > 0)
                    {
                        if (DtGrVPret.CurrentRow != null)
                        {
                            // The filter is built from the row's IdPret text, so a loan with
                            // IdPret 42 gives "IdPret = 42" and DtVEcheance shows only that loan's
                            // rows.
                            DtVEcheance.RowFilter = "IdPret = " + ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row["IdPret"].ToString();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void TsBtnPrintPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow RwPret = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;

                    // The selected loan's IdPret is converted to int and passed with the
                    // DemandePret report type; the dialog is modal.
                    FrmRapport frm = new FrmRapport(FrmRapport.TypeRpt.DemandePret, Convert.ToInt32(((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row["IdPret"]));
                    frm.ShowDialog();
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void TsBtnCancel_Click(object sender, System.EventArgs e)
        {
            // Setting Cancel before closing lets the caller of ShowDialog tell this exit apart
            // from a saved one.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TsBtnValidPret_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow RwPret = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;

                    // Only loans whose IdEtatPret equals 1 go on to validation; any other state
                    // exits without a message.
                    if (Convert.ToInt32(RwPret["IdEtatPret"]) == 1)
                    {

                        if (MessageBox.Show("Voulez-vous valider ce prêt ?", "Validation d'un prêt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FrmPretValidation frm = new FrmPretValidation(DsLocal, RwPret, DrEnregistrement);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The row is committed and flagged as changed only when the
                                // validation dialog returns OK; a refusal or cancel leaves
                                // ModifChp as it was.
                                RwPret.EndEdit();
                                ModifChp = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void BtnDelBenef_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Delete on a newly added row removes it outright; otherwise the row is only
                // marked Deleted until changes are accepted.
                if (DtGrVBeneficiaire.CurrentRow != null)
                {
                    ((DataRowView)DtGrVBeneficiaire.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void BtnDelPieceCiv_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DtGrVFiche.CurrentRow != null)
                {
                    ((DataRowView)DtGrVFiche.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were created, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
