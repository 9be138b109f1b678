/*
 * Builds accounting rows in DsImport.Operation for one member from the older program's data files.
 * ImportOldFile prefixes each file name in DtFichier with the chosen folder and gets the import
 * year from RecupDate. For each file in turn it checks that the file exists, awaits RecupInfo,
 * then dispatches on the file name. FCAHPR.DAT gives opening balances and up to twelve months of
 * contributions and deductions, FCAHRE.DAT gives retirement amounts, and FCAHPRET.DAT gives
 * repayments on the member's loan. Monthly amounts sit in one text field, cut at control
 * characters, and each amount's position picks its month, entry type and settlement mode. The
 * method reads the form fields sMatricule, iIdAdherent, DsAncienFic and DsLocal without setting
 * them, and updates the progress bar, labels and grid as it goes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;

using AccesBase;

namespace RalteNia
{
    public partial class FrmImportAdh : Form
    {
        /// <summary>
        /// Returns false in five cases: RecupDate gives no year, a listed file is missing (after a
        /// message box), RecupInfo fails, loan loading fails, or any exception is thrown. It
        /// returns true after every row of DtFichier has been handled. Rows added to
        /// DsImport.Operation before a failure are not removed, so a false result can leave a
        /// partial import behind.
        /// </summary>
        private async Task<Boolean> ImportOldFile( string sDirectory)
        {
            // Everything, including the awaited RecupInfo calls and every DataTable.Select, runs
            // inside this try. Any exception therefore ends the whole import in the catch at the
            // bottom rather than skipping one file.
            try
            {
                // Scratch values shared by every parse below. Each TryParse overwrites them, so no
                // value carries from one token or file to the next.
                int iVal = 0;
                Decimal dVal = 0;
                // Holds the full path of the file being handled. The same value is passed to both
                // File.Exists and RecupInfo.
                String sFile = "";
                // First pass: stores the full path in every row before any file is read. The
                // second loop reads ChFile, so this pass must run first. Example: folder "Data"
                // and file name "FCAHPR.DAT" give "Data\FCAHPR.DAT".
                foreach (DataRow _Dr in DtFichier.Rows)
                {
                    _Dr["ChFile"] = sDirectory + "\\" + _Dr["Filename"].ToString();
                }

                // The year comes from the folder, not from the files. Zero means RecupDate found
                // no year, and the method stops before any file is touched. Every date built below
                // derives from iAnnee.
                int iAnnee = RecupDate(sDirectory);
                if (iAnnee == 0) return false;
                // Shows the year before any file is processed, so it stays visible even when a
                // later step returns false.
                TxtAnnee.Text = iAnnee.ToString();
                // Files are handled in the order of DtFichier's rows. The first failing file stops
                // the loop, and later files are neither checked nor imported.
                foreach (DataRow _DrFic in DtFichier.Rows)
                {
                    sFile = _DrFic["ChFile"].ToString();
                    // The existence check runs per file, inside the loop, so files earlier in the
                    // table may already have added operations when a later file turns out to be
                    // missing.
                    if (!File.Exists(sFile))
                    {
                        // The message names the bare file name, not the full path built above.
                        MessageBox.Show("Le fichier de données " + _DrFic["Filename"].ToString() + " n'existe pas");
                        return false;
                    }
                    // RecupInfo is awaited before the switch for each file, and a false result
                    // ends the import. The await has no ConfigureAwait, so execution resumes on
                    // the calling context, and the control updates below depend on that.
                    if ( ! await RecupInfo(sFile) )  
                    { 
                        return false; 
                    }
                    // The match on the name is exact and case-sensitive. A row whose name is none
                    // of the three cases still gets the existence check and RecupInfo, then falls
                    // to default. All FCAHPR rows use IdTypeOperation 1, FCAHRE rows use 2 and
                    // FCAHPRET rows use 3.
                    switch (_DrFic["Filename"].ToString())
                    {
                        // Handles the prevoyance contribution book. It produces two opening
                        // entries, then up to 36 entries from the January–June field and 36 from
                        // the July–December field, plus a possible trailing entry for each field.
                        case "FCAHPR.DAT":
                            // If DsAncienFic has no FCAHPR table, the file is skipped without a
                            // message and the loop moves on with success still possible.
                            if (DsAncienFic.Tables.Contains("FCAHPR"))
                            {
                                LblFicEnCours.Text = "Cahier Cotisation Prevoyance (FCAHPR.DAT)";
                                // Step 1 makes each PerformStep advance the bar by one matched
                                // row. Value is reset to 0 so the bar starts empty for this file
                                // whatever the previous file left in it.
                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                // sMatricule is spliced between single quotes in the filter text.
                                // An apostrophe inside it breaks the expression, Select throws,
                                // and the catch returns false. Unless CaseSensitive is set on the
                                // table, the comparison ignores case.
                                DataRow[] TBImport = DsAncienFic.Tables["FCAHPR"].Select("fcpmat = '" + sMatricule + "'");
                                // Maximum equals the number of matched rows, so the bar is full
                                // after the last one. With zero matches the loop body never runs
                                // and no FCAHPR operation is added.
                                TsPbBarFic.Maximum = TBImport.Length;

                                foreach (DataRow Dr in TBImport)
                                {
                                    // The bar advances before the row is processed, so it also
                                    // counts rows later skipped for a blank key.
                                    TsPbBarFic.PerformStep();
                                    // The loop runs synchronously on the UI thread and never
                                    // yields to the message loop. Without Refresh the bar and
                                    // label would not repaint until the whole import ended.
                                    this.Refresh();
                                    // Rows with a blank or whitespace-only key are ignored. If
                                    // sMatricule is itself blank, any rows Select returns are
                                    // dropped here, so no operations are produced.
                                    if (Dr["fcpmat"].ToString().Trim().Length > 0)
                                    {
                                        // iCpt counts the separators seen in a month field, not
                                        // the values kept. A blank or rejected slot still moves
                                        // later values to the right position.
                                        Int32 iCpt = 0;
                                        String sTmp = "";

                                        // One variable is reused for every new row. Each NewRow
                                        // gives a fresh, detached row, so earlier rows already
                                        // added are not affected.
                                        DataRow DrOp;

                                        // fcpav31 holds an opening credit balance. It is read as a
                                        // decimal, unlike the month fields, which accept whole
                                        // numbers only.
                                        if (Dr["fcpav31"].ToString().Trim().Length > 0)
                                        {
                                            sTmp = Dr["fcpav31"].ToString().Trim();
                                            // Decimal.TryParse uses the current culture. Under a
                                            // culture with a comma decimal separator, "12,50"
                                            // parses as twelve and a half, while "12.50" is read
                                            // differently or rejected. Text that fails to parse
                                            // adds nothing.
                                            if (Decimal.TryParse(sTmp, out dVal))
                                            {
                                                // Zero and negative balances produce no row. For
                                                // example, "0.00" parses but is skipped.
                                                if (dVal > (Decimal)0)
                                                {
                                                    DrOp = DsImport.Operation.NewRow();
                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                    DrOp["IdTypeEcriture"] = 4;
                                                    DrOp["IdTypeOperation"] = 1;
                                                    DrOp["IdModeReglement"] = 6;
                                                    // Both dates get the same value through the chained
                                                    // assignment. The date is 31 December of the year
                                                    // before iAnnee, so opening entries sort before
                                                    // every monthly entry, the earliest of which is 1
                                                    // January of iAnnee.
                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                    DrOp["Libelle"] = "Avoir initial";
                                                    DrOp["Credit"] = dVal;
                                                    DrOp["Debit"] = 0;
                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                    // NewRow only creates a row with the table's schema.
                                                    // The row is not part of Operation until Rows.Add
                                                    // runs.
                                                    DsImport.Operation.Rows.Add(DrOp);
                                                }
                                            }
                                        }

                                        // Opening interest follows the same rules as the opening
                                        // balance: a decimal in the current culture, strictly
                                        // positive, dated the last day of the previous year. It
                                        // differs only in entry type 7 and its label.
                                        if (Dr["fcpint31"].ToString().Trim().Length > 0)
                                        {
                                            sTmp = Dr["fcpint31"].ToString().Trim();
                                            if (Decimal.TryParse(sTmp, out dVal))
                                            {
                                                if (dVal > (Decimal)0)
                                                {
                                                    // A separate row is built, so a member with both a
                                                    // balance and interest gets two opening entries.
                                                    DrOp = DsImport.Operation.NewRow();
                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                    DrOp["IdTypeEcriture"] = 7;
                                                    DrOp["IdTypeOperation"] = 1;
                                                    DrOp["IdModeReglement"] = 6;
                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                    DrOp["Libelle"] = "Intérêt initial";
                                                    DrOp["Credit"] = dVal;
                                                    DrOp["Debit"] = 0;
                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                    DsImport.Operation.Rows.Add(DrOp);
                                                }
                                            }
                                        }

                                        // Both tokenizer values start fresh before the
                                        // January–June field is scanned.
                                        iCpt = 0;
                                        sTmp = "";

                                        // ffcpm162 is split at control characters. Example,
                                        // writing | for a control character: "A|100|0||25|" gives
                                        // "A" at position 0, which no case matches, then 100 at 1
                                        // (January automatic credit), 0 at 2 (parsed but
                                        // rejected), an empty slot at 3, and 25 at 4 (January
                                        // regularisation debit). A carriage-return/line-feed pair
                                        // counts as two separators.
                                        foreach (Char c in Dr["ffcpm162"].ToString())
                                        {
                                            // Characters 0–31 end a token, and everything from
                                            // space upward is kept, spaces included.
                                            // Convert.ToInt16 throws OverflowException for a
                                            // character above U+7FFF, and the catch then fails the
                                            // whole import.
                                            if (Convert.ToInt16(c) >= 32)
                                            {
                                                // The token grows one character at a time until the
                                                // next control character.
                                                sTmp += c;
                                            }
                                            else
                                            {
                                                // A blank token adds nothing, but the counter still
                                                // advances below, so the position of later values is
                                                // kept.
                                                if (sTmp.Trim().Length > 0)
                                                {
                                                    // Six slots per month: month = (iCpt−1)/6+1 and slot
                                                    // = (iCpt−1)%6+1. Slots 1–3 are credits (automatic,
                                                    // regularisation, cheque) and slots 4–6 are debits
                                                    // (deduction regularisation, T.P deduction, refund).
                                                    // Position 0 and positions above 36 match no case
                                                    // and are dropped.
                                                    switch (iCpt)
                                                    {
                                                        // (1−1)/6+1 = 1, so January, slot 1: an automatic
                                                        // contribution credited on 1 January of iAnnee with
                                                        // type 4 and mode 6.
                                                        case 1:
                                                            // Int32.TryParse accepts whole numbers only. " 40 "
                                                            // parses because surrounding spaces are allowed,
                                                            // "12.5" fails, and "-5" parses to −5 and is then
                                                            // rejected. A value above 2147483647 fails and is
                                                            // skipped without notice.
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 2 is January slot 2: a regularisation
                                                        // credit on 1 January of iAnnee, entry type 10, mode
                                                        // 2. A token "30" here adds a credit of 30.
                                                        case 2:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 3 is January slot 3: a cheque
                                                        // contribution, credit, type 4, mode 2, dated 1
                                                        // January of iAnnee.
                                                        case 3:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 4, (4−1)%6+1 = 4, is the first debit slot
                                                        // of January: a deduction regularisation with type
                                                        // 10 and mode 4. The amount goes to Debit, and
                                                        // Credit is set to 0.
                                                        case 4:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 5 is the January T.P deduction: a debit
                                                        // with entry type 11, mode 4, dated 1 January of
                                                        // iAnnee.
                                                        case 5:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 6 closes January: a refund debit with
                                                        // type 9 and mode 2. After it the next separator
                                                        // moves to position 7, which is February.
                                                        case 6:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (7−1)/6+1 = 2, so February, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // February of iAnnee.
                                                        case 7:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 8 is February slot 2: a regularisation
                                                        // credit, type 10, mode 2. A token "0" is parsed,
                                                        // fails the positive test, and adds nothing.
                                                        case 8:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 9 is February slot 3: a cheque
                                                        // contribution credit, type 4, mode 2, on 1 February
                                                        // of iAnnee.
                                                        case 9:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 10, (10−1)%6+1 = 4, is February's
                                                        // deduction regularisation: a debit with type 10 and
                                                        // mode 4.
                                                        case 10:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] =10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 11 is the February T.P deduction: a
                                                        // debit, entry type 11, mode 4.
                                                        case 11:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 12 is February's refund: a debit, type 9,
                                                        // mode 4, dated 1 February of iAnnee.
                                                        case 12:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (13−1)/6+1 = 3, so March, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1 March
                                                        // of iAnnee.
                                                        case 13:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 14, (14−1)%6+1 = 2, is March's
                                                        // regularisation credit: type 10, mode 4. A token
                                                        // "15" adds a credit of 15 on 1 March.
                                                        case 14:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 15 is March slot 3: a cheque contribution
                                                        // credit, type 4, mode 2.
                                                        case 15:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 16 is March's deduction regularisation: a
                                                        // debit, type 10, mode 4, dated 1 March of iAnnee.
                                                        case 16:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 17 is the March T.P deduction: a debit
                                                        // with type 11 and mode 4.
                                                        case 17:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 18 ends March with the refund debit: type
                                                        // 9, mode 4. The next separator moves the counter to
                                                        // April's first slot.
                                                        case 18:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (19−1)/6+1 = 4, so April, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1 April
                                                        // of iAnnee.
                                                        case 19:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 20 is April's regularisation credit: type
                                                        // 10, settled with mode 6.
                                                        case 20:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 21, (21−1)%6+1 = 3, is April's cheque
                                                        // contribution credit: type 4, mode 2.
                                                        case 21:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 22 is April's deduction regularisation: a
                                                        // debit, type 10, mode 4, dated 1 April of iAnnee.
                                                        case 22:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 23 is the April T.P deduction: a debit,
                                                        // entry type 11, mode 4.
                                                        case 23:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 24 is April's refund debit: type 9, mode
                                                        // 4.
                                                        case 24:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (25−1)/6+1 = 5, so May, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1 May
                                                        // of iAnnee.
                                                        case 25:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 26 is May's regularisation credit: type
                                                        // 10, mode 6. "abc" here fails to parse, adds
                                                        // nothing, and still counts as the slot.
                                                        case 26:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 27 is May's cheque contribution credit:
                                                        // type 4, mode 2.
                                                        case 27:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 28, (28−1)%6+1 = 4, is May's deduction
                                                        // regularisation: a debit, type 10, mode 4.
                                                        case 28:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 29 is the May T.P deduction: a debit with
                                                        // type 11 and mode 4, dated 1 May of iAnnee.
                                                        case 29:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 30 is May's refund debit: type 9, mode 4.
                                                        case 30:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (31−1)/6+1 = 6, so June, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1 June
                                                        // of iAnnee.
                                                        case 31:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 32 is June's regularisation credit: type
                                                        // 10, mode 6.
                                                        case 32:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 33 is June's cheque contribution credit:
                                                        // type 4, mode 2.
                                                        case 33:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 34 is June's deduction regularisation: a
                                                        // debit, type 10, mode 4, dated 1 June of iAnnee.
                                                        case 34:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 35 is the June T.P deduction: a debit,
                                                        // entry type 11, mode 4.
                                                        case 35:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 36 is the last slot this field handles:
                                                        // June's refund debit, type 9, mode 4. A value at
                                                        // position 37 or later matches no case and is
                                                        // dropped.
                                                        case 36:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                // Runs after every separator, whether or not the
                                                // token was used, so each control character moves to
                                                // the next slot exactly once.
                                                sTmp = "";
                                                iCpt++;
                                            }
                                        }

                                        // Text after the last separator has had no control
                                        // character to close it, so it is handled here. It is
                                        // always booked as a June refund debit (type 9, mode 4),
                                        // whatever slot it stands in. Example: "…|40" with 40
                                        // after the twelfth separator would sit at February's
                                        // refund slot, yet it is dated 1 June.
                                        if (sTmp.Trim().Length > 0)
                                        {
                                            // The same whole-number and strictly-positive rules
                                            // apply to this trailing token as inside the loop.
                                            if (Int32.TryParse(sTmp, out iVal))
                                            {
                                                if (iVal > 0)
                                                {
                                                    DrOp = DsImport.Operation.NewRow();
                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                    DrOp["IdTypeEcriture"] = 9;
                                                    DrOp["IdTypeOperation"] = 1;
                                                    DrOp["IdModeReglement"] = 4;
                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                    DrOp["Credit"] = 0;
                                                    DrOp["Debit"] = iVal;
                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                    DsImport.Operation.Rows.Add(DrOp);
                                                }
                                            }
                                        }

                                        // Restarts positions for the July to December field. sTmp
                                        // is cleared here, so any unterminated text left from
                                        // ffcpm162 never reaches ffcpm7122.
                                        iCpt = 0;
                                        sTmp = "";

                                        // The July–December field uses the same six-slot layout,
                                        // offset by six months: month = (iCpt−1)/6+7. For example,
                                        // position 14 gives (13/6)+7 = 9, so September.
                                        foreach (Char c in Dr["ffcpm7122"].ToString())
                                        {
                                            // The same separator rule applies: codes below 32 cut
                                            // tokens, and a character above U+7FFF makes
                                            // Convert.ToInt16 throw and fail the import.
                                            if (Convert.ToInt16(c) >= 32)
                                            {
                                                sTmp += c;
                                            }
                                            else
                                            {
                                                // A blank slot here is skipped but still counts,
                                                // exactly as in the first half-year field.
                                                if (sTmp.Trim().Length > 0)
                                                {
                                                    switch (iCpt)
                                                    {
                                                        // Position 1 of this field is July slot 1: an
                                                        // automatic contribution credit, type 4, mode 6,
                                                        // dated 1 July of iAnnee.
                                                        case 1:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 2 is July's regularisation credit: type
                                                        // 10, mode 6.
                                                        case 2:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 3 is July's cheque contribution credit:
                                                        // type 4, mode 2.
                                                        case 3:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 4 is July's deduction regularisation: a
                                                        // debit, type 10, mode 4, dated 1 July of iAnnee.
                                                        case 4:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 5 is the July T.P deduction: a debit with
                                                        // type 11 and mode 4.
                                                        case 5:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 6 is July's refund debit: type 9, mode 4.
                                                        case 6:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (7−1)/6+7 = 8, so August, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // August of iAnnee.
                                                        case 7:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 8 is August's regularisation credit: type
                                                        // 10, mode 6.
                                                        case 8:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 9 is August's cheque contribution credit:
                                                        // type 4, mode 2.
                                                        case 9:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 10 is August's deduction regularisation:
                                                        // a debit, type 10, mode 4.
                                                        case 10:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 11 is the August T.P deduction: a debit,
                                                        // type 11, mode 4, dated 1 August of iAnnee.
                                                        case 11:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 12 is August's refund debit: type 9, mode
                                                        // 4.
                                                        case 12:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (13−1)/6+7 = 9, so September, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // September of iAnnee.
                                                        case 13:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 14 is September's regularisation credit:
                                                        // type 10, mode 6. A token "-20" parses but is
                                                        // negative and adds nothing.
                                                        case 14:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 15 is September's cheque contribution
                                                        // credit: type 4, mode 2.
                                                        case 15:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 16 is September's deduction
                                                        // regularisation: a debit, type 10, mode 4.
                                                        case 16:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 17 is the September T.P deduction: a
                                                        // debit, type 11, mode 4.
                                                        case 17:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 18 is September's refund debit: type 9,
                                                        // mode 4, dated 1 September of iAnnee.
                                                        case 18:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (19−1)/6+7 = 10, so October, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // October of iAnnee.
                                                        case 19:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 20 is October's regularisation credit:
                                                        // type 10, mode 6.
                                                        case 20:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 21 is October's cheque contribution
                                                        // credit: type 4, mode 2.
                                                        case 21:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 22 is October's deduction regularisation:
                                                        // a debit, type 10, mode 4.
                                                        case 22:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 23 is the October T.P deduction: a debit
                                                        // with type 11 and mode 4.
                                                        case 23:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 24 is October's refund debit: type 9,
                                                        // mode 4, dated 1 October of iAnnee.
                                                        case 24:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (25−1)/6+7 = 11, so November, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // November of iAnnee.
                                                        case 25:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 26 is November's regularisation credit:
                                                        // type 10, mode 6.
                                                        case 26:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 27 is November's cheque contribution
                                                        // credit: type 4, mode 2.
                                                        case 27:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 28 is November's deduction
                                                        // regularisation: a debit, type 10, mode 4.
                                                        case 28:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 29 is the November T.P deduction: a
                                                        // debit, type 11, mode 4, dated 1 November of
                                                        // iAnnee.
                                                        case 29:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 30 is November's refund debit: type 9,
                                                        // mode 4.
                                                        case 30:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (31−1)/6+7 = 12, so December, slot 1: an automatic
                                                        // contribution credit, type 4, mode 6, dated 1
                                                        // December of iAnnee.
                                                        case 31:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 32 is December's regularisation credit:
                                                        // type 10, mode 6.
                                                        case 32:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 33 is December's cheque contribution
                                                        // credit: type 4, mode 2.
                                                        case 33:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 4;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 34 is December's deduction
                                                        // regularisation: a debit, type 10, mode 4.
                                                        case 34:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 10;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 35 is the December T.P deduction: a
                                                        // debit, type 11, mode 4, dated 1 December of
                                                        // iAnnee.
                                                        case 35:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 11;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 36 is December's refund debit: type 9,
                                                        // mode 4, the last slot of the year. Later positions
                                                        // are dropped.
                                                        case 36:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 9;
                                                                    DrOp["IdTypeOperation"] = 1;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                // Runs after every separator in this field as well,
                                                // keeping each control character worth exactly one
                                                // slot.
                                                sTmp = "";
                                                iCpt++;
                                            }
                                        }
                                        // An unterminated last token in this field is always
                                        // booked as a December refund debit (type 9, mode 4),
                                        // whatever position it holds. Example: "…|8" following the
                                        // third separator is still dated 1 December.
                                        if (sTmp.Trim().Length > 0)
                                        {
                                            if (Int32.TryParse(sTmp, out iVal))
                                            {
                                                if (iVal > 0)
                                                {
                                                    DrOp = DsImport.Operation.NewRow();
                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                    DrOp["IdTypeEcriture"] = 9;
                                                    DrOp["IdTypeOperation"] = 1;
                                                    DrOp["IdModeReglement"] = 4;
                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                    DrOp["Credit"] = 0;
                                                    DrOp["Debit"] = iVal;
                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                    DsImport.Operation.Rows.Add(DrOp);
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            break;
                        // Handles the retirement contribution book. It uses a single field
                        // covering the whole year with three slots per month, and every row gets
                        // IdTypeOperation 2.
                        case "FCAHRE.DAT":
                            // A missing FCAHRE table skips the file without a message, leaving the
                            // import free to continue.
                            if (DsAncienFic.Tables.Contains("FCAHRE"))
                            {
                                LblFicEnCours.Text = "Cahier Cotisation Retraite (FCAHRE.DAT)";
                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                // The filter is built the same way as for FCAHPR, on fcrmat, so an
                                // apostrophe in sMatricule makes Select throw and the import fail.
                                DataRow[] TBImport = DsAncienFic.Tables["FCAHRE"].Select("fcrmat = '" + sMatricule + "'");
                                // One bar step per matched row. With no match the bar stays empty
                                // and nothing is added.
                                TsPbBarFic.Maximum = TBImport.Length;

                                foreach (DataRow Dr in TBImport)
                                {
                                    TsPbBarFic.PerformStep();
                                    // Forces a repaint because the loop never yields to the
                                    // message loop.
                                    this.Refresh();
                                    // Rows with a blank key are dropped even if Select returned
                                    // them.
                                    if (Dr["fcrmat"].ToString().Trim().Length > 0)
                                    {

                                        // The counter restarts for each matched row, so positions
                                        // are always measured from the start of that row's field.
                                        Int32 iCpt = 0;
                                        String sTmp = "";


                                        // ffcrm112 has three slots per month: month = (iCpt−1)/3+1
                                        // and slot = (iCpt−1)%3+1. Slot 1 is an automatic credit,
                                        // slot 2 a cheque credit, slot 3 a deduction debit.
                                        // Example: position 20 gives 19/3+1 = 7 and 19%3+1 = 2, so
                                        // a July cheque credit.
                                        foreach (Char c in Dr["ffcrm112"].ToString())
                                        {
                                            // Control characters (codes below 32) cut tokens, and
                                            // a character above U+7FFF makes Convert.ToInt16
                                            // throw.
                                            if (Convert.ToInt16(c) >= 32)
                                            {
                                                sTmp += c;
                                            }
                                            else
                                            {
                                                // A blank slot adds nothing but still counts toward
                                                // the position.
                                                if (sTmp.Trim().Length > 0)
                                                {
                                                    DataRow DrOp;
                                                    switch (iCpt)
                                                    {
                                                        // Position 1 is January slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 January
                                                        // of iAnnee.
                                                        case 1:
                                                            // Only strictly positive whole numbers are kept.
                                                            // "12.5" fails to parse, and "0" parses but adds no
                                                            // row.
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 2 is January slot 2: a cheque retirement
                                                        // credit, type 8, mode 2.
                                                        case 2:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 3 is January's deduction: a debit with
                                                        // type 12 and mode 4, with Credit set to 0.
                                                        case 3:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (4−1)/3+1 = 2, so February, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1
                                                        // February of iAnnee.
                                                        case 4:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 5 is February's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 5:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 6 is February's deduction debit: type 12,
                                                        // mode 4.
                                                        case 6:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (7−1)/3+1 = 3, so March, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 March
                                                        // of iAnnee.
                                                        case 7:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 8 is March's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 8:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 9 is March's deduction debit: type 12,
                                                        // mode 4.
                                                        case 9:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (10−1)/3+1 = 4, so April, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 April
                                                        // of iAnnee.
                                                        case 10:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 11 is April's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 11:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 12 is April's deduction debit: type 12,
                                                        // mode 4.
                                                        case 12:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (13−1)/3+1 = 5, so May, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 May of
                                                        // iAnnee.
                                                        case 13:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 14 is May's cheque retirement credit:
                                                        // type 8, mode 2. A token "75" adds a credit of 75
                                                        // on 1 May.
                                                        case 14:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 15 is May's deduction debit: type 12,
                                                        // mode 4.
                                                        case 15:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (16−1)/3+1 = 6, so June, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 June of
                                                        // iAnnee.
                                                        case 16:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 17 is June's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 17:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 18 is June's deduction debit: type 12,
                                                        // mode 4.
                                                        case 18:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (19−1)/3+1 = 7, so July, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 July of
                                                        // iAnnee.
                                                        case 19:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 20 is July's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 20:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 21 is July's deduction debit: type 12,
                                                        // mode 4.
                                                        case 21:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (22−1)/3+1 = 8, so August, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 August
                                                        // of iAnnee.
                                                        case 22:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 23 is August's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 23:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 24 is August's deduction debit: type 12,
                                                        // mode 4.
                                                        case 24:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (25−1)/3+1 = 9, so September, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1
                                                        // September of iAnnee.
                                                        case 25:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 26 is September's cheque retirement
                                                        // credit: type 8, mode 2.
                                                        case 26:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 27 is September's deduction debit: type
                                                        // 12, mode 4.
                                                        case 27:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (28−1)/3+1 = 10, so October, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1 October
                                                        // of iAnnee.
                                                        case 28:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 29 is October's cheque retirement credit:
                                                        // type 8, mode 2.
                                                        case 29:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 30 is October's deduction debit: type 12,
                                                        // mode 4.
                                                        case 30:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (31−1)/3+1 = 11, so November, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1
                                                        // November of iAnnee.
                                                        case 31:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 32 is November's cheque retirement
                                                        // credit: type 8, mode 2.
                                                        case 32:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 33 is November's deduction debit: type
                                                        // 12, mode 4.
                                                        case 33:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // (34−1)/3+1 = 12, so December, slot 1: an automatic
                                                        // retirement credit, type 8, mode 6, dated 1
                                                        // December of iAnnee.
                                                        case 34:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 6;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 35 is December's cheque retirement
                                                        // credit: type 8, mode 2.
                                                        case 35:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 8;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 2;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        // Position 36 is December's deduction debit: type
                                                        // 12, mode 4. Later positions are dropped.
                                                        case 36:
                                                            if (Int32.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = 12;
                                                                    DrOp["IdTypeOperation"] = 2;
                                                                    DrOp["IdModeReglement"] = 4;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                // No check follows this loop, unlike the FCAHPR
                                                // field loops. A value after the last control
                                                // character is never booked, so the field's final
                                                // amount must be followed by a separator to be
                                                // imported.
                                                sTmp = "";
                                                iCpt++;
                                            }
                                        }
                                    }
                                }

                            }
                            break;
                        // Handles loan repayments. Unlike the other two files, it first needs the
                        // member's current loans in DsLocal.Pret.
                        case "FCAHPRET.DAT":
                            // Without an FCAHPRET table the file is skipped before any loan is
                            // loaded.
                            if (!DsAncienFic.Tables.Contains("FCAHPRET")) break;
                            // FillEnCours fills DsLocal.Pret for iIdAdherent. A false result ends
                            // the whole import with false, even though the other files could have
                            // succeeded.
                            if (!Program.AccesDB.Pret.FillEnCours(DsLocal.Pret, iIdAdherent, true)) return false;

                            // A member with no loan row skips this file, and the label and
                            // progress bar are left as the previous file set them.
                            if (DsLocal.Pret.Rows.Count > 0)
                            {
                                LblFicEnCours.Text = "Cahier Prêt Remboursement (FCAHPRET.DAT)";
                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                // Only the Numero of the first loan row is used, so with several
                                // loans only the one in row 0 is matched. The number is spliced
                                // between single quotes, so an apostrophe in it makes Select
                                // throw.
                                DataRow[] TBPret = DsAncienFic.Tables["FCAHPRET"].Select("fccnum = '" + DsLocal.Pret.Rows[0]["Numero"].ToString() + "'");
                                // The bar counts the matched repayment rows for that single loan.
                                TsPbBarFic.Maximum = TBPret.Length;

                                foreach (DataRow Dr in TBPret)
                                {
                                    TsPbBarFic.PerformStep();
                                    // Forces a repaint, because this loop also runs without
                                    // yielding to the message loop.
                                    this.Refresh();
                                    // A blank fccnum skips the row before the loan lookup below.
                                    if (Dr["fccnum"].ToString().Trim().Length > 0)
                                    {
                                        // Looks the trimmed number up again in the loaded loans. A
                                        // row whose trimmed number matches no loan is skipped. The
                                        // operations built below carry only IdAdherent and no loan
                                        // reference.
                                        DataRow[] TB = DsLocal.Pret.Select("Numero = '" + Dr["fccnum"].ToString().Trim() + "'");
                                        if (TB.Length != 0)
                                        {
                                            // The counter restarts for every repayment row, so
                                            // each row's slots are numbered from its own field's
                                            // start.
                                            Int32 iCpt = 0;
                                            String sTmp = "";

                                            // ffcmois has three slots per month: month =
                                            // (iCpt−1)/3+1. Slot 1 is an automatic repayment
                                            // credit, slot 2 a cheque repayment credit, slot 3 a
                                            // refund debit. Example: position 8 gives 7/3+1 = 3
                                            // and 7%3+1 = 2, so a March cheque repayment.
                                            foreach (Char c in Dr["ffcmois"].ToString())
                                            {
                                                // Codes below 32 end a token, and a character above
                                                // U+7FFF makes Convert.ToInt16 throw and fail the
                                                // import.
                                                if (Convert.ToInt16(c) >= 32)
                                                {
                                                    sTmp += c;
                                                }
                                                else
                                                {
                                                    // Blank slots add nothing but keep their place in
                                                    // the count.
                                                    if (sTmp.Trim().Length > 0)
                                                    {
                                                        DataRow DrOp;
                                                        switch (iCpt)
                                                        {
                                                            // Position 1 is January slot 1: an automatic loan
                                                            // repayment credited with type 6, mode 6, dated 1
                                                            // January of iAnnee.
                                                            case 1:
                                                                // Whole positive numbers only. Decimals and values
                                                                // above Int32.MaxValue fail to parse and are skipped
                                                                // without notice.
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 2 is January's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 2:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 3 is January's refund: a debit with type
                                                            // 9 and mode 4, under loan operation type 3.
                                                            case 3:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (4−1)/3+1 = 2, so February, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 February
                                                            // of iAnnee.
                                                            case 4:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret  - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 5 is February's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 5:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 6 is February's refund debit: type 9,
                                                            // mode 4.
                                                            case 6:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (7−1)/3+1 = 3, so March, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 March of
                                                            // iAnnee.
                                                            case 7:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 8 is March's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 8:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 9 is March's refund debit: type 9, mode
                                                            // 4.
                                                            case 9:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (10−1)/3+1 = 4, so April, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 April of
                                                            // iAnnee.
                                                            case 10:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 11 is April's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 11:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 12 is April's refund debit: type 9, mode
                                                            // 4.
                                                            case 12:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (13−1)/3+1 = 5, so May, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 May of
                                                            // iAnnee.
                                                            case 13:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 14 is May's cheque repayment credit: type
                                                            // 6, mode 2.
                                                            case 14:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 15 is May's refund debit: type 9, mode 4.
                                                            case 15:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (16−1)/3+1 = 6, so June, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 June of
                                                            // iAnnee.
                                                            case 16:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 17 is June's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 17:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 18 is June's refund debit: type 9, mode
                                                            // 4.
                                                            case 18:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (19−1)/3+1 = 7, so July, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 July of
                                                            // iAnnee.
                                                            case 19:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 20 is July's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 20:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 21 is July's refund debit: type 9, mode
                                                            // 4.
                                                            case 21:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (22−1)/3+1 = 8, so August, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 August
                                                            // of iAnnee.
                                                            case 22:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 23 is August's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 23:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 24 is August's refund debit: type 9, mode
                                                            // 4.
                                                            case 24:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (25−1)/3+1 = 9, so September, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1
                                                            // September of iAnnee.
                                                            case 25:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 26 is September's cheque repayment
                                                            // credit: type 6, mode 2.
                                                            case 26:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 27 is September's refund debit: type 9,
                                                            // mode 4.
                                                            case 27:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (28−1)/3+1 = 10, so October, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 October
                                                            // of iAnnee.
                                                            case 28:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 29 is October's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 29:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 30 is October's refund debit: type 9,
                                                            // mode 4.
                                                            case 30:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (31−1)/3+1 = 11, so November, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 November
                                                            // of iAnnee.
                                                            case 31:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 32 is November's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 32:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 33 is November's refund debit: type 9,
                                                            // mode 4.
                                                            case 33:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // (34−1)/3+1 = 12, so December, slot 1: an automatic
                                                            // repayment credit, type 6, mode 6, dated 1 December
                                                            // of iAnnee.
                                                            case 34:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 6;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 35 is December's cheque repayment credit:
                                                            // type 6, mode 2.
                                                            case 35:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 6;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 2;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        DrOp["Credit"] = iVal;
                                                                        DrOp["Debit"] = 0;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Position 36 is December's refund debit: type 9,
                                                            // mode 4. Later positions match no case.
                                                            case 36:
                                                                if (Int32.TryParse(sTmp, out iVal))
                                                                {
                                                                    if (iVal > 0)
                                                                    {
                                                                        DrOp = DsImport.Operation.NewRow();
                                                                        DrOp["IdAdherent"] = iIdAdherent;
                                                                        DrOp["IdTypeEcriture"] = 9;
                                                                        DrOp["IdTypeOperation"] = 3;
                                                                        DrOp["IdModeReglement"] = 4;
                                                                        DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                        DrOp["Credit"] = 0;
                                                                        DrOp["Debit"] = iVal;
                                                                        DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                        DsImport.Operation.Rows.Add(DrOp);
                                                                    }
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    // As in the retirement field, nothing after this
                                                    // loop reads a leftover token, so a last value with
                                                    // no separator after it is not imported.
                                                    sTmp = "";
                                                    iCpt++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }


                            break;
                        // Any other file name listed in DtFichier is only checked for existence
                        // and passed to RecupInfo, and adds no operations here.
                        default:
                            break;
                    }

                }
                // Empties the progress bar once, after the last file, so it does not stay full
                // after a successful import.
                this.TsPbBarFic.Value = 0;
                // Forces the grid to repaint after all files are processed.
                this.DtGrVDAT.Refresh();
                return true;
            }
            catch (Exception Ex)
            {
                // Every exception in the method, including one thrown by RecupInfo or a malformed
                // Select filter, is handed to Program.Err.SendErreur. The bar is then reset and
                // false returned, and rows already added stay in DsImport.Operation.
                Program.Err.SendErreur(Ex);
                this.TsPbBarFic.Value = 0;
                return false;
            }
        }
    }
}
