/*
 * Drives a loan entry dialog: it shows one loan row, works out its amounts, repayment dates and
 * amortisation schedule from what the user types, and writes the result back into that row when
 * the user saves. The constructor loads the lookup tables, binds the combos and grid, and then
 * either fills defaults for a new (detached) row or displays a stored one. Each edit handler acts
 * only when its own control has focus, so text set by code during loading or recalculation never
 * starts another calculation. CalcDateEcheance stores the first and last instalment dates in
 * DrPret, and GenEcheance then reads the first date to rebuild the rows of DsLocal's Echeance
 * table. MAJPret copies the control values into DrPret and, when a previous loan was given, closes
 * that loan.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia {
    public partial class FrmPret :Form {
        #region ATTRIBUTS DE LA CLASSE

        /// <summary>
        /// Holds the Echeance table the grid shows and GenEcheance fills; when the caller passes
        /// its own dataset, the generated schedule rows end up in that dataset.
        /// </summary>
        public PrevDALNORIO DsLocal;
        /// <summary>
        /// The loan row being edited; every control is read from it and written back to it, and
        /// CalcDateEcheance stores its dates here before MAJPret runs.
        /// </summary>
        private DataRow DrPret;
        /// <summary>
        /// Optional earlier loan: its MntResteNet becomes this loan's buy-back value, and MAJPret
        /// marks it with state 3 "Terminé" when this loan is saved.
        /// </summary>
        private DataRow DrAncienPret;
        /// <summary>
        /// Formats every amount put into a text box to two decimals through StringFormat(value, 2).
        /// </summary>
        private ClExtraitNumeric oExtNum;

        #endregion

        #region CONSTRUCTEUR DE LA CLASSE

        #region FrmPret

        /// <summary>
        /// InitData must run before InitDataGrid so the combos are bound to filled tables, and both
        /// must run before a combo's SelectedValue is set below or in AffPret.
        /// </summary>
        public FrmPret(DataRow _Dr, DataRow _DrAncienPret = null, PrevDALNORIO _Ds = null) {
            InitializeComponent();
            oExtNum = new ClExtraitNumeric("",-1);
            DrPret = _Dr;
            if (_Ds != null)
                DsLocal = _Ds;
            else
                DsLocal = new PrevDALNORIO();
            DrAncienPret = _DrAncienPret;
            InitData();
            InitDataGrid();

            // A detached row is a loan not yet added to any table, so the form treats it as new
            // and fills defaults; any other state means a stored loan, which AffPret displays.
            if (DrPret.RowState == DataRowState.Detached) {
                string strNumeroPret;
                // The number is shown only when GetNumPret reports success; otherwise TxtNumero
                // stays empty, and MAJPret later saves that empty text as the number.
                if (Program.AccesDB.Pret.GetNumPret(out strNumeroPret)) {
                    TxtNumero.Text = strNumeroPret;
                }

                // The default fees and rates come from the current company's row, so a new loan
                // starts with that company's settings rather than values typed by the user.
                TxtFonctionnement.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PretFraisFct"].ToString(), 2);
                TxtFraisAssurance.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PretTaxeAss"].ToString(), 2);
                TxtTauxInteret.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PretTxIntNormal"].ToString(), 2);
                TxtTauxInteretSup.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PretTxIntSupp"].ToString(), 2);
                TxtMntAssurance.Text = oExtNum.StringFormat("0", 2);
                TxtValeurRachat.Text = oExtNum.StringFormat("0", 2);
                if (DrAncienPret != null) {
                    // Unlike the other amounts, this value is formatted with "N0" (no decimals);
                    // the MntRachat property reads it back with TryParse, and 0 is used if the
                    // text cannot be parsed.
                    TxtValeurRachat.Text = Convert.ToDecimal(DrAncienPret["MntResteNet"]).ToString("N0");
                    DrPret["IdAncienPret"] = DrAncienPret["IdPret"];
                }

                CbMdR.SelectedValue = 6;
            }
            else
                AffPret();
        }
        #endregion

        #endregion
        #region PROPRIETES DE LA CLASSE
        /// <summary>
        /// Each decimal property below reads its text box with TryParse, so an empty or unparsable
        /// box counts as 0 instead of throwing; the results follow the current culture's number
        /// format.
        /// </summary>
        private decimal MntRachat {
            get {
                decimal iResult=0;
                decimal.TryParse(TxtValeurRachat.Text, out iResult);
                return iResult;
            }
        }

        private decimal MontantPret {
            get {
                decimal iResult = 0;
                decimal.TryParse(TxtMontant.Text, out iResult);
                return iResult;
            }
        }
        private decimal MntEcheance {
            get {
                decimal iResult = 0;
                decimal.TryParse(TxtMntEch.Text, out iResult);
                return iResult;
            }
        }
        /// <summary>
        /// NbMensualite and NbMoisReport read the spinners directly, so they always hold a value
        /// within the spinner's range; the designer sets the instalment spinner's maximum to 48.
        /// </summary>
        private decimal NbMensualite {
            get {
                return NumUDNbMensualite.Value;
            }
        }
        private decimal NbMoisReport {
            get {
                return NumUDNbMoisReport.Value;
            }
        }
        private decimal TauxInteret {
            get {
                decimal iResult = 0;
                decimal.TryParse(TxtTauxInteret.Text, out iResult);
                return iResult;
            }
        }
        private decimal TauxInteretSup {
            get {
                decimal iResult = 0;
                decimal.TryParse(TxtTauxInteretSup.Text, out iResult);
                return iResult;
            }
        }
        #endregion
        
        #region METHODES DE LA CLASSE

        /// <summary>
        /// Loading is a single try block: the first exception (for example, an NbMensualite above
        /// the spinner's maximum of 48) is reported and leaves the remaining controls unfilled.
        /// </summary>
        private void AffPret() {
            try {
                TxtNumero.Text = DrPret["Numero"].ToString();

                CbEtatPret.SelectedValue = DrPret["IdEtatPret"];

                NumUDNbMensualite.Value = Convert.ToDecimal(DrPret["NbMensualite"]);
                // A null report count leaves the spinner at its current value instead of failing
                // on the DBNull conversion.
                if (DrPret["NbMoisReport"] != DBNull.Value) {
                    NumUDNbMoisReport.Value = Convert.ToDecimal(DrPret["NbMoisReport"]);
                }
                DtPkDemande.Value = Convert.ToDateTime(DrPret["DateDemande"]);
                // DateDebEch and DateDernEch have no null check, so a stored loan must have both
                // dates; otherwise the conversion throws and the catch stops loading there.
                TxtDateDebEch.Text = Convert.ToDateTime(DrPret["DateDebEch"]).ToString("dd/MM/yyyy");
                TxtDateFinEch.Text = Convert.ToDateTime(DrPret["DateDernEch"]).ToString("dd/MM/yyyy");
                TxtMontant.Text = oExtNum.StringFormat(DrPret["Montant"].ToString(), 2);
                TxtValeurRachat.Text = oExtNum.StringFormat(DrPret["MntRachat"].ToString(), 2);
                TxtFonctionnement.Text = oExtNum.StringFormat(DrPret["Fonctionnement"].ToString(), 2);
                TxtMntAssurance.Text = oExtNum.StringFormat(DrPret["MntAssurance"].ToString(), 2);
                TxtFraisAssurance.Text = oExtNum.StringFormat(DrPret["FraisAssurance"].ToString(), 2);
                TxtTauxInteret.Text = oExtNum.StringFormat(DrPret["TauxInteret"].ToString(), 2);
                TxtMntInteret.Text = oExtNum.StringFormat(DrPret["MntInteret"].ToString(), 2);
                TxtTauxInteretSup.Text = oExtNum.StringFormat(DrPret["TauxInteretSup"].ToString(), 2);
                TxtMntInteretSup.Text = oExtNum.StringFormat(DrPret["MntInteretSup"].ToString(), 2);
                TxtMntEch.Text = oExtNum.StringFormat(DrPret["MntEcheance"].ToString(), 2);
                TxtResteNet.Text = oExtNum.StringFormat(DrPret["MntResteNet"].ToString(), 2);

                if (DrPret["IdModeReglement"] != DBNull.Value) {
                    CbMdR.SelectedValue = DrPret["IdModeReglement"];
                }
                // When the state id is above 1, every input that feeds the calculations is
                // disabled, so the stored amounts and schedule can no longer be changed from this
                // form.
                if (Convert.ToInt32(DrPret["IdEtatPret"]) > 1) {
                    CbMdR.Enabled
                        = TxtFraisAssurance.Enabled
                        = TxtMntAssurance.Enabled
                        = TxtMntEch.Enabled
                        = TxtMontant.Enabled
                        = TxtFonctionnement.Enabled
                        = NumUDNbMensualite.Enabled
                        = NumUDNbMoisReport.Enabled
                        = DtPkDemande.Enabled = false;
                }
            }
            catch (Exception ex) {
                // Errors are reported through the shared handler and the form stays open, showing
                // whatever had been filled before the failure.
                Program.Err.SendErreur(ex);
            }
        }

        private void InitData() {
            try {
                // Lookup tables are loaded once and shared through the global dataset.
                // InitDataGrid runs after this, so the combos are bound to filled tables.
                if (Program.DsGlobal.EtatPret.Rows.Count == 0) {
                    // A failed fill returns at once, so if EtatPret cannot be loaded,
                    // ModeReglement is not tried either and both combos may end up with empty
                    // lists.
                    if (!Program.AccesDB.Pret.EtatPret.Fill(true))
                        return;
                }
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0) {
                    if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true))
                        return;
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void InitDataGrid() {
            try {
                // DisplayMember and ValueMember select the "Libelle" and id columns, which MAJPret
                // later reads back through SelectedValue and the selected DataRowView.
                CbEtatPret.DataSource = Program.DsGlobal.Tables["EtatPret"];
                CbEtatPret.DisplayMember = "Libelle";
                CbEtatPret.ValueMember = "IdEtatPret";
                
                CbMdR.DataSource = Program.DsGlobal.ModeReglement;
                CbMdR.DisplayMember = "Libelle";
                CbMdR.ValueMember = "IdModeReglement";
                
                //Initialisation de la GridView Echeance
                DtGrVEch.DataSource = DsLocal.Tables["Echeance"];
                // Columns are matched by DataPropertyName, not by position; any column the binding
                // adds beyond the five handled here is hidden through the default case.
                for (int i = 0; i < DtGrVEch.ColumnCount; i++) {
                    switch (DtGrVEch.Columns[i].DataPropertyName) {


                        case "Numero":
                            DtGrVEch.Columns[i].HeaderText = "N°";
                            DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVEch.Columns[i].ReadOnly = true;
                            DtGrVEch.Columns[i].DisplayIndex = 0;
                            break;
                        case "Montant":
                            DtGrVEch.Columns[i].HeaderText = "Montant";
                            DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                            DtGrVEch.Columns[i].ReadOnly = true;
                            DtGrVEch.Columns[i].DisplayIndex = 1;
                            break;
                        case "DateEcheance":
                            DtGrVEch.Columns[i].HeaderText = "Date";
                            DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                            DtGrVEch.Columns[i].ReadOnly = true;
                            DtGrVEch.Columns[i].DisplayIndex = 2;
                            break;
                        case "SoldeRestantDu":
                            DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                            DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                            DtGrVEch.Columns[i].ReadOnly = true;
                            DtGrVEch.Columns[i].DisplayIndex = 3;
                            break;
                        case "Solde":
                            DtGrVEch.Columns[i].HeaderText = "Soldé";
                            DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEch.Columns[i].ReadOnly = true;
                            // Solde is given the same display index as SoldeRestantDu, so its
                            // final position depends on the order in which these assignments are
                            // applied.
                            DtGrVEch.Columns[i].DisplayIndex = 3;
                            break;
                        default:
                            DtGrVEch.Columns[i].Visible = false;
                            break;
                    }
                }
                DtGrVEch.AutoGenerateColumns = false;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Returns false when any assignment throws, for example when a combo has no selected item
        /// and the cast of SelectedItem to DataRowView fails; BtnValid_Click then leaves the dialog
        /// open.
        /// </summary>
        private bool MAJPret() {
            try {
                DrPret["Numero"] = TxtNumero.Text;
                DrPret["IdEtatPret"] = CbEtatPret.SelectedValue;
                DrPret["EtatPret"] = ((DataRowView)CbEtatPret.SelectedItem).Row["Libelle"];
                DrPret["IdModeReglement"] = CbMdR.SelectedValue;
                DrPret["ModeReglement"] = ((DataRowView)CbMdR.SelectedItem).Row["Libelle"];
                DrPret["NbMensualite"] = NbMensualite;
                DrPret["NbMoisReport"] = NbMoisReport;
                DrPret["DateDemande"] = DtPkDemande.Value;
                DrPret["Montant"] = MontantPret;
                DrPret["MntRachat"] = MntRachat;
                // Fonctionnement, the insurance fields, MntInteret, MntInteretSup and MntResteNet
                // are assigned as text, so the row's column types decide how the strings are
                // converted; the rates and the main amounts go through the decimal properties
                // instead.
                DrPret["Fonctionnement"] = TxtFonctionnement.Text;
                DrPret["MntAssurance"] = TxtMntAssurance.Text;
                DrPret["FraisAssurance"] = TxtFraisAssurance.Text;
                DrPret["TauxInteret"] = TauxInteret;
                DrPret["MntInteret"] = TxtMntInteret.Text;
                DrPret["TauxInteretSup"] = TauxInteretSup;
                DrPret["MntInteretSup"] = TxtMntInteretSup.Text;
                DrPret["MntEcheance"] = MntEcheance;
                DrPret["MntResteNet"] = TxtResteNet.Text;
                // The previous loan is closed only here, at save time, so cancelling the dialog
                // leaves it unchanged.
                if (DrAncienPret != null) {
                    DrPret["IdAncienPret"] = DrAncienPret["IdPret"];
                    DrAncienPret["IdEtatPret"] = 3;
                    DrAncienPret["EtatPret"] = "Terminé";
                    DrAncienPret.EndEdit();
                }
                DrPret.EndEdit();
                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        /// <summary>
        /// Divides the capital by the number of instalments and rounds to a whole amount; decimal
        /// Math.Round uses round-half-to-even. For example, 100000 / 12 = 8333.33 gives 8333, and
        /// 10 / 4 = 2.5 gives 2. A zero count throws, which is caught and returns 0.
        /// </summary>
        private decimal CalcMensualitePret(decimal _dCapital, decimal _iNbMensualite) {
            try {
                decimal dResult = 0;
                dResult = _dCapital / _iNbMensualite;
                return Convert.ToDecimal(Math.Round(dResult, 0));
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return 0;
            }
        }

        /// <summary>
        /// The inverse of CalcMensualitePret: instalment times count, rounded to a whole amount.
        /// Because the instalment was rounded, the two calculations do not return the same figure:
        /// 8333 × 12 gives 99996, not 100000.
        /// </summary>
        private decimal CalcCapitalPret(decimal _dMntEch, decimal _iNbMensualite) {
            try {
                decimal dResult = 0;
                dResult = _dMntEch * _iNbMensualite;
                return Convert.ToDecimal(Math.Round(dResult, 0));
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return 0;
            }
        }
        /// <summary>
        /// Monthly interest at the annual rate _dTaux (a percentage) for the deferred months,
        /// always rounded up. Example: 100000 at 5% for 1 month gives 100000 × 0.05 / 12 = 416.67,
        /// which becomes 417; with 0 report months the result is 0.
        /// </summary>
        private decimal CalcFraisSup(decimal _dMnt, decimal _iNbMoisReport, decimal _dTaux) {
            try {
                decimal dResult;
                dResult = (_dMnt * (_dTaux / 100) / 12) * _iNbMoisReport;
                return Math.Ceiling(dResult);
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return 0;
            }
        }
        /// <summary>
        /// Calculer et afficher le montant restant
        /// </summary>
        private bool CalcMontantRestant() {
            try {
                decimal dblResult = 0;
                decimal dblNbMensualite = NumUDNbMensualite.Value;
                decimal dblTxInteret = 1;
                decimal dblTxInteretSup = 1;
                decimal dblFctNmnt = 0;
                decimal dblMntAssurance = 0;
                decimal dblFraisAssurance=0;
                decimal dblMntInteret = 0;
                decimal dblMntInteretSup = 0;
                decimal dblNbMoisReport = NumUDNbMoisReport.Value;
                // Nothing is recalculated unless the amount, the rate text and the instalment are
                // all present, so TxtResteNet keeps its previous value until all three are known.
                if ((MontantPret > 0) && (TxtTauxInteret.Text.Length > 0) && (MntEcheance>0) ) {
                    dblTxInteret = Convert.ToDecimal(TxtTauxInteret.Text);
                    dblTxInteretSup = TauxInteretSup;
                    // The interest is charged on the amount minus the buy-back value, at the rate
                    // per instalment: 120000 − 20000 over 10 instalments at 1.5 gives 100000 × 10
                    // × 0.015 = 15000. The result is rounded up.
                    dblMntInteret = Math.Ceiling(((MontantPret - MntRachat) * (dblNbMensualite * (dblTxInteret / 100))));
                    TxtMntInteret.Text = oExtNum.StringFormat(dblMntInteret.ToString(),2);
                    dblMntInteretSup = CalcFraisSup((MontantPret - MntRachat), dblNbMoisReport, dblTxInteretSup);
                    TxtMntInteretSup.Text = dblMntInteretSup.ToString();
                    if (TxtFonctionnement.Text.Length > 0) {
                        // decimal.Parse throws on text that is not a number; the catch then
                        // returns false after the interest boxes have been updated but before the
                        // net amount is.
                        dblFctNmnt = decimal.Parse(TxtFonctionnement.Text);
                    }
                    if (TxtMntAssurance.Text.Length > 0) {
                        dblMntAssurance = decimal.Parse(TxtMntAssurance.Text);
                    }
                    if (TxtFraisAssurance.Text.Length > 0) {
                        dblFraisAssurance = decimal.Parse(TxtFraisAssurance.Text);
                    }
                    // Net amount = loan amount minus fees, interest, insurance, deferral interest
                    // and buy-back value. A negative result turns the box red so the user can see
                    // that the deductions exceed the loan.
                    dblResult = MontantPret - dblFctNmnt - dblMntInteret - dblFraisAssurance
                                            - dblMntAssurance - dblMntInteretSup-MntRachat;
					TxtResteNet.Text = dblResult.ToString("N2");
					if (dblResult < 0) TxtResteNet.BackColor = Color.Red; else TxtResteNet.BackColor = Color.White;
				}
                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        /// <summary>
        /// Calculer et afficher le montant des mensualités du prêt
        /// </summary>
        private bool CalcMntEcheance() {
            try {
                decimal dblResult = 0;
                // The dates are recomputed first, even when the amounts are missing, so changing
                // the request date or the counts still updates the start and end dates.
                CalcDateEcheance();
                if ((MontantPret > 0) && (NbMensualite>0)) {
                    dblResult = CalcMensualitePret(MontantPret, NbMensualite);
                    // Setting TxtMntEch here fires its TextChanged handler, but that handler
                    // returns at once because the box does not have focus, so the two calculations
                    // never trigger each other.
                    TxtMntEch.Text = dblResult.ToString("N2");
                    if (dblResult > 0)
                        GenEcheance();
                    else
                        DsLocal.Tables["Echeance"].Clear();
                    // Run after GenEcheance because the net amount depends on the instalment that
                    // was just written to TxtMntEch.
                    CalcMontantRestant();
                }
                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        /// <summary>
        /// Calculer et afficher le montant du prêt désiré
        /// </summary>
        private bool CalcMntPret() {
            try {
                decimal dblResult = 0;
                CalcDateEcheance();
                if ((MntEcheance > 0) && (NbMensualite>0)) {
                    dblResult = CalcCapitalPret(MntEcheance, NbMensualite);
                    // As in CalcMntEcheance, writing TxtMontant from code does not trigger
                    // TxtMontant_TextChanged, because that handler only acts when the box has
                    // focus.
                    TxtMontant.Text = oExtNum.StringFormat(dblResult.ToString(), 2);
                    if (dblResult > 0)
                        GenEcheance();
                    else
                        DsLocal.Tables["Echeance"].Clear();
                    CalcMontantRestant();
                }
                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Calculer et afficher la date de début et de fin de remboursement
        /// </summary>
        private bool CalcDateEcheance() {
            try {
                // The first instalment falls on the 25th of the month reached by adding the report
                // months to the request date. Example: a request on 10 March with 2 report months
                // gives 25 May.
                DrPret["DateDebEch"] = new DateTime(DtPkDemande.Value.AddMonths((int)NumUDNbMoisReport.Value).Year,
                                                    DtPkDemande.Value.AddMonths((int)NumUDNbMoisReport.Value).Month,
                                                    25);
                // A request made on or after the 25th moves the start one more month: a request on
                // 27 March with no report months gives 25 April, not 25 March.
                if (DtPkDemande.Value.Day >= 25) {
                    DrPret["DateDebEch"] = ((DateTime)DrPret["DateDebEch"]).AddMonths(1);
                }
                // The last date is the start date plus the instalment count in months: 12
                // instalments from 25 May give 25 May of the following year.
                DrPret["DateDernEch"] = ((DateTime)DrPret["DateDebEch"]).AddMonths((int)NumUDNbMensualite.Value);
                TxtDateDebEch.Text = ((DateTime)DrPret["DateDebEch"]).ToString("dd/MM/yyyy");
                TxtDateFinEch.Text = ((DateTime)DrPret["DateDernEch"]).ToString("dd/MM/yyyy");

                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Générer le tableau d'amortissement
        /// </summary>
        private bool GenEcheance() {
            try {
                // Each call rebuilds the loan's schedule from scratch, one row per instalment: its
                // rows are deleted first (a saved one is then deleted from the database with the
                // record), so repeated edits never accumulate rows.
                foreach (DataRow drAncienne in DsLocal.Tables["Echeance"].Select(DrPret["IdPret"] == DBNull.Value ? "IdPret Is Null" : "IdPret = " + DrPret["IdPret"]))
                    drAncienne.Delete();
                // Select returns an array, so the rows deleted above do not disturb any
                // enumeration; the new rows are numbered from 1, and their count comes from the
                // spinner.
                for (int i = 1;i <= (Convert.ToInt32(NumUDNbMensualite.Value));i++) {
                    DataRow dr = DsLocal.Tables["Echeance"].NewRow();
                    // A new loan has no IdPret yet, so its rows keep a null IdPret, which the
                    // "IdPret Is Null" filter finds again on the next rebuild.
                    if (!(DrPret["IdPret"]==DBNull.Value))
                        dr["IdPret"] = DrPret["IdPret"];
                    dr["Numero"] = i;
                    dr["Montant"] = Convert.ToDecimal(TxtMntEch.Text);
                    // The balance left after instalment i is the instalment times the instalments
                    // still to pay: 4 instalments of 250 leave 750, 500, 250 and then 0.
                    dr["SoldeRestantDu"] = Convert.ToDecimal(TxtMntEch.Text)*
                                           (Convert.ToDecimal(NumUDNbMensualite.Value) - i);
                    dr["Solde"] = 0;
                    // Instalment i falls i−1 months after DateDebEch, so CalcDateEcheance must
                    // have stored that date in DrPret before this runs.
                    dr["DateEcheance"] = ((DateTime)DrPret["DateDebEch"]).AddMonths(i-1);
                    DsLocal.Tables["Echeance"].Rows.Add(dr);
                }
                return true;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region EVENEMENTS DE LA CLASSE

        private void BtnValid_Click(object sender, EventArgs e) {
            try {
                decimal dblMntPret = MontantPret;
                // TryParse always assigns its out argument, so a buy-back text that cannot be
                // parsed gives 0, not the loan amount set just above, and the check below then
                // passes.
                decimal dblMntRachat = dblMntPret;
                decimal.TryParse(TxtValeurRachat.Text, out dblMntRachat);
                if (dblMntPret > 0) {
                    if (dblMntPret < dblMntRachat) {
                        MessageBox.Show("Le montant du prêt ne peut pas être inférieur à la valeur de rachat",
                                        "Saisie d'un prêt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (!MAJPret()) return;
                // On a modal form, setting DialogResult closes it; the caller then finds the saved
                // values in DrPret and the schedule in DsLocal.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }
        private void TxtMontant_TextChanged(object sender, EventArgs e) {
            try {
                // The Focused test limits recalculation to user typing; text set by the
                // constructor, AffPret or the Calc methods is ignored here.
                if (((TextBox)sender).Focused) {
                    if (MntRachat > 0) {
                        // While the buy-back value exceeds the amount, the box turns red and no
                        // recalculation happens, so the schedule keeps its last valid state.
                        if (MntRachat > MontantPret) {
                            TxtMontant.BackColor = Color.Red;
                            return;
                        }
                        TxtMontant.BackColor = Color.White;
                    }
                    else {
                        TxtMontant.BackColor = Color.White;
                    }
                    CalcMntEcheance();
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }
        private void TxtMntEch_TextChanged(object sender, EventArgs e) {
            try {
                if (((TextBox)sender).Focused) {
                    // Typing an instalment amount works in reverse: the capital is derived from
                    // it, as the instalment times the count.
                    CalcMntPret();
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void NumUDNbMoisReport_ValueChanged(object sender, EventArgs e) {
            try {
                if (((NumericUpDown)sender).Focused) {
                    CalcMntEcheance();
                    // CalcMntEcheance already calls CalcMontantRestant whenever an amount and a
                    // count are present; this call also refreshes the deferral interest when they
                    // are not.
                    CalcMontantRestant();
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void NumUDNbMensualite_ValueChanged(object sender, EventArgs e) {
            try {
                if (((NumericUpDown)sender).Focused) {
                    // When an instalment amount is present, it is kept and the capital is
                    // recalculated from it; otherwise the capital is kept and a new instalment is
                    // derived, so only one of the two values changes.
                    if (TxtMntEch.Text.Length > 0)
                        CalcMntPret();
                    else
                        CalcMntEcheance();
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void TxtNumero_TextChanged(object sender, EventArgs e) {

        }

        private void TsBtnCancel_Click(object sender, EventArgs e) {
            // Only the dialog result is set; DrPret and the Echeance rows keep any changes made by
            // the Calc methods.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The designer attaches this handler to the fees, insurance fee and insurance amount
        /// boxes, so typing in any of them recomputes only the net amount, not the schedule.
        /// </summary>
        private void TxtMntAssurance_TextChanged(object sender, EventArgs e) {
            try {
                if (((TextBox)sender).Focused) {
                    CalcMontantRestant();
                }
            }
            catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
    }
}
