/*
 * Shows a small dialog in which the user picks one writing type from the shared TypeEcriture
 * table. The constructor binds the combo to a view over that table, fills the table if it is
 * empty, then filters the view to ids 1 to 5 and selects the first entry. The toolbar buttons
 * close the dialog with OK or Cancel, after which the caller reads IdTypeEcriture.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
  public partial class FrmSelTypeEcriture : Form
  {
    #region "Déclaration"
        private PrevDALNORIO DsLocal;

        private DataView DtVTypeEcr = null;
    #endregion "Déclaration"

        public FrmSelTypeEcriture()
    {
      InitializeComponent();

            // Création du dataset.
            DsLocal = new PrevDALNORIO();
            // The view wraps the global table, so rows loaded later by InitData show up in the
            // combo, and filtering the view leaves the table itself unchanged.
            DtVTypeEcr = new DataView(Program.DsGlobal.TypeEcriture);
            this.InitCombo();
            this.InitData();
            this.InitRowFilter();
        }

        private void InitCombo()
        {
            try
            {
                CbTypeEcr.DataSource = DtVTypeEcr;
                CbTypeEcr.DisplayMember = "Libelle";
                CbTypeEcr.ValueMember = "IdTypeEcriture";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void InitData()
        {
            try
            {
                // The table is loaded only when it holds no rows, so data already in the global
                // dataset is reused.
                if (Program.DsGlobal.TypeEcriture.Rows.Count == 0)
                {
                    if (!Program.AccesDB.Operation.TypeEcriture.Fill(true))
                    {
                    }
                }
     
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }

        }

        private void InitRowFilter()
        {
            CbTypeEcr.Enabled = true;
            // Other writing types stay in the table but are hidden from the combo.
            DtVTypeEcr.RowFilter = "IdTypeEcriture In (1, 2, 3, 4, 5)";
            // If the filter leaves no rows (table still empty after the fill), no item is
            // selected and IdTypeEcriture returns 0.
            if (DtVTypeEcr.Count > 0)
                CbTypeEcr.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the selected row's id. It returns 0 when nothing is selected, the id is DBNull,
        /// or reading it throws, in which case the error is reported.
        /// </summary>
        public int IdTypeEcriture
        {
            get
            {
                try
                {
                    if (CbTypeEcr.SelectedItem != null)
                        if (((DataRowView)CbTypeEcr.SelectedItem).Row != null)
                            if (((DataRowView)CbTypeEcr.SelectedItem).Row["IdTypeEcriture"] != System.DBNull.Value)
                                return Convert.ToInt32(((DataRowView)CbTypeEcr.SelectedItem).Row["IdTypeEcriture"]);

                    return 0;
                }
                catch (Exception ex)
                {
                    Program.Err.SendErreur(ex);
                    return 0;
                }
            }
		}

    #region "Evènements"
		private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // The DialogResult is set before closing so that the caller of ShowDialog receives
                // OK.
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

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
        #endregion "Evènements"
    }
}
