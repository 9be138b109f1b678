/*
 * Shows a yearly summary for a chosen year: a grid of balances per bank, plus read-only boxes for
 * totals, interest and rate. The constructor builds the list of years, then InitDataGrid binds the
 * year combo and the grid, then AffSolde loads the data. AffSolde fills two tables of DsLocal
 * through Program.AccesDB. The properties then read single values from the first row of
 * SoldePreTraitementAnnuel. Choosing another year reloads the data only when the combo has focus,
 * and exceptions go to Program.Err.SendErreur instead of propagating.
 */
using EasiGestionErreur;
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmTraitementAnnuel : Form
    {        
        /// <summary>
        /// Created once. The grid stays bound to its SoldeBanque table while AffSolde refills that
        /// table and SoldePreTraitementAnnuel for each year.
        /// </summary>
        private PrevDALNORIO DsLocal;

        public FrmTraitementAnnuel()
        {
            InitializeComponent();
            DsLocal = new PrevDALNORIO();

            // InitAnnee
            DtAnnee = new DataTable();
            DtAnnee.Columns.Add("Annee",typeof(int));
            DataRow Dr;
            // One row per year from 2022 through the current year. In 2024, for example, the rows
            // are 2022, 2023 and 2024. If the clock reads a year before 2022, the table stays
            // empty.
            for (int Annee = 2022;Annee <= DateTime.Now.Year;Annee++)
            {
                Dr = DtAnnee.NewRow();
                Dr["Annee"] = Annee;
                DtAnnee.Rows.Add(Dr);
            }
            // InitDataGrid must run first: it binds the combo, which selects the first year, so
            // that Annee has a value when AffSolde reads it.
            InitDataGrid(); 
            AffSolde();
        }

        #region Properties
        /// <summary>
        /// InitDataGrid assigns DataSource before DisplayMember. In between, the combo text can be
        /// the row type's name, so that case and a DBNull value both fall back to 2021. Otherwise
        /// the bound year is returned, e.g. 2023.
        /// </summary>
        int Annee
        {
            get
            {
                if (CbAnnee.Text == "System.Data.DataRowView") return 2021;
                if (CbAnnee.SelectedValue == DBNull.Value) return 2021;
                return Convert.ToInt32(CbAnnee.SelectedValue);
            }
        }

        /// <summary>
        /// This property and the others below read one column of row 0, returning 0 when the table
        /// is null or has no rows.
        /// </summary>
        decimal SoldeBanque
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["SoldeBanque"]);
            }
        }

        decimal PretRestantDu
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["PretRestantDu"]);
            }
        }

        decimal Capital
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["Capital"]);
            }
        }

        decimal AvoirSocetaire
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["AvoirSocetaire"]);
            }
        }

        /// <summary>
        /// Unlike the four properties above, this one also maps a DBNull cell to 0. FondBloques,
        /// InteretARepartir and TauxInteret do the same.
        /// </summary>
        decimal InteretBrut
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows[0]["InteretBrut"] == DBNull.Value) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["InteretBrut"]);
            }
        }

        decimal FondBloques
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows[0]["FondBloques"] == DBNull.Value) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["FondBloques"]);
            }
        }

        decimal InteretARepartir
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows[0]["InteretARepartir"] == DBNull.Value) return 0.00M;
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["InteretARepartir"]); 
            }
        }

        /// <summary>
        /// The value is printed as is, with no scaling: a stored 5.5 appears as "5.50%".
        /// </summary>
        decimal TauxInteret
        {
            get
            {
                if (DsLocal.SoldePreTraitementAnnuel == null) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows.Count == 0) return 0.00M;
                if (DsLocal.SoldePreTraitementAnnuel.Rows[0]["TauxInteret"] == DBNull.Value) return 0.00M; 
                return Convert.ToDecimal(DsLocal.SoldePreTraitementAnnuel.Rows[0]["TauxInteret"]); 
            }
        }
        #endregion

        private void InitDataGrid()
        {
            try
            {
                CbAnnee.DataSource = DtAnnee;
                CbAnnee.DisplayMember = "Annee";
                CbAnnee.ValueMember = "Annee";
      
                DataGridView Dg;
                Dg = DtGrVEnr;
                Dg.DataSource = DsLocal.SoldeBanque;
                int I = 0;
                Program.HideDataGridViewColumns(Dg);

                DataGridViewColumn clm;

                clm = Dg.Columns["Banque"];
                clm.Visible = true;
                clm.HeaderText = "Banque";
                clm.DefaultCellStyle.Format = "Banque";
                clm.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                clm.MinimumWidth = 50;
                Program.UpdateDisplayIndex(clm, I++);

                clm = Dg.Columns["Solde"];
                clm.Visible = true;
                clm.HeaderText = "Solde";
                clm.DefaultCellStyle.Format = "N2";
                clm.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                clm.MinimumWidth = 100;
                Program.UpdateDisplayIndex(clm, I++);

                Dg.AutoGenerateColumns = false;

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Reloads both tables for Annee and refreshes every text box. If either Fill returns
        /// false, the method stops, and the boxes keep whatever they showed before.
        /// </summary>
        private void AffSolde()
        {
            try
            {
                if (Program.AccesDB.OperationBanque.SoldeBanque.Fill(DsLocal.SoldeBanque,0,Annee,true) == false) { return; }
                // Mono sizes the Solde column to its cells only on a layout.
                DtGrVEnr.PerformLayout();

                if (Program.AccesDB.SoldePreTraitementAnnue.Fill(DsLocal.SoldePreTraitementAnnuel, Annee, true) == false) { return; }

                // C2 and N2 follow the current culture's currency and number formats.
                TxtTTSoldeBQ.Text = SoldeBanque.ToString("C2");
                TxtPretResteDu.Text = PretRestantDu.ToString("C2");
                TxtCapital.Text = Capital.ToString("C2");
                TxtAvoirSoc.Text = AvoirSocetaire.ToString("C2");
                TxtIntBrut.Text = InteretBrut.ToString("C2");
                TxtFondsB.Text = FondBloques.ToString("C2");
                TxtIntARep.Text = InteretARepartir.ToString("C2");
                // These two boxes repeat InteretARepartir and AvoirSocetaire inside the rate
                // group, beside the "X 100" label.
                TxtTTCalcul.Text = InteretARepartir.ToString("C2");
                TxtTTAvSocCalcul.Text = AvoirSocetaire.ToString("C2");
                TxtTxInteret.Text = TauxInteret.ToString("N2")+"%";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void CbAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndexChanged also fires while InitDataGrid assigns the combo's
                // DataSource. The focus check limits reloads to changes made while the user is on
                // the combo, by mouse or keyboard.
                if (sender is ComboBox CB)
                    if (CB.Focused == true)
                        AffSolde();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
    }
}
