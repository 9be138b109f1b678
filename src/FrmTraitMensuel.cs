/*
 * Loads the monthly deduction entries and four tables of pending changes into one local dataset,
 * shows them in tabbed grids, summarises the deductions, filters them by operation type and
 * exports them. The constructor creates DsLocal, binds the combo box and every grid to its tables
 * in InitDataGrid, then adds the operation-type choices in InitData. Nothing is read from the
 * database until BtnRecupInfo calls RecupDonnees, which refills the tables in place so the bound
 * grids update. The combo box narrows only the summary grid through the DtVRetenue view. BtnExe
 * hands the whole deduction table, unfiltered, to the export dialog.
 */
using EasiGestionErreur;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmTraitMensuel : Form
    {
        /// <summary>
        /// Shared by every grid and by the combo box, which all bind to its named tables. Refilling
        /// a table here is how RecupDonnees refreshes what each tab shows.
        /// </summary>
        private PrevDALNORIO DsLocal;
        /// <summary>
        /// View over RetenueMensuel that DtGrVEnr displays. Its RowFilter is the only thing the
        /// operation-type choice changes, so the table, the totals and the export stay complete.
        /// </summary>
        private DataView DtVRetenue;
        private DataTable DtAnnee;

        #region "Fonctions générales"
        public FrmTraitMensuel()
        {
            // Controls must exist before binding, and DsLocal must exist before InitDataGrid reads
            // its tables.
            InitializeComponent();

            DsLocal = new PrevDALNORIO();
            InitDataGrid();
            // The rows are added after the combo box is bound, so they reach the list through the
            // binding to TypeOperation.
            InitData();

            //Sans ça le header text sera vide si le systéme de conversion de la culture du programme est en anglais ??
            CbTypeOp.SelectedValue = DBNull.Value;

        }
        #endregion

        #region "Procédures évènementielles"
        /// <summary>
        /// Initialise le DataGridView graphique du bilan retenue mensuelle
        /// </summary>
        private void InitDataGrid()
        {
            // Each grid follows the same steps: set DataSource, walk its columns by
            // DataPropertyName to set header, sizing, minimum width and display order, and hide
            // every other column. Any exception is reported through Program.Err, and the grids
            // after the failing one stay unconfigured.
            try
            {
                // The list shows Libelle, and SelectedValue yields IdTypeOperation, which
                // MAJRowFilter puts into the filter text.
                CbTypeOp.DataSource = DsLocal.Tables["TypeOperation"];
                CbTypeOp.DisplayMember = "Libelle";
                CbTypeOp.ValueMember = "IdTypeOperation";

                // The grid binds to a view rather than the table so that filtering never removes
                // rows from RetenueMensuel.
                DtVRetenue = new DataView(DsLocal.Tables["RetenueMensuel"]);
                DtGrVEnr.DataSource = DtVRetenue;
                // Any column whose property is not Code, Adherent or Montant is hidden. The row's
                // IdTypeOperation stays reachable through DataBoundItem for MAJCouleur even when
                // no column shows it.
                for (int ind = 0; ind < DtGrVEnr.ColumnCount; ind++)
                {
                    switch (DtGrVEnr.Columns[ind].DataPropertyName)
                    {
                        case "Code":
                            DtGrVEnr.Columns[ind].HeaderText = "Matricule";
                            DtGrVEnr.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEnr.Columns[ind].MinimumWidth = 150;
                            DtGrVEnr.Columns[ind].DisplayIndex = 0;
                            break;
                        case "Adherent":
                            DtGrVEnr.Columns[ind].HeaderText = "Adhérent";
                            DtGrVEnr.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVEnr.Columns[ind].MinimumWidth = 100;
                            DtGrVEnr.Columns[ind].DisplayIndex = 1;
                            break;
                        case "Montant":
                            DtGrVEnr.Columns[ind].HeaderText = "Montant";
                            DtGrVEnr.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEnr.Columns[ind].MinimumWidth = 50;
                            DtGrVEnr.Columns[ind].DisplayIndex = 2;
                            break;
                        default: DtGrVEnr.Columns[ind].Visible = false; break;
                    }
                }
                // Column generation is switched off only after the loop has shaped the column set,
                // so later refills of the table keep this layout.
                DtGrVEnr.AutoGenerateColumns = false;

                // Pending contribution changes: the old and new amounts sit beside the member.
                DtGrVMntCotisPSP.DataSource = DsLocal.Tables["MAJCotisationEnAttente"];
                for (int ind = 0; ind < DtGrVMntCotisPSP.ColumnCount; ind++)
                {
                    switch (DtGrVMntCotisPSP.Columns[ind].DataPropertyName)
                    {
                        case "Code":
                            DtGrVMntCotisPSP.Columns[ind].HeaderText = "Matricule";
                            DtGrVMntCotisPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMntCotisPSP.Columns[ind].MinimumWidth = 150;
                            DtGrVMntCotisPSP.Columns[ind].DisplayIndex = 0;
                            break;
                        case "Adherent":
                            DtGrVMntCotisPSP.Columns[ind].HeaderText = "Adhérent";
                            DtGrVMntCotisPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVMntCotisPSP.Columns[ind].MinimumWidth = 100;
                            DtGrVMntCotisPSP.Columns[ind].DisplayIndex = 1;
                            break;
                        case "OldMnt":
                            DtGrVMntCotisPSP.Columns[ind].HeaderText = "Ancien Montant";
                            DtGrVMntCotisPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMntCotisPSP.Columns[ind].MinimumWidth = 50;
                            DtGrVMntCotisPSP.Columns[ind].DisplayIndex = 2;
                            break;
                        case "NewMnt":
                            DtGrVMntCotisPSP.Columns[ind].HeaderText = "Nouveau Montant";
                            DtGrVMntCotisPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMntCotisPSP.Columns[ind].MinimumWidth = 50;
                            DtGrVMntCotisPSP.Columns[ind].DisplayIndex = 3;
                            break;
                        default: DtGrVMntCotisPSP.Columns[ind].Visible = false; break;
                    }
                }
                DtGrVMntCotisPSP.AutoGenerateColumns = false;

                // Pending payment-mode changes: the old and new modes sit beside the member.
                DtGrVMRPSP.DataSource = DsLocal.Tables["ModifTmpMRgltPSPEnAttente"];
                for (int ind = 0; ind < DtGrVMRPSP.ColumnCount; ind++)
                {
                    switch (DtGrVMRPSP.Columns[ind].DataPropertyName)
                    {
                        case "Code":
                            DtGrVMRPSP.Columns[ind].HeaderText = "Matricule";
                            DtGrVMRPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMRPSP.Columns[ind].MinimumWidth = 150;
                            DtGrVMRPSP.Columns[ind].DisplayIndex = 0;
                            break;
                        case "Adherent":
                            DtGrVMRPSP.Columns[ind].HeaderText = "Adhérent";
                            DtGrVMRPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVMRPSP.Columns[ind].MinimumWidth = 100;
                            DtGrVMRPSP.Columns[ind].DisplayIndex = 1;
                            break;
                        case "OldMRgltPSP":
                            DtGrVMRPSP.Columns[ind].HeaderText = "Ancien mode de règlement";
                            DtGrVMRPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMRPSP.Columns[ind].MinimumWidth = 50;
                            DtGrVMRPSP.Columns[ind].DisplayIndex = 2;
                            break;
                        case "NewMRgltPSP":
                            DtGrVMRPSP.Columns[ind].HeaderText = "Nouveau mode de règlement";
                            DtGrVMRPSP.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVMRPSP.Columns[ind].MinimumWidth = 50;
                            DtGrVMRPSP.Columns[ind].DisplayIndex = 3;
                            break;
                        default: DtGrVMRPSP.Columns[ind].Visible = false; break;
                    }
                }
                DtGrVMRPSP.AutoGenerateColumns = false;

                // Pending loans: the loan number and the instalment amount sit beside the member.
                DtGrVPret.DataSource = DsLocal.Tables["PretEnAttente"];
                for (int ind = 0; ind < DtGrVPret.ColumnCount; ind++)
                {
                    switch (DtGrVPret.Columns[ind].DataPropertyName)
                    {
                        case "Code":
                            DtGrVPret.Columns[ind].HeaderText = "Matricule";
                            DtGrVPret.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVPret.Columns[ind].MinimumWidth = 150;
                            DtGrVPret.Columns[ind].DisplayIndex = 0;
                            break;
                        case "Adherent":
                            DtGrVPret.Columns[ind].HeaderText = "Adhérent";
                            DtGrVPret.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVPret.Columns[ind].MinimumWidth = 100;
                            DtGrVPret.Columns[ind].DisplayIndex = 1;
                            break;
                        case "Numero":
                            DtGrVPret.Columns[ind].HeaderText = "N° Prêt";
                            DtGrVPret.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVPret.Columns[ind].MinimumWidth = 50;
                            DtGrVPret.Columns[ind].DisplayIndex = 2;
                            break;
                        case "MntEcheance":
                            DtGrVPret.Columns[ind].HeaderText = "Montant";
                            DtGrVPret.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVPret.Columns[ind].MinimumWidth = 50;
                            DtGrVPret.Columns[ind].DisplayIndex = 3;
                            break;
                        default: DtGrVPret.Columns[ind].Visible = false; break;
                    }
                }
                DtGrVPret.AutoGenerateColumns = false;

                // FCR retirement entries: the type and the contribution amount sit beside the
                // member.
                DtGrVRetaiteFCR.DataSource = DsLocal.Tables["RetraitFCREnAttente"];
                for (int ind = 0; ind < DtGrVRetaiteFCR.ColumnCount; ind++)
                {
                    switch (DtGrVRetaiteFCR.Columns[ind].DataPropertyName)
                    {
                        case "Code":
                            DtGrVRetaiteFCR.Columns[ind].HeaderText = "Matricule";
                            DtGrVRetaiteFCR.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVRetaiteFCR.Columns[ind].MinimumWidth = 150;
                            DtGrVRetaiteFCR.Columns[ind].DisplayIndex = 0;
                            break;
                        case "Adherent":
                            DtGrVRetaiteFCR.Columns[ind].HeaderText = "Adhérent";
                            DtGrVRetaiteFCR.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVRetaiteFCR.Columns[ind].MinimumWidth = 100;
                            DtGrVRetaiteFCR.Columns[ind].DisplayIndex = 1;
                            break;
                        case "TypeRetraiteFCR":
                            DtGrVRetaiteFCR.Columns[ind].HeaderText = "Type";
                            DtGrVRetaiteFCR.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVRetaiteFCR.Columns[ind].MinimumWidth = 50;
                            DtGrVRetaiteFCR.Columns[ind].DisplayIndex = 2;
                            break;
                        case "MntCotisation":
                            DtGrVRetaiteFCR.Columns[ind].HeaderText = "Montant";
                            DtGrVRetaiteFCR.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVRetaiteFCR.Columns[ind].MinimumWidth = 50;
                            DtGrVRetaiteFCR.Columns[ind].DisplayIndex = 3;
                            break;
                       
                        // Besides hiding the column, this branch pushes it to the last display
                        // position, ColumnCount - 1, the highest index DisplayIndex accepts. With
                        // six columns, every hidden one is sent to 5, which keeps the four shown
                        // columns first.
                        default:
                            DtGrVRetaiteFCR.Columns[ind].Visible = false;
                            DtGrVRetaiteFCR.Columns[ind].DisplayIndex = DtGrVRetaiteFCR.ColumnCount-1;
                            break;
                    }
                }
                DtGrVRetaiteFCR.AutoGenerateColumns = false;
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        /// <summary>
        /// Four choices: "Tous" with no IdTypeOperation set, then 1 Prévoyance, 2 Retraite and 3
        /// Prêt. These ids match the colour cases in MAJCouleur, so rows of type 4 can only be seen
        /// while no type is selected.
        /// </summary>
        private void InitData()
        {
            var dr = DsLocal.Tables["TypeOperation"].NewRow();
            dr["Libelle"] = "Tous";
            DsLocal.Tables["TypeOperation"].Rows.Add(dr);
            dr = DsLocal.Tables["TypeOperation"].NewRow();
            dr["Libelle"] = "Prévoyance";
            dr["IdTypeOperation"] = 1;
            DsLocal.Tables["TypeOperation"].Rows.Add(dr);
            dr = DsLocal.Tables["TypeOperation"].NewRow();
            dr["Libelle"] = "Retraite";
            dr["IdTypeOperation"] = 2;
            DsLocal.Tables["TypeOperation"].Rows.Add(dr);
            dr = DsLocal.Tables["TypeOperation"].NewRow();
            dr["Libelle"] = "Prêt";
            dr["IdTypeOperation"] = 3;
            DsLocal.Tables["TypeOperation"].Rows.Add(dr);
        }
        #endregion
        #region "Procédures appelables"
        /// <summary>
        /// MAJ le dataView "DtVRetenue"
        /// </summary>
        private void MAJRowFilter()
        {
            // A selected id becomes a filter expression. For example, choosing Retraite gives
            // "IdTypeOperation = 2", and only retirement rows stay visible. Colours are reapplied
            // only when the filter is cleared.
            try
            {
                if (CbTypeOp.SelectedValue != DBNull.Value)
                {
                    DtVRetenue.RowFilter = "IdTypeOperation = " + CbTypeOp.SelectedValue;
                }
                else
                {
                    DtVRetenue.RowFilter = "";
                    // Repaints the rows that the cleared filter brings back into the grid.
                    MAJCouleur();
                }
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        /// <summary>
        /// Walks the grid's rows and reads IdTypeOperation from each bound DataRowView, not from a
        /// cell, since that column is hidden. Every cell of the row is painted: 1 BlueViolet, 2
        /// Yellow, 3 Orange, 4 LightGreen. Rows with a null type or any other value keep their
        /// current colour.
        /// </summary>
        private void MAJCouleur()
        {
            try
            {
                foreach (DataGridViewRow dr in DtGrVEnr.Rows)
                {
                    if (((DataRowView)dr.DataBoundItem)["IdTypeOperation"] != DBNull.Value)
                    {
                        // Convert.ToInt16 throws for a value outside the Int16 range. The catch
                        // below then reports it, and the rows after it are left unpainted.
                        switch (Convert.ToInt16(((DataRowView)dr.DataBoundItem)["IdTypeOperation"]))
                        {
                            case 1://Prevoyance
                                foreach (DataGridViewCell drc in dr.Cells)
                                {
                                    drc.Style.BackColor = Color.BlueViolet;
                                }
                                break;
                            case 2://Retraite
                                foreach (DataGridViewCell drc in dr.Cells)
                                {
                                    drc.Style.BackColor = Color.Yellow;
                                }
                                break;
                            case 3://Prêt
                                foreach (DataGridViewCell drc in dr.Cells)
                                {
                                    drc.Style.BackColor = Color.Orange;
                                }
                                break;
                            case 4://Solde
                                foreach (DataGridViewCell drc in dr.Cells)
                                {
                                    drc.Style.BackColor = Color.LightGreen;
                                }
                                break;

                        }
                    }
                }
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        /// <summary>
        /// Récupération des valeur à ajouté en retenue mensuel
        /// </summary>
        private void RecupDonnees()
        {
            // The deduction table is filled first and summarised at once. Then the four pending
            // tables are filled in order. A Fill that returns false ends the method, and the
            // tables after it keep their previous contents.
            try
            {
                decimal Montant;
                Montant = 0;
                // Scratch table that collects each IdAdherent once, so its row count is the number
                // of distinct members. For example, rows for members 7, 7 and 9 give two rows and
                // "2".
                DataTable dtAdh = new DataTable();
                dtAdh.Columns.Add("IdAdherent", typeof(int));

                // On failure, nothing below runs and the summary boxes keep their old values.
                if (!Program.AccesDB.Retenue.RetenueMensuelMAJ.Fill(DsLocal.Tables["RetenueMensuel"], 0, true)) return;

                TxtNbEcr.Text = DsLocal.Tables["RetenueMensuel"].Rows.Count.ToString();
                foreach (DataRow dr in DsLocal.Tables["RetenueMensuel"].Rows)
                {
                    // Convert.ToDecimal and the Select expression both need non-null values. A
                    // null Montant or IdAdherent throws, and the catch reports it with TxtNbEcr
                    // already updated.
                    Montant = Montant + Convert.ToDecimal(dr["Montant"]);
                    if (dtAdh.Select("IdAdherent = " + dr["IdAdherent"].ToString()).Length == 0)
                    {
                        DataRow nDR = dtAdh.NewRow();
                        nDR["IdAdherent"] = dr["IdAdherent"];
                        dtAdh.Rows.Add(nDR);
                    }
                }
                // The "#,##" format drops decimals with rounding and adds group separators from
                // the current culture, so 1234567.5 shows as 1,234,568 under en-US. A zero total
                // shows an empty box.
                TxtMntTT.Text = Montant.ToString("#,##");
                TxtNbAdh.Text = dtAdh.Rows.Count.ToString();

                // Each pending table is filled only if the one before it succeeded.
                if (!Program.AccesDB.Adherent.MAJCotisationPSP.FillEnAttente(DsLocal.Tables["MAJCotisationEnAttente"], 0, true)) return;
                if (!Program.AccesDB.Adherent.ModifTempModeReglementPSP.FillEnAttente(DsLocal.Tables["ModifTmpMRgltPSPEnAttente"], 0, true)) return;
                if (!Program.AccesDB.Pret.FillEnAttente(DsLocal.Tables["PretEnAttente"], 0, true)) return;
                if (!Program.AccesDB.RetraiteFCR.FillEnAttente(DsLocal.Tables["RetraitFCREnAttente"], 0, true)) return;
                // Mono sizes the columns to the cells shown only on a layout.
                foreach (DataGridView Dg in new[] { DtGrVEnr, DtGrVMntCotisPSP, DtGrVMRPSP, DtGrVPret, DtGrVRetaiteFCR })
                    Dg.PerformLayout();

            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        /// <summary>
        /// Builds a "Champ" table of column names, with Sel = 1 marking each name as selected, and
        /// passes it with RetenueMensuel to FrmExportDataTable. The table is passed, not
        /// DtVRetenue, so the export ignores the operation-type filter.
        /// </summary>
        private void ExportDonnees()
        {
            try
            {
                DataTable dtExpChamps;
                DataRow dr;

                dtExpChamps = new DataTable("Champ");
                dtExpChamps.Columns.Add("Colonne");
                dtExpChamps.Columns.Add("Sel", typeof(int));

                dr = dtExpChamps.NewRow();
                dr["Colonne"] = "Code"; dr["Sel"] = 1;
                dtExpChamps.Rows.Add(dr);
                dr = dtExpChamps.NewRow();
                dr["Colonne"] = "Adherent"; dr["Sel"] = 1;
                dtExpChamps.Rows.Add(dr);
                dr = dtExpChamps.NewRow();
                dr["Colonne"] = "Montant"; dr["Sel"] = 1;
                dtExpChamps.Rows.Add(dr);
                dr = dtExpChamps.NewRow();
                // TypeOperation is requested here even though the grid shows no such column.
                dr["Colonne"] = "TypeOperation"; dr["Sel"] = 1;
                dtExpChamps.Rows.Add(dr);

                FrmExportDataTable f = new FrmExportDataTable(DsLocal.Tables["RetenueMensuel"], dtExpChamps);
                // OK, No and Cancel each get a message. Any other result shows nothing.
                switch (f.ExportChamp())
                {
                    case DialogResult.OK: MessageBox.Show("Exportation terminée avec succès"); break;
                    case DialogResult.No: MessageBox.Show("Echec de l'exportation"); break;
                    case DialogResult.Cancel: MessageBox.Show("Exportation annulée"); break;
                }
                f.Dispose();
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        #endregion
        #region "Evènements" 
        /// <summary>
        /// Reacts only while the combo box has focus, so the changes made during binding, by
        /// InitData and by the constructor's SelectedValue assignment do not run MAJRowFilter.
        /// </summary>
        private void CbTypeOp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Focused)
            {
                try
                {
                    if (((ComboBox)sender).Focused)
                    {
                        MAJRowFilter();
                    }
                }
                catch (Exception er)
                {
                    Program.Err.SendErreur(er);
                }
            }
        }
        /// <summary>
        /// Loads every table and updates the summary boxes. Errors are reported through
        /// Program.Err.
        /// </summary>
        private void BtnRecupInfo_Click(object sender, EventArgs e)
        {
            try
            {
                RecupDonnees();
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }

        /// <summary>
        /// The "Lancer le traitement" button runs ExportDonnees on the loaded deduction table.
        /// Errors are reported through Program.Err.
        /// </summary>
        private void BtnExe_Click(object sender, EventArgs e)
        {
            try
            {
                ExportDonnees();
            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
            }
        }
        #endregion
    }
}
