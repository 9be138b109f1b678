/*
 * Edits one accounting entry in a private working copy so that the caller's row is never written
 * by this form. The constructor copies the given row, or seeds a new one, into a one-row table of
 * a local dataset, chosen by OrigineEcr. InitCombo then binds the controls to that table and the
 * combos to their lookup tables, and InitData loads those lookups. Every edit flows straight into
 * DrOperation, so BtnValid_Click checks that row and returns OK for the caller to read DrOperation
 * back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    public partial class FrmEcriture : Form
    {
        #region Propriété
        /// <summary>
        /// Local dataset that owns the working row and the analytic-type lookup, so each form
        /// instance has its own copy.
        /// </summary>
        private PrevDALNORIO DsLocal = null;
        /// <summary>
        /// Working copy of the entry, the only row of its table in DsLocal; after an OK result the
        /// caller reads the edited values from here.
        /// </summary>
        public DataRow DrOperation;
        /// <summary>
        /// View over the shared entry-type table, used as the data source of CbTypeEcr.
        /// </summary>
        private DataView DtVTypeEcr;
        private bool bManu = false;

        /// <summary>
        /// Chooses which local table holds the working row: OperationBanque for Banque, Operation
        /// for anything else.
        /// </summary>
        public enum OrigineEcriture : int { Adherent, Banque };

        public OrigineEcriture OrigineEcr;

        #endregion

        #region Constructeur et Destructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public FrmEcriture(DataRow _DrOperation, OrigineEcriture _Origine = OrigineEcriture.Adherent)
        {
            InitializeComponent();

            // Stops the user from choosing an operation date later than the moment the form
            // opened.
            DtPkDateOp.MaxDate = DateTime.Now;
            DsLocal = new PrevDALNORIO();

            // A detached row has never been added to a table, so it is read as a new entry, and
            // any other state as an edit of an existing one.
            if (_DrOperation.RowState == DataRowState.Detached) this.Text = "Saisie d'une écriture";
            else this.Text = "Modification d'une écriture ";

            OrigineEcr = _Origine;

            switch (OrigineEcr)
            {
                case OrigineEcriture.Banque:
                    {
                        // NewRow gives a row with this table's schema; it stays detached until it
                        // is added below.
                        DrOperation = DsLocal.Tables["OperationBanque"].NewRow();
                        // New entries start with both the operation and due dates set to today,
                        // with the time part removed.
                        if (_DrOperation.RowState == DataRowState.Detached) DrOperation["DateEch"] = DrOperation["DateOp"] = DateTime.Now.Date;
                        else
                        {
                            // Copies by the local table's column names, so the source row must
                            // contain every one of them or the indexer throws.
                            foreach (DataColumn dc in DsLocal.Tables["OperationBanque"].Columns)
                            {
                                DrOperation[dc.ColumnName] = _DrOperation[dc.ColumnName];
                            }
                        }
                        // Adding the row makes it the only item in the table, so the bindings
                        // created in InitCombo all point at it.
                        DsLocal.Tables["OperationBanque"].Rows.Add(DrOperation);
                        break;
                    }
                default:
                    {
                        DrOperation = DsLocal.Operation.NewRow();
                        if (_DrOperation.RowState == DataRowState.Detached) DrOperation["DateEch"] = DrOperation["DateOp"] = DateTime.Now.Date;
                        else
                        {
                            foreach (DataColumn dc in DsLocal.Operation.Columns)
                            {
                                DrOperation[dc.ColumnName] = _DrOperation[dc.ColumnName];
                            }
                        }
                        DsLocal.Operation.Rows.Add(DrOperation);
                        break;
                    }
            }

            DtVTypeEcr = new DataView(Program.DsGlobal.TypeEcriture);

            // An entry type that is already set is shown read-only: the combo is disabled and
            // drawn as a plain box in the tooltip colour.
            if (DrOperation["IdTypeEcriture"] != System.DBNull.Value)
            {
                CbTypeEcr.Enabled = false;
                CbTypeEcr.DropDownStyle = ComboBoxStyle.Simple;
                CbTypeEcr.BackColor = SystemColors.Info;
            }
            else
            {
                // Without a type, the row gets type 1 and payment mode 1, and EndEdit commits them
                // before the combos are bound to them.
                DrOperation["IdModeReglement"] = 1;
                DrOperation["IdTypeEcriture"] = 1;
                DrOperation.EndEdit();
                bManu = true;
            }
            // InitCombo binds the combos to the lookup tables before InitData fills any empty
            // ones; the bindings use those same tables, so rows loaded afterwards still appear in
            // the lists.
            InitCombo();
            InitData();
        }
        #endregion

        #region Méthodes privées
        /// <summary>
        /// Binds each lookup combo to its table, then binds every entry field to the working row's
        /// table, which holds only DrOperation.
        /// </summary>
        private void InitCombo()
        {
            try
            {
                CbTypeEcr.DataSource = DtVTypeEcr;
                CbTypeEcr.ValueMember = "IdTypeEcriture";
                CbTypeEcr.DisplayMember = "Libelle";

                CbTypeAnalytique.DataSource = DsLocal.TypeAnalytique;
                CbTypeAnalytique.ValueMember = "IdTypeAnalytique";
                CbTypeAnalytique.DisplayMember = "Libelle";

                CbMDR.DataSource = Program.DsGlobal.ModeReglement;
                CbMDR.ValueMember = "IdModeReglement";
                CbMDR.DisplayMember = "Libelle";

                // OnPropertyChanged writes each keystroke or selection into the row at once, so
                // DrOperation is current when Valider is clicked. A null Debit or Credit is shown
                // as 0, and a null id selects 1.
                switch (OrigineEcr)
                {
                    case OrigineEcriture.Banque:
                        {
                            TxtNumPiece.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Tables["OperationBanque"], "NumPiece", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            TxtLibelle.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Tables["OperationBanque"], "Libelle", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            TxtCredit.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Tables["OperationBanque"], "Credit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0));
                            TxtDebit.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Tables["OperationBanque"], "Debit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0));
                            TxtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Tables["OperationBanque"], "Commentaire", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            CbTypeEcr.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", DsLocal.Tables["OperationBanque"], "IdTypeEcriture", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 1));
                            // Only the bank origin binds the analytic type to the row; the other
                            // origin has no binding for it.
                            CbTypeAnalytique.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", DsLocal.Tables["OperationBanque"], "IdTypeAnalytique", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 1));
                            DtPkDateOp.DataBindings.Add(new System.Windows.Forms.Binding("Value", DsLocal.Tables["OperationBanque"], "DateOp", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            CbMDR.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", DsLocal.Tables["OperationBanque"], "IdModeReglement", false, DataSourceUpdateMode.OnPropertyChanged, 1));
                            break;
                        }
                    default:
                        {
                            TxtNumPiece.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Operation, "NumPiece", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            TxtLibelle.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Operation, "Libelle", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            TxtCredit.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Operation, "Credit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0));
                            TxtDebit.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Operation, "Debit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0));
                            TxtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", DsLocal.Operation, "Commentaire", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            CbTypeEcr.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", DsLocal.Operation, "IdTypeEcriture", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 1));
                            DtPkDateOp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.DsLocal.Operation, "DateOp", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                            CbMDR.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", DsLocal.Operation, "IdModeReglement", false, DataSourceUpdateMode.OnPropertyChanged, 1));
                            break;
                        }
                }
            }
            catch (Exception Ex)
            {
                // Any failure while binding is reported through the program's error sender instead
                // of being raised to the caller.
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// On rempli tous les données nécessaires dans les dataview, dataset
        /// </summary>
        private void InitData()
        {
            try
            {
                // The shared lookup tables are loaded only when empty, so they are fetched once
                // and reused by later forms.
                if (Program.DsGlobal.TypeEcriture.Rows.Count == 0)
                {
                    if (!(bool)Program.AccesDB.Operation.TypeEcriture.Fill(true)) { }
                }
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    if (!(bool)Program.AccesDB.Operation.ModeReglement.Fill(0, true)) { }
                }
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    if (!(bool)Program.AccesDB.Operation.ModeReglement.Fill(0, true)) { }
                }
                // The analytic types go into the local dataset and are loaded again each time the
                // form opens.
                if (!(bool)Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, 0, true)) { }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private void InitAffichage()
        {
            try
            {

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion Méthodes privées
        #region Evènements

        /// <summary>
        /// Accepts the entry only with a label and exactly one nonzero amount. Debit 12.50 with
        /// Credit 0 passes; 10 and 5 is refused; 0 and 0 is refused as a zero entry.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            if (TxtLibelle.Text.Length == 0)
            {
                MessageBox.Show("Vous devez saisir le libellé de l'écriture.");
            }
            else if (Convert.ToDecimal(DrOperation["Debit"]) != 0 && Convert.ToDecimal(DrOperation["Credit"]) != 0)
            {
                MessageBox.Show("Vous ne pouvez pas saisir avec d'écriture un debit et un credit supperieur à zéro.");
            }
            else if (Convert.ToDecimal(DrOperation["Debit"]) == 0 && Convert.ToDecimal(DrOperation["Credit"]) == 0)
            {
                MessageBox.Show("Vous ne pouvez pas saisir d'écriture à zéro.");
            }
            else DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shared by the debit and credit boxes; the Focused test limits it to typing by the user,
        /// not to text set by the bindings.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Focused)
            {
                // When the helper reports that it changed the text, the box takes its result and
                // the caret moves to the end so typing can go on.
                ClExtraitNumeric TheTraitement = new EasiTraitementChaine.ClExtraitNumeric(((TextBox)sender).Text, -1);
                if (TheTraitement.Retraitement)
                {
                    ((TextBox)sender).Text = TheTraitement.TextRetraite;
                    ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                }
                // The helper is disposed after each keystroke because a new one is created for
                // every change.
                TheTraitement.Dispose();
            }
        }

        /// <summary>
        /// Selects the whole amount on entry, so typing replaces it.
        /// </summary>
        private void Txt_Enter(object sender, EventArgs e)
        {
            if (((TextBox)sender).Focused)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// Wired to both the entry-type and analytic-type combos, but acts only while the
        /// entry-type combo has focus, which skips changes made by binding or code.
        /// </summary>
        private void CbTypeEcr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbTypeEcr.Focused)
            {
                InitAffichage();
            }
        }

        /// <summary>
        /// Returns Cancel so the caller ignores DrOperation; the original row was never changed by
        /// this form.
        /// </summary>
        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion Evenements

    }
}
