/*
 * Shows one member's savings situation for the year picked in CbInfAnnee and lets the user print
 * it. Picking a member through BtnSelClient loads their row into DsLocal.Adherent. AffOperation
 * then fills three detail tables: the selected year, the year before, and all years. It writes the
 * summed amounts into the read-only boxes. AffMois refills DsLocal.SituationAdherent, which the
 * grid is bound to. A user change of year repeats AffOperation and AffMois, and printing copies
 * the current sums into DsLocal.InfoEtat and hands the whole DsLocal to the report form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmSituationAdherent : Form
    {
        /// <summary>
        /// Shared dataset that holds the loaded member, the SituationAdherent rows shown in the
        /// grid and the InfoEtat row read by the report; it is passed whole to FrmRapport when
        /// printing.
        /// </summary>
        private PrevDALNORIO DsLocal;
        /// <summary>
        /// Built on first read of DtAnnee and then reused for the life of the form.
        /// </summary>
        private DataTable _DtAnnee;
        private DataTable _DtMois;
        /// <summary>
        /// One row per year from 2021 through the current year, each with the first and last day of
        /// that year. The row count is the current year minus 2020. The list is built once, so it
        /// does not gain a row if the form stays open past a new year.
        /// </summary>
        DataTable DtAnnee
        {
            get
            {
                if (this._DtAnnee == null)
                {
                    this._DtAnnee = new DataTable();
                    this._DtAnnee.Columns.Add("Annee", typeof(int));
                    this._DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    this._DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    DataRow DrAnn;
                    for(int i = 2021; i <= DateTime.Now.Year; i++)
                    {
                        DrAnn = this._DtAnnee.NewRow();
                        DrAnn["Annee"] = i;
                        DrAnn["DateDeb"] = new DateTime(i, 1, 1);
                        DrAnn["DateFin"] = new DateTime(i, 12, 31);
                        this._DtAnnee.Rows.Add(DrAnn);
                    }
                    return this._DtAnnee;
                }
                else
                    return this._DtAnnee;
            }
        }
        /// <summary>
        /// Built on first read: twelve rows with Id 1 to 12 paired in calendar order with the
        /// French month names.
        /// </summary>
        DataTable DtMois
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
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 2;
                    DrMois["Mois"] = "Février";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 3;
                    DrMois["Mois"] = "Mars";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 4;
                    DrMois["Mois"] = "Avril";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 5;
                    DrMois["Mois"] = "Mai";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 6;
                    DrMois["Mois"] = "Juin";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 7;
                    DrMois["Mois"] = "Juillet";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 8;
                    DrMois["Mois"] = "Août";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 9;
                    DrMois["Mois"] = "Septembre";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 10;
                    DrMois["Mois"] = "Octobre";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 11;
                    DrMois["Mois"] = "Novembre";
                    this._DtMois.Rows.Add(DrMois);
                    DrMois = this._DtMois.NewRow();
                    DrMois["Id"] = 12;
                    DrMois["Mois"] = "Décembre";
                    this._DtMois.Rows.Add(DrMois);
                    return this._DtMois;
                }
                else
                    return this._DtMois;
            }
        }
        /// <summary>
        /// These three tables are clones of the SoldeAdherentDetail schema, so each is typed like
        /// it but starts empty. Keeping them separate stops the year, previous-year and all-years
        /// fills from overwriting one another.
        /// </summary>
        DataTable DtSoldePrec;
        DataTable DtSolde;
        DataTable DtSoldeTotal;
        /// <summary>
        /// InitializeComponent runs first so the control fields exist. The three tables are cloned
        /// here, before any Mnt property can read them.
        /// </summary>
        public FrmSituationAdherent()
        {
            this.InitializeComponent();
            DsLocal = new PrevDALNORIO();
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }
        /// <summary>
        /// Taken from the first row of DsLocal.Adherent. It is 0 until a member has been loaded,
        /// and that 0 is what AffOperation and AffMois pass if the year changes before any
        /// selection.
        /// </summary>
        private int IdAdherent
        {
            get
            {
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Empty string when no member row is loaded yet.
        /// </summary>
        private string Adherent
        {
            get
            {
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Read from the member row's Code column; empty string when no member is loaded.
        /// </summary>
        private string Matricule
        {
            get
            {
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// DateTime.MinValue when nothing is selected or the selected value is DBNull. Otherwise it
        /// is the DateDeb of the selected DtAnnee row, which is 1 January of that year.
        /// </summary>
        private DateTime DateDeb
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == System.DBNull.Value)
                    return DateTime.MinValue;
                else
                    return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]);
            }
        }
        /// <summary>
        /// Same rules as DateDeb, returning 31 December of the selected year.
        /// </summary>
        private DateTime DateFin
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == System.DBNull.Value)
                    return DateTime.MinValue;
                else
                    return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]);
            }
        }
        /// <summary>
        /// Sums Credit minus Debit over the rows whose IdTypeEcriture is not 7; a null or empty
        /// table gives zero. For example, rows (credit 10,000), (debit 2,500) and a type 7 row
        /// (credit 300) give 7,500. The type 7 rows are counted by MntInteretPrec instead, so the
        /// two properties together cover every row.
        /// </summary>
        private decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return decimal.Zero;
                else if (DtSoldePrec.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSoldePrec.Select("IdTypeEcriture <> 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        /// <summary>
        /// Same sum as MntAvoirBrutPrec, taken over the selected year's table filled by
        /// AffOperation.
        /// </summary>
        private decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null)
                    return decimal.Zero;
                else if (DtSolde.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSolde.Select("IdTypeEcriture <> 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        /// <summary>
        /// Same sum over the all-years table; a Credit or Debit of DBNull would make
        /// Convert.ToDecimal throw, and the caller's catch reports it.
        /// </summary>
        private decimal MntAvoirBrutTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return decimal.Zero;
                else if (DtSoldeTotal.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSoldeTotal.Select("IdTypeEcriture <> 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        /// <summary>
        /// The complement of MntAvoirBrutPrec: only rows with IdTypeEcriture 7 are summed. With the
        /// three example rows given there, the result is 300.
        /// </summary>
        private decimal MntInteretPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return decimal.Zero;
                else if (DtSoldePrec.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSoldePrec.Select("IdTypeEcriture = 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        /// <summary>
        /// Type 7 sum for the selected year; this is the amount shown in TxtInt and added to
        /// MntAvoirBrut for the net figure.
        /// </summary>
        private decimal MntInteret
        {
            get
            {
                if (DtSolde == null)
                    return decimal.Zero;
                else if (DtSolde.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSolde.Select("IdTypeEcriture = 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        /// <summary>
        /// Type 7 sum over the all-years table.
        /// </summary>
        private decimal MntInteretTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return decimal.Zero;
                else if (DtSoldeTotal.Rows.Count == 0)
                    return decimal.Zero;
                else
                {
                    decimal Resultat = default(decimal);
                    foreach (DataRow r in DtSoldeTotal.Select("IdTypeEcriture = 7"))
                    {
                        Resultat += Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]);
                    }
                    return Resultat;
                }
            }
        }
        #region Event

        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only while the combo has focus, which filters out selection changes made
                // from code when the combo is unfocused, such as binding it in InitDataGrid.
                if(((ComboBox)sender).Focused)
                {
                    // The group caption follows the selected year, and the two refreshes then read
                    // that same selection through DateDeb, DateFin and SelectedValue.
                    GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void FrmSituationAdherent_Load(object sender, EventArgs e)
        {
            try
            {
                // InitDataGrid has to run first: setting SelectedValue below needs the combo's
                // DataSource and ValueMember already in place.
                InitDataGrid();
                InitData();
                // The int matches the int Annee column. DtAnnee always ends at the current year,
                // so a matching row exists. No data is loaded at this point; the grid and totals
                // stay empty until a member is chosen.
                CbInfAnnee.SelectedValue = DateTime.Now.Year;
                GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void CbInfMois_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same focus condition as the year handler, but only the monthly grid is
                // refreshed.
                if(((ComboBox)sender).Focused)
                {
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow DrInfoEtat;
                // The report reads a single InfoEtat row, so the existing row is reused and a new
                // one is created only the first time.
                if (DsLocal.InfoEtat.Rows.Count == 0)
                    DrInfoEtat = DsLocal.InfoEtat.NewRow();
                else
                    DrInfoEtat = DsLocal.InfoEtat.Rows[0];
                // Txt1 carries the year-end label built from the selected year; Mnt1 to Mnt3 come
                // from the selected year and Mnt4 from all years. With brut 120,000 and interest
                // 8,000, Mnt1 is 120,000, Mnt2 128,000 and Mnt3 8,000.
                DrInfoEtat["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                DrInfoEtat["Mnt1"] = MntAvoirBrut;
                DrInfoEtat["Mnt2"] = MntAvoirBrut + MntInteret;
                DrInfoEtat["Mnt3"] = MntInteret;
                DrInfoEtat["Mnt4"] = MntAvoirBrutTotal + MntInteretTotal;
                // A row from NewRow is still Detached and must be added to the table; a row
                // already in the table only needs its edit ended.
                if (DrInfoEtat.RowState == DataRowState.Detached) 
                    DsLocal.InfoEtat.Rows.Add(DrInfoEtat);
                else 
                    DrInfoEtat.EndEdit();
                // The amounts come from whatever AffOperation last loaded, so they match the
                // figures on screen, not a fresh read.
                FrmRapport FrmRpt = new FrmRapport(FrmRapport.TypeRpt.SituationAdherent, DsLocal);
                FrmRpt.ShowDialog();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void InitDataGrid()
        {
            try
            {
                // ValueMember Annee is what makes SelectedValue an int year, which AffMois casts
                // directly and Load sets from DateTime.Now.Year.
                CbInfAnnee.DataSource = DtAnnee;
                CbInfAnnee.DisplayMember = "Annee";
                CbInfAnnee.ValueMember = "Annee";
                DataGridViewColumn Col;
                int i = 0;
                // Binding generates the grid's columns from SituationAdherent. The blocks below
                // then make the listed columns visible and style them.
                DtGrVEnr.DataSource = DsLocal.SituationAdherent;
                Program.HideDataGridViewColumns(DtGrVEnr);
                Col = DtGrVEnr.Columns["TxtMois"];
                Col.Visible = true;
                Col.HeaderText = "Mois";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Col.MinimumWidth = 50;
                // i is passed and then incremented after each column, so the blocks give display
                // positions 0 to 6 in the order they are written: month first, loan number last.
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["PSPCotis"];
                Col.Visible = true;
                Col.HeaderText = "PSP Cotis.";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 shows the amount with group separators and no decimals.
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["PSPRet"];
                Col.Visible = true;
                Col.HeaderText = "PSP Reten.";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["RETCotis"];
                Col.Visible = true;
                Col.HeaderText = "RET Cotis.";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["RETRet"];
                Col.Visible = true;
                Col.HeaderText = "RET Reten.";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["PRETRemb"];
                Col.Visible = true;
                Col.HeaderText = "PRET Remb.";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                Col = DtGrVEnr.Columns["PRETNum"];
                Col.Visible = true;
                Col.HeaderText = "N° PRET";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Col.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Col, i++);
                // Set after the columns already exist from binding, so a later change of
                // DataSource does not regenerate them and lose this setup.
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void InitData()
        {
        }
        
        private void AffOperation()
        {
            try
            {
                // Fills the selected year's table. The next call fills the same range shifted back
                // one year, and the third uses the overload without dates to fill every year. The
                // returned bool is not acted on.
                if(!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSolde, IdAdherent, (int)Program.Inf.TypeComptablilise.Cotisation, 0, DateDeb, DateFin, true))
                {
                }
                if(!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldePrec, IdAdherent, (int)Program.Inf.TypeComptablilise.Cotisation, 0, DateDeb.AddYears(-1), DateFin.AddYears(-1), true))
                {
                }
                if(!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldeTotal, IdAdherent, (int)Program.Inf.TypeComptablilise.Cotisation, 0, true))
                {
                }
                // Worked case: year rows netting 120,000 outside type 7 and 8,000 of type 7 show
                // 120,000 here, 8,000 in TxtInt and 128,000 in TxtAvoirNet. TxtAvoirTotal takes
                // the same sum over all years.
                TxtAvoirBrut.Text = MntAvoirBrut.ToString("N0");
                TxtInt.Text = MntInteret.ToString("N0");
                TxtAvoirNet.Text = (MntAvoirBrut + MntInteret).ToString("N0");
                TxtAvoirTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
                // The all-years interest already holds the year's interest, so it is not added
                // again. For example, all-years 500,000 gives 500,000.
                TxtTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void AffMois()
        {
            try
            {
                // The unboxing cast works because the combo's value column is typed int.
                DateTime Deb = new DateTime((int)CbInfAnnee.SelectedValue, 1, 1);
                DateTime Fin = new DateTime((int)CbInfAnnee.SelectedValue, 12, 31);
                // Fills the table the grid is bound to, so the grid shows the new rows once this
                // returns. DateDeb.Year is the same year as the combo selection.
                if (!Program.AccesDB.Adherent.SituationAdherent.Fill(DsLocal.SituationAdherent, IdAdherent, DateDeb.Year, true))
                {
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion

        private void BtnSelClient_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the member list as a modal dialog; on any result but OK, the loaded member
                // and all figures stay as they were.
                FrmLst FL = new FrmLst(FrmLst.TypeEnr.Adherent, true, false, false);
                if (FL.ShowDialog() == DialogResult.OK)
                {
                    // Loads the chosen member into DsLocal.Adherent. Adherent, Matricule and
                    // IdAdherent read that table's first row, so the lines below see the new
                    // member.
                    if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(FL.DrEnr["IdAdherent"]), true))
                    {
                    }
                    TxtAdherent.Text = Adherent;
                    TxtMatricule.Text = Matricule;
                    // Refreshes the totals and the monthly grid for the new member using the year
                    // currently selected in the combo.
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
    }
}
