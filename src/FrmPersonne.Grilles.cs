/*
 * Binds the person form's combo boxes and data grids to tables of the shared global dataset and
 * the form's local dataset, choosing what to bind from TypePersonne. A title view filtered on
 * Physique feeds CbTitre for every type, and Societe also gets two bank combos: one over a
 * separate view of the account table, one over a copy of it. The address, phone and email grids
 * keep the columns already defined on them. Each adherent grid and the company account grid is
 * bound first, then has its columns renamed, sized, made read-only, reordered or hidden according
 * to DataPropertyName. InitDataGrid needs TypePersonne, DsLocal and Program.DsGlobal to be set
 * before it runs, and it assigns DtVTitre, DtBQ and DtVEcheance on the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvavanGestionErreur;
using NPOI.XWPF.UserModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CrystalDecisions.Shared;
using NorvavanTraitementChaine;
using Ini;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Functions;
using ImageProcessor.Imaging.Formats;
using NPOI.Util.Collections;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        /// <summary>
        /// Procedure d'initialisation des DataGridViews
        /// </summary>
        private void InitDataGrid()
        {
            // A new view is built on each call, so any filter on a previous DtVTitre is dropped.
            // The shared Titre table in Program.DsGlobal is never filtered itself; only this view
            // is.
            DtVTitre = new DataView(Program.DsGlobal.Titre);

            // Physical-person types see only titles whose Physique is 1, and companies only those
            // with 0. Any other TypePersonne value falls to default and leaves the view
            // unfiltered, so CbTitre then lists every title.
            switch (TypePersonne)
            {
                case TypePers.Adherent:
                case TypePers.Contact:
                case TypePers.Utilisateur:
                case TypePers.Personne:
                    // A DataView tracks its table, so titles later added to the global Titre table
                    // show up in CbTitre when they match this filter.
                    DtVTitre.RowFilter = "Physique = 1";
                    break;
                case TypePers.Societe:
                    // Remplissage du DataSource de la combobox Titre
                    DtVTitre.RowFilter = "Physique = 0";
                    // Remplissage des DataSource des combobox Banque
                    // Its own view of the table, so the bank-account grid does not move it.
                    CbBQRetenue.DataSource = new DataView(DsLocal.CompteBancaire);
                    CbBQRetenue.ValueMember = "IdcompteBancaire";
                    // SelectedValue reads IdcompteBancaire from the chosen account while the list
                    // shows its Banque text. With no account rows the combo stays empty.
                    CbBQRetenue.DisplayMember = "Banque";

                    // Copy duplicates both schema and rows at this moment, which detaches CbBQPret
                    // from DsLocal.CompteBancaire. Accounts added, edited or deleted through the
                    // grid afterwards do not reach this combo until DtBQ is rebuilt.
                    DtBQ = DsLocal.CompteBancaire.Copy();
                    CbBQPret.DataSource = DtBQ;
                    CbBQPret.ValueMember = "IdcompteBancaire";
                    CbBQPret.DisplayMember = "Banque";
                    
                    break;
                default:
                    break;
            }
            // Bound after the switch, so the combo fills with rows the filter has already
            // narrowed. Because the source is a view, a later change to DtVTitre.RowFilter
            // refreshes the list without rebinding.
            CbTitre.DataSource = DtVTitre;
            CbTitre.ValueMember = "IdTitre";
            CbTitre.DisplayMember = "Libelle";

            // Remplissage du DataSource de la combobox Situation Familliale
            CbSitFam.DataSource = Program.DsGlobal.SituationFamiliale;
            CbSitFam.ValueMember = "IdSituationFam";
            CbSitFam.DisplayMember = "Libelle";

            // Remplissage du DatasSource des DataGridView Adresss, Telephone et Email
            DtGrVAd.AutoGenerateColumns = false;
            DtGrVAd.DataSource = DsLocal.Adresse;
            DtGrVTel.AutoGenerateColumns = false;
            DtGrVTel.DataSource = DsLocal.Telephone;
            DtGrVEmail.AutoGenerateColumns = false;
            // These three grids are bound for every person type, including Personne and Contact.
            DtGrVEmail.DataSource = DsLocal.Email;

            // Personne gets nothing beyond the bindings above. Contact passes this test but has no
            // case in the switch below, so it falls to default and also stops here.
            if (TypePersonne != TypePers.Personne)
            {
                // Remplissage du DataSource de la combobox Type Utilisateur
                switch (TypePersonne)
                {
                    case TypePers.Utilisateur:
                        // User-type choices come straight from the global TypeUtilisateur table,
                        // with no filtering.
                        CbTypeUtilisateur.DataSource = Program.DsGlobal.TypeUtilisateur;
                        CbTypeUtilisateur.ValueMember = "IdTypeUtil";
                        CbTypeUtilisateur.DisplayMember = "Libelle";
                        break;
                    case TypePers.Adherent:
                        // Ajout du champ IdOp dans la table Operation pour avoir une difference avec le dataset System.Data
                        if (!DsLocal.Operation.Columns.Contains("IdOp"))
                            DsLocal.Operation.Columns.Add("IdOp", typeof(Int32));

                        // Remplissage du DataSource de la combobox Statut
                        CbStatut.DataSource = Program.DsGlobal.StatutAdherent;
                        CbStatut.ValueMember = "IdStatutAdh";
                        CbStatut.DisplayMember = "Libelle";

                        // Remplissage du DatasSource des DataGridView Beneficiaires, CotisantSup, CompteBancaire, MAJCotisation et ModifTempModeReglement
                        DtGrVBeneficiaire.DataSource = DsLocal.Beneficiaire;
                        // Columns are matched by DataPropertyName, the field each one shows.
                        // Beneficiaire becomes the single visible column, and every other column
                        // is hidden and moved to the end, so the grid reads as a one-column list.
                        for (int i = 0; i < DtGrVBeneficiaire.ColumnCount; i++)
                        {
                            switch (DtGrVBeneficiaire.Columns[i].DataPropertyName)
                            {
                                case "Beneficiaire":
                                    DtGrVBeneficiaire.Columns[i].HeaderText = "Beneficiaire";
                                    // Fill makes the only visible column take up the full width of
                                    // the grid.
                                    DtGrVBeneficiaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    // A read-only column blocks in-place editing of its cells even
                                    // if the grid itself allows editing.
                                    DtGrVBeneficiaire.Columns[i].ReadOnly = true;
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVBeneficiaire.Columns[i].Visible = false;
                                    // Count - 1 is the last position. Moving a column there shifts
                                    // the ones after it left by one, so hidden columns collect at
                                    // the end in the order the loop reaches them.
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = DtGrVBeneficiaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        // Switched off only after the loop, so the columns shaped above are the
                        // ones that were present when the table was bound.
                        DtGrVBeneficiaire.AutoGenerateColumns = false;
                        
                        // Looked up by name: if DsLocal has no CotisantSup table, Tables returns
                        // null, the grid gets no source, and the loop only touches columns already
                        // defined on the grid.
                        DtGrVCotisantSup.DataSource = DsLocal.Tables["CotisantSup"];
                        // Same shaping rule as the beneficiary grid, with Cotisant as the only
                        // visible column.
                        for (int i = 0; i < DtGrVCotisantSup.ColumnCount; i++)
                        {
                            switch (DtGrVCotisantSup.Columns[i].DataPropertyName)
                            {
                                case "Cotisant":
                                    DtGrVCotisantSup.Columns[i].HeaderText = "Cotisant";
                                    DtGrVCotisantSup.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCotisantSup.Columns[i].ReadOnly = true;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVCotisantSup.Columns[i].Visible = false;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = DtGrVCotisantSup.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCotisantSup.AutoGenerateColumns = false;

                        // In the adherent case the account grid has no combo sharing its table.
                        // The column rules below are written out again in the Societe case further
                        // down, so a change made here is not picked up there.
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;
                        // Banque fills the remaining width at position 0, and the other shown
                        // fields size to their visible content. Requested positions run 0, 1, then
                        // 3 to 12, with 2 left unassigned. Each DisplayIndex assignment shifts its
                        // neighbours, so the final order comes from both these numbers and the
                        // order in which the loop reaches the columns.
                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    // DisplayedCells sizes the column to the widest cell among the
                                    // rows on screen and recomputes it as the user scrolls.
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                // The IBAN is shown split across seven columns, IBAN1 to IBAN7, at
                                // positions 5 to 11.
                                case "IBAN1":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN2":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN3":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN4":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN5":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN6":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN7":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                // NumCompte at 4 sits between the agency code at 3 and the first
                                // IBAN part at 5.
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    // DisplayIndex must be below the column count, so position 12
                                    // needs the grid to hold at least 13 columns, and the
                                    // DataGridView throws otherwise.
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    // Hidden account fields end up after BIC only when Count - 1
                                    // is greater than 12, which the rule above already requires.
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCompteBancaire.AutoGenerateColumns = false;

                        // Contribution updates are shown as amount at 0, effect date at 1 and
                        // application date at 3, with position 2 unassigned. The table is looked
                        // up by name, so a missing MAJCotisationPSP table leaves the grid without
                        // a source.
                        DtGrVMAJCotPSP.DataSource = DsLocal.Tables["MAJCotisationPSP"];
                        for (int i = 0; i < DtGrVMAJCotPSP.ColumnCount; i++)
                        {
                            switch (DtGrVMAJCotPSP.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    // N2 gives two decimals with the current culture's group and
                                    // decimal separators: a value of 1234.5 shows as 1,234.50
                                    // under English settings and 1 234,50 under French ones. The
                                    // format takes effect only when the column holds a numeric
                                    // type.
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    // In this custom format, the slash is replaced by the current
                                    // culture's date separator. Day and month always come out on
                                    // two digits and the year on four, in that order.
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Application";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVMAJCotPSP.Columns[i].Visible = false;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = DtGrVMAJCotPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJCotPSP.AutoGenerateColumns = false;

                        // Temporary payment-method changes: the method name fills the width, with
                        // start and end dates at 1 and 3. The loan and retirement grids further
                        // down repeat this layout.
                        DtGrVModifTempMRPSP.DataSource = DsLocal.Tables["ModifTempModeReglementPSP"];
                        for (int i = 0; i < DtGrVModifTempMRPSP.ColumnCount; i++)
                        {
                            switch (DtGrVModifTempMRPSP.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Mode de règlement";
                                    // The method name is the only Fill column, so it absorbs
                                    // whatever width the two date columns leave.
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Début";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Fin";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVModifTempMRPSP.Columns[i].Visible = false;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = DtGrVModifTempMRPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModifTempMRPSP.AutoGenerateColumns = false;

                        // Loans: Numero fills the width at 0, and the amounts, instalment count,
                        // validation date and state follow at 1 to 6, all read-only. MntEcheance
                        // and NbEcheance get no format string, so they show with the default
                        // formatting of their column type.
                        DtGrVPret.DataSource = DsLocal.Pret;
                        for (int i = 0; i < DtGrVPret.ColumnCount; i++)
                        {
                            switch (DtGrVPret.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVPret.Columns[i].HeaderText = "N°";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVPret.Columns[i].HeaderText = "Montant";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    // Montant and MntResteNet use N2, so 2500 shows as 2,500.00
                                    // under English settings.
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "NbEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "NB Echance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 2;
                                    break;
                                case "MntEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "Mnt Echéance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 3;
                                    break;
                                case "MntResteNet":
                                    DtGrVPret.Columns[i].HeaderText = "Reste Net";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateValidation":
                                    DtGrVPret.Columns[i].HeaderText = "Date validation";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 5;
                                    break;
                                case "EtatPret":
                                    // EtatPret takes position 6. Any hidden column moved to the
                                    // end afterwards shifts the positions before it, so these
                                    // values only fix the relative order of the visible columns.
                                    DtGrVPret.Columns[i].HeaderText = "Etat";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 6;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVPret.Columns[i].Visible = false;
                                    DtGrVPret.Columns[i].DisplayIndex = DtGrVPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVPret.AutoGenerateColumns = false;

                        // DtVEcheance is kept in a field as a view rather than the table. A
                        // RowFilter or Sort set on it changes what this grid shows without
                        // touching the Echeance rows or any other binding to that table.
                        DtVEcheance = new DataView(DsLocal.Tables["Echeance"]);
                        DtGrVEch.DataSource = DtVEcheance;
                        for (int i = 0; i < DtGrVEch.ColumnCount; i++)
                        {
                            switch (DtGrVEch.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVEch.Columns[i].HeaderText = "N°";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    // MinimumWidth keeps the Fill column at least 30 pixels wide
                                    // when the content-sized columns take up most of the grid.
                                    DtGrVEch.Columns[i].MinimumWidth = 30;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVEch.Columns[i].HeaderText = "MntEch";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 1;
                                    break;
                                // DateEcheance, SoldeRestantDu and Solde all request position 3.
                                // Each assignment moves the column already there to make room, so
                                // the one the loop reaches last holds 3 and the other two sit
                                // beside it in an order set by the table's column order. Position
                                // 2 is not requested by any column.
                                case "DateEcheance":
                                    DtGrVEch.Columns[i].HeaderText = "Date échéance";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                case "SoldeRestantDu":
                                    DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                // Solde has no format string, so it renders with the default cell
                                // type of its column, which is a check box when the field is
                                // boolean and the column was generated.
                                case "Solde":
                                    DtGrVEch.Columns[i].HeaderText = "Soldé";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVEch.Columns[i].Visible = false;
                                    // As in the other grids, each unlisted Echeance field is
                                    // hidden and moved to the last position.
                                    DtGrVEch.Columns[i].DisplayIndex = DtGrVEch.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVEch.AutoGenerateColumns = false;

                        // Same layout as the PSP payment-method grid, but bound to the typed
                        // ModifTempModeReglementPret table instead of a table looked up by name.
                        DtGrVModMRPret.DataSource = DsLocal.ModifTempModeReglementPret;
                        for (int i = 0; i < DtGrVModMRPret.ColumnCount; i++)
                        {
                            switch (DtGrVModMRPret.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Début";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Fin";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVModMRPret.Columns[i].Visible = false;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = DtGrVModMRPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModMRPret.AutoGenerateColumns = false;
                        
                        // Retirement contracts: NumContrat fills the width at 0, then the amount
                        // at 1, and subscription date, external contributor, application date,
                        // type and state at 3 to 7, with 2 unassigned. RetraiteFCR is looked up by
                        // name, so its absence leaves the grid unbound.
                        DtGrVRetraite.DataSource = DsLocal.Tables["RetraiteFCR"];
                        for (int i = 0; i < DtGrVRetraite.ColumnCount; i++)
                        {
                            switch (DtGrVRetraite.Columns[i].DataPropertyName)
                            {
                                case "NumContrat":
                                    DtGrVRetraite.Columns[i].HeaderText = "N°";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 0;
                                    break;
                                case "MntCotisation":
                                    DtGrVRetraite.Columns[i].HeaderText = "Montant";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    // The contribution amount uses N2 like the loan amounts, and
                                    // the two date columns use dd/MM/yyyy.
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateSouscription":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date souscription";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 3;
                                    break;
                                case "Cotisant":
                                    // Cotisant is displayed here as the external contributor,
                                    // although the same field name is shown as plain "Cotisant" in
                                    // the CotisantSup grid.
                                    DtGrVRetraite.Columns[i].HeaderText = "Cotisant externe";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateApplication":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date Application";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 5;
                                    break;
                                // The type and state fields are shown as stored in the table,
                                // sized to their content, with no format applied.
                                case "TypeRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Type";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 6;
                                    break;
                                case "EtatRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Etat";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 7;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVRetraite.Columns[i].Visible = false;
                                    DtGrVRetraite.Columns[i].DisplayIndex = DtGrVRetraite.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVRetraite.AutoGenerateColumns = false;

                        // Retirement amount updates reuse the contribution-update layout: Montant
                        // in N2 at 0, effect date at 1, application date at 3.
                        DtGrVMAJMntRet.DataSource = DsLocal.MAJMontantRetraite;
                        for (int i = 0; i < DtGrVMAJMntRet.ColumnCount; i++)
                        {
                            switch (DtGrVMAJMntRet.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Application";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVMAJMntRet.Columns[i].Visible = false;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = DtGrVMAJMntRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJMntRet.AutoGenerateColumns = false;

                        // Third copy of the payment-method layout, here for retirement: method
                        // name filling the width at 0, start date at 1, end date at 3.
                        DtGrVModifMRRet.DataSource = DsLocal.ModifTempModeReglementRetraite;
                        for (int i = 0; i < DtGrVModifMRRet.ColumnCount; i++)
                        {
                            switch (DtGrVModifMRRet.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Début";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Fin";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVModifMRRet.Columns[i].Visible = false;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = DtGrVModifMRRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        // Ends the adherent case. None of these adherent grids is bound for users,
                        // companies or contacts in this method.
                        DtGrVModifMRRet.AutoGenerateColumns = false;
                        break;
                    case TypePers.Societe:
                        // This grid binds to DsLocal.CompteBancaire itself. Moving the current row
                        // in this grid changes neither CbBQRetenue, bound to its own view of the
                        // table, nor CbBQPret, which uses the DtBQ copy.
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;
                        // The rules repeat those of the adherent account grid field for field:
                        // Banque filling at 0, CodeBanque at 1, CodeAgence at 3, NumCompte at 4,
                        // IBAN1 to IBAN7 at 5 to 11, BIC at 12. The same need for at least 13
                        // columns applies.
                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                case "IBAN1":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN2":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN3":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN4":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN5":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN6":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN7":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    // pour les colonnes que l'on ne souhaite pas montrer
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    // Unlisted account fields are hidden and sent to the last
                                    // position, after the visible ones once the loop is done.
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        // Switched off after shaping, as in the adherent grids, so the columns
                        // configured here are the ones present when the table was bound.
                        DtGrVCompteBancaire.AutoGenerateColumns = false;
                        break;
                    // Contact and any other type reaching this switch leave every type-specific
                    // control unbound.
                    default:
                        break;
                }

            }
        }
    }
}
