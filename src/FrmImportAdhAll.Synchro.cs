/*
 * Loads the data files of an older program from a folder the user picks, pairs each member's local
 * operations with the imported ones, shows both sets of totals side by side with differences
 * coloured, and saves the corrections the user ticks. BtnImport_Click reads the files through
 * RecupInfo and builds the matricule list DtMatricule, which MAJCouleurAdherent and
 * TsBtnMAJMat_Click use to tie members to old codes. BtnTrait_Click clears the last comparison,
 * then runs ImportOldFile and SyncDB, which links paired rows in DsLocal.Operation and
 * DsImport.Operation through IdOp_Find in both directions. MAJTotal and OngNew_Paint read those
 * links to colour the grids, and BtnInt_Click writes the ticked loans, instalments and operations,
 * then reloads. The handlers share the status label and progress bar, and each one's finally block
 * resets them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RalteNia
{
    public partial class FrmImportAdhAll : Form
    {
        #region Event Bouton Import
        /// <summary>
        /// Evenement Bouton de lancement import qui récupére
        /// les différentes données de l'ancien logiciel
        /// </summary>
        /// <param name="sender">L'objet qui lance l'événement</param>
        /// <param name="e">L'événement généré</param>
        private async void BtnImport_Click(object sender, EventArgs e)
        {
            // An async void handler has no caller to receive an exception, so everything is caught
            // here. The finally block also runs on the early returns below, such as a cancelled
            // folder dialog, so the progress bar and its label are always hidden again.
            try
            {
                // sDirectory stays empty when no previous folder is stored, so the dialog then
                // opens with no preset path.
                string sDirectory = "";
                string sFile = "";

                #region Recup Info ENCOURS
                // The dataset is recreated on each click, so tables from an earlier import are
                // dropped. The file loop must leave a table named FCAHPR in it, because the
                // matricule list reads that table by name and a missing table throws into the
                // catch.
                DsAncienFic = new DataSet();
                // The per-user key is opened writable (second argument true) because the chosen
                // folder is written back to it after the dialog.
                Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\EMS\\PSP\\LastDirectoryImportXP", true);

                // On the first run the key does not exist. It is created, reopened writable, and
                // given an empty value, so later reads find the value in place.
                if (Reg == null)
                {
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\EMS\\PSP\\LastDirectoryImportXP");
                    Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\EMS\\PSP\\LastDirectoryImportXP", true);
                    if (Reg != null)
                        Reg.SetValue("LastDirectoryImportXP", "");
                }
                else
                {
                    // GetValue returns null for a missing value. The check keeps ToString from
                    // being called on null.
                    if (Reg.GetValue("LastDirectoryImportXP") != null)
                    {
                        sDirectory = Reg.GetValue("LastDirectoryImportXP").ToString();
                    }
                }

                FolderBrowserDialog oFdLogo = new FolderBrowserDialog();
                oFdLogo.SelectedPath = sDirectory;
                // On Cancel the method returns before anything else is touched. The finally block
                // still resets the progress controls.
                if (oFdLogo.ShowDialog() == DialogResult.OK)
                {
                    if (Reg != null)
                        Reg.SetValue("LastDirectoryImportXP", oFdLogo.SelectedPath);
                    // The chained assignment makes the chosen path both the text shown and the
                    // folder the file paths are built from. Refresh repaints the box before the
                    // long read starts.
                    TxtChDAT.Text = sDirectory = oFdLogo.SelectedPath;
                    TxtChDAT.Refresh();
                }
                else
                    return;

                // Every expected file in DtFichier gets a full path made from the folder, a
                // backslash and its Filename. For example, folder C:\Import and Filename A.DAT
                // give C:\Import\A.DAT.
                foreach (DataRow _Dr in DtFichier.Rows)
                {
                    _Dr["ChFile"] = sDirectory + "\\" + _Dr["Filename"].ToString();
                }

                // Files are checked and read one at a time in table order. The first missing file
                // shows a message and ends the import. Files read before it are not undone, and
                // the matricule list is not built.
                foreach (DataRow _DrFic in DtFichier.Rows)
                {
                    sFile = _DrFic["ChFile"].ToString();
                    if (!System.IO.File.Exists(sFile))
                    {
                        MessageBox.Show("Le fichier de données " + _DrFic["Filename"].ToString() + " n'existe pas");
                        return;
                    }
                    // RecupInfo is awaited for each file. When it returns false the import stops
                    // here without a message of its own, and the rest of the files are not read.
                    if (!await RecupInfo(sFile))
                    {
                        return;
                    }
                }
                #endregion

                // Récupération de l'année
                iAnnee = RecupDate(sDirectory);

                #region Liste des matricules
                // Adds one DtMatricule row for each distinct fcpmat code. A code already in the
                // table is skipped, so repeated codes in the source, and codes kept from an
                // earlier click (DtMatricule is not cleared here), add nothing.
                foreach (DataRow _Dr in DsAncienFic.Tables["FCAHPR"].Rows)
                {
                    if (DtMatricule.Select("Code = '" + _Dr["fcpmat"].ToString() + "'").Length == 0)
                    {
                        DataRow DrMat = DtMatricule.NewRow();
                        DrMat["Nom"] = _Dr["fcpnom"];
                        DrMat["Prenom"] = _Dr["fcppren1"];
                        DrMat["Code"] = _Dr["fcpmat"];
                        // The local member is looked up by the trimmed code, while Code at the
                        // line above keeps the untrimmed value. For example, "123  " is stored as
                        // "123  " but matched against OldCode "123". Only the first matching
                        // member is used, and with no match IdAdherent stays empty.
                        DataRow[] TB = DsLocal.Adherent.Select("OldCode = '" + _Dr["fcpmat"].ToString().Trim() + "'");
                        if (TB.Length != 0)
                        {
                            DrMat["IdAdherent"] = TB[0]["IdAdherent"];
                        }
                        DtMatricule.Rows.Add(DrMat);
                    }
                }
                // Colouring runs after the list is complete because it looks up each member's
                // IdAdherent in DtMatricule. Members that no matricule row points to turn
                // LightSalmon.
                MAJCouleurAdherent();
                MAJTotal();
                MessageBox.Show("Traitement terminé");

                #endregion
            }
            catch (Exception Ex)
            {
                // Errors are handed to Program.Err.SendErreur instead of reaching the caller. The
                // success message is then not shown.
                Program.Err.SendErreur(Ex);
            }
            finally
            {
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
        }
        #endregion

        #region Event Bouton TRAITEMENT
        /// <summary>
        /// Runs the comparison. ImportOldFile runs synchronously, then SyncDB is awaited. Totals
        /// are refreshed and success is reported only when both return true; if either returns
        /// false, the handler ends quietly after its finally block.
        /// </summary>
        private async void BtnTrait_Click(object sender, EventArgs e)
        {
            try
            {
                LblFicEnCours.Text = "Comparaison des deux bases - 1/2";
                // Each comparison starts from what it reads: the previous run's rows, matches and
                // new loans go (their instalments with them, through the relation Pret_Ech).
                DsImport.Operation.Clear();
                // SyncDB only pairs rows whose IdOp_Find is still null. Links left from an earlier
                // run would keep those local rows out of the new comparison, so they are cleared
                // first.
                foreach (DataRow _Dr in DsLocal.Operation.Select("IdOp_Find Is Not Null")) _Dr["IdOp_Find"] = DBNull.Value;
                foreach (DataRow _Dr in DsLocal.Pret.Select("New = 1")) _Dr.Delete();
                if (ImportOldFile())
                    if (await SyncDB())
                    {
                        MAJTotal();
                        MessageBox.Show("Opération terminé avec succès");
                    }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
            finally
            {
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
        }
        /// <summary>
        /// Pairs operations per member in two passes. Pass one takes each dated local operation and
        /// looks for an unlinked imported one with the same type, member, label, month, debit and
        /// credit. Pass two takes the imported rows still unlinked and looks for unlinked local
        /// ones with the same type, debit, credit and month, ignoring the label. Returns true when
        /// every member is processed. Returns false after an error has been reported.
        /// </summary>
        private async Task<bool> SyncDB()
        {
            try
            {
                string sReq = "";
                #region Synchro opérations équivalentes en Date chanegement DB
                LblFicEnCours.Visible = true;
                TsPbBarFic.Visible = true;
                StBar.Refresh();
                this.Refresh();
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                // The bar is sized to the member count for the outer loop. Pass two resizes it for
                // each member, so from the second member on, the outer PerformStep advances a bar
                // sized for the previous member's inner list.
                TsPbBarFic.Maximum = DsLocal.Adherent.Rows.Count;
                LblFicEnCours.Text = "Recherche des écritures synchrones 1/2";

                foreach (DataRow _DrAdh in DsLocal.Adherent)
                {
                    // Awaiting a one-millisecond delay gives the message loop a turn once per
                    // member, so the label and bar repaint and the form keeps responding. Under
                    // the WinForms synchronization context the code resumes on the UI thread, so
                    // the controls can still be used after the await.
                    await Task.Delay(1);
                    TsPbBarFic.PerformStep();
                    foreach (DataRow _Dr in DsLocal.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"].ToString()))
                    {
                        // Rows without a date are skipped because the month window below casts
                        // DateOp to DateTime.
                        if (_Dr["DateOp"] != System.DBNull.Value)
                        {
                            sReq = "IdTypeOperation = " + _Dr["IdTypeOperation"].ToString();
                            sReq += " And IdAdherent = " + _DrAdh["IdAdherent"].ToString();
                            sReq += " And IdOp_Find Is Null";
                            // Single quotes in the label are doubled so the filter literal stays
                            // well formed. For example, L'avance becomes 'L''avance'.
                            sReq += " And Libelle = '" + _Dr["Libelle"].ToString().Replace("'", "''") + "'";
                            // The window runs from day 01 to the last day of the operation's
                            // month, using DateTime.DaysInMonth. For example, an April DateOp
                            // gives >= '01/04/yyyy' and <= '30/04/yyyy', so any operation in the
                            // same calendar month qualifies, whatever its day.
                            sReq += " And DateOp >= '01" + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
                            sReq += " And DateOp <= '" + DateTime.DaysInMonth(((DateTime)_Dr["DateOp"]).Year, ((DateTime)_Dr["DateOp"]).Month).ToString() + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
                            // Amounts are turned into text under the current culture, which may
                            // use a comma as the decimal separator. The filter syntax needs a dot,
                            // so 12,50 becomes 12.50; an empty amount matches an empty amount.
                            sReq += " And " + FrmImportAdh.FiltreMontant("Debit", _Dr["Debit"]);
                            sReq += " And " + FrmImportAdh.FiltreMontant("Credit", _Dr["Credit"]);
                            // The IdOp_Find Is Null condition applies to the imported rows. An
                            // imported row already paired cannot be taken twice. When several rows
                            // qualify, the first in table order is used.
                            DataRow[] TB = DsImport.Operation.Select(sReq);
                            if (TB.Length != 0)
                            {
                                // The link is stored on both sides, each row holding the other's
                                // IdOperation. Pass two, MAJTotal's colouring and OngNew_Paint all
                                // test these values.
                                _Dr["IdOp_Find"] = TB[0]["IdOperation"];
                                TB[0]["IdOp_Find"] = _Dr["IdOperation"];
                                TB[0].EndEdit();
                                _Dr.EndEdit();
                            }
                        }
                    }
                    // Imported rows of this member that pass one left unlinked are retried with a
                    // looser test that ignores the label.
                    DataRow[] TBOpOld = DsImport.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"].ToString() + " And IdOp_Find Is Null");
                    TsPbBarFic.Visible = true;
                    TsPbBarFic.Value = 0;
                    TsPbBarFic.Minimum = 0;
                    TsPbBarFic.Maximum = TBOpOld.Length;
                    LblFicEnCours.Text = "Recherche des écritures synchrones 2/2";
                    foreach (DataRow _Dr in TBOpOld)
                    {
                        TsPbBarFic.PerformStep();
                        sReq = "IdTypeOperation = " + _Dr["IdTypeOperation"].ToString();
                        sReq += " And IdAdherent = " + _DrAdh["IdAdherent"].ToString();
                        sReq += " And IdOp_Find Is Null";
                        // Commas in the amounts are replaced with dots so the filter reads them as
                        // decimals. For example, 12,50 becomes 12.50. This differs from pass one,
                        // which builds its amount conditions through FrmImportAdh.FiltreMontant.
                        sReq += " And Debit = " + _Dr["Debit"].ToString().Replace(",", ".");
                        sReq += " And Credit = " + _Dr["Credit"].ToString().Replace(",", ".");
                        sReq += " And DateOp >= '01" + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
                        sReq += " And DateOp <= '" + DateTime.DaysInMonth(((DateTime)_Dr["DateOp"]).Year, ((DateTime)_Dr["DateOp"]).Month).ToString() + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
                        // The same IdOp_Find Is Null condition here applies to local rows, so a
                        // local row already paired in pass one cannot be paired again.
                        DataRow[] TB = DsLocal.Operation.Select(sReq);
                        // The loop only tests whether any row matched. It links TB[0], ignores
                        // _Dr2, and breaks after the first pass, so it works as "link the first
                        // match if there is one".
                        foreach (DataRow _Dr2 in TB)
                        {
                            _Dr["IdOp_Find"] = TB[0]["IdOperation"];
                            TB[0]["IdOp_Find"] = _Dr["IdOperation"];
                            TB[0].EndEdit();
                            _Dr.EndEdit();
                            break;
                        }
                    }
                }
                #endregion
                // true is reached only when every member has gone through both passes.
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
            finally
            {
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
            // Reached only after an exception has been reported in the catch and the finally block
            // has reset the progress controls.
            return false;
        }
        #endregion

        #region MAJ Couleur Grille Adh
        /// <summary>
        /// Colours every member row in DtGrVAdh. A row turns LightSalmon when no DtMatricule row
        /// carries its IdAdherent, and White when one does. The link comes either from the OldCode
        /// match at import or from TsBtnMAJMat_Click.
        /// </summary>
        void MAJCouleurAdherent()
        {
            try
            {
                foreach (DataGridViewRow _Row in DtGrVAdh.Rows)
                {
                    DataRowView _DrVAdh = (DataRowView)_Row.DataBoundItem;
                    if (DtMatricule.Select("IdAdherent = " + _DrVAdh["IdAdherent"].ToString()).Length == 0)
                    {
                        foreach (DataGridViewCell _Cell in _Row.Cells)
                            _Cell.Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else
                    {
                        foreach (DataGridViewCell _Cell in _Row.Cells)
                            _Cell.Style.BackColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        #endregion

        #region MAJTOTAL

        /// <summary>
        /// Refreshes the panel for the member in the current row of DtGrVAdh. It filters the
        /// operation and loan views to that member, sums credits and debits by operation type for
        /// the local and the imported operations, shows both sets of figures, and marks in
        /// LightCoral each figure that differs. It then recolours both operation grids from
        /// IdOp_Find. With no current row, it only shows and then hides the progress controls. The
        /// inner catch reports errors, and the outer finally still hides the controls.
        /// </summary>
        void MAJTotal()
        {
            try
            {

                #region MAJ IPSP/RET/PRET

                try
                {
                    LblFicEnCours.Visible = true;
                    TsPbBarFic.Visible = true;
                    if (DtGrVAdh.CurrentRow != null)
                    {
                        TsPbBarFic.PerformStep();
                        DataRow _Dr = ((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem).Row;
                        LblAdherent.Text = _Dr["Prenom"].ToString() + " " + _Dr["Nom"].ToString();


                        // The chained assignment gives both operation views the same member
                        // filter. The loan view also keeps only loans with New = 1; BtnInt_Click
                        // sets New to false once a loan is saved, so saved loans leave this view.
                        DtVOp.RowFilter = DtVOpImport.RowFilter = "IdAdherent = " + _Dr["IdAdherent"].ToString();
                        DtVPret.RowFilter = "New = 1 And IdAdherent = " + _Dr["IdAdherent"].ToString();

                        DataRow[] TB = DsLocal.Operation.Select("IdAdherent = " + _Dr["IdAdherent"].ToString());
                        TsPbBarFic.Value = 0;
                        TsPbBarFic.Minimum = 0;
                        TsPbBarFic.Maximum = TB.Length;
                        LblFicEnCours.Text = "Mise à jour des totaux 1/2";

                        decimal fTotalCreditIPSP = 0, fTotalCreditRet = 0, fTotalCreditPret = 0;
                        decimal fTotalDebitIPSP = 0, fTotalDebitRet = 0, fTotalDebitPret = 0;

                        foreach (DataRow _Dr2 in TB)
                        {
                            TsPbBarFic.PerformStep();
                            // Type 1 feeds the IPSP totals, type 2 the Ret totals and type 3 the
                            // Pret totals, and other types are ignored. Empty amounts are skipped.
                            // For example, type 1 rows with credits 100 and 50 and one debit of 30
                            // give credit 150, debit 30 and a balance of 120.
                            switch ((int)_Dr2["IdTypeOperation"])
                            {
                                case 1:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditIPSP += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitIPSP += (decimal)_Dr2["Debit"];
                                    break;
                                case 2:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditRet += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitRet += (decimal)_Dr2["Debit"];
                                    break;
                                case 3:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditPret += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitPret += (decimal)_Dr2["Debit"];
                                    break;
                                default:
                                    break;
                            }
                        }

                        // The "C" format shows each amount as currency under the current culture.
                        TxtCreditPSPNew.Text = fTotalCreditIPSP.ToString("C");
                        TxtDebitPSPNew.Text = fTotalDebitIPSP.ToString("C");
                        TxtSoldePSPNew.Text = (fTotalCreditIPSP - fTotalDebitIPSP).ToString("C");
                        TxtCreditRetNew.Text = fTotalCreditRet.ToString("C");
                        TxtDebitRetNew.Text = fTotalDebitRet.ToString("C");
                        TxtSoldeRetNew.Text = (fTotalCreditRet - fTotalDebitRet).ToString("C");
                        TxtCreditPretNew.Text = fTotalCreditPret.ToString("C");
                        TxtDebitPretNew.Text = fTotalDebitPret.ToString("C");
                        TxtSoldePretNew.Text = (fTotalCreditPret - fTotalDebitPret).ToString("C");

                        // The local totals are copied into the fNew variables before the
                        // accumulators are zeroed. The same accumulators can then sum the imported
                        // rows, and each pair of figures can be compared afterwards.
                        decimal fNewCreditIPSP = fTotalCreditIPSP, fNewCreditRet = fTotalCreditRet, fNewCreditPret = fTotalCreditPret;
                        decimal fNewDebitIPSP = fTotalDebitIPSP, fNewDebitRet = fTotalDebitRet, fNewDebitPret = fTotalDebitPret;

                        fTotalCreditIPSP = fTotalCreditRet = fTotalCreditPret = 0;
                        fTotalDebitIPSP = fTotalDebitRet = fTotalDebitPret = 0;

                        TB = DsImport.Operation.Select("IdAdherent = " + _Dr["IdAdherent"].ToString());
                        TsPbBarFic.Value = 0;
                        TsPbBarFic.Minimum = 0;
                        TsPbBarFic.Maximum = TB.Length;
                        LblFicEnCours.Text = "Mise à jour des totaux 2/2";

                        foreach (DataRow _Dr2 in TB)
                        {
                            TsPbBarFic.PerformStep();
                            switch ((int)_Dr2["IdTypeOperation"])
                            {
                                case 1:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditIPSP += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitIPSP += (decimal)_Dr2["Debit"];
                                    break;
                                case 2:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditRet += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitRet += (decimal)_Dr2["Debit"];
                                    break;
                                case 3:
                                    if (_Dr2["Credit"] != DBNull.Value)
                                        fTotalCreditPret += (decimal)_Dr2["Credit"];
                                    if (_Dr2["Debit"] != DBNull.Value)
                                        fTotalDebitPret += (decimal)_Dr2["Debit"];
                                    break;
                                default:
                                    break;
                            }
                        }

                        TxtCreditPSPOld.Text = fTotalCreditIPSP.ToString("C");
                        TxtDebitPSPOld.Text = fTotalDebitIPSP.ToString("C");
                        TxtSoldePSPOld.Text = (fTotalCreditIPSP - fTotalDebitIPSP).ToString("C");
                        TxtCreditRetOld.Text = fTotalCreditRet.ToString("C");
                        TxtDebitRetOld.Text = fTotalDebitRet.ToString("C");
                        TxtSoldeRetOld.Text = (fTotalCreditRet - fTotalDebitRet).ToString("C");
                        TxtCreditPretOld.Text = fTotalCreditPret.ToString("C");
                        TxtDebitPretOld.Text = fTotalDebitPret.ToString("C");
                        TxtSoldePretOld.Text = (fTotalCreditPret - fTotalDebitPret).ToString("C");

                        // Credits and debits are compared as decimals. The balances at the solde
                        // checks are compared by their formatted currency text instead, so two
                        // balances that round to the same text count as equal.
                        if (fTotalCreditIPSP == fNewCreditIPSP)
                        {
                            TxtCreditPSPNew.BackColor = Color.White;
                            TxtCreditPSPOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtCreditPSPOld.BackColor = Color.LightCoral;
                            TxtCreditPSPNew.BackColor = Color.LightCoral;
                        }

                        if (fTotalDebitIPSP == fNewDebitIPSP)
                        {
                            TxtDebitPSPNew.BackColor = Color.White;
                            TxtDebitPSPOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtDebitPSPOld.BackColor = Color.LightCoral;
                            TxtDebitPSPNew.BackColor = Color.LightCoral;
                        }

                        if (TxtSoldePSPNew.Text == TxtSoldePSPOld.Text)
                        {
                            TxtSoldePSPNew.BackColor = Color.White;
                            TxtSoldePSPOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtSoldePSPOld.BackColor = Color.LightCoral;
                            TxtSoldePSPNew.BackColor = Color.LightCoral;
                        }

                        if (fTotalCreditRet == fNewCreditRet)
                        {
                            TxtCreditRetNew.BackColor = Color.White;
                            TxtCreditRetOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtCreditRetOld.BackColor = Color.LightCoral;
                            TxtCreditRetNew.BackColor = Color.LightCoral;
                        }

                        if (fTotalDebitRet == fNewDebitRet)
                        {
                            TxtDebitRetNew.BackColor = Color.White;
                            TxtDebitRetOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtDebitRetOld.BackColor = Color.LightCoral;
                            TxtDebitRetNew.BackColor = Color.LightCoral;
                        }

                        if (TxtSoldeRetNew.Text == TxtSoldeRetOld.Text)
                        {
                            TxtSoldeRetNew.BackColor = Color.White;
                            TxtSoldeRetOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtSoldeRetOld.BackColor = Color.LightCoral;
                            TxtSoldeRetNew.BackColor = Color.LightCoral;
                        }


                        if (fTotalCreditPret == fNewCreditPret)
                        {
                            TxtCreditPretNew.BackColor = Color.White;
                            TxtCreditPretOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtCreditPretOld.BackColor = Color.LightCoral;
                            TxtCreditPretNew.BackColor = Color.LightCoral;
                        }

                        if (fTotalDebitPret == fNewDebitPret)
                        {
                            TxtDebitPretNew.BackColor = Color.White;
                            TxtDebitPretOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtDebitPretOld.BackColor = Color.LightCoral;
                            TxtDebitPretNew.BackColor = Color.LightCoral;
                        }

                        if (TxtSoldePretNew.Text == TxtSoldePretOld.Text)
                        {
                            TxtSoldePretNew.BackColor = Color.White;
                            TxtSoldePretOld.BackColor = Color.White;
                        }
                        else
                        {
                            TxtSoldePretOld.BackColor = Color.LightCoral;
                            TxtSoldePretNew.BackColor = Color.LightCoral;
                        }

                        TsPbBarFic.Value = 0;
                        TsPbBarFic.Minimum = 0;
                        TsPbBarFic.Maximum = DtGrVDAT.Rows.Count;
                        LblFicEnCours.Text = "Mise à jour des couleurs 1/2";
                        // Each row of the first operation grid turns Green when SyncDB linked it
                        // and LightSalmon when it has no partner. This relies on IdOp_Find having
                        // been refreshed by the latest SyncDB run.
                        foreach (DataGridViewRow _Row in DtGrVDAT.Rows)
                        {
                            TsPbBarFic.PerformStep();
                            DataRowView _DrV = (DataRowView)_Row.DataBoundItem;
                            if (_DrV["IdOp_Find"] != System.DBNull.Value)
                            {
                                foreach (DataGridViewCell _Cell in _Row.Cells)
                                    _Cell.Style.BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                foreach (DataGridViewCell _Cell in _Row.Cells)
                                    _Cell.Style.BackColor = System.Drawing.Color.LightSalmon;
                            }
                        }

                        TsPbBarFic.Value = 0;
                        TsPbBarFic.Minimum = 0;
                        TsPbBarFic.Maximum = DtGrVDATNew.Rows.Count;
                        LblFicEnCours.Text = "Mise à jour des couleurs 2/2";
                        // The second grid gets the same colouring rule. OngNew_Paint repeats it
                        // for this grid each time its tab paints.
                        foreach (DataGridViewRow _Row in DtGrVDATNew.Rows)
                        {
                            TsPbBarFic.PerformStep();
                            DataRowView _DrV = (DataRowView)_Row.DataBoundItem;
                            if (_DrV["IdOp_Find"] != System.DBNull.Value)
                            {
                                foreach (DataGridViewCell _Cell in _Row.Cells)
                                    _Cell.Style.BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                foreach (DataGridViewCell _Cell in _Row.Cells)
                                    _Cell.Style.BackColor = System.Drawing.Color.LightSalmon;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    Program.Err.SendErreur(Ex);
                }
                #endregion
            }
            finally
            {
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
        }
        #endregion

        #region OngNew

        /// <summary>
        /// Recolours the rows of DtGrVDATNew from IdOp_Find each time the tab paints, using the
        /// same Green and LightSalmon rule as MAJTotal. The grid therefore shows the current links
        /// whenever it is displayed.
        /// </summary>
        private void OngNew_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                #region MAJ Couleur
                foreach (DataGridViewRow _Row in DtGrVDATNew.Rows)
                {
                    DataRowView _DrV = (DataRowView)_Row.DataBoundItem;
                    if (_DrV["IdOp_Find"] != System.DBNull.Value)
                    {
                        foreach (DataGridViewCell _Cell in _Row.Cells)
                            _Cell.Style.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        foreach (DataGridViewCell _Cell in _Row.Cells)
                            _Cell.Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                }
                #endregion
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Applies the ticked corrections after the user confirms. The order is: new loans with
        /// their instalments, then ticked imported operations as inserts, then clearing their
        /// ticks, then deleting the ticked local operations, then a reload and a fresh total. When
        /// any Update or Fill returns false the handler stops, and the writes already made stay in
        /// place.
        /// </summary>
        private void BtnInt_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes clicked last are ended: Mono ends neither the cell nor the line when a grid is left.
                foreach (DataGridView DtGrV in new[] { DtGrVDAT, DtGrVDATNew, DtGrVPret })
                {
                    DtGrV.EndEdit();
                    BindingContext[DtGrV.DataSource].EndCurrentEdit();
                }
                // The message counts ticked imported operations as additions and ticked local
                // operations as deletions. The third count is the ticked loans still marked New,
                // which the message reports as loans to add.
                int iNbAjout = DsImport.Operation.Select("Sel = 1").Length;
                int iNbDel = DsLocal.Operation.Select("Sel = 1").Length;
                int iNbPretDel = DsLocal.Pret.Select("Sel = 1 And New = 1").Length;
                if (MessageBox.Show("Confirmez-vous l'ajout de " + iNbAjout.ToString() + " écriture(s), la suppression de " + iNbDel.ToString() + " écriture(s) et l'ajout de " + iNbPretDel.ToString() + " prêt(s)", "Application des corrections", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The ticked new loans are saved first, each with the instalments the import
                    // made for it: the key the loan gets back reaches its instalments through the
                    // relation Pret_Ech. A saved loan is no longer new.
                    foreach (DataRow _DrPret in DsLocal.Pret.Select("Sel = 1 And New = 1"))
                    {
                        // Clone gives an empty table with the same schema. ImportRow copies the
                        // row together with its row state, so Update receives the loan alone and
                        // in its current state.
                        DataTable DtP = DsLocal.Pret.Clone();
                        DtP.ImportRow(_DrPret);
                        if (!Program.AccesDB.Pret.Update(DtP))
                            return;
                        _DrPret["IdPret"] = DtP.Rows[0]["IdPret"];
                        _DrPret["New"] = false;
                        _DrPret.EndEdit();
                        // The loan's instalments are gathered through the relation into a separate
                        // clone, keeping their row states, and saved in a second call.
                        DataTable DtE = DsLocal.Echeance.Clone();
                        foreach (DataRow _DrEch in _DrPret.GetChildRows("Pret_Ech"))
                            DtE.ImportRow(_DrEch);
                        if (!Program.AccesDB.Echeance.Update(DtE))
                            return;
                    }
                    // Ticked imported rows are copied column by column into rows made with NewRow.
                    // Each copy is therefore Added, whatever the state of its source, and Update
                    // treats all of them as inserts.
                    DataTable DtA = DsImport.Operation.Clone();
                    foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
                    {
                        DataRow _DrNew = DtA.NewRow();
                        foreach (DataColumn _Col in DtA.Columns)
                        {
                            _DrNew[_Col.ColumnName] = _Dr[_Col.ColumnName];
                        }
                        DtA.Rows.Add(_DrNew);
                    }
                    if (!Program.AccesDB.Operation.Update(DtA))
                        return;
                    // The ticks are cleared after saving so the same imported rows are not counted
                    // or inserted again on the next click. The rows themselves stay in DsImport.
                    foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
                    {
                        _Dr["Sel"] = 0;
                        _Dr.EndEdit();
                    }
                    // Delete only marks the rows. The Update on the whole table then sends these
                    // deletions together with any other changes still pending in
                    // DsLocal.Operation.
                    foreach (DataRow _Dr in DsLocal.Operation.Select("Sel = 1"))
                    {
                        _Dr.Delete();
                    }
                    if (!Program.AccesDB.Operation.Update(DsLocal.Operation))
                        return;
                    // Reloading DsLocal.Operation brings the operations just inserted into the
                    // local table, so the totals that follow include them.
                    if (!Program.AccesDB.Operation.Fill(DsLocal.Operation, 0, 0, 0, true))
                        return;
                    MAJTotal();
                    MessageBox.Show("Traitement terminé");
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion

        #region Fonction Menu

        /// <summary>
        /// Lets the user tie the current member to an old matricule. On OK the member's OldCode
        /// takes the chosen Code, and the chosen DtMatricule row takes the member's IdAdherent. The
        /// member grid is recoloured and the member table is saved.
        /// </summary>
        private void TsBtnMAJMat_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVAdh.CurrentRow != null)
                {
                    DataRow _Dr = ((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem).Row;
                    FrmSelMatricule frmMat = new FrmSelMatricule(DtMatricule, _Dr["Nom"].ToString());
                    if (frmMat.ShowDialog() == DialogResult.OK)
                    {
                        _Dr["OldCode"] = frmMat.DrMatricule["Code"];
                        _Dr.EndEdit();
                        frmMat.DrMatricule["IdAdherent"] = _Dr["IdAdherent"];
                        frmMat.DrMatricule.EndEdit();
                        MAJCouleurAdherent();
                        Program.AccesDB.Adherent.Update(DsLocal.Adherent);
                    }
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// A double click on a member row does the same as the matricule button.
        /// </summary>
        private void DtGrVAdh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            TsBtnMAJMat.PerformClick();
        }

        /// <summary>
        /// The totals are recomputed only while the grid has focus, so that row changes the user
        /// makes refresh the panel. Row changes while the grid lacks focus, such as during binding
        /// or a reload, skip the full recount.
        /// </summary>
        private void DtGrVAdh_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Focused)
                MAJTotal();
        }

        /// <summary>
        /// The button text holds the state. While it reads "Tout sélectionner", every row in
        /// DtVOpImport is ticked; otherwise every row is unticked. The text then flips. Only the
        /// rows passing the view's current member filter are touched.
        /// </summary>
        private void TsBtnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRowView _Dr in DtVOpImport)
                {
                    if (TsBtnSelAll.Text == "Tout sélectionner")
                        _Dr["Sel"] = 1;
                    else
                        _Dr["Sel"] = 0;
                    _Dr.EndEdit();
                }
                if (TsBtnSelAll.Text == "Tout sélectionner")
                    TsBtnSelAll.Text = "Tout désélectionner";
                else
                    TsBtnSelAll.Text = "Tout sélectionner";
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Works like TsBtnSelAll_Click but goes over every row of DsImport.Operation, so the
        /// imported operations of all members are ticked or unticked whatever member is shown.
        /// </summary>
        private void TsBtnSelAllEcr_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRow _Dr in DsImport.Operation.Rows)
                {
                    if (TsBtnSelAllEcr.Text == "Sélectionner toutes les ecritures de tous les adhérents")
                        _Dr["Sel"] = 1;
                    else
                        _Dr["Sel"] = 0;
                    _Dr.EndEdit();
                }
                if (TsBtnSelAllEcr.Text == "Sélectionner toutes les ecritures de tous les adhérents")
                    TsBtnSelAllEcr.Text = "désélectionner toutes les ecritures de tous les adhérents";
                else
                    TsBtnSelAllEcr.Text = "Sélectionner toutes les ecritures de tous les adhérents";
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Gives the same focus-gated refresh as RowEnter, also on moves between cells of the
        /// member grid.
        /// </summary>
        private void DtGrVAdh_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Focused)
                MAJTotal();
        }
        #endregion

        /// <summary>
        /// Disposes the form's component container only on an explicit Dispose call, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
