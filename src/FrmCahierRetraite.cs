/*
 * Shows one member's retirement book for a chosen year: a combo of years since 2020 drives
 * everything, a grid lists the monthly rows of the CahierRetraite table with a computed total row,
 * and two boxes show the balance for the chosen year and the year before. Load binds the combo and
 * grid, selects the current year, then runs AffOperation (balance tables and text boxes) and
 * AffMois (monthly rows plus total); a user change of year reruns the same pair. Printing writes
 * the year-end label into InfoEtat and hands the whole DsLocal dataset to the report form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmCahierRetraite:Form
    {
        /// <summary>
        /// Shared dataset: the grid is bound to its CahierRetraite table, AffMois refills it, and
        /// the print report reads the same instance.
        /// </summary>
        private PrevDALNORIO DsLocal;
        DataTable _DtAnnee = null;
        /// <summary>
        /// Built once on first read and kept, so the year list reflects the clock at that moment;
        /// each row holds a year with its 1 January and 31 December bounds, e.g. three rows when
        /// the current year is 2022.
        /// </summary>
        DataTable DtAnnee
        {
            get
            {
                if(_DtAnnee==null)
                {
                    _DtAnnee = new DataTable();

                    _DtAnnee.Columns.Add("Annee", typeof(int));
                    _DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    _DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    for(int i=2020; i<=DateTime.Now.Year; i++)
                    {
                        DataRow dr = _DtAnnee.NewRow();
                        dr["Annee"] = i;
                        dr["DateDeb"] = new DateTime(i,1,1);
                        dr["DateFin"] = new DateTime(i, 12, 31);
                        _DtAnnee.Rows.Add(dr);

                    }

                    
                    return _DtAnnee;
                }
                else
                return _DtAnnee;
            }
        }

        DataTable _DtMois = null;
        /// <summary>
        /// Lazily built list of month ids 1 to 12 with their French names, returned as the same
        /// table on every later read.
        /// </summary>
        DataTable DtMois
        {
            get
            {
                if(_DtMois==null)
                {
                    _DtMois = new DataTable();
                    _DtMois.Columns.Add("Id", typeof(int));
                    _DtMois.Columns.Add("Mois");

                    DataRow dr = _DtMois.NewRow();
                    dr["Id"] = 1 ;
                    dr["Mois"] =  "Janvier";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 2;
                    dr["Mois"] = "Février";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 3;
                    dr["Mois"] = "Mars";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 4;
                    dr["Mois"] = "Avril";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 5;
                    dr["Mois"] = "Mai";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 6;
                    dr["Mois"] = "Juin";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 7;
                    dr["Mois"] = "Juillet";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 8;
                    dr["Mois"] = "Août";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 9;
                    dr["Mois"] = "Septembre";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 10;
                    dr["Mois"] = "Octobre";
                    _DtMois.Rows.Add(dr);

                    dr = _DtMois.NewRow();
                    dr["Id"] = 11;
                    dr["Mois"] = "Novembre";
                    _DtMois.Rows.Add(dr);


                    dr = _DtMois.NewRow();
                    dr["Id"] = 12;
                    dr["Mois"] ="Décembre";
                    _DtMois.Rows.Add(dr);

                    return _DtMois;
                }
                else
                return _DtMois;
            }
        
        }

        /// <summary>
        /// Each table is filled by AffOperation: DtSolde for the chosen year, DtSoldePrec for the
        /// year before, DtSoldeTotal without a date range.
        /// </summary>
        DataTable DtSoldePrec;
        DataTable DtSolde;
        DataTable DtSoldeTotal;


        public FrmCahierRetraite()
        {
            InitializeComponent();
            DsLocal = new PrevDALNORIO();
            // Clone copies only the columns of SoldeAdherentDetail, so the three tables share its
            // schema but hold their own rows outside DsLocal.
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }
        private void FrmCahierRetraite_Load(object sender , EventArgs e)
        {
            try
            {
                InitDataGrid();
                InitData();
                // The combo's value member is the int Annee column, so assigning the current year
                // selects that row; the year list always runs up to the current year.
                CbInfAnnee.SelectedValue = DateTime.Now.Year;
                GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                GrpBNPrec.Text = "Année : " + (Convert.ToInt32(CbInfAnnee.SelectedValue) -1).ToString();
                // Called here directly because the year change handler only reacts while the combo
                // has focus, which it does not during Load.
                AffOperation();
                AffMois();
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Reads the first row of the Adherent table; an empty table gives 0 rather than an
        /// exception.
        /// </summary>
        private int IdAdherent
        {
            get
            {
                if(DsLocal.Tables["Adherent"].Rows.Count>0)
                {
                    return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                }
                else
                return 0;
            }
        }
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
        /// Start of the selected year taken from the bound DataRowView; with no selection it falls
        /// back to DateTime.MinValue.
        /// </summary>
        DateTime DateDeb {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return DateTime.MinValue;
                else
                return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]);
            }
        }

        DateTime DateFin
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return DateTime.MinValue;
                else
                    return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]);
            }
        }

        /// <summary>
        /// Balance of the previous year: sum of Credit minus Debit over rows whose IdTypeEcriture
        /// is not 7, e.g. credit 500 and debit 120 on two rows gives 380; zero when the table is
        /// empty.
        /// </summary>
        decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return Decimal.Zero;
                else if (DtSoldePrec.Rows.Count == 0)
                    return Decimal.Zero;
                else
                {
                    decimal sum;
                    sum = 0;

                    foreach (var item in DtSoldePrec.Select("IdTypeEcriture <> 7"))
                    {
                        sum += Convert.ToDecimal(item["Credit"]) - Convert.ToDecimal(item["Debit"]);
                    }
                    return sum;
                }
            }
        }

        /// <summary>
        /// Same computation as MntAvoirBrutPrec, applied to the chosen year's rows in DtSolde.
        /// </summary>
        decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null)
                    return Decimal.Zero;
                else if (DtSolde.Rows.Count == 0)
                    return Decimal.Zero;
                else
                {
                    decimal sum;
                    sum = 0;

                    foreach(var item in DtSolde.Select("IdTypeEcriture <> 7"))
                    {
                        sum += Convert.ToDecimal(item["Credit"]) - Convert.ToDecimal(item["Debit"]);
                    }
                    return sum;
                }
            }
        }


        private void InitDataGrid()
        {
            try
            {
                // Display and value both use Annee, so SelectedValue is the boxed int year that
                // AffMois casts with (int).
                CbInfAnnee.DataSource = DtAnnee;
                CbInfAnnee.DisplayMember = "Annee";
                CbInfAnnee.ValueMember = "Annee";

                DataGridViewColumn dtcol;
                int indCol = 0;

                DtGrVEnr.DataSource = DsLocal.CahierRetraite;

                // All bound columns are hidden first, then only the four below are shown again,
                // each given the next display position through indCol (Mois 0, Cot. Info 1, Cot.
                // CHQ 2, Retenue 3).
                Program.HideDataGridViewColumns(DtGrVEnr);

                dtcol = DtGrVEnr.Columns["TxtMois"];
                dtcol.Visible = true;
                dtcol.HeaderText = "Mois";
                dtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dtcol.MinimumWidth = 50;
                Program.UpdateDisplayIndex(dtcol, indCol++);

                dtcol = DtGrVEnr.Columns["CotInf"];
                dtcol.Visible = true;
                dtcol.HeaderText = "Cot. Info";
                dtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dtcol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 shows the amount with group separators and no decimals.
                dtcol.CellTemplate.Style.Format = "N0";
                dtcol.MinimumWidth = 50;
                Program.UpdateDisplayIndex(dtcol, indCol++);

                dtcol = DtGrVEnr.Columns["CotCHQ"];
                dtcol.Visible = true;
                dtcol.HeaderText = "Cot. CHQ";
                dtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dtcol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtcol.CellTemplate.Style.Format = "N0";
                
                dtcol.MinimumWidth = 50;
                Program.UpdateDisplayIndex(dtcol, indCol++);

                dtcol = DtGrVEnr.Columns["Retenue"];
                dtcol.Visible = true;
                dtcol.HeaderText = "Retenue";
                dtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dtcol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtcol.CellTemplate.Style.Format = "N0";
                dtcol.MinimumWidth = 50;
                Program.UpdateDisplayIndex(dtcol, indCol++);

                // Set after binding, so the columns already generated from CahierRetraite stay in
                // place.
                DtGrVEnr.AutoGenerateColumns = false;
                
                
                
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
                
            }
        }

        private void InitData()
        {
        }

        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr;
                // InfoEtat keeps a single row: the first one is reused if present, otherwise a new
                // detached row is created.
                if(DsLocal.InfoEtat.Rows.Count==0)
                dr = DsLocal.InfoEtat.NewRow();
                else
                dr = DsLocal.InfoEtat.Rows[0];

                // The report label is the last day of the chosen year, e.g. 31/12/ followed by the
                // selected year.
                dr["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                
                // A new row must be added to the table to be seen by the report; an existing row
                // only needs its edit committed.
                if (dr.RowState == DataRowState.Detached)
                    DsLocal.InfoEtat.Rows.Add(dr);
                else
                    dr.EndEdit();


                // Shown modally so the report reads DsLocal, including the total row added by
                // AffMois, as it is at this moment.
                FrmRapport frm = new FrmRapport(FrmRapport.TypeRpt.CahierRetraite, DsLocal);

                frm.ShowDialog();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);

            }
        }

        private void AffOperation()
        {
            try
            {
                // The current balance covers exactly the selected year's DateDeb to DateFin range.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSolde,0, 2,0, DateDeb, DateFin, true))
                    { }

                // Shifting both bounds back one year gives the matching range for the N-1 box.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldePrec, 0, 2, 0, DateDeb.AddYears(-1), DateFin.AddYears(-1), true))
                { }
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldeTotal, 0, 2, 0, true))
                { }
                // Text boxes are refreshed only after all fills, as both amounts are computed from
                // the freshly filled tables.
                TxtAvoirBrutOld.Text = MntAvoirBrutPrec.ToString("N0");
                TxtAvoirBrut.Text = MntAvoirBrut.ToString("N0");
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);

            }
        }

        private void AffMois()
        {
            try
            {
                DateTime _deb = new DateTime((int)CbInfAnnee.SelectedValue, 1, 1);
                DateTime _fin = new DateTime((int)CbInfAnnee.SelectedValue, 12, 31);



                // Loads the monthly rows of the chosen year into the grid's bound table before the
                // totals are computed from them.
                if (!Program.AccesDB.CahierRetraite.Fill(DsLocal.CahierRetraite, _deb.Year, 0, true))
                { }

                

                decimal _cotInf;
                decimal _cotChq;
                decimal _retenue;
                _cotInf = _cotChq = _retenue = 0;

                // Null amounts are skipped so a month without a value adds nothing instead of
                // failing the conversion.
                foreach (DataRow dr in DsLocal.CahierRetraite.Rows)
                {
                    if (dr["CotInf"] != DBNull.Value)
                            _cotInf += Convert.ToDecimal(dr["CotInf"]);
                    if (dr["CotCHQ"] != DBNull.Value)
                        _cotChq += Convert.ToDecimal(dr["CotCHQ"]);
                    if (dr["Retenue"] != DBNull.Value)
                        _retenue += Convert.ToDecimal(dr["Retenue"]);
                }

                // The total is added as an ordinary row of the bound table, so it appears in the
                // grid after the filled months and is included in the printed report.
                DataRow drtotal = DsLocal.CahierRetraite.NewRow();
                drtotal["TxtMois"] = "Total";
                drtotal["CotInf"] = _cotInf;
                drtotal["CotCHQ"] = _cotChq;
                drtotal["Retenue"] = _retenue;
                DsLocal.CahierRetraite.Rows.Add(drtotal);


            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);

            }
        }

        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a change made by the user while the combo has focus refreshes the data;
                // selections set in code, such as binding and the Load assignment, pass through
                // without reloading.
                if(((ComboBox)sender).Focused)
                {
                    // Same refresh sequence as Load: headers first, then balances, then monthly
                    // rows.
                    GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                    GrpBNPrec.Text = "Année : " + (Convert.ToInt32(CbInfAnnee.SelectedValue) - 1).ToString();
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);

            }
        }
    }
}
