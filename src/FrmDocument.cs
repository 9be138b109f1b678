/*
 * Edits one document record (type, issue and expiry dates, PDF path, comment) held in the DataRow
 * DrDocument, in a modal dialog. Each constructor picks where that row comes from: a row handed in
 * by the caller, a new detached row from a dataset, or a row loaded by id. The type combo is bound
 * to the shared TypeDocument table, and AffDocument copies row values into the controls. On
 * Valider, MajDocument copies the controls back into the row; when DsLocal is set, BtnValid_Click
 * also saves the table through Program.AccesDB before returning OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia {

    public partial class FrmDocument : Form {
        public DataRow DrDocument;

        private PrevDALNORIO DsLocal;

        private bool bModifChp = false;
        private bool bMAJDB = false;

        /// <summary>
        /// Leaves DsLocal null, so validating only writes into the caller's row and the caller must
        /// persist it.
        /// </summary>
        public FrmDocument(DataRow _Dr) {
                InitializeComponent();
            DrDocument = _Dr;
            InitCombo();
            InitData();
            // For a detached row this preselects its type; the other fields keep their defaults.
            if (_Dr["IdTypeDocument"] != DBNull.Value) CbTypeDocument.SelectedValue = _Dr["IdTypeDocument"];
            // A row already in a table is a document being edited: its values are shown.
            if (_Dr.RowState != DataRowState.Detached) AffDocument();
        }

        public FrmDocument(PrevDALNORIO _Ds = null) {
            InitializeComponent();
            DsLocal = _Ds ?? new PrevDALNORIO();
            DrDocument = DsLocal.Tables["Document"].NewRow();
            InitCombo();
            InitData();
        }

        /// <summary>
        /// With _IdDocument at 0 nothing is loaded and DrDocument stays unset; _IdTypeDocument only
        /// preselects the type.
        /// </summary>
        public FrmDocument(int _IdDocument, int _IdTypeDocument = 0) {
            InitializeComponent();
            DsLocal = new PrevDALNORIO();
            InitCombo();
            InitData();
            if (_IdDocument > 0) AffDocument(_IdDocument);
            else {
                if (_IdTypeDocument > 0) CbTypeDocument.SelectedValue = _IdTypeDocument;
            }
        }

        /// <summary>
        /// Initialise les combobox
        /// </summary>
        private void InitCombo() {
            // The combo is bound to the table itself, so rows that InitData loads afterwards still
            // appear in it.
            try {
                CbTypeDocument.DataSource = Program.DsGlobal.Tables["TypeDocument"];
                CbTypeDocument.DisplayMember = "Libelle";
                CbTypeDocument.ValueMember = "IdTypeDocument";
            } catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void InitData() {
            // Loads the types only when the shared table is empty, so later forms reuse the same
            // rows.
            if (Program.DsGlobal.Tables["TypeDocument"].Rows.Count == 0) {
                if (!Program.AccesDB.Document.TypeDocument.Fill(true)) {
                    return;
                }
            }
        }

        private void AffDocument(int _IdDocument) {
            try {
                // If no row comes back, DrDocument and the controls are left unchanged.
                if (Program.AccesDB.Document.Fill(DsLocal.Document, _IdDocument, 0, true)) {
                    if (DsLocal.Document.Rows.Count > 0) {
                        DrDocument = DsLocal.Document.Rows[0];
                        AffDocument();
                    }
                }
            } catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void AffDocument() {
            try {
                CbTypeDocument.SelectedValue = DrDocument["IdTypeDocument"];
                TxtChemin.Text = DrDocument["Chemin"].ToString();
                TxtNote.Text = DrDocument["Commentaire"].ToString();
                if (DrDocument["DateDelivrance"] != DBNull.Value) DtPkDelivance.Value = Convert.ToDateTime(DrDocument["DateDelivrance"]);
                if (DrDocument["DateFinValid"] != DBNull.Value) DtPkFinValid.Value = Convert.ToDateTime(DrDocument["DateFinValid"]);

            } catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private bool MajDocument() {
            try {
                // An empty box is stored as DBNull rather than an empty string; the same holds for
                // the comment below.
                if (TxtChemin.Text.Length > 0) DrDocument["Chemin"] = TxtChemin.Text;
                else DrDocument["Chemin"] = DBNull.Value;
                if (TxtNote.Text.Length > 0) DrDocument["Commentaire"] = TxtNote.Text;
                else DrDocument["Commentaire"] = DBNull.Value;
                // Both dates are always written, even if the user never touched the pickers.
                DrDocument["DateDelivrance"] = DtPkDelivance.Value;
                DrDocument["DateFinValid"] = DtPkFinValid.Value;
                // With no type selected, SelectedItem is null and this throws; the catch reports
                // it and returns false, so validation stops.
                DrDocument["IdTypeDocument"] = ((DataRowView)CbTypeDocument.SelectedItem)["IdTypeDocument"];
                DrDocument["TypeDocument"] = ((DataRowView)CbTypeDocument.SelectedItem)["Libelle"];
                DrDocument.EndEdit();
                return true;
            } catch (Exception ex) {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        private void Txt_TextChanged(object sender, EventArgs e) {
            bModifChp = true;
        }

        private void Cb_SelectedIndexChanged(object sender, EventArgs e) {
            // Only a user change (the combo has focus) counts as a modification, not a selection
            // set from code.
            if (((ComboBox)sender).Focused) {
                bModifChp = true;
            }
        }

        private void BtnValid_Click(object sender, EventArgs e) {
            try {
                if (!MajDocument()) {
                    return;
                }
                if (DsLocal != null) {              // Un dataSet a été fourni
                    // A row made by NewRow is still detached, so it is added here before Update;
                    // an edited row is already in the table.
                    if (DrDocument.RowState == DataRowState.Detached) {     // Il s'agit d'une nouvelle ligne à ajouter       
                        DsLocal.Document.Rows.Add(DrDocument);
                    }
                    // On a failed save the method returns before setting DialogResult, so the
                    // dialog stays open.
                    if (!Program.AccesDB.Document.Update(DsLocal.Document)) {
                        return;
                    }
                }
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void DtPkDelivance_ValueChanged(object sender, EventArgs e) {
            if (((DateTimePicker)sender).Focused) bModifChp = true;
        }

        private void BtnFindPhoto_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            // Only PDF files can be picked; the chosen full path goes into the path box and marks
            // the form as modified.
            dlg.Filter = "PDF|*.pdf";
            if (dlg.ShowDialog() == DialogResult.OK) {
                TxtChemin.Text = dlg.FileName;
                bModifChp = true;
            }
        }
    }
}
