/*
 * Shows, for the member in the Adherent table, the current loan and a month-by-month table of
 * contributions and repayments for a chosen year, with a total row added at the end. On load the
 * year combo and grid are bound first, the member row is filled, the current year is selected, and
 * then the loan fields and the monthly table are filled. A year picked by the user refills both;
 * printing writes a date label into InfoEtat and opens the report on the same DsLocal. DsLocal is
 * the one dataset that every fill, the grid and the report share.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Classe du from cahierPretRemb
    /// </summary>
    public partial class FrmCahierPretRemb : Form
    {       
        /// <summary>
        /// DataSet local
        /// </summary>
        private PrevDALNORIO DsLocal;

        /// <summary>
        /// DataTable année
        /// </summary>
        DataTable _DtAnnee;

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public FrmCahierPretRemb()
        {
            // DsLocal is created in the constructor, so it exists before the Load event binds the
            // grid to its CahierPret table and fills its tables.
            InitializeComponent();
            DsLocal = new PrevDALNORIO();
        }

        /// <summary>
        /// Equivaut au Champ Adherent.IdAdherent en session
        /// </summary>
        private int IdAdherent
        {
            get
            {
                // Reads only the first row of the Adherent table filled by InitData, and returns 0
                // while that table is empty.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                }
                else return 0;
            }
        }

        /// <summary>
        /// Equivaut au Champ Adherent.Adherent en session
        /// </summary>
        private string Adherent
        {
            get
            {
                // Returns an empty string while the Adherent table has no rows; otherwise the
                // first row's Adherent column as text.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();
                }
                else return "";
            }
        }

        /// <summary>
        /// Equivaut au Champ Adherent.Code en session
        /// </summary>
        private string Matricule
        {
            get
            {
                // Reads the first Adherent row's Code column, or returns an empty string when
                // there is no row.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();
                }
                else return "";
            }
        }

        /// <summary>
        /// Champ date début correspond au 1er Janvier de l'année sélectionnée par l'utilisateur
        /// </summary>
        private DateTime DateDeb
        {
            get 
            {
                // Reads the DateDeb column of the selected DtAnnee row through its DataRowView, so
                // selecting 2021 gives 1 January 2021. It returns DateTime.MinValue when nothing
                // is selected or the value is DBNull. The cast only holds because the combo is
                // bound to DtAnnee.
                if (CbInfAnnee.SelectedItem == null) return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == DBNull.Value) return DateTime.MinValue;
                else return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]);
            }
        }

        /// <summary>
        /// Champ date fin correspond au 31 Decembre de l'année sélectionnée par l'utilisateur
        /// </summary>
        private DateTime DateFin
        {
            get
            {
                // Same lookup on the DateFin column: selecting 2021 gives 31 December 2021, and it
                // returns MinValue when nothing is selected.
                if (CbInfAnnee.SelectedItem == null) return DateTime.MinValue;
                else if (CbInfAnnee.SelectedValue == DBNull.Value) return DateTime.MinValue;
                else return Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]);
            }
        }

        /// <summary>
        /// DataTable année
        /// </summary>
        DataTable DtAnnee
        {
            get
            {
                // Built only on first access and reused after that, so its last row is the current
                // year at the moment it was built. Built in 2024, it holds the five rows 2020 to
                // 2024. If the clock's year is before 2020, the loop adds no rows and the table
                // stays empty.
                if (_DtAnnee == null)
                {
                    _DtAnnee = new DataTable();
                    _DtAnnee.Columns.Add("Annee", typeof(int));
                    _DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    _DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    for (int i = 2020; i <= DateTime.Now.Year; i++)
                    {
                        DataRow Dr = _DtAnnee.NewRow();
                        Dr["Annee"] = i;
                        Dr["DateDeb"] = new DateTime(i, 1, 1);
                        Dr["DateFin"] = new DateTime(i, 12, 31);
                        _DtAnnee.Rows.Add(Dr);
                    }
                    return _DtAnnee;
                }
                else return _DtAnnee;
            }
        }

        #region EVENEMENTS
        /// <summary>
        /// Evènement au chargement du Form FrmCahierPretRemb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCahierPretRemb_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters. InitDataGrid must set ValueMember to Annee before
                // SelectedValue is given the year, or no row would match. The SelectedIndexChanged
                // events raised by these changes in code are ignored because the combo has no
                // focus, so AffOperation and AffMois are called here directly.
                InitDataGrid();
                InitData();
                CbInfAnnee.SelectedValue = DateTime.Now.Year;
                AffOperation();
                AffMois();
            }
            catch (Exception Ex)
            {
                // Any exception in these steps is passed to Program.Err.SendErreur. The form still
                // opens, showing whatever was filled before the failure.
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Evènement à l'appui du boutton Imprimer de la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow DrLocal;
                // Reuses the existing first InfoEtat row, or creates a detached one. Only a
                // detached row is added below, so repeated prints keep a single row.
                if (DsLocal.InfoEtat.Rows.Count == 0) DrLocal = DsLocal.InfoEtat.NewRow();
                else DrLocal = DsLocal.InfoEtat.Rows[0];
                // For year 2022 this gives "31/12/2022". With no selection, SelectedValue is null,
                // and the exception goes to the catch block.
                DrLocal["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                if (DrLocal.RowState == DataRowState.Detached) DsLocal.InfoEtat.Rows.Add(DrLocal);
                else DrLocal.EndEdit();
                // The report gets the whole DsLocal, including the Total row that AffMois appended
                // to CahierPret. It is shown modally.
                FrmRapport Frm = new FrmRapport(FrmRapport.TypeRpt.CahierPret, DsLocal);
                Frm.ShowDialog();
            }
            catch(Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Evènment à la modif de la valeur sélectionnée de CbInfAnnee
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Focused is true only while the user works the combo, so selection changes made
                // in code (binding, or setting SelectedValue in Load) do not trigger a refill.
                if (((ComboBox)sender).Focused)
                {
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion

        #region FONCTION
        /// <summary>
        /// Sous programmme d'initialisation du DataGridView
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                //CbInfAnnee
                CbInfAnnee.DataSource = DtAnnee;
                CbInfAnnee.DisplayMember = "Annee";
                CbInfAnnee.ValueMember = "Annee";
                int k = 0;
                DataGridViewColumn Column;
                // After Program.HideDataGridViewColumns runs, each of the four columns below is
                // explicitly made visible and given a display position.
                DtGrVEnr.DataSource = DsLocal.CahierPret;
                Program.HideDataGridViewColumns(DtGrVEnr);
                //TxtMois
                Column = DtGrVEnr.Columns["TxtMois"];
                Column.Visible = true;
                Column.HeaderText = "Mois";
                Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column.MinimumWidth = 50;
                // k++ gives display positions 0 to 3, in the order TxtMois, CotInf, CotCHQ,
                // RembAv.
                Program.UpdateDisplayIndex(Column, k++);
                //CotInf
                Column = DtGrVEnr.Columns["CotInf"];
                Column.Visible = true;
                Column.HeaderText = "Cot. Info";
                Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 shows whole numbers with group separators that follow the current culture, so
                // under an English culture 12345.6 is shown as 12,346.
                Column.CellTemplate.Style.Format = "N0";
                Column.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Column, k++);
                //CotCHQ
                Column = DtGrVEnr.Columns["CotCHQ"];
                Column.Visible = true;
                Column.HeaderText = "Cot. CHQ";
                Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Column.CellTemplate.Style.Format = "N0";
                Column.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Column, k++);
                //RembAv
                Column = DtGrVEnr.Columns["RembAv"];
                Column.Visible = true;
                Column.HeaderText = "RembAv";
                Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Column.CellTemplate.Style.Format = "N0";
                Column.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Column, k++);
                // Set after binding, so the columns already generated from CahierPret, and the
                // settings above, stay in place.
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception Ex)
            {                
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Sous programmme d'initialisation des DataSet
        /// </summary>
        private void InitData()
        {
            // Fills the Adherent table that the IdAdherent, Adherent and Matricule properties
            // read. No code follows this check, so a false result ends the method the same way a
            // true one does.
            if (!Program.AccesDB.Adherent.Fill(DsLocal.Tables["Adherent"], 0, true))
            {
                return;
            }
        }

        /// <summary>
        /// Sous programme d'affichage du prêt en cours
        /// </summary>
        private void AffOperation()
        {
            try
            {
                // If the fill returns false, the text boxes keep whatever they showed before.
                if (!Program.AccesDB.Pret.FillEnCours(DsLocal.Tables["Pret"], 0, true))
                {
                    return;
                }
                // Only the first Pret row is displayed. With no rows, all fields keep their
                // earlier text.
                if (DsLocal.Pret.Rows.Count > 0)
                {
                    TxtNumLastPret.Text = DsLocal.Pret.Rows[0]["Numero"].ToString();

                    // Each column is checked for DBNull on its own. A null value leaves that box
                    // unchanged instead of clearing it.
                    if (DsLocal.Pret.Rows[0]["Montant"] != DBNull.Value)
                        TxtMntBrut.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["Montant"]).ToString("N2");
                    if (DsLocal.Pret.Rows[0]["MntEcheance"] != DBNull.Value)
                        TxtMntEch.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["MntEcheance"]).ToString("N2");
                    if (DsLocal.Pret.Rows[0]["DateDebEch"] != DBNull.Value)
                        TxtDebEch.Text = Convert.ToDateTime(DsLocal.Pret.Rows[0]["DateDebEch"]).ToString("dd/MM/yyyy");
                    if (DsLocal.Pret.Rows[0]["DateDernEch"] != DBNull.Value)
                        TxtFinEch.Text = Convert.ToDateTime(DsLocal.Pret.Rows[0]["DateDernEch"]).ToString("dd/MM/yyyy");
                    if (DsLocal.Pret.Rows[0]["Fonctionnement"] != DBNull.Value)
                        TxtMntFct.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["Fonctionnement"]).ToString("N2");
                    if (DsLocal.Pret.Rows[0]["MntAssurance"] != DBNull.Value)
                        TxtMntAss.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["MntAssurance"]).ToString("N2");
                    // The MntInteret column is displayed in the box labelled Taxes.
                    if (DsLocal.Pret.Rows[0]["MntInteret"] != DBNull.Value)
                        TxtFraisTaxes.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["MntInteret"]).ToString("N2");
                    if (DsLocal.Pret.Rows[0]["MntResteNet"] != DBNull.Value)
                        TxtMntNet.Text = Convert.ToDecimal(DsLocal.Pret.Rows[0]["MntResteNet"]).ToString("N2");
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Sous programme d'affichage des remboursements mensuels pour l'année sélectionnée par l'utilisateur
        /// </summary>
        private void AffMois()
        {
            try
            {
                // The (int) cast relies on ValueMember being the int Annee column, and only the
                // year of Dtmp is passed on. With no selection the cast throws, and the exception
                // goes to the catch block.
                DateTime Dtmp = new DateTime((int)CbInfAnnee.SelectedValue, 1, 1);
                Program.AccesDB.CahierPret.Fill(DsLocal.Tables["CahierPret"], Dtmp.Year, 0, true);
                decimal TotalCotINf, TotalCotCHQ, TotalRembAv;
                TotalCotINf = TotalCotCHQ = TotalRembAv = 0;
                // DBNull cells are skipped, so a CotInf column holding 100, null and 250 totals
                // 350.
                foreach (DataRow Dlr in DsLocal.CahierPret.Rows)
                {
                    if (Dlr["CotInf"] != DBNull.Value) TotalCotINf += Convert.ToDecimal(Dlr["CotInf"]);
                    if (Dlr["CotCHQ"] != DBNull.Value) TotalCotCHQ += Convert.ToDecimal(Dlr["CotCHQ"]);
                    if (Dlr["RembAv"] != DBNull.Value) TotalRembAv += Convert.ToDecimal(Dlr["RembAv"]);
                }
                // The Total row is created after the loop, so it is not counted in its own sums.
                // It is added to CahierPret as a real row, which is why both the grid and the
                // printed report show it as the last line.
                DataRow Drr = DsLocal.CahierPret.NewRow();
                Drr["TxtMois"] = "Total";
                Drr["CotInf"] = TotalCotINf;
                Drr["CotCHQ"] = TotalCotCHQ;
                Drr["RembAv"] = TotalRembAv;
                DsLocal.CahierPret.Rows.Add(Drr);
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion
    }
}
