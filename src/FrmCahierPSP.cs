/*
 * Shows yearly totals for the PSP book: a year picked in the combo drives two refreshes, one for
 * the balance text boxes and one for the monthly grid. The year table and the month table are
 * built lazily and kept for the form's lifetime. The three balance tables share one schema, cloned
 * from the data set, and are refilled by AffOperation before the amount properties read them.
 * AffMois refills the data set's CahierAdherent table and appends a "Total" row. Both the grid and
 * the print report read that table, so printing shows whatever the last refresh loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalteNia.AccesBD;

namespace RalteNia
{
    public partial class FrmCahierPSP : Form
    {
        
        /// <summary>
        /// The one data set behind the form; the grid, the balance table schema and the print
        /// report all use it.
        /// </summary>
        private PrevDALNORIO DsLocal;
        private DataTable _DtAnnee;
        private DataTable _DtMois;
        private DataTable DtSoldePrec;
        private DataTable DtSolde;
        private DataTable DtSoldeTotal;

        /// <summary>
        /// Built on first read, then returned as is. It holds one row per year from 2020 up to and
        /// including the current year. Each row spans 1 January to 31 December of its year. The
        /// combo binds to it, so the current year is always among its values.
        /// </summary>
        private DataTable DtAnnee
        {
            get
            {
                if (this._DtAnnee == null)
                {
                    this._DtAnnee = new DataTable();
                    this._DtAnnee.Columns.Add("Annee", typeof(int));
                    this._DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    this._DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    for (int Yr = 2020; Yr <= System.DateTime.Now.Year; Yr++)
                    {
                        DataRow easiDrNewAnn = this._DtAnnee.NewRow();
                        easiDrNewAnn["Annee"] = Yr;
                        easiDrNewAnn["DateDeb"] = new DateTime(Yr, 1, 1);
                        easiDrNewAnn["DateFin"] = new DateTime(Yr, 12, 31);
                        this._DtAnnee.Rows.Add(easiDrNewAnn);
                    }
                    return this._DtAnnee;
                }
                return this._DtAnnee;
            }
        }

        /// <summary>
        /// Twelve rows, Id 1 to 12, each paired with the French month name; like DtAnnee it is
        /// created once and reused.
        /// </summary>
        private DataTable DtMois
        {
            get
            {
                if (this._DtMois == null)
                {
                    this._DtMois = new DataTable();
                    this._DtMois.Columns.Add("Id", typeof(int));
                    this._DtMois.Columns.Add("Mois");
                    DataRow DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 1;
                    DrMois["Mois"] = "Janvier";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 2;
                    DrMois["Mois"] = "Février";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 3;
                    DrMois["Mois"] = "Mars";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 4;
                    DrMois["Mois"] = "Avril";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 5;
                    DrMois["Mois"] = "Mai";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 6;
                    DrMois["Mois"] = "Juin";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 7;
                    DrMois["Mois"] = "Juillet";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 8;
                    DrMois["Mois"] = "Août";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 9;
                    DrMois["Mois"] = "Septembre";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 10;
                    DrMois["Mois"] = "Octobre";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 11;
                    DrMois["Mois"] = "Novembre";
                    _DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 12;
                    DrMois["Mois"] = "Décembre";
                    _DtMois.Rows.Add(DrMois);
                    return this._DtMois;
                }
                return this._DtMois;
            }
        }
        
        /// <summary>
        /// Clone copies only the columns of SoldeAdherentDetail, not its rows. The three balance
        /// tables therefore start empty but carry the IdTypeEcriture, Credit and Debit columns that
        /// the amount properties filter and sum.
        /// </summary>
        public FrmCahierPSP()
        {
            InitializeComponent();
            DsLocal = new RalteNia.PrevDALNORIO();
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }

        /// <summary>
        /// Start of the selected year, read from the bound DataRowView's DateDeb column. It falls
        /// back to DateTime.MinValue when nothing is selected or the selected value is DBNull.
        /// </summary>
        private DateTime DateDeb
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null) return DateTime.MinValue;
                if (CbInfAnnee.SelectedValue == System.DBNull.Value) return DateTime.MinValue;
                return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]);
            }
        }

        /// <summary>
        /// Same rule as DateDeb, but returns the DateFin column, the 31 December of the selected
        /// year.
        /// </summary>
        private DateTime DateFin
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null) return DateTime.MinValue;
                if (CbInfAnnee.SelectedValue == System.DBNull.Value) return DateTime.MinValue;
                return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]);
            }
        }

        /// <summary>
        /// Sums Credit minus Debit over the previous-year rows whose IdTypeEcriture is not 7. It
        /// returns 0 when the table is null or has no rows.
        /// </summary>
        private decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null) return 0;
                if (DtSoldePrec.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSoldePrec.Select("IdTypeEcriture <> 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }
        /// <summary>
        /// Same sum over the selected year's rows, excluding type 7. For example, two rows with
        /// credit 500/debit 0 and credit 0/debit 200 give 300.
        /// </summary>
        private decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null) return 0;
                if (DtSolde.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSolde.Select("IdTypeEcriture <> 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }

        /// <summary>
        /// Same non-type-7 sum over DtSoldeTotal, which AffOperation fills without a date range.
        /// </summary>
        private decimal MntAvoirBrutTotal
        {
            get
            {
                if (DtSoldeTotal == null) return 0;
                if (DtSoldeTotal.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSoldeTotal.Select("IdTypeEcriture <> 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }
        /// <summary>
        /// Counterpart of MntAvoirBrutPrec that keeps only rows with IdTypeEcriture 7. Together the
        /// two properties split the previous-year table with no row counted twice.
        /// </summary>
        private decimal MntInteretPrec
        {
            get
            {
                if (DtSoldePrec == null) return 0;
                if (DtSoldePrec.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSoldePrec.Select("IdTypeEcriture = 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }
        /// <summary>
        /// Credit minus Debit over the selected year's type-7 rows; AffOperation adds it to
        /// MntAvoirBrut for the net figure.
        /// </summary>
        private decimal MntInteret
        {
            get
            {
                if (DtSolde == null) return 0;
                if (DtSolde.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSolde.Select("IdTypeEcriture = 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }

        /// <summary>
        /// Type-7 sum over DtSoldeTotal; it feeds both total text boxes and the Mnt1 field of the
        /// print header.
        /// </summary>
        private decimal MntInteretTotal
        {
            get
            {
                if (DtSoldeTotal == null) return 0;
                if (DtSoldeTotal.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr in DtSoldeTotal.Select("IdTypeEcriture = 7"))
                    Mnt += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                return Mnt;
            }
        }

        /// <summary>
        /// Must run before the combo's SelectedValue is set, because the combo has no data source
        /// until then.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                // Display and value members are both the int Annee column. SelectedValue is
                // therefore a boxed int, which AffMois casts to Int32 and the print handler turns
                // into text.
                CbInfAnnee.DataSource = DtAnnee;
                CbInfAnnee.DisplayMember = "Annee";
                CbInfAnnee.ValueMember = "Annee";

                DataGridViewColumn col; int Idx = 0;

                // The grid binds straight to the data set's table. Rows added later by AffMois,
                // including the Total row, appear in it without rebinding.
                DtGrVEnr.DataSource = DsLocal.CahierAdherent;
                // All columns are hidden first, then only the seven below are shown. Idx
                // increments after each call, so the columns are placed in the order written here.
                Program.HideDataGridViewColumns(DtGrVEnr);
                col = DtGrVEnr.Columns["TxtMois"];
                col.Visible = true; col.HeaderText = "Mois"; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                col = DtGrVEnr.Columns["CotInf"];
                col.Visible = true; col.HeaderText = "Vers. Inf."; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                // N0 drops decimals in the grid, while the text boxes in AffOperation use N2.
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                col = DtGrVEnr.Columns["VersCHQ"];
                col.Visible = true; col.HeaderText = "Vers.Chq/Esp"; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                col = DtGrVEnr.Columns["VersRegul"];
                col.Visible = true; col.HeaderText = "Vers. Regul"; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                
                col = DtGrVEnr.Columns["RetRembAv"];
                col.Visible = true; col.HeaderText = "Ret. Rmb/AV"; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);

                col = DtGrVEnr.Columns["RetTP"];
                col.Visible = true; col.HeaderText = "Ret. TP"; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                col = DtGrVEnr.Columns["RetRegul"];
                col.Visible = true; col.HeaderText = "Ret Régul."; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight; col.CellTemplate.Style.Format = "N0"; col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(col, Idx++);
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// The Focused check limits refreshes to changes made by the user. Selection changes raised
        /// by data binding or by the Load handler's assignment do not reload data; Load refreshes
        /// explicitly instead.
        /// </summary>
        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Focused)
                {
                    GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                    // AffOperation runs first and AffMois second, the same order as in the Load
                    // handler; AffMois reads its year through DateDeb.
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// Order matters here: bind the combo and grid, select the current year, set the group
        /// caption, then load balances and the monthly table.
        /// </summary>
        private void FrmCahierAdherent_Load(object sender, EventArgs e)
        {
            try
            {
                InitDataGrid();
                InitData();
                // The current year always exists in DtAnnee, so this selection finds a row.
                CbInfAnnee.SelectedValue = System.DateTime.Now.Year;
                GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                AffOperation();
                AffMois();
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// Refreshes only the monthly table, under the same focus rule as the year combo.
        /// </summary>
        private void CbInfMois_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Focused)
                {
                    AffMois();
                }
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }


        /// <summary>
        /// Fills the report header row in InfoEtat, then opens the report modally on the whole data
        /// set.
        /// </summary>
        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow Dr;

                // Reuses the first InfoEtat row when one exists, so repeated prints overwrite one
                // header row instead of adding more.
                if (DsLocal.InfoEtat.Rows.Count == 0) Dr = DsLocal.InfoEtat.NewRow();
                else Dr = DsLocal.InfoEtat.Rows[0];
                // The header date is built from the selected year, e.g. year 2022 gives
                // "31/12/2022".
                Dr["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                Dr["Mnt1"] = MntInteretTotal;
                // A row created by NewRow is still Detached and must be added once; an existing
                // row only needs its edit closed.
                if (Dr.RowState == DataRowState.Detached) DsLocal.InfoEtat.Rows.Add(Dr);
                else Dr.EndEdit();

                // The report receives DsLocal itself, so it sees the CahierAdherent rows and the
                // Total row from the last AffMois call.
                FrmRapport frm = new FrmRapport(FrmRapport.TypeRpt.CahierPSP, DsLocal);
                frm.ShowDialog();
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        private void InitData()
        {

        }

        /// <summary>
        /// Loads three balance tables, then writes the text boxes from the amount properties that
        /// sum them.
        /// </summary>
        private void AffOperation()
        {
            try
            {
                // Fills the selected year's details between DateDeb and DateFin. If no year is
                // selected both are DateTime.MinValue; the AddYears(-1) on the next call then
                // throws, and the catch below reports the error.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(this.DtSolde, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, this.DateDeb, this.DateFin, true))
                {
                }
                // Same query with both bounds moved one year back, feeding the properties whose
                // names end in Prec.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(this.DtSoldePrec, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, this.DateDeb.AddYears(-1), this.DateFin.AddYears(-1), true))
                {
                }
                // This overload takes no dates, so DtSoldeTotal is not limited to the selected
                // year.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(this.DtSoldeTotal, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, true))
                {
                }

                // N2 formatting follows the current culture's separators.
                TxtAvoirBrut.Text = MntAvoirBrut.ToString("N2");
                TxtInt.Text = MntInteret.ToString("N2");
                // Net for the year is gross plus interest; e.g. gross 1,200 and interest 40
                // display as 1,240.00.
                TxtAvoirNet.Text = (MntAvoirBrut + MntInteret).ToString("N2");

                TxtAvoirTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N2");
                // The all-time interest already holds the year's interest, so it is not added
                // again. Example: all-time gross 1,000, all-time interest 50 gives 1,050.
                TxtTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N2");
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }

        /// <summary>
        /// Reloads CahierAdherent for the selected year, then appends one summary row that adds up
        /// every month column.
        /// </summary>
        private void AffMois()
        {
            try
            {
                DateTime dtDtDeb = new DateTime((Int32)CbInfAnnee.SelectedValue, 1, 1);
                DateTime dtDtFin = new DateTime((Int32)CbInfAnnee.SelectedValue, 12, 31);
                // The year comes from DateDeb, i.e. the combo's bound row, not from the two local
                // dates built just above.
                if (!Program.AccesDB.CahierAdherent.Fill(DsLocal.CahierAdherent, this.DateDeb.Year, 0, true))
                {
                }

                decimal mntCotInf = 0, mntVersRegul = 0, mntVersChq = 0, mntRetRegul = 0, mntRetTP = 0, mntRetRembAv = 0;
                // DBNull cells are skipped, so a month with no value adds nothing. For example,
                // CotInf values 100, null and 250 total 350.
                foreach (DataRow dr in DsLocal.CahierAdherent.Rows)
                {
                    if (dr["CotInf"] != System.DBNull.Value) mntCotInf += Convert.ToDecimal(dr["CotInf"]);
                    if (dr["VersRegul"] != System.DBNull.Value) mntVersRegul += Convert.ToDecimal(dr["VersRegul"]);
                    if (dr["VersCHQ"] != System.DBNull.Value) mntVersChq += Convert.ToDecimal(dr["VersCHQ"]);
                    if (dr["RetRegul"] != System.DBNull.Value) mntRetRegul += Convert.ToDecimal(dr["RetRegul"]);
                    if (dr["RetTP"] != System.DBNull.Value) mntRetTP += Convert.ToDecimal(dr["RetTP"]);
                    if (dr["RetRembAv"] != System.DBNull.Value) mntRetRembAv += Convert.ToDecimal(dr["RetRembAv"]);
                }
                // The summary row uses the table's own schema and carries the label "Total" in
                // TxtMois. The grid therefore shows it as the last month line.
                DataRow drN = DsLocal.CahierAdherent.NewRow();
                drN["TxtMois"] = "Total";
                drN["CotInf"] = mntCotInf;
                drN["VersRegul"] = mntVersRegul;
                drN["VersCHQ"] = mntVersChq;
                drN["RetRegul"] = mntRetRegul;
                drN["RetTP"] = mntRetTP;
                drN["RetRembAv"] = mntRetRembAv;

                // Added after the loop, so the total never counts itself within this call.
                DsLocal.CahierAdherent.Rows.Add(drN);
            }
            catch (Exception ex) { Program.Err.SendErreur(ex); }
        }
    }
}
