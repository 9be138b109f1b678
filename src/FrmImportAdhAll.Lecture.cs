using System;
using System.Data;
using System.Windows.Forms;

using EasiTraitementChaine;
using EasiGestionErreur;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.XSSF.Model;

namespace RalteNia
{
    public partial class FrmImportAdhAll : Form
    {
        /// <summary>
        /// Walks the old data files listed in DtFichier and turns their rows into loans with
        /// instalment schedules (DsLocal.Pret, DsLocal.Echeance) or account entries
        /// (DsImport.Operation). The method only adds rows to these in-memory tables. It returns
        /// true once the whole list has been walked, even if some files had no matching table. It
        /// returns false when an exception is caught or when FAMOPRT.DAT holds a member code of
        /// zero or below. Rows added before such a stop are left in place.
        /// </summary>
        private bool ImportOldFile()
        {
            try
            {
                #region Declarations de variable

                // Shared scratch value for every int.TryParse below. Its content is only
                // meaningful right after a successful parse.
                int iNum = 0;
                int IdAdherent = 0;
                // Text buffer shared by the month-string tokenizers and the opening-amount fields.
                string sChaine = "";
                // Index of the current non-blank zone in a month string. Zones used start at 1,
                // and zone 0 is never posted.
                int iNbZone = 0;
                // Holds the result of DataTable.Select. Despite its name, it is used for both
                // member lookups and loan lookups.
                DataRow[] drAdherent;

                #endregion

                #region Récupération des données

                // Files are handled in DtFichier order. FCAHPRET.DAT finds its member through a
                // loan already in DsLocal.Pret. Loans created from FADH.DAT or FAMOPRT.DAT during
                // this run are therefore only matched if those files are listed before
                // FCAHPRET.DAT.
                foreach (DataRow drFic in DtFichier.Rows)
                {
                    // The file name must match exactly, including case. Any other file name is
                    // ignored.
                    switch (drFic["Filename"].ToString())
                    {
                        case "FADH.DAT":
                            #region Adhérent
                            // Each branch runs only when DsAncienFic has a table named after the
                            // file without its extension. Otherwise the file is passed over with
                            // no message.
                            if (DsAncienFic.Tables.Contains("FADH"))
                            {
                                LblFicEnCours.Text = "Adhérents (FADH.DAT)";

                                #region Adhérent

                                // The progress bar is reset for each file. Value goes back to 0
                                // before Maximum is set to this file's row count, so the bar
                                // restarts empty. An empty table sets Maximum to 0, and the bar
                                // stays empty.
                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                TsPbBarFic.Maximum = DsAncienFic.Tables["FADH"].Rows.Count;

                                foreach (DataRow dr in DsAncienFic.Tables["FADH"].Rows)
                                {
                                    // One step is taken per row, before the row is handled, so the
                                    // bar is already full when the last row starts.
                                    TsPbBarFic.PerformStep();
                                    // Refresh repaints the form immediately, so the label and the
                                    // bar show progress while this loop keeps the form busy.
                                    Refresh();

                                    #region Localisation compte

                                    // Only rows whose member number parses as an int are used.
                                    // GetAdherent then receives the trimmed text, not the parsed
                                    // value.
                                    if (int.TryParse(dr["fmat"].ToString().Trim(), out iNum))
                                    {
                                        IdAdherent = GetAdherent(dr["fmat"].ToString().Trim());

                                        // GetAdherent gives a positive id for a known member. Rows
                                        // for unknown members are skipped with no message.
                                        if (IdAdherent > 0)
                                        {
                                            #region Definition des variables
                                            // The new row is created up front. It is attached to
                                            // DsLocal.Pret only if the tests below pass; otherwise
                                            // it is dropped.
                                            DataRow drPret = DsLocal.Pret.NewRow();

                                            // Holds the current field's text, while iNumChamp
                                            // counts the non-blank fields seen so far.
                                            string sFonction = "";
                                            int iNumChamp = 0;
                                            sChaine = dr["ffpret_adh"].ToString();
                                            // Splits the loan record into fields. Every character
                                            // with a code of 32 or more is collected, and any
                                            // control character below 32 ends the current field. A
                                            // field that is empty or only spaces is not counted,
                                            // so iNumChamp counts non-blank fields only. If a
                                            // value is missing from the record, every later value
                                            // moves down one position and lands in the wrong
                                            // column. A run of spaces is not cleared at a
                                            // separator, so it ends up in front of the next
                                            // field's text.
                                            foreach (char OneChar in sChaine)
                                            {
                                                // Convert.ToInt16 on a char returns its code. A
                                                // character above U+7FFF makes it throw
                                                // OverflowException, and the catch block then ends
                                                // the whole import with false.
                                                if (Convert.ToInt16(OneChar) >= 32)
                                                {
                                                    sFonction += OneChar;
                                                }
                                                else
                                                {
                                                    if (sFonction.Trim().Length > 0)
                                                    {
                                                        // Field 0 is the first non-blank field. No case
                                                        // matches it, so it is skipped, and the fields that
                                                        // are used are numbered from 1.
                                                        switch (iNumChamp)
                                                        {
                                                            case 1:
                                                                // The old loan number is kept only when its text
                                                                // parses as an int. The text itself is stored, not
                                                                // the parsed value.
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    drPret["NumAncienPret"] = sFonction;
                                                                break;
                                                            case 2:
                                                                // The loan number is trimmed because it is later
                                                                // matched exactly against DsLocal.Pret.Numero.
                                                                drPret["Numero"] = sFonction.Trim();
                                                                break;
                                                            case 3:
                                                                // The number of monthly instalments. Text that is
                                                                // not an integer leaves the column DBNull.
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    drPret["NbMensualite"] = iNum;
                                                                break;
                                                            case 4:
                                                                // The instalment amount, as a whole number. Text
                                                                // such as "150.50" fails int.TryParse and leaves the
                                                                // column DBNull.
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    drPret["MntEcheance"] = iNum;
                                                                break;
                                                            case 5:
                                                                // The start month needs an integer text of at least
                                                                // three characters. The parsed value is not used;
                                                                // the text itself goes to GetYearByTxt and
                                                                // GetMonthByTxt.
                                                                if (int.TryParse(sFonction, out iNum))
                                                                {
                                                                    if (sFonction.Trim().Length >= 3)
                                                                    {
                                                                        // The day is always 25. Every month has a 25th, so
                                                                        // the AddMonths calls that build the schedule never
                                                                        // have to clamp, and every instalment stays on the
                                                                        // 25th. The same date is stored as the request date,
                                                                        // the first due date and the validation date.
                                                                        drPret["DateDemande"] = drPret["DateDebEch"] = drPret["DateValidation"] = new DateTime(GetYearByTxt(sFonction), GetMonthByTxt(sFonction), 25);
                                                                    }
                                                                }
                                                                break;
                                                            // The last due month follows the same test, and its
                                                            // date is also set on the 25th.
                                                            case 6:
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    if (sFonction.Trim().Length >= 3)
                                                                        drPret["DateDernEch"] = new DateTime(GetYearByTxt(sFonction), GetMonthByTxt(sFonction), 25);
                                                                break;
                                                            // The count of instalments still to pay. It drives
                                                            // IdEtatPret and decides which schedule rows are
                                                            // marked settled.
                                                            case 7:
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    drPret["NbEchRestante"] = iNum;
                                                                break;
                                                            // The remaining net amount is stored as read.
                                                            // Nothing below checks it against the schedule.
                                                            case 8:
                                                                if (int.TryParse(sFonction, out iNum))
                                                                    drPret["MntResteNet"] = iNum;
                                                                break;
                                                            // The payment mode is 2 when the field is an integer
                                                            // of at least three characters, and 6 otherwise. For
                                                            // example, "123456" gives 2 and "AB" or "12" gives
                                                            // 6. Blank fields never reach this switch, so the
                                                            // else branches only ever see short or non-numeric
                                                            // text.
                                                            case 9:
                                                                if (sFonction.Trim().Length >= 3)
                                                                {
                                                                    if (int.TryParse(sFonction, out iNum))
                                                                    {
                                                                        drPret["IdModeReglement"] = 2;
                                                                    }
                                                                    else
                                                                    {
                                                                        drPret["IdModeReglement"] = 6;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    drPret["IdModeReglement"] = 6;
                                                                }
                                                                break;
                                                            // This field can only set mode 2, on the same test
                                                            // as field 9; it never sets 6. If either field 9 or
                                                            // field 10 passes the test, the loan ends with mode
                                                            // 2.
                                                            case 10:
                                                                 if (sFonction.Trim().Length >= 3)
                                                                    if (int.TryParse(sFonction, out iNum))
                                                                    {
                                                                        drPret["IdModeReglement"] = 2;
                                                                    }
                                                                break;
                                                            // Fields 11 to 13 are recognised but not stored. Any
                                                            // field after 13 matches no case and is ignored.
                                                            case 11:
                                                                break;
                                                            case 12:
                                                                break;
                                                            case 13:
                                                                break;
                                                        }

                                                        // The buffer is reset only after a non-blank field,
                                                        // so the counter advances once per real value.
                                                        sFonction = "";
                                                        iNumChamp++;
                                                    }
                                                }
                                            }

                                            #endregion

                                            // A loan is created only when its number was read and
                                            // is not yet in DsLocal.Pret. The lookup also sees
                                            // loans added earlier in this same loop, so when a
                                            // number appears twice in FADH.DAT, only the first row
                                            // is kept.
                                            if (drPret["Numero"] != DBNull.Value)
                                            {
                                                // Single quotes are doubled so the number can sit
                                                // inside a quoted DataTable filter literal; O'B
                                                // becomes 'O''B'. Here drAdherent holds matching
                                                // loan rows, not members.
                                                drAdherent = DsLocal.Pret.Select("Numero = '" + drPret["Numero"].ToString().Trim().Replace("'", "''") + "'");
                                                if (drAdherent.Length == 0)
                                                {                                                    
                                                    // Without a request date there is no DateDebEch to
                                                    // build the schedule from, so such a record is
                                                    // passed over without a message.
                                                    if (drPret["DateDemande"] != DBNull.Value)
                                                    {
                                                        // Counts the loans created by this import. Rows
                                                        // skipped as duplicates or for a missing date are
                                                        // not counted.
                                                        iNbNewPret++;
                                                        drPret["New"] = true;
                                                        drPret["IdAdherent"] = IdAdherent;
                                                        // The state is 2 when a remaining-instalment count
                                                        // was read and 3 when it was not. A last due date
                                                        // before today overrides this and forces 3, whatever
                                                        // the count says.
                                                        if (drPret["NbEchRestante"] != DBNull.Value)
                                                            drPret["IdEtatPret"] = 2;
                                                        else
                                                            drPret["IdEtatPret"] = 3;
                                                        // This compares against the date of the run, so the
                                                        // same record can get a different state depending on
                                                        // the day the import is run.
                                                        if (drPret["DateDernEch"] != DBNull.Value)
                                                            if (Convert.ToDateTime(drPret["DateDernEch"]) < DateTime.Now.Date)
                                                            {
                                                                drPret["IdEtatPret"] = 3;
                                                            }
                                                        // The total is the instalment amount times the
                                                        // number of instalments, so 150 × 12 = 1800. Both
                                                        // columns must have been read: Convert.ToDecimal
                                                        // throws on DBNull, and the catch block then ends
                                                        // the import with false before the loan is added.
                                                        drPret["Montant"] = (Convert.ToDecimal(drPret["MntEcheance"]) * Convert.ToDecimal(drPret["NbMensualite"]));
                                                        // Mode 6 is the default when neither field 9 nor
                                                        // field 10 set a mode.
                                                        if (drPret["IdModeReglement"] == DBNull.Value)
                                                            drPret["IdModeReglement"] = 6;
                                                        // The fees and rates come from the current company's
                                                        // settings at the time of the import, not from the
                                                        // old file.
                                                        drPret["Fonctionnement"] = Program.SocieteEnCours.Dr["PretFraisFct"];
                                                        drPret["FraisAssurance"] = Program.SocieteEnCours.Dr["PretTaxeAss"];
                                                        drPret["TauxInteret"] = Program.SocieteEnCours.Dr["PretTxIntNormal"];
                                                        drPret["TauxInteretSup"] = Program.SocieteEnCours.Dr["PretTxIntSupp"];
                                                        // The loan row is added before its schedule is
                                                        // built. Each instalment copies drPret["IdPret"] as
                                                        // it stands after this add.
                                                        DsLocal.Pret.Rows.Add(drPret);

                                                        // One instalment row is added per month, numbered
                                                        // from 1 to NbMensualite. Convert.ToInt32 throws on
                                                        // DBNull, so a loan without an instalment count ends
                                                        // the import through the catch block.
                                                        for (int i = 1; i <= Convert.ToInt32(drPret["NbMensualite"]); i++)
                                                        {
                                                            DataRow drEch = DsLocal.Tables["Echeance"].NewRow();
                                                            drEch["IdPret"] = drPret["IdPret"];
                                                            drEch["Numero"] = i;
                                                            drEch["Montant"] = drPret["MntEcheance"];
                                                            // This is the balance still due after instalment i,
                                                            // computed as amount × (N - i). For 12 instalments
                                                            // of 150, instalment 1 leaves 1650, instalment 11
                                                            // leaves 150 and instalment 12 leaves 0.
                                                            drEch["SoldeRestantDu"] = Convert.ToDecimal(drPret["MntEcheance"]) * (Convert.ToDecimal(drPret["NbMensualite"]) - i);
                                                            // The first N - R instalments are marked settled
                                                            // (Solde 1) and the last R are left open (Solde 0),
                                                            // where N is NbMensualite and R is NbEchRestante.
                                                            // With N = 12 and R = 4, instalments 1 to 8 get 1
                                                            // and instalments 9 to 12 get 0. When no remaining
                                                            // count was read, every instalment is marked
                                                            // settled.
                                                            if (drPret["NbEchRestante"] != DBNull.Value)
                                                            {
                                                                if (Convert.ToInt32(drPret["NbMensualite"]) - i >= Convert.ToInt32(drPret["NbEchRestante"]))
                                                                    drEch["Solde"] = 1;
                                                                else
                                                                    drEch["Solde"] = 0;
                                                            }
                                                            else
                                                            {
                                                                drEch["Solde"] = 1;
                                                            }
                                                            // Instalment i falls i - 1 months after the first
                                                            // due date, so a first instalment on 25 January puts
                                                            // the twelfth on 25 December. DateDebEch always
                                                            // holds a date here because it is set together with
                                                            // DateDemande, which the enclosing test requires.
                                                            drEch["DateEcheance"] = ((DateTime)drPret["DateDebEch"]).AddMonths(i - 1);
                                                            DsLocal.Echeance.Rows.Add(drEch);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                            #endregion
                            break;
                        // The provident (PSP) contribution book. Each member has an opening
                        // balance and interest for the previous year, then two strings of 36
                        // zones: one for January to June and one for July to December. Every entry
                        // from this file carries IdTypeOperation 1.
                        case "FCAHPR.DAT":
                            #region Prevoyance
                            if (DsAncienFic.Tables.Contains("FCAHPR"))
                            {
                                // Only this branch sets Visible. For the other files, the label
                                // and bar keep whatever visibility they already had, until the
                                // finally block hides them.
                                LblFicEnCours.Visible = true;
                                TsPbBarFic.Visible = true;
                                LblFicEnCours.Text = "Cahier Cotisation Prevoyance (FCAHPR.DAT)";

                                #region Cotisation Prevoyance

                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHPR"].Rows.Count;

                                foreach (DataRow dr in DsAncienFic.Tables["FCAHPR"].Rows)
                                {
                                    TsPbBarFic.PerformStep();
                                    Refresh();

                                    // Unlike FADH.DAT, the member number here only has to be
                                    // non-blank. GetAdherent then decides whether the member is
                                    // known.
                                    if (dr["fcpmat"].ToString().Trim().Length > 0)
                                    {
                                        IdAdherent = GetAdherent(dr["fcpmat"].ToString().Trim());

                                        // Rows for unknown members add no entry and give no
                                        // message.
                                        if (IdAdherent > 0)
                                        {

                                            #region Reporté

                                            iNbZone = 0;
                                            sChaine = "";
                                            // fcpav31 and fcpint31 are parsed as decimal with the
                                            // current culture, so the decimal separator follows
                                            // the machine's regional settings.
                                            decimal dbAmount = 0;

                                            // The opening balance is dated 31 December of the year
                                            // before iAnnee, so it comes before the first monthly
                                            // entry on 1 January. A value of zero, below zero or
                                            // unparsable adds nothing.
                                            if (dr["fcpav31"].ToString().Trim().Length > 0)
                                            {
                                                sChaine = dr["fcpav31"].ToString().Trim();
                                                if (decimal.TryParse(sChaine, out dbAmount))
                                                    if (dbAmount > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 4;
                                                        drOp["IdTypeOperation"] = 1;
                                                        drOp["IdModeReglement"] = 6;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                        drOp["Libelle"] = "Avoir initial PSP " + iAnnee.ToString();
                                                        drOp["Credit"] = dbAmount;
                                                        drOp["Debit"] = 0;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        // Entries dated after the moment of the import are
                                                        // not added, so importing the current year keeps
                                                        // only the months that have already begun. For a run
                                                        // in mid-March of iAnnee, the entries of 1 January,
                                                        // 1 February and 1 March are kept, and April onward
                                                        // is dropped. A row that fails this test was never
                                                        // attached to the table and is simply discarded.
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }

                                            }

                                            // Interest brought forward from the previous year. It
                                            // uses the same date and the same rule of positive
                                            // values only as the opening balance.
                                            if (dr["fcpint31"].ToString().Trim().Length > 0)
                                            {
                                                sChaine = dr["fcpint31"].ToString().Trim();
                                                if (decimal.TryParse(sChaine, out dbAmount))
                                                    if (dbAmount > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 7;
                                                        drOp["IdTypeOperation"] = 1;
                                                        drOp["IdModeReglement"] = 6;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                        drOp["Libelle"] = "Intérêt initial PSP " + iAnnee.ToString();
                                                        drOp["Credit"] = dbAmount;
                                                        drOp["Debit"] = 0;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }
                                            }

                                            #endregion

                                            // The zone counter and the buffer are cleared so that
                                            // the first month string does not start with the text
                                            // of fcpint31.
                                            iNbZone = 0;
                                            sChaine = "";

                                            #region Janvier à Juin

                                            // This uses the same tokenizer as the loan record:
                                            // control characters below 32 end a zone, and blank
                                            // zones are not counted. A missing value therefore
                                            // shifts every later zone down by one, into another
                                            // slot or another month. There are six zones per
                                            // month. Zone z maps to month (z - 1) / 6 + 1 and slot
                                            // (z - 1) % 6, so zone 14 gives month 3, slot 1. The
                                            // slots are, in order: Auto contribution (credit),
                                            // Regul contribution (credit), CHQ contribution
                                            // (credit), Retenue Regul (debit), Retenue T.P (debit)
                                            // and Remboursement (debit).
                                            foreach (char OneChar in dr["ffcpm162"].ToString())
                                            {
                                                if (Convert.ToInt16(OneChar) >= 32)
                                                {
                                                    sChaine += OneChar;
                                                }
                                                else
                                                {
                                                    if (sChaine.Trim().Length > 0)
                                                    {
                                                        // Zone 0 has no case and is skipped. int.TryParse
                                                        // accepts only whole numbers, so text such as
                                                        // "12.50" skips its zone while still counting it. A
                                                        // value of zero or below posts nothing. Leading or
                                                        // trailing spaces carried over from blank runs are
                                                        // accepted, because the default integer style allows
                                                        // white space around the digits.
                                                        switch (iNbZone)
                                                        {
                                                            // Zone 1 is slot 0 of January: the Auto
                                                            // contribution, credited on 1 January.
                                                            case 1:
                                                                // Each zone value is posted as whole units in Credit
                                                                // or Debit. The value in iNum is used directly.
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        // The future-date rule applies per month. For a run
                                                                        // during February of iAnnee, this January entry is
                                                                        // kept, while the zone 13 entries dated 1 March are
                                                                        // not.
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 2 is slot 1 of January: the Regul
                                                            // contribution, credited on 1 January.
                                                            case 2:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 3 is slot 2 of January: the contribution paid
                                                            // by cheque (CHQ), credited.
                                                            case 3:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 4 is slot 3 of January: the Retenue Regul,
                                                            // written as a debit.
                                                            case 4:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 5 is slot 4 of January: the Retenue T.P,
                                                            // written as a debit.
                                                            case 5:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 6 is the last slot of January: the
                                                            // Remboursement, written as a debit. The next zone
                                                            // opens February.
                                                            case 6:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 7 gives (7 - 1) / 6 = 1, so February. Slot 0
                                                            // is the Auto contribution, credited on 1 February.
                                                            case 7:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 8 falls in February, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 8:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 9 falls in February, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 9:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);

                                                                    }
                                                                }
                                                                break;
                                                            // Zone 10 falls in February, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 10:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 11 falls in February, slot 4: the Retenue
                                                            // T.P, debited.
                                                            case 11:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 12 gives (12 - 1) / 6 = 1, still February.
                                                            // Slot 5 is the Remboursement, debited.
                                                            case 12:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 13 gives (13 - 1) / 6 = 2, so March. Slot 0
                                                            // is the Auto contribution, credited on 1 March.
                                                            case 13:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 14 falls in March, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 14:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 15 falls in March, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 15:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 16 falls in March, slot 3: the Retenue Regul,
                                                            // debited.
                                                            case 16:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 17 falls in March, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 17:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 18 falls in March, slot 5: the Remboursement,
                                                            // debited.
                                                            case 18:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 19 gives (19 - 1) / 6 = 3, so April. Slot 0
                                                            // is the Auto contribution, credited on 1 April.
                                                            case 19:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 20 falls in April, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 20:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 21 falls in April, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 21:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 22 falls in April, slot 3: the Retenue Regul,
                                                            // debited.
                                                            case 22:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 23 falls in April, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 23:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 24 falls in April, slot 5: the Remboursement,
                                                            // debited.
                                                            case 24:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 25 gives (25 - 1) / 6 = 4, so May. Slot 0 is
                                                            // the Auto contribution, credited on 1 May.
                                                            case 25:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 26 falls in May, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 26:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 27 falls in May, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 27:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 28 falls in May, slot 3: the Retenue Regul,
                                                            // debited.
                                                            case 28:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 29 falls in May, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 29:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 30 falls in May, slot 5: the Remboursement,
                                                            // debited.
                                                            case 30:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 31 gives (31 - 1) / 6 = 5, so June. Slot 0 is
                                                            // the Auto contribution, credited on 1 June.
                                                            case 31:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 32 falls in June, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 32:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 33 falls in June, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 33:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 34 falls in June, slot 3: the Retenue Regul,
                                                            // debited.
                                                            case 34:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 35 falls in June, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 35:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 36 is the last June slot: the Remboursement,
                                                            // debited. This case is reached only when a control
                                                            // character follows the value. Otherwise the value
                                                            // is posted by the block after the loop.
                                                            case 36:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                        }

                                                        sChaine = "";
                                                        iNbZone++;
                                                    }
                                                }
                                            }

                                            // The last zone of the string has no control character
                                            // after it, so the loop leaves its text in sChaine
                                            // without posting it. It is posted here as a
                                            // Remboursement debit on 1 June, whatever zone number
                                            // it would have had.
                                            if (sChaine.Trim().Length > 0)
                                            {
                                                if (int.TryParse(sChaine, out iNum))
                                                {
                                                    if (iNum > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 9;
                                                        drOp["IdTypeOperation"] = 1;
                                                        drOp["IdModeReglement"] = 4;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                        drOp["Credit"] = 0;
                                                        drOp["Debit"] = iNum;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }
                                                }
                                            }

                                            #endregion

                                            // Zones of the second string are numbered afresh from
                                            // 0. Zone z now maps to month (z - 1) / 6 + 7, so zone
                                            // 14 gives (14 - 1) / 6 + 7 = 9, September, with the
                                            // same six slots as the first half.
                                            iNbZone = 0;
                                            sChaine = "";

                                            #region Juillet à Decembre
                                            // The second string covers July to December, with the
                                            // same tokenizer and the same six slots per month.
                                            foreach (char OneChar in dr["ffcpm7122"].ToString())
                                            {
                                                if (Convert.ToInt16(OneChar) >= 32)
                                                {
                                                    sChaine += OneChar;
                                                }
                                                else
                                                {
                                                    if (sChaine.Trim().Length > 0)
                                                    {
                                                        switch (iNbZone)
                                                        {
                                                            // Zone 1 of the second string gives (1 - 1) / 6 + 7
                                                            // = 7, July. Slot 0 is the Auto contribution,
                                                            // credited on 1 July.
                                                            case 1:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        // For a run during August of iAnnee, only the July
                                                                        // and August entries from this string are kept.
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 2 falls in July, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 2:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 3 falls in July, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 3:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 4 falls in July, slot 3: the Retenue Regul,
                                                            // debited.
                                                            case 4:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 5 falls in July, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 5:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 6 falls in July, slot 5: the Remboursement,
                                                            // debited.
                                                            case 6:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 7 gives (7 - 1) / 6 + 7 = 8, August. Slot 0
                                                            // is the Auto contribution, credited on 1 August.
                                                            case 7:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 8 falls in August, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 8:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 9 falls in August, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 9:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 10 falls in August, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 10:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 11 falls in August, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 11:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 12 falls in August, slot 5: the
                                                            // Remboursement, debited.
                                                            case 12:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 13 gives (13 - 1) / 6 + 7 = 9, September.
                                                            // Slot 0 is the Auto contribution, credited.
                                                            case 13:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 14 falls in September, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 14:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 15 falls in September, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 15:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 16 falls in September, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 16:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 17 falls in September, slot 4: the Retenue
                                                            // T.P, debited.
                                                            case 17:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 18 falls in September, slot 5: the
                                                            // Remboursement, debited.
                                                            case 18:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 19 gives (19 - 1) / 6 + 7 = 10, October. Slot
                                                            // 0 is the Auto contribution, credited.
                                                            case 19:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 20 falls in October, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 20:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 21 falls in October, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 21:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 22 falls in October, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 22:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 23 falls in October, slot 4: the Retenue T.P,
                                                            // debited.
                                                            case 23:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 24 falls in October, slot 5: the
                                                            // Remboursement, debited.
                                                            case 24:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 25 gives (25 - 1) / 6 + 7 = 11, November.
                                                            // Slot 0 is the Auto contribution, credited.
                                                            case 25:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 26 falls in November, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 26:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 27 falls in November, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 27:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 28 falls in November, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 28:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 29 falls in November, slot 4: the Retenue
                                                            // T.P, debited.
                                                            case 29:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 30 falls in November, slot 5: the
                                                            // Remboursement, debited.
                                                            case 30:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 31 gives (31 - 1) / 6 + 7 = 12, December.
                                                            // Slot 0 is the Auto contribution, credited on 1
                                                            // December.
                                                            case 31:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 32 falls in December, slot 1: the Regul
                                                            // contribution, credited.
                                                            case 32:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 33 falls in December, slot 2: the cheque
                                                            // contribution, credited.
                                                            case 33:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 4;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 34 falls in December, slot 3: the Retenue
                                                            // Regul, debited.
                                                            case 34:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 10;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Retenue - Regul";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 35 falls in December, slot 4: the Retenue
                                                            // T.P, debited.
                                                            case 35:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 11;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Retenue - T.P";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 36 is the last December slot: the
                                                            // Remboursement, debited, when a control character
                                                            // follows it.
                                                            case 36:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 1;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                        }

                                                        sChaine = "";
                                                        iNbZone++;
                                                    }
                                                }
                                            }

                                            // This is the unterminated last zone of the second
                                            // string. It is posted as a Remboursement debit on 1
                                            // December, whatever zone it would have been.
                                            if (sChaine.Trim().Length > 0)
                                            {
                                                if (int.TryParse(sChaine, out iNum))
                                                {
                                                    if (iNum > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 9;
                                                        drOp["IdTypeOperation"] = 1;
                                                        drOp["IdModeReglement"] = 4;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                        drOp["Libelle"] = "Remboursement - Avoir";
                                                        drOp["Credit"] = 0;
                                                        drOp["Debit"] = iNum;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }
                                                }
                                            }

                                            #endregion
                                        }
                                    }
                                }
                                #endregion
                            }
                            #endregion
                            break;
                        // The retirement contribution book. Each member has an opening balance and
                        // interest, then one string of 36 zones for the whole year, three per
                        // month. Every entry from this file carries IdTypeOperation 2.
                        case "FCAHRE.DAT":
                            #region Retraite
                            if (DsAncienFic.Tables.Contains("FCAHRE"))
                            {
                                LblFicEnCours.Text = "Cahier Cotisation Retraite (FCAHRE.DAT)";

                                #region Cotisation Retraite

                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHRE"].Rows.Count;

                                foreach (DataRow dr in DsAncienFic.Tables["FCAHRE"].Rows)
                                {
                                    TsPbBarFic.PerformStep();
                                    Refresh();

                                    // The member is found through GetAdherent on the trimmed,
                                    // non-blank number, as in the provident book. Unknown members
                                    // add nothing.
                                    if (dr["fcrmat"].ToString().Trim().Length > 0)
                                    {
                                        IdAdherent = GetAdherent(dr["fcrmat"].ToString().Trim());

                                        if (IdAdherent > 0)
                                        {

                                            #region Reporté

                                            iNbZone = 0;
                                            sChaine = "";
                                            decimal dbAmount = 0;

                                            // The retirement opening balance uses the same rules
                                            // as the provident one: decimal parsed with the
                                            // current culture, positive values only, and dated 31
                                            // December of the year before iAnnee.
                                            if (dr["fcrav31"].ToString().Trim().Length > 0)
                                            {
                                                sChaine = dr["fcrav31"].ToString().Trim();
                                                if (decimal.TryParse(sChaine, out dbAmount))
                                                    if (dbAmount > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 4;
                                                        drOp["IdTypeOperation"] = 2;
                                                        drOp["IdModeReglement"] = 6;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                        drOp["Libelle"] = "Avoir initial Retraite " + iAnnee.ToString();
                                                        drOp["Credit"] = dbAmount;
                                                        drOp["Debit"] = 0;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }

                                            }

                                            // Interest brought forward for retirement, credited on
                                            // the same year-end date as the opening balance.
                                            if (dr["fcrint31"].ToString().Trim().Length > 0)
                                            {
                                                sChaine = dr["fcrint31"].ToString().Trim();
                                                if (decimal.TryParse(sChaine, out dbAmount))
                                                    if (dbAmount > 0)
                                                    {
                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                        drOp["IdAdherent"] = IdAdherent;
                                                        drOp["IdTypeEcriture"] = 7;
                                                        drOp["IdTypeOperation"] = 2;
                                                        drOp["IdModeReglement"] = 6;
                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                        drOp["Libelle"] = "Intérêt initial Retraite " + iAnnee.ToString();
                                                        drOp["Credit"] = dbAmount;
                                                        drOp["Debit"] = 0;
                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                            DsImport.Operation.Rows.Add(drOp);
                                                    }
                                            }

                                            #endregion

                                            // There are three zones per month for the whole year.
                                            // Zone z maps to month (z - 1) / 3 + 1 and slot (z -
                                            // 1) % 3: slot 0 is the Auto contribution (credit),
                                            // slot 1 the CHQ contribution (credit) and slot 2 the
                                            // Retenue (debit). For example, zone 10 gives (10 - 1)
                                            // / 3 + 1 = 4, April, slot 0. Unlike the provident
                                            // strings, a last zone with no control character after
                                            // it is not posted.
                                            foreach (char OneChar in dr["ffcrm112"].ToString())
                                            {
                                                if (Convert.ToInt16(OneChar) >= 32)
                                                {
                                                    sChaine += OneChar;
                                                }
                                                else
                                                {
                                                    if (sChaine.Trim().Length > 0)
                                                    {
                                                        // As in the provident strings, zone 0 is skipped,
                                                        // and only positive whole numbers are posted.
                                                        switch (iNbZone)
                                                        {
                                                            // Zone 1 gives (1 - 1) / 3 + 1 = 1, January. Slot 0
                                                            // is the Auto retirement contribution, credited on 1
                                                            // January.
                                                            case 1:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        // For a run during January of iAnnee, only zones 1
                                                                        // to 3 of this string post entries. Every later
                                                                        // month is dated in the future and dropped.
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 2 falls in January, slot 1: the contribution
                                                            // by cheque, credited.
                                                            case 2:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 3 falls in January, slot 2: the Retenue,
                                                            // debited from the retirement account.
                                                            case 3:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 4 gives (4 - 1) / 3 + 1 = 2, February. Slot 0
                                                            // is the Auto contribution, credited.
                                                            case 4:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 5 falls in February, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 5:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 6 falls in February, slot 2: the Retenue,
                                                            // debited.
                                                            case 6:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 7 gives (7 - 1) / 3 + 1 = 3, March. Slot 0 is
                                                            // the Auto contribution, credited.
                                                            case 7:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 8 falls in March, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 8:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 9 falls in March, slot 2: the Retenue,
                                                            // debited.
                                                            case 9:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 10 gives (10 - 1) / 3 + 1 = 4, April. Slot 0
                                                            // is the Auto contribution, credited.
                                                            case 10:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 11 falls in April, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 11:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 12 falls in April, slot 2: the Retenue,
                                                            // debited.
                                                            case 12:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 13 gives (13 - 1) / 3 + 1 = 5, May. Slot 0 is
                                                            // the Auto contribution, credited.
                                                            case 13:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 14 falls in May, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 14:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 15 falls in May, slot 2: the Retenue,
                                                            // debited.
                                                            case 15:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 16 gives (16 - 1) / 3 + 1 = 6, June. Slot 0
                                                            // is the Auto contribution, credited.
                                                            case 16:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 17 falls in June, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 17:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 18 falls in June, slot 2: the Retenue,
                                                            // debited.
                                                            case 18:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 19 gives (19 - 1) / 3 + 1 = 7, July. Slot 0
                                                            // is the Auto contribution, credited.
                                                            case 19:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 20 falls in July, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 20:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 21 falls in July, slot 2: the Retenue,
                                                            // debited.
                                                            case 21:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 22 gives (22 - 1) / 3 + 1 = 8, August. Slot 0
                                                            // is the Auto contribution, credited.
                                                            case 22:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 23 falls in August, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 23:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 24 falls in August, slot 2: the Retenue,
                                                            // debited.
                                                            case 24:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 25 gives (25 - 1) / 3 + 1 = 9, September.
                                                            // Slot 0 is the Auto contribution, credited.
                                                            case 25:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 26 falls in September, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 26:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 27 falls in September, slot 2: the Retenue,
                                                            // debited.
                                                            case 27:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 28 gives (28 - 1) / 3 + 1 = 10, October. Slot
                                                            // 0 is the Auto contribution, credited.
                                                            case 28:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 29 falls in October, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 29:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 30 falls in October, slot 2: the Retenue,
                                                            // debited.
                                                            case 30:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 31 gives (31 - 1) / 3 + 1 = 11, November.
                                                            // Slot 0 is the Auto contribution, credited.
                                                            case 31:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 32 falls in November, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 32:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 33 falls in November, slot 2: the Retenue,
                                                            // debited.
                                                            case 33:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 34 gives (34 - 1) / 3 + 1 = 12, December.
                                                            // Slot 0 is the Auto contribution, credited.
                                                            case 34:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 35 falls in December, slot 1: the cheque
                                                            // contribution, credited.
                                                            case 35:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 8;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 36 falls in December, slot 2: the Retenue,
                                                            // debited. It is posted only when a control
                                                            // character follows it.
                                                            case 36:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 12;
                                                                        drOp["IdTypeOperation"] = 2;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Retenue";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                        }

                                                        sChaine = "";
                                                        iNbZone++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }
                            #endregion
                            break;
                        // The loan list. Each row holds a member code, a loan number, an amount,
                        // and the start and end months.
                        case "FAMOPRT.DAT":
                            #region Liste Prêt
                            if (DsAncienFic.Tables.Contains("FAMOPRT"))
                            {
                                LblFicEnCours.Text = "Liste des prets (FAMOPRT.DAT)";

                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                TsPbBarFic.Maximum = DsAncienFic.Tables["FAMOPRT"].Rows.Count;

                                foreach (DataRow dr in DsAncienFic.Tables["FAMOPRT"].Rows)
                                {
                                    TsPbBarFic.PerformStep();
                                    Refresh();

                                    sChaine = "";
                                    #region Recuperation donnée

                                    // Rows with a blank member code are skipped.
                                    if (dr["famomat"].ToString().Trim().Length > 0)
                                    {
                                        // The member code must parse as an int. iNum.ToString()
                                        // drops leading zeros, so a code written "0042" is looked
                                        // up as Code '42'.
                                        if (int.TryParse(dr["famomat"].ToString().Trim(), out iNum))
                                        {
                                            // A code of zero or below stops the whole import. The
                                            // message names the code, the method returns false at
                                            // once, and the finally block still clears the
                                            // progress display. Files later in DtFichier are not
                                            // processed.
                                            if (iNum > 0)
                                                drAdherent = DsLocal.Adherent.Select("Code = '" + iNum.ToString() + "'");
                                            else
                                            {
                                                MessageBox.Show("Adherent inconnu : " + iNum.ToString(), "Liste des prêt");
                                                return false;
                                            }
                                            // A positive code with no matching member skips the
                                            // row silently.
                                            if (drAdherent.Length > 0)
                                            {
                                                IdAdherent = Convert.ToInt32(drAdherent[0]["IdAdherent"]);
                                                // A loan number already in DsLocal.Pret is not
                                                // created again, whether it came from this file,
                                                // from FADH.DAT earlier in the run or from data
                                                // loaded before.
                                                drAdherent = DsLocal.Pret.Select("Numero = '" + dr["famonumprt"].ToString().Trim().Replace("'", "''") + "'");
                                                if (drAdherent.Length == 0)
                                                {
                                                    DataRow drPret = DsLocal.Pret.NewRow();

                                                    drPret["IdAdherent"] = IdAdherent;
                                                    drPret["Numero"] = dr["famonumprt"].ToString().Trim();
                                                    drPret["Montant"] = dr["famomonprt"].ToString().Trim();
                                                    // The start month sets the request, first-due and
                                                    // validation dates on the 25th, as for FADH.DAT. A
                                                    // blank value leaves all three DBNull.
                                                    if (dr["famodatec1"].ToString().Trim().Length > 0)
                                                        drPret["DateDemande"] = drPret["DateDebEch"] = drPret["DateValidation"] = new DateTime(GetYearByTxt(dr["famodatec1"].ToString().Trim()), GetMonthByTxt(dr["famodatec1"].ToString().Trim()), 25);
                                                    // A non-blank end month sets the last due date, also
                                                    // on the 25th.
                                                    if (dr["famodatec2"].ToString().Trim().Length > 0)
                                                        drPret["DateDernEch"] = new DateTime(GetYearByTxt(dr["famodatec2"].ToString().Trim()), GetMonthByTxt(dr["famodatec2"].ToString().Trim()), 25);
                                                    if (int.TryParse(sChaine, out iNum))
                                                        drPret["NbMensualite"] = iNum;
                                                    if (int.TryParse(sChaine, out iNum))
                                                        drPret["MntEcheance"] = iNum;
                                                    if (int.TryParse(sChaine, out iNum))
                                                        drPret["MntResteNet"] = iNum;
                                                    DsLocal.Pret.Rows.Add(drPret);

                                                    for (int i = 1; i <= Convert.ToInt32(drPret["NbMensualite"]); i++)
                                                    {
                                                        DataRow drEch = DsLocal.Echeance.NewRow();
                                                        drEch["IdPret"] = drPret["IdPret"];
                                                        drEch["Numero"] = i;
                                                        drEch["Montant"] = drPret["MntEcheance"];
                                                        drEch["SoldeRestantDu"] = Convert.ToDecimal(drPret["MntEcheance"]) * (Convert.ToDecimal(drPret["NbMensualite"]) - i);
                                                        if (drPret["NbEchRestante"] != DBNull.Value)
                                                        {
                                                            if (Convert.ToInt32(drPret["NbMensualite"]) - i >= Convert.ToInt32(drPret["NbEchRestante"]))
                                                                drEch["Solde"] = 1;
                                                            else
                                                                drEch["Solde"] = 0;
                                                        }
                                                        else
                                                        {
                                                            drEch["Solde"] = 1;
                                                        }
                                                        drEch["DateEcheance"] = ((DateTime)drPret["DateDebEch"]).AddMonths(i - 1);
                                                        DsLocal.Tables["Echeance"].Rows.Add(drEch);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                            #endregion
                            break;
                        // The loan repayment book. Each row is a loan number with a 36-zone
                        // string, three zones per month. Every entry is posted to the member who
                        // owns the loan and carries IdTypeOperation 3.
                        case "FCAHPRET.DAT":
                            #region prêt
                            if (DsAncienFic.Tables.Contains("FCAHPRET"))
                            {
                                LblFicEnCours.Text = "Cahier Prêt Remboursement (FCAHPRET.DAT)";

                                #region Remboursement Prêt

                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;

                                TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHPRET"].Rows.Count;

                                foreach (DataRow dr in DsAncienFic.Tables["FCAHPRET"].Rows)
                                {
                                    TsPbBarFic.PerformStep();
                                    Refresh();

                                    // Rows whose loan number is blank or only white space are
                                    // skipped. All other numbers must already exist in
                                    // DsLocal.Pret.
                                    if (!string.IsNullOrWhiteSpace(dr["fccnum"].ToString()))
                                    {
                                        // Quotes are doubled for the filter expression. Here
                                        // drAdherent holds loan rows. A loan number that is not
                                        // found adds nothing for this row.
                                        drAdherent = DsLocal.Pret.Select("Numero = '" + dr["fccnum"].ToString().Trim().Replace("'", "''") + "'");
                                        if (drAdherent.Length > 0)
                                        {
                                            #region Reporté

                                            iNbZone = 0;
                                            sChaine = "";
                                            // The member is taken from the first loan row with
                                            // this number. Loans created by this import are unique
                                            // by number because each creation path first checks
                                            // DsLocal.Pret.
                                            IdAdherent = Convert.ToInt32(drAdherent[0]["IdAdherent"]);

                                            #endregion

                                            // There are three zones per month. Zone z maps to
                                            // month (z - 1) / 3 + 1. Slot 0 is Retenue Pret - Auto
                                            // (credit), slot 1 is Retenue Pret - CHQ (credit) and
                                            // slot 2 is Remboursement (debit). For example, zone
                                            // 20 gives (20 - 1) / 3 + 1 = 7, July, slot 1. A last
                                            // zone with no control character after it is not
                                            // posted.
                                            foreach (char OneChar in dr["ffcmois"].ToString())
                                            {
                                                if (Convert.ToInt16(OneChar) >= 32)
                                                {
                                                    sChaine += OneChar;
                                                }
                                                else
                                                {
                                                    if (sChaine.Trim().Length > 0)
                                                    {
                                                        // Zone 0 is skipped, and only positive whole numbers
                                                        // are posted, as in the contribution books.
                                                        switch (iNbZone)
                                                        {
                                                            // Zone 1 gives (1 - 1) / 3 + 1 = 1, January. Slot 0
                                                            // is the automatic loan withholding, credited on 1
                                                            // January.
                                                            case 1:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        // For a run during April of iAnnee, zones 1 to 12
                                                                        // post entries up to 1 April, and every later zone
                                                                        // is dropped.
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 2 falls in January, slot 1: the loan
                                                            // withholding paid by cheque, credited.
                                                            case 2:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 3 falls in January, slot 2: the
                                                            // Remboursement, debited.
                                                            case 3:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 4 gives (4 - 1) / 3 + 1 = 2, February. Slot 0
                                                            // is the automatic loan withholding, credited.
                                                            case 4:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Retenue Pret  - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 5 falls in February, slot 1: the withholding
                                                            // by cheque, credited.
                                                            case 5:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 6 falls in February, slot 2: the
                                                            // Remboursement, debited.
                                                            case 6:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 7 gives (7 - 1) / 3 + 1 = 3, March. Slot 0 is
                                                            // the automatic withholding, credited.
                                                            case 7:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 8 falls in March, slot 1: the withholding by
                                                            // cheque, credited.
                                                            case 8:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 9 falls in March, slot 2: the Remboursement,
                                                            // debited.
                                                            case 9:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 10 gives (10 - 1) / 3 + 1 = 4, April. Slot 0
                                                            // is the automatic withholding, credited.
                                                            case 10:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 11 falls in April, slot 1: the withholding by
                                                            // cheque, credited.
                                                            case 11:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 12 falls in April, slot 2: the Remboursement,
                                                            // debited.
                                                            case 12:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 13 gives (13 - 1) / 3 + 1 = 5, May. Slot 0 is
                                                            // the automatic withholding, credited.
                                                            case 13:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 14 falls in May, slot 1: the withholding by
                                                            // cheque, credited.
                                                            case 14:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 15 falls in May, slot 2: the Remboursement,
                                                            // debited.
                                                            case 15:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 16 gives (16 - 1) / 3 + 1 = 6, June. Slot 0
                                                            // is the automatic withholding, credited.
                                                            case 16:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 17 falls in June, slot 1: the withholding by
                                                            // cheque, credited.
                                                            case 17:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 18 falls in June, slot 2: the Remboursement,
                                                            // debited.
                                                            case 18:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 19 gives (19 - 1) / 3 + 1 = 7, July. Slot 0
                                                            // is the automatic withholding, credited.
                                                            case 19:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 20 falls in July, slot 1: the withholding by
                                                            // cheque, credited.
                                                            case 20:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 21 falls in July, slot 2: the Remboursement,
                                                            // debited.
                                                            case 21:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 22 gives (22 - 1) / 3 + 1 = 8, August. Slot 0
                                                            // is the automatic withholding, credited.
                                                            case 22:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 23 falls in August, slot 1: the withholding
                                                            // by cheque, credited.
                                                            case 23:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 24 falls in August, slot 2: the
                                                            // Remboursement, debited.
                                                            case 24:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 25 gives (25 - 1) / 3 + 1 = 9, September.
                                                            // Slot 0 is the automatic withholding, credited.
                                                            case 25:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 26 falls in September, slot 1: the
                                                            // withholding by cheque, credited.
                                                            case 26:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 27 falls in September, slot 2: the
                                                            // Remboursement, debited.
                                                            case 27:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 28 gives (28 - 1) / 3 + 1 = 10, October. Slot
                                                            // 0 is the automatic withholding, credited.
                                                            case 28:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 29 falls in October, slot 1: the withholding
                                                            // by cheque, credited.
                                                            case 29:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 30 falls in October, slot 2: the
                                                            // Remboursement, debited.
                                                            case 30:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 31 gives (31 - 1) / 3 + 1 = 11, November.
                                                            // Slot 0 is the automatic withholding, credited.
                                                            case 31:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 32 falls in November, slot 1: the withholding
                                                            // by cheque, credited.
                                                            case 32:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 33 falls in November, slot 2: the
                                                            // Remboursement, debited.
                                                            case 33:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 34 gives (34 - 1) / 3 + 1 = 12, December.
                                                            // Slot 0 is the automatic withholding, credited.
                                                            case 34:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 6;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - Auto";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 35 falls in December, slot 1: the withholding
                                                            // by cheque, credited.
                                                            case 35:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 6;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 2;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                        drOp["Credit"] = iNum;
                                                                        drOp["Debit"] = 0;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                            // Zone 36 falls in December, slot 2: the
                                                            // Remboursement, debited. It is posted only when a
                                                            // control character follows it.
                                                            case 36:
                                                                if (int.TryParse(sChaine, out iNum))
                                                                {
                                                                    if (iNum > 0)
                                                                    {
                                                                        DataRow drOp = DsImport.Operation.NewRow();
                                                                        drOp["IdAdherent"] = IdAdherent;
                                                                        drOp["IdTypeEcriture"] = 9;
                                                                        drOp["IdTypeOperation"] = 3;
                                                                        drOp["IdModeReglement"] = 4;
                                                                        drOp["DateEch"] = drOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                        drOp["Libelle"] = "Rembourssement - Avoir";
                                                                        drOp["Credit"] = 0;
                                                                        drOp["Debit"] = iNum;
                                                                        drOp["Commentaire"] = "Importation ancien logiciel";
                                                                        if ((DateTime)drOp["DateOp"] <= DateTime.Now)
                                                                            DsImport.Operation.Rows.Add(drOp);
                                                                    }
                                                                }
                                                                break;
                                                        }

                                                        sChaine = "";
                                                        iNbZone++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            #endregion
                            break;
                    }                    
                }

                // Repaints the grid once every listed file has been walked.
                DtGrVDAT.Refresh();
                return true;

                #endregion
            }
            catch (Exception E)
            {
                // The exception is handed to Program.Err. Nothing added to DsLocal or DsImport
                // before the failure is removed here.
                Program.Err.SendErreur(E);
                return false;
            }
            finally
            {
                // This runs on success, on a caught exception and on the early return for an
                // invalid member code, so the label and progress bar are always cleared and
                // hidden.
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
        }
    }
}
