/*
 * Lets the user set a payment mode and a start and end date on one DataRow supplied by the caller.
 * Init binds the combo to the shared ModeReglement table, loading it first when it is empty. Aff
 * then selects the row's current mode and dates, so Init must run first for SelectedValue to find
 * a match. Edits made while a control has focus set bModifChp. Valider writes the controls back
 * into the row only when that flag is set, and otherwise closes with Ignore.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmModifTempModeRgltPSP : Form
    {
        public DataRow DrMAJ;
        private bool bModifChp = false;

        public FrmModifTempModeRgltPSP(DataRow _Dr)
        {
            InitializeComponent();

            DrMAJ = _Dr;

            Init();

            Aff();
        }

        private void Init()
        {
            try
            {
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    // When loading fails, the method returns before binding, so the combo stays
                    // empty and unbound.
                    if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true)) { return; }
                }

                // Filled before binding, so the combo opens with a selected mode.
                CbModeRglt.DataSource = Program.DsGlobal.ModeReglement;
                CbModeRglt.DisplayMember = "Libelle";
                CbModeRglt.ValueMember = "IdModeReglement";
            }
            catch (Exception _Err)
            {
                Program.Err.SendErreur(_Err);
            }
        }

        private void Aff()
        {
            try
            {
                if (DrMAJ["IdModeReglement"] != DBNull.Value)
                {
                    CbModeRglt.SelectedValue = DrMAJ["IdModeReglement"];
                }

                if (DrMAJ["DateDebut"] != DBNull.Value)
                {
                    DtPkDateDeb.Value = Convert.ToDateTime(DrMAJ["DateDebut"]);
                }

                if (DrMAJ["DateFin"] != DBNull.Value)
                {
                    DtPkDateFin.Value = Convert.ToDateTime(DrMAJ["DateFin"]);
                }
            }
            catch (Exception _Err)
            {
                Program.Err.SendErreur(_Err);
            }
        }

        private bool MAJ()
        {
            try
            {
                DrMAJ["IdModeReglement"] = CbModeRglt.SelectedValue;
                // The combo is bound to a DataTable, so each item is a DataRowView. Copying the
                // label here means the row carries both the mode's id and its display name.
                DrMAJ["ModeReglement"] = ((DataRowView)CbModeRglt.SelectedItem)["Libelle"];
                DrMAJ["DateDebut"] = DtPkDateDeb.Value;
                DrMAJ["DateFin"] = DtPkDateFin.Value;

                return true;
            }
            catch (Exception _Err)
            {
                Program.Err.SendErreur(_Err);
                return false;
            }
        }


        private void BtnValid_Click(object sender, EventArgs e)
        {
            // Equal values are rejected too. A start and end set to the same day and time show the
            // message and leave the dialog open.
            if(DtPkDateDeb.Value >= DtPkDateFin.Value)
            {
                MessageBox.Show("La date de début doit être antérieur à la date de fin");
            }
            else if(bModifChp)
            {
                if (MAJ())
                {
                    DialogResult = DialogResult.OK;
                }
            }
            else DialogResult = DialogResult.Ignore;
        }

        private void CbModeRglt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModeRglt.Focused) bModifChp = true;
        }

        private void DtPk_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler, so the sender tells which one changed and whether
            // it had focus.
            if (((DateTimePicker)sender).Focused) bModifChp = true;
        }

        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
