/*
 * Edits the amount and effective date of one DataRow passed in by the caller, which keeps the
 * reference and reads the outcome from DialogResult. The constructor copies the row's values into
 * the controls. The change handlers set bModifChp only for edits made while a control has focus.
 * The validate button writes the controls back into the same row only when that flag is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvavanGestionErreur;

namespace RalteNia
{
    public partial class FrmMAJCotisationPSP : Form
    {
        public DataRow DrMAJ;
        ClGestionErreur Err = new ClGestionErreur("RalteNia", "FrmMAJCotisationPSP");
        /// <summary>
        /// Stays false while the constructor fills the controls, because they are not focused yet.
        /// Valider can then answer Ignore when nothing was typed or picked.
        /// </summary>
        private bool bModifChp = false;

        public FrmMAJCotisationPSP(DataRow _Dr)
        {
            InitializeComponent();

            DrMAJ = _Dr;

            AffMAJCotisationPSP();
        }

        private void AffMAJCotisationPSP()
        {
            try
            {
                if (DrMAJ["Montant"] != DBNull.Value)
                {
                    TxtCotisation.Text = DrMAJ["Montant"].ToString();
                }

                if (DrMAJ["DateEffet"] != DBNull.Value)
                {
                    DtPkDateEffet.Value = Convert.ToDateTime(DrMAJ["DateEffet"]);
                }
            }
            catch (Exception _ex)
            {
                Program.Err.SendErreur(_ex);
            }
        }

        private bool MAJMAJCotisationPSP()
        {
            try
            {
                // Assigns the text as is, so the column's type decides the conversion. A failure
                // is reported and returns false, and the dialog then stays open.
                DrMAJ["Montant"] = TxtCotisation.Text;
                DrMAJ["DateEffet"] = DtPkDateEffet.Value;

                return true;
            }
            catch (Exception _ex)
            {
                Program.Err.SendErreur(_ex);
                return false;
            }
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            if (TxtCotisation.Text.Length == 0)
            {
                MessageBox.Show("Vous devez saisir le montant");
            }
            else if(bModifChp)
            {
                if (MAJMAJCotisationPSP())
                {
                    DialogResult = DialogResult.OK;
                }
            }
            else DialogResult = DialogResult.Ignore;            
        }

        private void TxtCotisation_TextChanged(object sender, EventArgs e)
        {
            if (TxtCotisation.Focused) bModifChp = true;
        }

        private void DtPkDateEffet_ValueChanged(object sender, EventArgs e)
        {
            if (DtPkDateEffet.Focused) bModifChp = true;
        }

        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
