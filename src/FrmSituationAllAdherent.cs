/*
 * Shows every member's situation for the current year in a read-only grid plus a block of summary
 * boxes, and prints it as a report. On load, InitDataGrid binds the grid to
 * DsLocal.SituationAdherent and arranges eight columns. AffOperation then fills that table and
 * three detail balance tables covering the current year, the year before it and all years. The Mnt
 * properties sum credit minus debit over those tables, and their results go into the text boxes.
 * The print handler reads the same sums at click time and hands the shared DsLocal to the report
 * form, so printing before AffOperation has filled the tables prints zeros.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using EasiGestionErreur;

namespace RalteNia
{
    public partial class FrmSituationAllAdherent : Form
    {
        /// <summary>
        /// The typed dataset shared with the report form: the grid shows its SituationAdherent
        /// table, and the print handler writes into its InfoEtat table, so the report sees both.
        /// </summary>
        private PrevDALNORIO DsLocal;
        private DataTable _DtAnnee;
        private DataTable _DtMois;
        /// <summary>
        /// These tables are clones of SoldeAdherentDetail and sit outside DsLocal; each holds
        /// detail balance rows for one period once AffOperation fills it.
        /// </summary>
        private DataTable DtSoldePrec, DtSolde, DtSoldeTotal;

        public FrmSituationAllAdherent()
        {
            InitializeComponent();
            DsLocal = new PrevDALNORIO();
            // Clone copies the schema only, so all three tables start empty and every Mnt property
            // returns 0 until they are filled.
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }

        /// <summary>
        /// All six sums follow one pattern: they return 0 for a null or empty table, otherwise
        /// credit minus debit over the selected rows. Rows with IdTypeEcriture 7 feed the Interet
        /// sums and all other rows feed the AvoirBrut sums. For example, rows (type 1, credit 1000,
        /// debit 200) and (type 7, credit 50, debit 0) give AvoirBrut 800 and Interet 50. Each read
        /// recomputes the sum.
        /// </summary>
        private decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null) return 0;
                if (DtSoldePrec.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                // Credit and Debit must hold values here: Convert.ToDecimal throws on DBNull, and
                // the caller's catch then reports the exception.
                foreach (DataRow Dr1 in DtSoldePrec.Select("IdTypeEcriture <> 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null) return 0;
                if (DtSolde.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr1 in DtSolde.Select("IdTypeEcriture <> 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntAvoirBrutTotal
        {
            get
            {
                if (DtSoldeTotal == null) return 0;
                if (DtSoldeTotal.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr1 in DtSoldeTotal.Select("IdTypeEcriture <> 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntInteretPrec
        {
            get
            {
                if (DtSoldePrec == null) return 0;
                if (DtSoldePrec.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr1 in DtSoldePrec.Select("IdTypeEcriture = 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntInteret
        {
            get
            {
                if (DtSolde == null) return 0;
                if (DtSolde.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr1 in DtSolde.Select("IdTypeEcriture = 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntInteretTotal
        {
            get
            {
                if (DtSoldeTotal == null) return 0;
                if (DtSoldeTotal.Rows.Count == 0) return 0;
                decimal Mnt = 0;
                foreach (DataRow Dr1 in DtSoldeTotal.Select("IdTypeEcriture = 7"))
                {
                    Mnt = Mnt + Convert.ToDecimal(Dr1["Credit"]) - Convert.ToDecimal(Dr1["Debit"]);
                }
                return Mnt;
            }
        }

        /// <summary>
        /// Binds the grid to the table before any rows exist; the columns come from the table's
        /// schema. After the Program helper call, each column this method wants is set visible
        /// explicitly. A column name missing from the table returns null and throws at Visible; the
        /// catch reports it, and the columns after it stay unconfigured.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                DataGridViewColumn Dgc;
                // Display position counter: it is incremented after each column, so the order here
                // is the order on screen, from Nom at 0 to PRETNum at 7.
                int i = 0;
                DtGrVEnr.DataSource = DsLocal.SituationAdherent;
                Program.HideDataGridViewColumns(DtGrVEnr);

                Dgc = DtGrVEnr.Columns["Nom"];
                Dgc.Visible = true;
                Dgc.HeaderText = "Nom";
                // Only Nom fills the remaining width; the other columns size to the cells on
                // display.
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["Prenom"];
                Dgc.Visible = true;
                Dgc.HeaderText = "Prénom";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["PSPCotis"];
                Dgc.Visible = true;
                Dgc.HeaderText = "PSP Cotis.";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 rounds to a whole number with group separators, for example 12500.6 shows as
                // 12,501 in an English culture.
                Dgc.CellTemplate.Style.Format = "N0";
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["PSPRet"];
                Dgc.Visible = true;
                Dgc.HeaderText = "PSP Reten.";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dgc.CellTemplate.Style.Format = "N0";
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["RETCotis"];
                Dgc.Visible = true;
                Dgc.HeaderText = "RET Cotis.";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dgc.CellTemplate.Style.Format = "N0";
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["RETRet"];
                Dgc.Visible = true;
                Dgc.HeaderText = "RET Reten.";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dgc.CellTemplate.Style.Format = "N0";
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["PRETRemb"];
                Dgc.Visible = true;
                Dgc.HeaderText = "PRET Remb.";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dgc.CellTemplate.Style.Format = "N0";
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                Dgc = DtGrVEnr.Columns["PRETNum"];
                Dgc.Visible = true;
                Dgc.HeaderText = "N° PRET";
                Dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dgc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Dgc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dgc, i++);

                // Turning this off after binding keeps the configured column set if the DataSource
                // is reassigned.
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// The grid is bound before InitData fills the table, so the rows appear through the
        /// binding without a rebind.
        /// </summary>
        private void FrmSituationAdherent_Load(object sender, EventArgs e)
        {
            try
            {
                InitDataGrid();
                InitData();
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
                // The first InfoEtat row is reused, or created if none exists, so repeated clicks
                // overwrite one row instead of adding more.
                DataRow Dr;
                if (DsLocal.InfoEtat.Rows.Count == 0)
                    Dr = DsLocal.InfoEtat.NewRow();
                else
                    Dr = DsLocal.InfoEtat.Rows[0];
                // The situation of the year AffOperation shows.
                Dr["Txt1"] = "31/12/" + DateTime.Now.Year;
                // The sums are read at click time, so they match the text boxes only if
                // AffOperation completed.
                Dr["Mnt1"] = MntAvoirBrut;
                Dr["Mnt2"] = MntAvoirBrut + MntInteret;
                Dr["Mnt3"] = MntInteret;
                Dr["Mnt4"] = MntAvoirBrutTotal + MntInteretTotal;
                // A row from NewRow stays Detached until it is added; an existing row only needs
                // its edit committed.
                if (Dr.RowState == DataRowState.Detached)
                    DsLocal.InfoEtat.Rows.Add(Dr);
                else
                    Dr.EndEdit();
                // The report receives the whole dataset, including SituationAdherent and InfoEtat,
                // and ShowDialog blocks until it closes.
                FrmRapport Frp = new FrmRapport(FrmRapport.TypeRpt.SituationAdherent, DsLocal);
                Frp.ShowDialog();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void InitData()
        {
            AffOperation();
        }

        /// <summary>
        /// Each Fill returns false to signal failure, and the method then stops at once. Tables
        /// filled earlier keep their rows, and the text boxes keep their old text.
        /// </summary>
        private void AffOperation()
        {
            try
            {
                if (!Program.AccesDB.Adherent.SituationAdherent.Fill(DsLocal.SituationAdherent,0,DateTime.Now.Year,true)) //Annee courante
                {
                    return;
                }
                // The balances of all members (IdAdherent 0): the current year, the year before it, all years.
                DateTime DateDeb = new DateTime(DateTime.Now.Year, 1, 1), DateFin = new DateTime(DateTime.Now.Year, 12, 31);
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSolde, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, DateDeb, DateFin, true)) { return; }
                // The same call as the one above, with both bounds shifted back one year, so it
                // covers the year before the current one.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldePrec, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, DateDeb.AddYears(-1), DateFin.AddYears(-1), true)) { return; }
                // This overload takes no dates, so the table gets the detail rows of all periods.
                if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldeTotal, 0, (int)Program.Inf.TypeComptablilise.Cotisation, 0, true)) { return; }
                // Every value is formatted with N0, so the boxes show whole numbers only.
                TxtAvoirBrut.Text = MntAvoirBrut.ToString("N0");
                TxtInt.Text = MntInteret.ToString("N0");
                TxtAvoirNet.Text = (MntAvoirBrut + MntInteret).ToString("N0");
                TxtAvoirTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
                // The overall total is the accumulated total balance and total interest, which
                // already holds the current year's interest; for example 5000 + 300 gives 5300.
                TxtTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
            
        }

    }
}
