/*
 * Modal entry form for a provident-contract subscription. The constructor fills the first-deposit,
 * contribution and running-cost boxes from the current company's row, binds the payment-mode combo
 * to the shared ModeReglement table, and loads that table if it is empty. When the user leaves any
 * of the four amount boxes, TxtMnt_TextChanged rewrites its text. The caller reads the entered
 * values through the read-only properties once the dialog returns OK. BtnValid_Click sets OK only
 * when the monthly contribution lies between the company's PSPCotisMin and PSPCotisMax.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using EasiGestionErreur;
    public partial class FrmSaisiePSP : Form
    {

        #region DECLARATION DES MEMBRES

        #endregion

        #region CONSTRUCTEURS

        public FrmSaisiePSP()
        {
            InitializeComponent();
            // Created here to format the three company amounts, each with 2 as the second
            // argument; TxtMnt_TextChanged later replaces this same field on every amount edit.
            oExtNum = new EasiTraitementChaine.ClExtraitNumeric("", -1);
            //Recupération des info de tarrification dans la table SOCIETE
            this.Txt1ErMise.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PSP1ErMise"].ToString(), 2);
            this.TxtContribution.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PSPMntContribution"].ToString(), 2);
            this.TxtFonctionnement.Text = oExtNum.StringFormat(Program.SocieteEnCours.Dr["PSPFraisFct"].ToString(), 2);
            // InitCombo binds the combo before InitData loads rows; rows added afterwards still
            // appear, because the combo is bound to that same DataTable.
            InitCombo();
            InitData();
        }
        #endregion

        #region PROPRIETES PUBLIQUES

        /// <summary>
        /// Empty text gives 0. Text that Convert.ToDecimal cannot parse in the current culture is
        /// reported through Program.Err and also gives 0, so callers see a bad entry as zero.
        /// PremierMise, Fonctionnement and CotisationMenuel follow the same pattern.
        /// </summary>
        public decimal Contribution
        {
            get
            {
                try
                {
                    if (TxtContribution.Text.Length > 0)
                    {
                        return Convert.ToDecimal(TxtContribution.Text);
                    }
                    return Convert.ToDecimal("0");
                }
                catch (Exception e)
                {
                    Program.Err.SendErreur(e);
                    return Convert.ToDecimal("0");
                }
            }
        }

        public decimal PremierMise
        {
            get
            {
                try
                {
                    if (Txt1ErMise.Text.Length > 0)
                    {
                        return Convert.ToDecimal(Txt1ErMise.Text);
                    }
                    return Convert.ToDecimal("0");
                }
                catch (Exception e)
                {
                    Program.Err.SendErreur(e);
                    return Convert.ToDecimal("0");
                }
            }
        }

        public decimal Fonctionnement
        {
            get
            {
                try
                {
                    if (TxtFonctionnement.Text.Length > 0)
                    {
                        return Convert.ToDecimal(TxtFonctionnement.Text);
                    }
                    return Convert.ToDecimal("0");
                }
                catch (Exception e)
                {
                    Program.Err.SendErreur(e);
                    return Convert.ToDecimal("0");
                }
            }
        }

        /// <summary>
        /// BtnValid_Click reads this value for its range check, so an unparsable entry is compared
        /// as 0 against PSPCotisMin.
        /// </summary>
        public decimal CotisationMenuel
        {
            get
            {
                try
                {
                    if (TxtCotisationMen.Text.Length > 0)
                    {
                        return Convert.ToDecimal(TxtCotisationMen.Text);
                    }
                    return Convert.ToDecimal("0");
                }
                catch (Exception e)
                {
                    Program.Err.SendErreur(e);
                    return Convert.ToDecimal("0");
                }
            }
        }

        /// <summary>
        /// If reading the picker fails, the error is reported and the current date and time are
        /// returned instead.
        /// </summary>
        public DateTime DateAdhesion
        {
            get
            {
                try
                {
                    return DtPkAdhesion.Value;
                }
                catch (Exception ex)
                {
                    Program.Err.SendErreur(ex);
                    return DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Both payment-mode getters read the selected DataRowView's columns; with no selection
        /// they give 0 and an empty string respectively.
        /// </summary>
        public int IdModeReglement
        {
            get { if (CbMDR.SelectedValue != null) return Convert.ToInt16(((DataRowView)CbMDR.SelectedItem)["IdModeReglement"]); else return 0; }
        }

        public string ModeReglement
        {
            get { if (CbMDR.SelectedValue != null) return ((DataRowView)CbMDR.SelectedItem)["Libelle"].ToString(); else return ""; }
        }

        public string NoteReglement
        {
            get
            {
                try
                {

                    return TxtNote.Text;

                }
                catch (Exception ex)
                {

                    Program.Err.SendErreur(ex);
                    return "";
                }
            }
        } 

        #endregion

        #region METHODES

        /// <summary>
        /// ValueMember and DisplayMember must match column names of Program.DsGlobal.ModeReglement;
        /// if binding fails, the error is reported and the form still opens with an empty combo.
        /// </summary>
        private void InitCombo()
        {
            //Référence les combos à la table principale (référentielle) avec afficahge d'un libelle
            try
            {
                CbMDR.DataSource = Program.DsGlobal.ModeReglement;
                CbMDR.ValueMember = "IdModeReglement";
                CbMDR.DisplayMember = "Libelle";
            }
            catch (Exception e)
            {
                Program.Err.SendErreur(e);
            }
        }

        /// <summary>
        /// The shared payment-mode table is loaded only when it has no rows, so later instances of
        /// this form reuse rows already in memory.
        /// </summary>
        private void InitData()
        {
            //Appel de la procédure stock alimentant la table référentielle
            try
            {
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true)) { }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #endregion

        #region EVENEMENTS

        /// <summary>
        /// Wired to the Leave event of the four amount boxes, not TextChanged. It rebuilds the
        /// box's text from what was typed, using 2 as the second argument, and writes back
        /// TextRetraite.
        /// </summary>
        private void TxtMnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                oExtNum = new EasiTraitementChaine.ClExtraitNumeric(((TextBox)sender).Text, 2);
                ((TextBox)sender).Text = oExtNum.TextRetraite;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        //Evenement li click sur le bouton Valider
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // Both bounds are inclusive. Example: with PSPCotisMin 10 and PSPCotisMax 100,
                // entering 5 or 150 shows an error and keeps the form open. Entering 10, 50 or 100
                // sets DialogResult.OK, which closes a form shown with ShowDialog.
                if (TxtCotisationMen.Text.Length > 0)
                {
                    if (Convert.ToDecimal(Program.SocieteEnCours.Dr["PSPCotisMin"]) > CotisationMenuel)
                    {
                        MessageBox.Show("Le montant de cotisation mensuel est trop faible", "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (Convert.ToDecimal(Program.SocieteEnCours.Dr["PSPCotisMax"]) < CotisationMenuel)
                    {
                        MessageBox.Show("Le montant de cotisation mensuel est trop élevé", "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Vous devez saisir un montant de la cotisation mensuel", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        /// <summary>
        /// Sets Cancel before closing so the caller can tell an abandoned entry from a validated
        /// one.
        /// </summary>
        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
    }
}
