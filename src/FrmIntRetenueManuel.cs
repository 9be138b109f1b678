/*
 * Loads the monthly retenue records for the date in DtPkMois, totals them per adherent for the
 * rows already held in DsLocal.Operation, and colours the grid rows by the outcome. The
 * constructor creates the controls, then DsLocal, then calls InitDataGrid, which reads both
 * DtGrVEnr and DsLocal.Operation and so must come after them. A click on BtnRecupInfo runs
 * MAJVerifRetenue, which writes MntRetenue on each identified operation and then calls MAJCouleur
 * to repaint. Each step reports its exceptions to Program.Err.SendErreur instead of letting them
 * propagate.
 */
using NorvavanGestionErreur;
using RalteNia.Classe;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmIntRetenueManuel : Form
    {
        /// <summary>
        /// Holds the Operation and RetenueMensuel tables that the grid shows and MAJVerifRetenue
        /// reads.
        /// </summary>
        private PrevDALNORIO DsLocal;
        /// <summary>
        /// Grid data source, so any filter or sort applied to it changes only the displayed rows,
        /// not DsLocal.Operation.
        /// </summary>
        private DataView DtVOp; //Opération

        public FrmIntRetenueManuel()
        {
            InitializeComponent();

            // Initialisation du DataSet
            DsLocal = new PrevDALNORIO();

            // Application des méthodes d'initialisation
            InitDataGrid();
            InitData();

            // Application du filtre d'affichage par défaut
            TsCbAff.SelectedIndex = 0;
        }

        /// <summary>
        ///  Initialisation des tables de données pour le DataGridView avec les
        ///     paramètres à afficher.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                
                // Récupération des opérations
                DtVOp = new DataView(DsLocal.Operation);
                DtGrVEnr.DataSource = DtVOp;

                // Columns are matched by DataPropertyName, not by header or position; any column
                // outside the four cases, such as IdAdherent or MntRetenue, is hidden.
                for (int i = 0; i < DtGrVEnr.ColumnCount; i++) // Affectation des paramètres d'affichage au DataGridView
                {
                    switch (DtGrVEnr.Columns[i].DataPropertyName)
                    {
                        case "Code":
                            DtGrVEnr.Columns[i].HeaderText = "Matricule";
                            DtGrVEnr.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEnr.Columns[i].MinimumWidth = 50;
                            // DisplayIndex fixes the on-screen order as Matricule, Adhérent,
                            // Libelle, Montant, whatever the order in the Columns collection.
                            DtGrVEnr.Columns[i].DisplayIndex = 0; //Position de l'affichage
                            break;
                        case "Adherent":
                            DtGrVEnr.Columns[i].HeaderText = "Adhérent";
                            DtGrVEnr.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DtGrVEnr.Columns[i].MinimumWidth = 100;
                            DtGrVEnr.Columns[i].DisplayIndex = 1;
                            break;
                        case "Libelle":
                            DtGrVEnr.Columns[i].HeaderText = "Libelle";
                            DtGrVEnr.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEnr.Columns[i].MinimumWidth = 100;
                            DtGrVEnr.Columns[i].DisplayIndex = 2;
                            break;
                        case "Credit":
                            DtGrVEnr.Columns[i].HeaderText = "Montant";
                            DtGrVEnr.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            DtGrVEnr.Columns[i].MinimumWidth = 50;
                            DtGrVEnr.Columns[i].DisplayIndex = 3;
                            break;
                        // Les autres colonnes ne sont pas affichées
                        default:
                            DtGrVEnr.Columns[i].Visible = false;
                            break;
                    }
                }
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }

        /// <summary>
        /// Initialisation des différents éléments de texte
        /// </summary>
        private void InitData()
        {

        }

        
        /// <summary>
        /// Paints whole rows: DarkOrange when IdAdherent is DBNull, OrangeRed when Credit differs
        /// from MntRetenue, otherwise White; the unidentified test comes first, so those rows are
        /// never compared by amount.
        /// </summary>
        private void MAJCouleur()
        { 
            try 
            {
                foreach (DataGridViewRow DtGrRRow in DtGrVEnr.Rows)
                {
                    if (((DataRowView)DtGrRRow.DataBoundItem)["IdAdherent"] == DBNull.Value)
                    {
                        foreach (DataGridViewCell DtGrRCell in DtGrRRow.Cells)
                        {
                            DtGrRCell.Style.BackColor = System.Drawing.Color.DarkOrange;
                        }
                    }
                    else if (Convert.ToDecimal(((DataRowView)DtGrRRow.DataBoundItem)["Credit"]) != Convert.ToDecimal(((DataRowView)DtGrRRow.DataBoundItem)["MntRetenue"]))
                    {
                        foreach (DataGridViewCell DtGrRCell in DtGrRRow.Cells)
                        {
                            DtGrRCell.Style.BackColor = System.Drawing.Color.OrangeRed;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell DtGrRCell in DtGrRRow.Cells)
                        {
                            DtGrRCell.Style.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }

        /// <summary>
        /// Méthode déterminant pour les retenus identifié ceux qui posent problème
        /// </summary>
        private void MAJVerifRetenue()
        { 
            try 
            {
                // When Fill returns false, no total is recomputed: MntRetenue keeps its previous
                // values and only the recolouring below runs.
                if (!(Program.AccesDB.Retenue.RetenueMensuel.Fill(DsLocal.Tables["RetenueMensuel"], DtPkMois.Value, 0, true)))
                { 
                
                }
                else
                {
                    foreach (DataRow DtRRow in DsLocal.Operation.Rows)
                    {
                        // Operations without an adherent are skipped and keep their MntRetenue;
                        // MAJCouleur marks them by IdAdherent alone.
                        if (!(DtRRow["IdAdherent"] == DBNull.Value))
                        {
                            decimal Calcul;
                            // Starting at zero means an adherent with no matching retenue gets
                            // MntRetenue 0, so any nonzero Credit shows as non-conforming.
                            Calcul = 0;
                            // With IdAdherent 42 the filter is "IdAdherent = 42"; matching Montant
                            // values 10.50, 4.50 and one DBNull give a total of 15.00, the null
                            // being skipped.
                            foreach (DataRow DtRRsub in DsLocal.Tables["RetenueMensuel"].Select("IdAdherent = " + DtRRow["IdAdherent"].ToString()))
                            {
                                if (!(DtRRsub["Montant"] == DBNull.Value))
                                    Calcul += Convert.ToDecimal(DtRRsub["Montant"]);
                            }
                            DtRRow["MntRetenue"] = Calcul;
                            // Commits the new MntRetenue on the row before the grid is repainted.
                            DtRRow.EndEdit();
                        }
                    }
                }
                // Runs whether or not Fill succeeded, so the colours always reflect the current
                // MntRetenue values.
                MAJCouleur();
            }
            catch (Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }
        #region Event
        private void BtnRecupInfo_Click(object sender, EventArgs e)
        {
            try
            {
                MAJVerifRetenue();
                // MAJVerifRetenue catches and reports its own exceptions, so this message appears
                // even after an error in loading or recolouring.
                MessageBox.Show("Récupération terminée");
            }
            catch (Exception ex) 
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
    }
}
