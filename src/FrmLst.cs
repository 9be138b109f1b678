/*
 * Shows one kind of record (members, users, entry types or analytic types) in a filterable grid,
 * as a managing list or as a picker. The constructor sets the flags and loads the data, then Load
 * runs InitData, which binds the grid and chooses the search columns, InitAffichage, which shows
 * or hides the toolbar items, and MajAffichage, which builds the row filter and updates the count.
 * Add, edit and delete open dialogs, change the local DataSet and push the changes through
 * Program.AccesDB. In selection mode, double-click or Sélection stores the chosen row in DrEnr and
 * closes the dialog with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace RalteNia
{
    public partial class FrmLst : Form
    {
        /// <summary>
        /// DataSet holding the table for the current record type; the grid, the view and every Fill
        /// and Update call work on its tables.
        /// </summary>
        private PrevDALNORIO DsLocal = new PrevDALNORIO();

        /// <summary>
        /// View over the current type's table, created in InitData; it is the grid's data source,
        /// the target of RowFilter, and its Count is the number of rows that pass the filter.
        /// </summary>
        private DataView DtVEnr;

        /// <summary>
        /// Visibility flags for the add, edit and delete buttons, the Actif display combo and the
        /// search boxes; InitAffichage reads them, so they must be final before it runs.
        /// </summary>
        private bool bAffAdd;
        private bool bAffAlt;
        private bool bAffDel;
        private bool bAffAff;
        private bool bAffRech;

        /// <summary>
        /// True when the form is opened as a picker: the Sélection and Annuler buttons show and
        /// double-click selects instead of editing.
        /// </summary>
        private bool bSel;
        private bool bAffPhoto;

        /// <summary>
        /// Row chosen in selection mode, set by BtnSel_Click just before the dialog closes with OK;
        /// it stays null when nothing was chosen.
        /// </summary>
        public DataRow DrEnr;

        /// <summary>
        /// Column names used in the filter expression; the matching ...Aff fields hold the label
        /// text shown in front of each search box. An empty name leaves the third box hidden.
        /// </summary>
        private string sColRech;
        private string sColRech2;
        private string sColRech3;
        private string sColRechAff;
        private string sColRech2Aff;
        private string sColRech3Aff;

        /// <summary>
        /// Record type chosen at construction; every switch in the form branches on it.
        /// </summary>
        private TypeEnr TypeEnrEnCours;

        /// <summary>
        /// Kinds of record this list can show; each value has its own branch in InitData,
        /// AffEnregistrement and BtnAdd_Click.
        /// </summary>
        public enum TypeEnr
        {
            Adherent,
            Utilisateur,
            TypeEcriture,
            TypeAnalytique
        }

        /// <summary>
        /// _Sel opens the form as a picker and hides add, edit and delete; _AffRech asks for the
        /// search boxes, though InitData overrides it for every type except Utilisateur.
        /// </summary>
        public FrmLst(TypeEnr _TypeEnr, bool _Sel = false, bool _AffPhoto = false, bool _AffRech = false) 
        {
            InitializeComponent();

            // In picker mode all three edit buttons are hidden; FrmLst_Load may still hide delete
            // later.
            bAffAdd = bAffAlt = bAffDel = !_Sel; ;
            sColRech = sColRech2 = sColRech3 = sColRechAff = sColRech2Aff = sColRech3Aff = "";
            bAffAff = false;
            bAffRech = _AffRech;

            bAffPhoto = _AffPhoto;
            bSel = _Sel;
            TypeEnrEnCours = _TypeEnr;
            // Loads the data before the form is shown; the grid is bound to it only later, in
            // InitData during Load.
            AffEnregistrement();
        }

        /// <summary>
        /// Read-only access to the record type, so callers can check which list they opened.
        /// </summary>
        public TypeEnr TypeEnregistrement
        { get { return TypeEnrEnCours; } }

        #region Fonction publique
        /// <summary>
        /// Text of the first search box; setting it does not refilter, because TsTxt_TextChanged
        /// only reacts while the box has focus, so a caller must then call MajAffichage.
        /// </summary>
        public string ChRech 
        {
            get => TsTxtRech.Text;
            set => TsTxtRech.Text = value;
        }

        public string ChRech2
        {
            get => TsTxtRech2.Text;
            set => TsTxtRech2.Text = value;
        }
        public string ChRech3
        {
            get => TsTxtRech3.Text;
            set => TsTxtRech3.Text = value;
        }
        #endregion

        /// <summary>
        /// Binds DtGrVEnr to a new view over the current type's table, sets the window title and
        /// status label, and chooses which columns are searched. Each listed column is made
        /// visible, titled and sized, then placed by iNDCol, which counts up from 0. A column name
        /// missing from the table gives a null column, and the exception lands in the catch.
        /// </summary>
        private void InitData()
        {
            try
            {
                int iNDCol = 0;
                DataGridViewColumn dtGridColumn;
                DataGridView dtGrid;

                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:
                        this.Text = "Liste des Adhérents";

                        DtVEnr = new DataView(DsLocal.Adherent);

                        // Members always get the Actif combo and the search boxes, whatever the
                        // constructor was given.
                        bAffAff = true;
                        bAffRech = true;

                        sColRechAff = sColRech = "Nom";
                        sColRech2 = "Prenom";
                        sColRech2Aff = "Prénom";
                        // Third search box filters on Code, labelled Matricule like its grid
                        // column.
                        sColRech3= "Code";
                        sColRech3Aff = "Matricule";

                        iNDCol = 0;

                        dtGrid = DtGrVEnr;

                        dtGrid.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(dtGrid);

                        // Column order traced: Code gets index 0, Nom 1, Prenom 2, DateNaissance
                        // 3, AdhRetraiteFCR 4.
                        dtGridColumn = dtGrid.Columns["Code"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Matricule";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGridColumn = dtGrid.Columns["Nom"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Nom";
                        // Nom takes the remaining width; the other columns size to their displayed
                        // cells with a minimum width.
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGridColumn = dtGrid.Columns["Prenom"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Prénom";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGridColumn = dtGrid.Columns["DateNaissance"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Date Naiss.";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        // Birth dates show as day/month/year followed by hours and minutes.
                        dtGridColumn.CellTemplate.Style.Format = "dd/MM/yyyy HH:mm";
                        dtGridColumn.MinimumWidth = 50;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);


                        dtGridColumn = dtGrid.Columns["AdhRetraiteFCR"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Retraite FCR";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGrid.AutoGenerateColumns = false;


                        LblNbEnr.Text = "Nombre d'adhérent : ";

                        break;
                    case TypeEnr.TypeAnalytique:
                        this.Text = "Liste des type Analytique";

                        DtVEnr = new DataView(DsLocal.TypeAnalytique);

                        // Libellé lists have no display combo and no search boxes; only the
                        // Libelle column is shown.
                        bAffAff = false;
                        bAffRech = false;
                        sColRechAff = sColRech = "Libelle";

                        iNDCol = 0;

                        dtGrid = DtGrVEnr;

                        dtGrid.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(dtGrid);

                        dtGridColumn = dtGrid.Columns["Libelle"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Libelle";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGrid.AutoGenerateColumns = false;

                        // Reloads the table after binding; if the load reports failure the method
                        // returns early.
                        if (!Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, 0, true))
                            return;
                        break;
                    case TypeEnr.TypeEcriture:
                        this.Text = "Liste des type d'écriture";

                        DtVEnr = new DataView(DsLocal.TypeEcriture);

                        bAffAff = false;
                        bAffRech = false;
                        sColRechAff = sColRech = "Libelle";

                        iNDCol = 0;

                        dtGrid = DtGrVEnr;

                        dtGrid.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(dtGrid);

                        dtGridColumn = dtGrid.Columns["Libelle"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Libelle";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGrid.AutoGenerateColumns = false;

                        if (!Program.AccesDB.Operation.TypeEcriture.Fill(DsLocal.TypeEcriture, true))
                            return;
                        break;
                    case TypeEnr.Utilisateur:
                        this.Text = "Liste des Utilisateurs";

                        // Users keep bAffAff false from the constructor and bAffRech as the caller
                        // passed it, so their second box still shows through the rule in
                        // InitAffichage.
                        DtVEnr = new DataView(DsLocal.Utilisateur);

                        sColRechAff = sColRech = "Nom";
                        sColRech2 = "Prenom";
                        sColRech2Aff = "Prénom";

                        iNDCol = 0;

                        dtGrid = DtGrVEnr;

                        dtGrid.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(dtGrid);

                        dtGridColumn = dtGrid.Columns["Nom"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Nom";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGridColumn = dtGrid.Columns["Prenom"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Prénom";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dtGridColumn.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(dtGridColumn, iNDCol++);

                        dtGridColumn = dtGrid.Columns["Actif"];
                        dtGridColumn.Visible = true;
                        dtGridColumn.HeaderText = "Actif";
                        dtGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dtGridColumn.MinimumWidth = 50;

                        dtGrid.AutoGenerateColumns = false;

                        if (!Program.AccesDB.Utilisateur.Fill(DsLocal.Utilisateur, 0, -1, true))
                            return;

                        break;
                }
            }
            catch (Exception err)
            {
                // Every exception in this form is handed to Program.Err.SendErreur instead of
                // being thrown to the caller.
                Program.Err.SendErreur(err);
            }

        }


        /// <summary>
        /// Refills the current type's table from the data access layer. It runs from the
        /// constructor and again after a successful add or edit, so changes saved elsewhere appear
        /// in the bound view.
        /// </summary>
        private void AffEnregistrement()
        {
            try
            {
                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, 0, true))
                            return;
                        // Only members write the row count here, and only after a successful load;
                        // MajAffichage later writes the filtered count for every type.
                        TsLblNbEnr.Text = DsLocal.Adherent.Rows.Count.ToString();
                        break;
                    case TypeEnr.TypeAnalytique:
                        if (!Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, 0, true))
                            return;
                        break;
                    case TypeEnr.TypeEcriture:
                        if (!Program.AccesDB.Operation.TypeEcriture.Fill(DsLocal.TypeEcriture, true))
                            return;
                        break;
                    case TypeEnr.Utilisateur:
                        if (!Program.AccesDB.Utilisateur.Fill(DsLocal.Utilisateur, 0, -1, true))
                            return;
                        break;
                }
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Applies the flags and search column names to the toolbar. It needs DtVEnr from InitData;
        /// without it the Columns check throws and the catch reports it.
        /// </summary>
        private void InitAffichage()
        {
            try
            {

                BtnAdd.Visible = bAffAdd;
                BtnAlt.Visible = bAffAlt;
                BtnDel.Visible = bAffDel;

                BtnSel.Visible = bSel;
                BtnCancel.Visible = bSel;
                TsSepSel.Visible = bSel;
                

                // The display combo is only meaningful when the table has an Actif column;
                // otherwise its separator, label and combo are all hidden.
                if (DtVEnr.Table.Columns.Contains("Actif"))
                {
                    TsSepAff.Visible = bAffAff;
                    LblAffichage.Visible = bAffAff;
                    CbAffichage.Visible = bAffAff;

                    if (bAffAff)
                    {
                        // Setting the index from code raises SelectedIndexChanged, but
                        // CbAffichage_Click ignores it because the combo is not focused, so the
                        // active-only filter is set here directly.
                        CbAffichage.ComboBox.SelectedIndex = 0;
                        DtVEnr.RowFilter = "Actif = 1";
                    }
                }
                else
                {
                    TsSepAff.Visible = false;
                    LblAffichage.Visible = false;
                    CbAffichage.Visible = false;
                }

                LblRecherche.Visible = bAffRech;
                TsSepRech.Visible = bAffRech;
                TsLblRech.Visible = bAffRech;
                TsTxtRech.Visible = bAffRech;
                // Each search box is labelled with its display name, for example Prénom rather
                // than the column name Prenom.
                TsLblRech.Text = sColRechAff;

                // The second search box is shown when searching is enabled, or when its column
                // name is set. The third is shown only when searching is enabled and its column
                // name is set.
                TsSepRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsLblRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsTxtRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsLblRech2.Text = sColRech2Aff;

                // Members have search enabled and sColRech3 set to Code, so the third box shows,
                // labelled Matricule; entry types have sColRech3 empty, so it stays hidden.
                TsSepRech3.Visible = bAffRech && sColRech3.Length > 0;
                TsLblRech3.Visible = bAffRech && sColRech3.Length > 0;
                TsTxtRech3.Visible = bAffRech && sColRech3.Length > 0;
                TsLblRech3.Text = sColRech3Aff;

            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        #region Button
        /// <summary>
        /// Opens the add dialog for the current type. Person dialogs are followed by a reload on
        /// OK; for libellé types a new row with the typed label is added to the local table and
        /// saved through Update.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Form FrmAff;
                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:

                        FrmAff = new FrmPersonne(FrmPersonne.TypePers.Adherent);
                        // Forms shown with ShowDialog are not disposed on close, hence the
                        // explicit Dispose after each dialog.
                        if (FrmAff.ShowDialog() == DialogResult.OK)
                        {
                            AffEnregistrement();
                        }
                        FrmAff.Dispose();

                        break;
                    case TypeEnr.Utilisateur:

                        FrmAff = new FrmPersonne(FrmPersonne.TypePers.Utilisateur);
                        if (FrmAff.ShowDialog() == DialogResult.OK)
                        {
                            AffEnregistrement();
                        }
                        FrmAff.Dispose();


                        break;
                    case TypeEnr.TypeEcriture:

                        FrmAff = new FrmLibelle();
                        if (FrmAff.ShowDialog() == DialogResult.OK)
                        {
                            DataRow DtRwNewEnr =  DsLocal.TypeEcriture.NewRow() ;
                            DtRwNewEnr["Libelle"] = ((FrmLibelle)FrmAff).Libelle;

                            DsLocal.TypeEcriture.Rows.Add(DtRwNewEnr);
                            if (Program.AccesDB.Operation.TypeEcriture.Update(DsLocal.TypeEcriture))
                            {

                            }
                        }
                        FrmAff.Dispose();
                        break;
                    case TypeEnr.TypeAnalytique:
                        FrmAff = new FrmLibelle();
                        if (FrmAff.ShowDialog() == DialogResult.OK)
                        {
                            DataRow DtRwNewEnr = DsLocal.TypeAnalytique.NewRow(); 
                            DtRwNewEnr["Libelle"] = ((FrmLibelle)FrmAff).Libelle;

                            DsLocal.TypeAnalytique.Rows.Add(DtRwNewEnr);
                            if (Program.AccesDB.TypeAnalytique.Update(DsLocal.TypeAnalytique))
                            {

                            }
                        }
                        FrmAff.Dispose();
                        break;
                }
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Edits the grid's current row. Persons are opened by their id in FrmPersonne; libellé
        /// types have the new label written into the bound row, saved and reloaded.
        /// </summary>
        private void BtnModif_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty filtered view has no row to read, so nothing happens.
                if (DtVEnr.Count > 0)
                {
                    Form FrmAff;
                    switch (TypeEnrEnCours)
                    {
                        case TypeEnr.Adherent:
                            // The grid row wraps a DataRowView; its Row gives the DataRow whose id
                            // column opens the person form.
                            FrmAff = new FrmPersonne(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]), FrmPersonne.TypePers.Adherent);
                            if (FrmAff.ShowDialog() == DialogResult.OK)
                            {
                                AffEnregistrement();
                            }
                            break;
                        case TypeEnr.Utilisateur:
                            FrmAff = new FrmPersonne(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdUtilisateur"]), FrmPersonne.TypePers.Utilisateur);
                            if (FrmAff.ShowDialog() == DialogResult.OK)
                            {
                                AffEnregistrement();
                            }
                            break;
                        case TypeEnr.TypeEcriture:
                            FrmAff = new FrmLibelle(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Libelle"].ToString());
                            if (FrmAff.ShowDialog() == DialogResult.OK)
                            {
                                DataRow DtRowEnr = ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row;
                                DtRowEnr["Libelle"] = ((FrmLibelle)FrmAff).Libelle;
                                Program.AccesDB.Operation.TypeEcriture.Update(DsLocal.TypeEcriture);
                                AffEnregistrement();
                            }
                            FrmAff.Dispose();
                            break;
                        case TypeEnr.TypeAnalytique:
                            FrmAff = new FrmLibelle(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Libelle"].ToString());
                            if (FrmAff.ShowDialog() == DialogResult.OK)
                            {
                                DataRow DtRowEnr = ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row;
                                DtRowEnr["Libelle"] = ((FrmLibelle)FrmAff).Libelle;
                                Program.AccesDB.TypeAnalytique.Update(DsLocal.TypeAnalytique);
                                AffEnregistrement();
                            }
                            FrmAff.Dispose();
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Deletes the current row after a confirmation whose default button is No. VerifSupp
        /// decides whether deletion is allowed and returns a message in sErr. For members a refusal
        /// shows the message; for users a refusal offers to deactivate an active user. Other types
        /// have no branch, so nothing happens after confirming.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtVEnr.Count > 0)
                {
                    if (MessageBox.Show("Êtes vous sure de vouloir supprimer cet enregistrement ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        string sErr;

                        switch (TypeEnrEnCours)
                        {
                            case TypeEnr.Adherent:

                                if (Program.AccesDB.Adherent.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]), out sErr))
                                {
                                    // Even when VerifSupp returns true, the row is deleted only if
                                    // sErr is not the text "Error".
                                    if (sErr != "Error")
                                    {
                                        ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row.Delete();
                                        // Delete marks the row as deleted in the table; Update
                                        // pushes that change, and a failed save ends the method.
                                        if (!Program.AccesDB.Adherent.Update(DsLocal.Adherent))
                                            return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Suppression impossible\n" + sErr, "Suppression d'un adhérent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                break;
                            case TypeEnr.Utilisateur:

                                if (Program.AccesDB.Utilisateur.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdUtilisateur"]), out sErr))
                                {
                                    if (sErr != "Error")
                                    {
                                        ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row.Delete();
                                        if (!Program.AccesDB.Utilisateur.Update(DsLocal.Utilisateur))
                                            return;
                                    }
                                }
                                else
                                {
                                    // A user who cannot be deleted is deactivated instead by
                                    // setting Actif to 0 and saving; with the active-only filter
                                    // the row then no longer matches and leaves the view.
                                    if (Convert.ToBoolean(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Actif"]))
                                    {
                                        if (MessageBox.Show(sErr + "\nVoulez vous le désactiver ?", "Suppression d'un utilisateur", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Actif"] = 0;

                                            if (!Program.AccesDB.Utilisateur.Update(DsLocal.Utilisateur))
                                                return;
                                        }
                                    }
                                    else MessageBox.Show("Cet utilisateur ne peut pas être supprimer car il possède des écritures.");

                                }

                                break;
                        }
                    }
                }
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Refilters only when the user changed the combo, not when code set its index.
        /// </summary>
        private void CbRechPlus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripComboBox)sender).Focused)
                {
                    MajAffichage();
                }
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
        #endregion

        #region Champ
        /// <summary>
        /// Escapes text for use inside a quoted DataView LIKE pattern: *, %, [ and ] are wrapped in
        /// brackets so they match literally, and a single quote is doubled. Example: O'Br* becomes
        /// O''Br[*]. Null gives an empty string.
        /// </summary>
        private static string EchapperFiltre(string sValeur)
        {
            if (sValeur == null)
                return "";

            StringBuilder sbValeur = new StringBuilder();
            foreach (char cCar in sValeur)
            {
                if (cCar == '*' || cCar == '%' || cCar == '[' || cCar == ']')
                    sbValeur.Append('[').Append(cCar).Append(']');
                else if (cCar == '\'')
                    sbValeur.Append("''");
                else sbValeur.Append(cCar);
            }
            return sbValeur.ToString();
        }

        /// <summary>
        /// Rebuilds DtVEnr.RowFilter from the display combo and the three search boxes, then shows
        /// the number of rows that pass. Public so a caller that set ChRech, ChRech2 or ChRech3 can
        /// apply them.
        /// </summary>
        public void MajAffichage()
        {
            try
            {

                string sFilter = "";

                if (DtVEnr.Table.Columns.Contains("Actif"))
                {
                    // Index 0 keeps active rows, 1 inactive rows, and 2 (Tous) or no selection
                    // applies no Actif condition.
                    switch (CbAffichage.ComboBox.SelectedIndex)
                    {
                        case 0:
                            sFilter = "Actif = 1";
                            break;
                        case 1:
                            sFilter = "Actif = 0";
                            break;
                        default:
                            sFilter = "";
                            break;
                    }
                }

                // Each non-empty box adds a starts-with match on its column, joined with And.
                // Example for users with Actif at index 0, Du and J: Actif = 1 And Nom Like 'Du%'
                // And Prenom Like 'J%'.
                if (TsTxtRech.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech + " Like '" + EchapperFiltre(TsTxtRech.Text) + "%'";
                    else sFilter = sColRech + " Like '" + EchapperFiltre(TsTxtRech.Text) + "%'";
                }

                if (TsTxtRech2.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech2 + " Like '" + EchapperFiltre(TsTxtRech2.Text) + "%'";
                    else sFilter = sColRech2 + " Like '" + EchapperFiltre(TsTxtRech2.Text) + "%'";
                }
                if (TsTxtRech3.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech3 + " Like '" + EchapperFiltre(TsTxtRech3.Text) + "%'";
                    else sFilter = sColRech3 + " Like '" + EchapperFiltre(TsTxtRech3.Text) + "%'";
                }

                DtVEnr.RowFilter = sFilter;
                // Count of the view after filtering, not of the whole table.
                TsLblNbEnr.Text = DtVEnr.Count.ToString();
            }
            catch(Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Shared by all three search boxes; the Focused check keeps text set from code, as by
        /// ChRech, from refiltering on each assignment.
        /// </summary>
        private void TsTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripTextBox)sender).Focused)
                {
                    MajAffichage();
                }
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
        #endregion


        #region DataGridView
        /// <summary>
        /// Double-click picks the row in selection mode and otherwise opens it for editing, in both
        /// cases only when the grid has focus and the view is not empty.
        /// </summary>
        private void DtGrVEnr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (DtGrVEnr.Focused)
                    if (DtVEnr.Count > 0)
                        if (bSel)
                            BtnSel.PerformClick();
                        else BtnAlt.PerformClick();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
        #endregion

        /// <summary>
        /// Wired to SelectedIndexChanged despite its name; it refilters only for a change made by
        /// the user while the combo has focus.
        /// </summary>
        private void CbAffichage_Click(object sender, EventArgs e)
        {
            if (((ToolStripComboBox)sender).Focused)
            {
                MajAffichage();
            }
        }

        /// <summary>
        /// Order matters: InitData creates DtVEnr and sets the search flags, the delete flag is
        /// adjusted, InitAffichage applies all flags and sets the first filter, then MajAffichage
        /// computes the full filter and count.
        /// </summary>
        private void FrmLst_Load(object sender, EventArgs e)
        {
            try
            {
                InitData();
                // Users whose type id is above 1 lose the delete button; this must come before
                // InitAffichage reads bAffDel.
                if (Program.UtilisateurEnCours.IdTypeUtil > 1)
                {
                    bAffDel = false;
                }
                InitAffichage();
                MajAffichage();
            }
            catch (Exception err)
            { 
                Program.Err.SendErreur(err); 
            }
        }

        /// <summary>
        /// Opens the column settings dialog on this grid.
        /// </summary>
        private void TsMItModifCol_Click(object sender, EventArgs e)
        {
            try
            {

                FrmParamDataGrid FrmPms = new FrmParamDataGrid(DtGrVEnr);
                FrmPms.ShowDialog();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        private void TsMItExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export gets the table behind the grid's view, not the filtered view.
                FrmExportDataTable FrmExportDgTable = new FrmExportDataTable(((DataView)DtGrVEnr.DataSource).Table);
                FrmExportDgTable.ShowDialog();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and returns Cancel to the
        /// caller.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With an empty view nothing is chosen and the dialog stays open; otherwise the current
        /// row is stored in DrEnr before returning OK.
        /// </summary>
        private void BtnSel_Click(object sender, EventArgs e)
        {
            if (DtVEnr.Count > 0)
            {
                DrEnr = (((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
