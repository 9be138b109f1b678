/*
 * Compares an imported set of account operations with the current ones, shows their totals side by
 * side and applies the corrections the user ticks. BtnImport_Click asks for a folder and remembers
 * it in the current user's registry. It empties DsImport.Operation and clears every pairing in
 * DsLocal.Operation, then, when ImportOldFile returns true, pairs rows of the two tables in two
 * passes by writing each row's IdOperation into the other row's IdOp_Find. MAJTotal then sums both
 * tables per operation type, flags totals that differ and colours grid rows by whether they were
 * paired, and OngNew_Paint reapplies that colouring to DtGrVDATNew. BtnInt_Click stores the ticked
 * imported rows and then deletes the ticked current rows, closing the form with OK only if both
 * steps report success.
 */
using ExcelDataReader;
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmImportAdh : Form
    {
        /// <summary>
        /// Any exception, including one from the awaited import, lands in the catch below, which
        /// reports it and resets the label and bar; no success message is shown then.
        /// </summary>
        private async void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                string sDirectory = "";
                DsAncienFic = new DataSet();
                // The key is opened writable so that the chosen folder can be saved back into it
                // once the dialog closes with OK.
                Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP", true);
                if (Reg == null)
                {
                    // When the key does not exist yet it is created, reopened writable and given
                    // an empty value, so the dialog starts with no preset folder.
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP");
                    Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP", true);
                    if (Reg != null)
                        Reg.SetValue("LastDirectoryImportXP", "");
                }
                else
                {
                    if (Reg.GetValue("LastDirectoryImportXP") != null)
                    {
                        sDirectory = Reg.GetValue("LastDirectoryImportXP").ToString();
                    }
                }

                FolderBrowserDialog oFdLogo = new FolderBrowserDialog();
                oFdLogo.SelectedPath = sDirectory;
                // Cancelling returns before anything is cleared, so the previous comparison and
                // its pairings stay as they were.
                if (oFdLogo.ShowDialog() == DialogResult.OK)
                {
                    if (Reg != null) Reg.SetValue("LastDirectoryImportXP", oFdLogo.SelectedPath);
                    // The chained assignment both shows the folder in TxtChDAT and keeps it for
                    // the import. Refresh repaints the box before the longer work below runs on
                    // the UI thread.
                    sDirectory = TxtChDAT.Text = oFdLogo.SelectedPath;
                    TxtChDAT.Refresh();
                }
                else
                {
                    return;
                }

                // A five-character number gets a leading zero, e.g. "12345" becomes "012345"; any
                // other length, empty included, is kept as typed.
                if (TxtMatricule.Text.Length == 5) sMatricule = "0" + TxtMatricule.Text;
                else sMatricule = TxtMatricule.Text;

                // Each import starts from what it reads: the previous run's rows and matches go.
                DsImport.Operation.Clear();
                // Select returns an array rather than a live view, so writing IdOp_Find inside the
                // loop does not disturb the rows being walked.
                foreach (DataRow _Dr in DsLocal.Operation.Select("IdOp_Find Is Not Null")) _Dr["IdOp_Find"] = DBNull.Value;

                // Both comparison passes run only when ImportOldFile returns true; otherwise
                // execution goes straight to the totals with whatever the tables hold.
                if (await this.ImportOldFile(sDirectory))
                {
                    LblFicEnCours.Text = "Comparaison des deux bases - 1/2";
                    // Value is reset before the range is set, and the bar gets one step per
                    // current row, dated or not.
                    TsPbBarFic.Value = 0;
                    TsPbBarFic.Minimum = 0;
                    TsPbBarFic.Maximum = DsLocal.Operation.Rows.Count;

                    foreach (DataRow _Dr in DsLocal.Operation.Rows)
                    {
                        // A current row with no date is skipped by the first pass and stays
                        // unpaired, so the second pass can still consider it.
                        if (_Dr["DateOp"] != DBNull.Value)
                        {
                            // First pass pairs a current row with a legacy row only on an exact
                            // match of label, day, debit and credit; only the first legacy row
                            // still unpaired is taken, so each legacy row is paired once. Quotes in
                            // the label are doubled so the filter expression stays valid, and
                            // decimal commas become points because the filter syntax reads numbers
                            // with a point; an empty amount matches an empty amount.
                            DataRow[] TB = DsImport.Operation.Select("IdOp_Find Is Null And Libelle = '" + _Dr["Libelle"].ToString().Replace("'", "''") + "' And DateOp = '" + ((DateTime)_Dr["DateOp"]).ToString("dd/MM/yyyy") + "' And " + FiltreMontant("Debit", _Dr["Debit"]) + " And " + FiltreMontant("Credit", _Dr["Credit"]));
                            if (TB.Length > 0)
                            {
                                // The pairing is written on both rows so that later "IdOp_Find Is
                                // Null" filters exclude both sides and MAJTotal colours both
                                // grids.
                                _Dr["IdOp_Find"] = TB[0]["IdOperation"];
                                TB[0]["IdOp_Find"] = _Dr["IdOperation"];
                                TB[0].EndEdit();
                                _Dr.EndEdit();
                            }
                        }
                        TsPbBarFic.PerformStep();
                    }

                    LblFicEnCours.Text = "Comparaison des deux bases - 2/2";
                    TsPbBarFic.Value = 0;
                    TsPbBarFic.Minimum = 0;

                    // The second pass works only on legacy rows that the first pass left unpaired,
                    // taken once as a fixed array.
                    DataRow[] TBOpOld = DsImport.Operation.Select("IdOp_Find Is Null");
                    TsPbBarFic.Maximum = TBOpOld.Length;
                    foreach (DataRow _Dr in TBOpOld)
                    {
                        // This match is looser: same debit and credit, whatever the label or day.
                        // Commas become points as in FiltreMontant, so a debit of 40,5 gives
                        // "Debit = 40.5".
                        DataRow[] TB = DsLocal.Operation.Select("IdOp_Find Is Null And Debit = " + _Dr["Debit"].ToString().Replace(",", ".") + " And Credit = " + _Dr["Credit"].ToString().Replace(",", "."));
                        foreach (DataRow _Dr2 in TB)
                        {
                            // The current row must have a date in the same year and month as the
                            // legacy row. For example, a legacy debit of 40 in May pairs with the
                            // first unpaired current debit of 40 on any day of that May, and the
                            // break stops the search so each legacy row takes at most one partner.
                            if (_Dr2["DateOp"] != DBNull.Value && ((DateTime)_Dr["DateOp"]).Year == ((DateTime)_Dr2["DateOp"]).Year && ((DateTime)_Dr["DateOp"]).Month == ((DateTime)_Dr2["DateOp"]).Month)
                            {
                                _Dr["IdOp_Find"] = _Dr2["IdOperation"];
                                _Dr2["IdOp_Find"] = _Dr["IdOperation"];
                                _Dr2.EndEdit();
                                _Dr.EndEdit();
                                break;
                            }
                        }
                        TsPbBarFic.PerformStep();
                    }

                }

                // Totals and colours are refreshed whether or not ImportOldFile succeeded, and the
                // success message below is shown in both cases.
                MAJTotal();

                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;

                MessageBox.Show("Opération terminé avec succès");
            }
            catch (Exception Ex)
            {
                // Pairings already written before the failure are kept in both tables.
                Program.Err.SendErreur(Ex);
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
            }
        }

        /// <summary>
        /// Sums credit and debit per operation type for DsLocal.Operation (the new-base boxes) and
        /// for DsImport.Operation (the old-base boxes). It marks in LightCoral each pair of boxes
        /// whose values differ, then colours every row of both grids by its IdOp_Find. Errors are
        /// reported and only the label and bar are reset.
        /// </summary>
        private void MAJTotal()
        {
            try
            {
                LblFicEnCours.Text = "MAJ des totaux nouvelle base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                TsPbBarFic.Maximum = DsLocal.Operation.Rows.Count;

                // Type 1 feeds the PSP boxes, type 2 the Ret boxes and type 3 the Pret boxes. Rows
                // of any other type are counted in no total, and empty amounts add nothing.
                decimal dmNew = 0, dRetNew = 0, dPretNew = 0, crNew = 0, crRetNew = 0, crPretNew = 0;

                foreach (DataRow _Dr in DsLocal.Operation.Rows)
                {
                    switch ((int)_Dr["IdTypeOperation"])
                    {
                        case 1:
                            if (_Dr["Credit"] != DBNull.Value) crNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dmNew += (decimal)_Dr["Debit"];
                            break;
                        case 2:
                            if (_Dr["Credit"] != DBNull.Value) crRetNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dRetNew += (decimal)_Dr["Debit"];
                            break;
                        case 3:
                            if (_Dr["Credit"] != DBNull.Value) crPretNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dPretNew += (decimal)_Dr["Debit"];
                            break;
                    }
                    TsPbBarFic.PerformStep();
                }

                // The "C" format uses the current culture's currency symbol and decimal digits.
                TxtCreditPSPNew.Text = crNew.ToString("C");
                TxtDebitPSPNew.Text = dmNew.ToString("C");
                TxtSoldePSPNew.Text = (crNew - dmNew).ToString("C");

                TxtCreditRetNew.Text = crRetNew.ToString("C");
                TxtDebitRetNew.Text = dRetNew.ToString("C");
                TxtSoldeRetNew.Text = (crRetNew - dRetNew).ToString("C");

                TxtCreditPretNew.Text = crPretNew.ToString("C");
                TxtDebitPretNew.Text = dPretNew.ToString("C");
                TxtSoldePretNew.Text = (crPretNew - dPretNew).ToString("C");

                LblFicEnCours.Text = "MAJ des totaux ancienne base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                // The bar is reset and sized again for the second table.
                TsPbBarFic.Maximum = DsImport.Operation.Rows.Count;

                decimal crOld = 0, dmOld = 0, dRetOld = 0, crRetOld = 0, crPretOld = 0, dPretOld = 0;
                foreach (DataRow _Dr in DsImport.Operation.Rows)
                {
                    switch ((int)_Dr["IdTypeOperation"])
                    {
                        case 1:
                            if (_Dr["Credit"] != DBNull.Value) crOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dmOld += (decimal)_Dr["Debit"];
                            break;
                        case 2:
                            if (_Dr["Credit"] != DBNull.Value) crRetOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dRetOld += (decimal)_Dr["Debit"];
                            break;
                        case 3:
                            if (_Dr["Credit"] != DBNull.Value) crPretOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dPretOld += (decimal)_Dr["Debit"];
                            break;
                    }
                    TsPbBarFic.PerformStep();
                }

                TxtCreditPSPOld.Text = crOld.ToString("C");
                TxtDebitPSPOld.Text = dmOld.ToString("C");
                TxtSoldePSPOld.Text = (crOld - dmOld).ToString("C");

                TxtCreditRetOld.Text = crRetOld.ToString("C");
                TxtDebitRetOld.Text = dRetOld.ToString("C");
                TxtSoldeRetOld.Text = (crRetOld - dRetOld).ToString("C");

                TxtCreditPretOld.Text = crPretOld.ToString("C");
                TxtDebitPretOld.Text = dPretOld.ToString("C");
                TxtSoldePretOld.Text = (crPretOld - dPretOld).ToString("C");

                // Credit and debit totals are compared as decimals. Both boxes of a pair always
                // get the same colour: white when equal, LightCoral otherwise.
                if (crOld == crNew)
                {
                    TxtCreditPSPNew.BackColor = System.Drawing.Color.White;
                    TxtCreditPSPOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtCreditPSPOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtCreditPSPNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (dmOld == dmNew)
                {
                    TxtDebitPSPNew.BackColor = System.Drawing.Color.White;
                    TxtDebitPSPOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtDebitPSPOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtDebitPSPNew.BackColor = System.Drawing.Color.LightCoral;
                }

                // Balances are compared by their formatted text, so two balances that round to the
                // same currency string count as equal. With two currency digits, 10.004 and 10.001
                // both show as 10.00.
                if (TxtSoldePSPNew.Text == TxtSoldePSPOld.Text)
                {
                    TxtSoldePSPNew.BackColor = System.Drawing.Color.White;
                    TxtSoldePSPOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtSoldePSPOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtSoldePSPNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (crRetOld == crRetNew)
                {
                    TxtCreditRetNew.BackColor = System.Drawing.Color.White;
                    TxtCreditRetOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtCreditRetOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtCreditRetNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (dRetOld == dRetNew)
                {
                    TxtDebitRetNew.BackColor = System.Drawing.Color.White;
                    TxtDebitRetOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtDebitRetOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtDebitRetNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (TxtSoldeRetNew.Text == TxtSoldeRetOld.Text)
                {
                    TxtSoldeRetNew.BackColor = System.Drawing.Color.White;
                    TxtSoldeRetOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtSoldeRetOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtSoldeRetNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (crPretOld == crPretNew)
                {
                    TxtCreditPretNew.BackColor = System.Drawing.Color.White;
                    TxtCreditPretOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtCreditPretOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtCreditPretNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (dPretOld == dPretNew)
                {
                    TxtDebitPretNew.BackColor = System.Drawing.Color.White;
                    TxtDebitPretOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtDebitPretOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtDebitPretNew.BackColor = System.Drawing.Color.LightCoral;
                }

                if (TxtSoldePretNew.Text == TxtSoldePretOld.Text)
                {
                    TxtSoldePretNew.BackColor = System.Drawing.Color.White;
                    TxtSoldePretOld.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    TxtSoldePretOld.BackColor = System.Drawing.Color.LightCoral;
                    TxtSoldePretNew.BackColor = System.Drawing.Color.LightCoral;
                }

                LblFicEnCours.Text = "MAJ des couleurs ancienne base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                // Every cell of a DtGrVDAT row turns green when its bound row is paired and
                // LightSalmon when not.
                TsPbBarFic.Maximum = DtGrVDAT.Rows.Count;

                foreach (DataGridViewRow _DgVRow in DtGrVDAT.Rows)
                {
                    TsPbBarFic.PerformStep();
                    // The grid rows are read through DataRowView, so the grid must be bound to a
                    // DataView of the table; IdOp_Find decides the colour.
                    DataRowView _DrV = (DataRowView)_DgVRow.DataBoundItem;
                    if (_DrV["IdOp_Find"] != DBNull.Value)
                    {
                        foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                        {
                            _DgVCell.Style.BackColor = System.Drawing.Color.Green;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                        {
                            _DgVCell.Style.BackColor = System.Drawing.Color.LightSalmon;
                        }
                    }
                }

                LblFicEnCours.Text = "MAJ des couleurs nouvelle base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                TsPbBarFic.Maximum = DtGrVDATNew.Rows.Count;

                // The same colouring is applied to DtGrVDATNew.
                foreach (DataGridViewRow _DgVRow in DtGrVDATNew.Rows)
                {
                    TsPbBarFic.PerformStep();
                    DataRowView _DrV = (DataRowView)_DgVRow.DataBoundItem;
                    if (_DrV["IdOp_Find"] != DBNull.Value)
                    {
                        foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                        {
                            _DgVCell.Style.BackColor = System.Drawing.Color.Green;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                        {
                            _DgVCell.Style.BackColor = System.Drawing.Color.LightSalmon;
                        }
                    }
                }

                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
            }
        }

        /// <summary>
        /// Applies the same green and LightSalmon rule as MAJTotal to DtGrVDATNew each time the
        /// page is painted, so the colours follow the current pairings.
        /// </summary>
        private void OngNew_Paint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewRow _DgVRow in DtGrVDATNew.Rows)
            {
                DataRowView _DrV = (DataRowView)_DgVRow.DataBoundItem;
                if (_DrV["IdOp_Find"] != DBNull.Value)
                {
                    foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                    {
                        _DgVCell.Style.BackColor = System.Drawing.Color.Green;
                    }
                }
                else
                {
                    foreach (DataGridViewCell _DgVCell in _DgVRow.Cells)
                    {
                        _DgVCell.Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                }
            }
        }

        /// <summary>
        /// Asks to confirm the count of ticked rows, then stores the ticked imported rows and
        /// deletes the ticked current rows. The form closes with OK only if both Update calls
        /// return true; any exception is reported and the form stays open.
        /// </summary>
        private void BtnInt_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes clicked last are ended: Mono ends neither the cell nor the line when a grid is left.
                foreach (DataGridView DtGrV in new[] { DtGrVDAT, DtGrVDATNew })
                {
                    DtGrV.EndEdit();
                    BindingContext[DtGrV.DataSource, DtGrV.DataMember].EndCurrentEdit();
                }
                // The counts are taken after the edits are ended, so a box ticked just before
                // clicking is included.
                int iNbAdd = DsImport.Operation.Select("Sel = 1").Length;
                int iNbDel = DsLocal.Operation.Select("Sel = 1").Length;

                if (MessageBox.Show("Confirmez-vous l'ajout de " + iNbAdd.ToString() + " écriture(s) et la suppression de " + iNbDel.ToString() + " écriture(s)", "Application des corrections", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clone copies the columns but no rows, so every row copied into it is in the
                    // Added state and separate from the rows of DsImport.Operation.
                    DataTable _DtToAdd = DsImport.Operation.Clone();
                    foreach (DataRow _DRow in DsImport.Operation.Select("Sel = 1"))
                    {
                        DataRow _DrNew = _DtToAdd.NewRow();
                        foreach (DataColumn _DcRow in _DtToAdd.Columns)
                        {
                            // Values are copied by column name for every column of the clone,
                            // IdOp_Find and Sel included.
                            _DrNew[_DcRow.ColumnName] = _DRow[_DcRow.ColumnName];
                        }
                        _DtToAdd.Rows.Add(_DrNew);
                    }

                    // If storing the additions fails, the method returns before any current row is
                    // marked for deletion and the form stays open.
                    if(!Program.AccesDB.Operation.Update(_DtToAdd)) return;

                    foreach (DataRow _DRow in DsLocal.Operation.Select("Sel = 1"))
                    {
                        // Delete marks each ticked row as Deleted within the table, which is then
                        // passed whole to Update. If that second Update returns false, the
                        // additions stored just before are already done.
                        _DRow.Delete();
                    }
                    if(!Program.AccesDB.Operation.Update(DsLocal.Operation)) return;

                    // Setting DialogResult to OK lets the caller know the corrections were applied
                    // before the form closes.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Filter term on an amount column: "Debit = 12.5", or "Debit Is Null" for an empty amount.
        /// </summary>
        internal static string FiltreMontant(string sCol, object oVal)
        {
            if (oVal == DBNull.Value) return sCol + " Is Null";
            // The amount is first turned to text in the current culture, so 1234,56 gives "Credit
            // = 1234.56"; when the culture already uses a point, Replace changes nothing.
            return sCol + " = " + oVal.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Disposes the designer's components only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
