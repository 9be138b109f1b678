/*
 * Button and check-box handlers for the person form. Each one edits the child tables of the shared
 * DsLocal dataset: phones, emails, contacts, documents, bank accounts, PSP updates, payment-mode
 * changes, loans, retirement and beneficiary rows. Most follow one add, edit and delete scheme. An
 * add creates a detached row with NewRow, lets a modal dialog fill it, and attaches it only when
 * the dialog returns OK, setting the owner key from DrPersonne, IdPersonne or IdAdherent when one
 * is known. An edit hands the dialog the row behind the grid's current line, and a delete removes
 * that row. Each accepted change raises ModifChp, and apart from BtnDelPhoto_Click every handler
 * catches its exceptions and passes them to Program.Err.SendErreur. The PSP start-up and loan
 * creation handlers go further: they generate accounting rows or copy instalment rows into
 * DsLocal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EasiGestionErreur;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        #region Gestion Telephone
        /// <summary>
        /// Méthode permettant la saisie nouveau telephone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddTel_Click(object sender, EventArgs e)
        {
            try
            {
                // NewRow returns a detached row with the Telephone table's columns and defaults.
                // It stays out of the table, and so out of DtGrVTel, until Rows.Add below, so a
                // cancelled dialog leaves nothing to undo.
                DataRow NewTelephone = DsLocal.Telephone.NewRow();
                // FrmTelephone receives the row itself and writes the entered values straight into
                // it.
                FrmTelephone FrmTel = new FrmTelephone(NewTelephone);
                if (FrmTel.ShowDialog() == DialogResult.OK)
                {
                    // Only an existing person has a key in DrPersonne to copy. When NewItem is
                    // true, IdPersonne keeps whatever value the row got from NewRow.
                    if (NewItem == false)
                    {
                        NewTelephone["IdPersonne"] = DrPersonne["IdPersonne"];
                    }
                    // The key is set before Rows.Add, so the row enters the table already linked
                    // to its person and shows at once in the bound grid.
                    DsLocal.Telephone.Rows.Add(NewTelephone);
                    // Raised only after the row has been added. If Rows.Add throws, for example on
                    // a constraint, the catch runs first and the flag stays as it was.
                    ModifChp = true;

                }
                // A form shown with ShowDialog is only hidden when it closes. It is disposed here
                // once its result has been read, on both the OK and the cancel path.
                FrmTel.Dispose();
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so a failure ends the click quietly after SendErreur and
                // the form stays open with DsLocal in whatever state the failing step left it.
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant le modification du telephone séléctionné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAltTel_Click(object sender, EventArgs e)
        {
            try
            {
                // The test only checks that the Telephone table holds at least one row. The row
                // edited is the one bound to DtGrVTel's current grid line.
                if (DsLocal.Telephone.Rows.Count > 0)
                {
                    // For a grid bound to a DataTable, DataBoundItem is a DataRowView. Its Row is
                    // the DataRow stored in DsLocal, so the dialog edits the stored row and not a
                    // copy.
                    DataRow DrAlt = ((DataRowView)DtGrVTel.CurrentRow.DataBoundItem).Row;
                    FrmTelephone FrmTel = new FrmTelephone(DrAlt);
                    // On cancel the handler touches neither the row nor ModifChp.
                    if (FrmTel.ShowDialog() == DialogResult.OK)
                    {
                        DrAlt = FrmTel.DrTelephone;
                        ModifChp = true;
                    }
                    FrmTel.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la suppression du téléphone séléctionné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelTel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting through the DataRowView removes a row still in the Added state at once.
                // A row that already existed is marked Deleted and stays in the table, hidden from
                // the grid's default view, until changes are accepted.
                if (DsLocal.Telephone.Rows.Count > 0)
                {
                    ((DataRowView)DtGrVTel.CurrentRow.DataBoundItem).Delete();
                    ModifChp = true;
                }

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion Email
        /// <summary>
        /// Méthode permettant la saisie nouvelle adresse mail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Same scheme as the phone handlers, but the Email table is reached by name. If
                // DsLocal had no table of that name, Tables would return null and the resulting
                // exception would end up in SendErreur.
                DataRow NewEmail = DsLocal.Tables["Email"].NewRow();
                FrmEmail FrmMail = new FrmEmail(NewEmail);
                if (FrmMail.ShowDialog() == DialogResult.OK)
                {
                    // As for phones, a new person has no key yet to copy from DrPersonne.
                    if (NewItem == false)
                    {
                        NewEmail["IdPersonne"] = DrPersonne["IdPersonne"];
                    }
                    // Attaching the row here, after the optional key, is what makes it visible in
                    // DtGrVEmail.
                    DsLocal.Tables["Email"].Rows.Add(NewEmail);
                    ModifChp = true;

                }
                FrmMail.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la modification de l'adresse électronique séléctionnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAltEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the Email table, not the grid: the row handed to FrmEmail comes from
                // DtGrVEmail's current line.
                if (DsLocal.Tables["Email"].Rows.Count > 0)
                {
                    // DrAlt is the live row in DsLocal, so FrmEmail's changes are already in the
                    // dataset when the dialog closes.
                    DataRow DrAlt = ((DataRowView)DtGrVEmail.CurrentRow.DataBoundItem).Row;
                    FrmEmail FrmMail = new FrmEmail(DrAlt);
                    if (FrmMail.ShowDialog() == DialogResult.OK)
                    {
                        DrAlt = FrmMail.DrEmail;
                        ModifChp = true;
                    }
                    FrmMail.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la suppression de l'adresse mail séléctionnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Same delete rule as for phones: an added row disappears, an existing one is
                // marked Deleted.
                if (DsLocal.Tables["Email"].Rows.Count > 0)
                {
                    ((DataRowView)DtGrVEmail.CurrentRow.DataBoundItem).Delete();
                    ModifChp = true;
                }

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #endregion

        #region Gestion Contact
        /// <summary>
        /// Méthode permettant la saisie d'un nouveau contact
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a second person form for a contact. It gets a null row, which starts it on
                // a new record, and the same DsLocal, so both forms work on one dataset.
                FrmPersonne FrmNewc = new FrmPersonne(TypePers.CotisantSup, null, DsLocal);
                if (FrmNewc.ShowDialog() == DialogResult.OK)
                {
                    // The link row is built only after the nested form returns OK, reading back
                    // the id and fields that form now exposes.
                    DataRow DrNew = DsLocal.Tables["CotisantSup"].NewRow();
                    // A zero or negative IdAdherent is treated as no member id yet, and the column
                    // keeps its default.
                    if (IdAdherent > 0)
                        DrNew["IdAdherent"] = IdAdherent;
                    // IdPersonne of the nested form becomes IdCotisant, so the link row points at
                    // the person just entered.
                    DrNew["IdCotisant"] = FrmNewc.IdPersonne;
                    DrNew["Nom"] = FrmNewc.DrPersonne["Nom"];
                    DrNew["Prenom"] = FrmNewc.DrPersonne["Prenom"];
                    // The nested form's Personne column fills the Cotisant column that the contact
                    // grid shows.
                    DrNew["Cotisant"] = FrmNewc.DrPersonne["Personne"];
                    DsLocal.Tables["CotisantSup"].Rows.Add(DrNew);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la modification du contact séléctionné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAltContact_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the phone and email edits, this tests the grid's current row, so an empty
                // grid simply does nothing.
                if (DtGrVCotisantSup.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVCotisantSup.CurrentRow.DataBoundItem).Row;
                    // The contact's link row is passed as the nested form's record, together with
                    // the shared DsLocal.
                    FrmPersonne FrmNewc = new FrmPersonne(TypePers.CotisantSup, DrAlt, DsLocal);
                    if (FrmNewc.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        // Name, first name and display text are copied back from the nested form,
                        // so the link row mirrors any change made there.
                        DrAlt["Nom"] = FrmNewc.DrPersonne["Nom"];
                        DrAlt["Prenom"] = FrmNewc.DrPersonne["Prenom"];
                        DrAlt["Cotisant"] = FrmNewc.DrPersonne["Personne"];
                        // EndEdit closes any edit left open on the row, so its proposed values
                        // become current and the bound grid shows them.
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la suppression du contact sélectionné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelContact_Click(object sender, EventArgs e)
        {
            try
            {
                // Row.Delete follows the same rule as DataRowView.Delete: an added row is removed,
                // an existing one is marked Deleted.
                if (DtGrVCotisantSup.CurrentRow != null)
                {
                    ((DataRowView)DtGrVCotisantSup.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;

                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
        private void BtnFindPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is built on each click, with a single selection.
                OpenFileDialog dlgOpenPhoto = new OpenFileDialog();
                dlgOpenPhoto.Multiselect = false;
                // The filter uses the "label|pattern" form, so the dialog lists only files ending
                // in .jpg.
                dlgOpenPhoto.Filter = "Images|*.jpg";
                if (dlgOpenPhoto.ShowDialog() == DialogResult.OK)
                {
                    // Choosing a file raises ModifChp; a cancelled dialog leaves it untouched.
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelPhoto_Click(object sender, EventArgs e)
        {
            // The only handler here without a try block: it only raises the flag.
            ModifChp = true;
        }

        private void BtnAddPieceCiv_Click(object sender, EventArgs e)
        {
            try
            {
                // The Document table is reached by name, and the new row stays detached until the
                // dialog is accepted.
                DataRow NewDoc = DsLocal.Tables["Document"].NewRow();
                // The type id is set before the dialog opens, so FrmDocument receives a row that
                // already carries it.
                NewDoc["IdTypeDocument"] = 2;
                FrmDocument frmDoc = new FrmDocument(NewDoc);
                if (frmDoc.ShowDialog() == DialogResult.OK)
                {
                    // A zero IdPersonne means no key to link yet, so the column keeps its default.
                    if (IdPersonne > 0)
                        NewDoc["IdPersonne"] = IdPersonne;
                    DsLocal.Tables["Document"].Rows.Add(NewDoc);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltPieceCiv_Click(object sender, EventArgs e)
        {
            try
            {
                // Works only when DtGrVFiche has a current line; otherwise the click does nothing.
                if (DtGrVFiche.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVFiche.CurrentRow.DataBoundItem).Row;
                    // FrmDocument works on the row it is given, as FrmTelephone and FrmEmail do.
                    FrmDocument frmDoc = new FrmDocument(DrAlt);
                    if (frmDoc.ShowDialog() == DialogResult.OK)
                    {
                        DrAlt = frmDoc.DrDocument;
                        if (IdPersonne > 0)
                            DrAlt["IdPersonne"] = IdPersonne;
                        // EndEdit commits the dialog's changes and the IdPersonne write as current
                        // values of the stored row.
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                    frmDoc.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Gestion Compte Bancaire
        /// <summary>
        /// Méthode permettant la saisie d'un nouveau compte bancaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddBQ_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed CompteBancaire table supplies the row; the dialog fills it before it
                // is attached.
                DataRow NewBk = DsLocal.CompteBancaire.NewRow();
                FrmCompteBancaire frmBQ = new FrmCompteBancaire(NewBk);
                if (frmBQ.ShowDialog() == DialogResult.OK)
                {
                    // The owner link uses IdPersonne, as documents do; the PSP and loan handlers
                    // below use IdAdherent.
                    if (IdPersonne > 0)
                        NewBk["IdPersonne"] = IdPersonne;
                    DsLocal.CompteBancaire.Rows.Add(NewBk);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la modification d'un compte bancaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUpdBQ_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current line in DtGrVCompteBancaire, the click is ignored.
                if (DtGrVCompteBancaire.CurrentRow != null)
                {
                    // UpdBk is the stored row, so FrmCompteBancaire edits DsLocal directly.
                    DataRow UpdBk = ((DataRowView)DtGrVCompteBancaire.CurrentRow.DataBoundItem).Row;
                    FrmCompteBancaire frmBQ = new FrmCompteBancaire(UpdBk);
                    if (frmBQ.ShowDialog() == DialogResult.OK)
                    {
                        if (IdPersonne > 0)
                            UpdBk["IdPersonne"] = IdPersonne;
                        // Commits the dialog's and the key's changes so the grid shows the new
                        // values.
                        UpdBk.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Méthode permettant la suppression d'un compte bancaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelBQ_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the bank-account row behind the current grid line, under the same
                // Added/Deleted rule as above.
                if (DtGrVCompteBancaire.CurrentRow != null)
                {
                    ((DataRowView)DtGrVCompteBancaire.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion MAJ Cotisation PSP
        private void BtnAddMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // The MAJCotisationPSP table is reached by name; the row is attached only on OK.
                DataRow NewMAJ = DsLocal.Tables["MAJCotisationPSP"].NewRow();
                FrmMAJCotisationPSP frmNewMAJ = new FrmMAJCotisationPSP(NewMAJ);
                if (frmNewMAJ.ShowDialog() == DialogResult.OK)
                {
                    // Rows here hang off the member, so the key is IdAdherent and is skipped while
                    // it is zero or less.
                    if (IdAdherent > 0)
                        NewMAJ["IdAdherent"] = IdAdherent;
                    DsLocal.Tables["MAJCotisationPSP"].Rows.Add(NewMAJ);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the row under DtGrVMAJCotPSP's current line can be edited; an empty grid
                // does nothing.
                if (DtGrVMAJCotPSP.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVMAJCotPSP.CurrentRow.DataBoundItem).Row;
                    FrmMAJCotisationPSP frmMAJ = new FrmMAJCotisationPSP(DrAlt);
                    if (frmMAJ.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        // Every accepted edit resets both dates to DBNull after the dialog,
                        // whatever the dialog wrote into them. A saved row is therefore left
                        // without activation or deactivation date.
                        DrAlt["DateActivation"] = DBNull.Value;
                        DrAlt["DateDesactivation"] = DBNull.Value;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the row behind the current line, under the same Added/Deleted rule as
                // the other deletes.
                if (DtGrVMAJCotPSP.CurrentRow != null)
                {
                    ((DataRowView)DtGrVMAJCotPSP.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;

                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion modification du mode de règlement PSP
        private void BtnAddModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Same add scheme, applied to the ModifTempModeReglementPSP table by name.
                DataRow NewModif = DsLocal.Tables["ModifTempModeReglementPSP"].NewRow();
                FrmModifTempModeRgltPSP frmModif = new FrmModifTempModeRgltPSP(NewModif);
                if (frmModif.ShowDialog() == DialogResult.OK)
                {
                    // As for the other member-level rows, IdAdherent is written only when
                    // positive.
                    if (IdAdherent > 0)
                        NewModif["IdAdherent"] = IdAdherent;
                    DsLocal.Tables["ModifTempModeReglementPSP"].Rows.Add(NewModif);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit needs a current line in DtGrVModifTempMRPSP.
                if (DtGrVModifTempMRPSP.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVModifTempMRPSP.CurrentRow.DataBoundItem).Row;
                    FrmModifTempModeRgltPSP frmAlt = new FrmModifTempModeRgltPSP(DrAlt);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        // As for PSP updates, each accepted edit clears both dates before EndEdit
                        // commits the row.
                        DrAlt["DateActivation"] = DBNull.Value;
                        DrAlt["DateDesactivation"] = DBNull.Value;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the payment-mode change under the current line.
                if (DtGrVModifTempMRPSP.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModifTempMRPSP.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion prêt
        private void BtnAddPret_Click(object sender, EventArgs e)
        {
            try
            {
                // NewPret stays null unless a running loan is chosen for buy-back. It is passed to
                // FrmPret as its second argument.
                DataRow NewPret = null;
                // Rows with IdEtatPret 1 block any new loan. This test runs first, so such a row
                // blocks even when a loan with state 2 also exists.
                if (DsLocal.Pret.Select("IdEtatPret = 1").Length > 0)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir de prêt car il y a prêt en attente de validation", "Ajout d'un prêt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (DsLocal.Pret.Select("IdEtatPret = 2").Length > 0)
                {
                    // When a state 2 loan exists, answering No stops here; Yes goes on to a
                    // buy-back of that loan.
                    if (MessageBox.Show("Cet adhérent a un prêt en cours, voulez-vous effectuer un rachat de ce prêt ?", "Ajout d'un prêt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    // If several state 2 loans exist, Select's first match is the one passed on.
                    NewPret = DsLocal.Pret.Select("IdEtatPret = 2")[0];
                }

                // The new loan row stays detached while FrmPret fills it, and is added only on OK.
                DataRow DrNewPret = DsLocal.Pret.NewRow();
                // FrmPret gets null as its dataset here, while the edit handler passes DsLocal.
                // The instalments are read afterwards from frmPret.DsLocal.
                FrmPret frmPret = new FrmPret(DrNewPret, NewPret, null);
                if (frmPret.ShowDialog() == DialogResult.OK)
                {
                    if (IdAdherent > 0)
                        DrNewPret["IdAdherent"] = IdAdherent;
                    // EndEdit runs before Rows.Add, so the row enters the table with its values
                    // committed.
                    DrNewPret.EndEdit();
                    DsLocal.Pret.Rows.Add(DrNewPret);
                    // Every instalment row that FrmPret built in its own dataset is copied into
                    // the local Echeance table. Twelve rows there give twelve new rows here.
                    foreach (DataRow DrEche in frmPret.DsLocal.Tables["Echeance"].Rows)
                    {
                        DataRow DrNewEche = DsLocal.Tables["Echeance"].NewRow();
                        // The loop runs over this table's columns, so each of them must also exist
                        // by name in frmPret's Echeance table. A missing one throws and ends in
                        // SendErreur after part of the copy has been done.
                        foreach (DataColumn DcEche in DsLocal.Tables["Echeance"].Columns)
                        {
                            // IdPret is taken from the new loan row instead of the source, so each
                            // copied instalment points at the loan just added.
                            if (DcEche.ColumnName == "IdPret")
                                DrNewEche[DcEche.ColumnName] = DrNewPret[DcEche.ColumnName];
                            else
                                DrNewEche[DcEche.ColumnName] = DrEche[DcEche.ColumnName];
                        }
                        // Each copy is added at once, so a failure part-way leaves the rows
                        // already added in place.
                        DsLocal.Tables["Echeance"].Rows.Add(DrNewEche);
                    }
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltPret_Click(object sender, EventArgs e)
        {
            try
            {
                // The loan edit needs a current line in DtGrVPret.
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;
                    // Here FrmPret gets the stored row, no buy-back loan and the shared DsLocal.
                    FrmPret frmAlt = new FrmPret(DrAlt, null, DsLocal);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        // Commits the member key and the dialog's changes on the stored loan row.
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion numérotation séquentielle des prêts
        private void CkBtnNumPret_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires when code sets Checked. The Focused test makes the
                // handler react only while the check box has focus, that is to a change made by
                // the user.
                if (CkBtnNumPret.Focused)
                {
                    ModifChp = true;
                    // Both text boxes follow the check box: they can be typed in only while
                    // numbering is switched on.
                    TxtPrefixNumPret.Enabled = CkBtnNumPret.Checked;
                    TxtNextNumPret.Enabled = CkBtnNumPret.Checked;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        private void BtnInitPSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Five company settings are checked in turn before anything else happens. The
                // first one still DBNull shows its message and ends the click, so the dialog never
                // opens with a setting missing.
                if (Program.SocieteEnCours.Dr["PSP1ErMise"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant de la 1er mise dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPMntContribution"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant de la contribution dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPFraisFct"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant des frais de fonctionnement dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPCotisMin"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant minimum des cotisations dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPCotisMax"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant maximum des cotisations dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // FrmSaisiePSP collects the date, amounts and payment mode that the steps below
                // read back from it.
                FrmSaisiePSP frmInit = new FrmSaisiePSP();
                if (frmInit.ShowDialog() == DialogResult.OK)
                {
                    ModifChp = true;
                    // Each value is written both to DrEnregistrement and to its control, so the
                    // record and the screen agree without a reload.
                    DrEnregistrement["DateAdhesion"] = frmInit.DateAdhesion;
                    DtPkAdhesion.Value = frmInit.DateAdhesion;
                    DrEnregistrement["Contribution"] = frmInit.Contribution;
                    // Amounts pass through oExtNum.StringFormat with a second argument of 2 before
                    // they reach the text boxes.
                    TxtContribution.Text = oExtNum.StringFormat(frmInit.Contribution.ToString(), 2);
                    DrEnregistrement["PremiereMise"] = frmInit.PremierMise;
                    Txt1ErMise.Text = oExtNum.StringFormat(frmInit.PremierMise.ToString(), 2);
                    DrEnregistrement["Fonctionnement"] = frmInit.Fonctionnement;
                    TxtFonctionnement.Text = oExtNum.StringFormat(frmInit.Fonctionnement.ToString(), 2);
                    DrEnregistrement["CotisationMensuelle"] = frmInit.CotisationMenuel;
                    TxtCotisationMen.Text = oExtNum.StringFormat(frmInit.CotisationMenuel.ToString(), 2);
                    // The payment mode name only goes to the text box, while its id goes to the
                    // record.
                    TxtMRgltPSP.Text = frmInit.ModeReglement;
                    DrEnregistrement["IdModeReglementPSP"] = frmInit.IdModeReglement;

                    //génération opérations
                    DataRow newOp = DsLocal.Operation.NewRow();
                    // A first Operation row is always created, crediting the first stake and dated
                    // on the adhesion date.
                    if (IdAdherent > 0)
                        newOp["IdAdherent"] = IdAdherent;
                    // The fixed ids 4 and 1 set this row's entry and operation types; the
                    // contribution row below uses 5 and 1.
                    newOp["IdTypeEcriture"] = 4;
                    newOp["IdTypeOperation"] = 1;
                    newOp["IdModeReglement"] = frmInit.IdModeReglement;
                    newOp["Commentaire"] = frmInit.NoteReglement;
                    newOp["Libelle"] = "Premier mise PSP";
                    newOp["Debit"] = 0;
                    newOp["Credit"] = frmInit.PremierMise;
                    newOp["DateOp"] = frmInit.DateAdhesion;
                    newOp["DateEch"] = frmInit.DateAdhesion;
                    DsLocal.Operation.Rows.Add(newOp);
                    // A contribution row, a debit, is added only when the contribution is
                    // positive, so a zero contribution gives a single Operation row.
                    if (frmInit.Contribution > 0)
                    {
                        newOp = DsLocal.Operation.NewRow();
                        if (IdAdherent > 0)
                            newOp["IdAdherent"] = IdAdherent;
                        newOp["IdTypeEcriture"] = 5;
                        newOp["IdTypeOperation"] = 1;
                        newOp["IdModeReglement"] = frmInit.IdModeReglement;
                        newOp["Commentaire"] = frmInit.NoteReglement;
                        newOp["Libelle"] = "Contribution";
                        newOp["Debit"] = frmInit.Contribution;
                        newOp["Credit"] = 0;
                        newOp["DateOp"] = frmInit.DateAdhesion;
                        newOp["DateEch"] = frmInit.DateAdhesion;
                        DsLocal.Operation.Rows.Add(newOp);
                    }

                    //operation de banque
                    DataRow newOpB = DsLocal.OperationBanque.NewRow();
                    // The bank row goes to the company account stored as IdCBCHQPret in
                    // Program.SocieteEnCours.
                    newOpB["IdCompteBancaire"] = Program.SocieteEnCours.IdCBCHQPret;
                    // The chained assignment sets both dates to today at midnight, not to the
                    // adhesion date used by the Operation rows.
                    newOpB["DateOp"] = newOpB["DateEch"] = DateTime.Now.Date;
                    newOpB["NumPiece"] = "";
                    newOpB["IdTypeEcriture"] = 4;
                    newOpB["IdModeReglement"] = frmInit.IdModeReglement;
                    newOpB["IdTypeOperation"] = 1;
                    newOpB["Libelle"] = "1ere Mise + Fonct" +  TxtPrenom.Text + " " + TxtNom.Text;
                    // The bank credit sums three amounts, including the operating fee, which has
                    // no Operation row of its own here. A first stake of 100, a fee of 20 and a
                    // contribution of 30 give Operation rows of 100 credit and 30 debit, and a
                    // bank credit of 150.
                    newOpB["Credit"] = frmInit.PremierMise + frmInit.Fonctionnement + frmInit.Contribution;
                    newOpB["Debit"] =0;
                    DsLocal.OperationBanque.Rows.Add(newOpB);

                    MessageBox.Show("Opération réalisé avec succès", "Initialisation de la PSP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Hiding the button after success keeps the same steps from being started
                    // again from it while it stays hidden.
                    BtnInitPSP.Visible = false;

                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Gestion retraite
        private void BtnAddRetraite_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike most adds here, IdAdherent is set before the dialog opens, so
                // FrmRetraiteFCR already sees the member key.
                DataRow DrNew = DsLocal.Tables["RetraiteFCR"].NewRow();
                if (IdAdherent > 0)
                    DrNew["IdAdherent"] = IdAdherent;
                // The second argument is null both here and in the edit handler.
                FrmRetraiteFCR frmAdd = new FrmRetraiteFCR(DrNew, null);
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    // The row is attached only on OK; a cancel drops it along with its preset key.
                    DsLocal.Tables["RetraiteFCR"].Rows.Add(DrNew);
                    ModifChp = true;
                }

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltRetraite_Click(object sender, EventArgs e)
        {
            try
            {
                // The retirement edit needs a current line in DtGrVRetraite.
                if (DtGrVRetraite.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row;
                    FrmRetraiteFCR frmAlt = new FrmRetraiteFCR(DrAlt, null);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion Beneficiaire
        private void BtnAddBenef_Click(object sender, EventArgs e)
        {
            try
            {
                // Same nested person form as for contacts, opened as a beneficiary with a null row
                // and the shared DsLocal.
                FrmPersonne FrmNewc = new FrmPersonne(TypePers.Beneficiaire, null, DsLocal);
                if (FrmNewc.ShowDialog() == DialogResult.OK)
                {
                    DataRow DrNew = DsLocal.Beneficiaire.NewRow();
                    // Beneficiary links hang off the person, so the key is IdPersonne, written
                    // only when positive.
                    if (IdPersonne > 0)
                        DrNew["IdPersonne"] = IdPersonne;
                    // The nested form's IdPersonne becomes IdBeneficiaire, and its Personne text
                    // fills the Beneficiaire column.
                    DrNew["IdBeneficiaire"] = FrmNewc.IdPersonne;
                    DrNew["Nom"] = FrmNewc.DrPersonne["Nom"];
                    DrNew["Prenom"] = FrmNewc.DrPersonne["Prenom"];
                    DrNew["Beneficiaire"] = FrmNewc.DrPersonne["Personne"];
                    DsLocal.Beneficiaire.Rows.Add(DrNew);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltBenef_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVBeneficiaire.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVBeneficiaire.CurrentRow.DataBoundItem).Row;
                    // The stored beneficiary link row is passed as the nested form's record.
                    FrmPersonne FrmNewc = new FrmPersonne(TypePers.Beneficiaire, DrAlt, DsLocal);
                    if (FrmNewc.ShowDialog() == DialogResult.OK)
                    {

                        // After OK the link is pointed at this form's IdPersonne, and the name
                        // fields are refreshed from the nested form.
                        DrAlt["IdPersonne"] = IdPersonne;
                        DrAlt["Nom"] = FrmNewc.DrPersonne["Nom"];
                        DrAlt["Prenom"] = FrmNewc.DrPersonne["Prenom"];
                        DrAlt["Beneficiaire"] = FrmNewc.DrPersonne["Personne"];
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion modification du mode de règlement du prêt
        private void BtnAddModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                // A loan payment-mode change reuses the PSP dialog with a row from the typed
                // ModifTempModeReglementPret table.
                DataRow NewModif = DsLocal.ModifTempModeReglementPret.NewRow();
                FrmModifTempModeRgltPSP frmModif = new FrmModifTempModeRgltPSP(NewModif);
                if (frmModif.ShowDialog() == DialogResult.OK)
                {
                    if (IdAdherent > 0)
                        NewModif["IdAdherent"] = IdAdherent;
                    // IdPret is read from the loan grid's current line after the dialog closes. If
                    // that grid has no current row, the exception goes to SendErreur and the
                    // change is not added.
                    NewModif["IdPret"] = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row["IdPret"];
                    DsLocal.ModifTempModeReglementPret.Rows.Add(NewModif);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModMRPret.CurrentRow != null)
                {
                    DataRow DrAlt = ((DataRowView)DtGrVModMRPret.CurrentRow.DataBoundItem).Row;
                    // Edits the stored change row; on OK both dates are cleared and the row
                    // committed, as for the PSP changes.
                    FrmModifTempModeRgltPSP frmAlt = new FrmModifTempModeRgltPSP(DrAlt);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        DrAlt["DateActivation"] = DBNull.Value;
                        DrAlt["DateDesactivation"] = DBNull.Value;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the loan payment-mode change under DtGrVModMRPret's current line.
                if (DtGrVModMRPret.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModMRPret.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion modification de mode de règlement de la retraite
        private void BtnAltModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModifMRRet.CurrentRow != null)
                {
                    // Retirement payment-mode changes are edited with the same dialog and the same
                    // date reset.
                    DataRow DrAlt = ((DataRowView)DtGrVModifMRRet.CurrentRow.DataBoundItem).Row;
                    FrmModifTempModeRgltPSP frmAlt = new FrmModifTempModeRgltPSP(DrAlt);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        DrAlt["DateActivation"] = DBNull.Value;
                        DrAlt["DateDesactivation"] = DBNull.Value;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAddMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                // A retirement amount update needs a selected retirement, since its IdRetraiteFCR
                // is read from that grid line.
                if (DtGrVRetraite.CurrentRow != null)
                {
                    DataRow DrNew = DsLocal.MAJMontantRetraite.NewRow();
                    // The row comes from the typed MAJMontantRetraite table but is filled by the
                    // PSP update dialog.
                    FrmMAJCotisationPSP frmNew = new FrmMAJCotisationPSP(DrNew);
                    if (frmNew.ShowDialog() == DialogResult.OK)
                    {
                        // The link is taken from the retirement grid when the dialog returns OK,
                        // so it names the retirement still selected at that moment.
                        DrNew["IdRetraiteFCR"] = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row["IdRetraiteFCR"];
                        if (IdAdherent > 0)
                            DrNew["IdAdherent"] = IdAdherent;
                        DsLocal.MAJMontantRetraite.Rows.Add(DrNew);
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMAJMntRet.CurrentRow != null)
                {
                    // Editing an amount update clears both dates after OK, like the other update
                    // rows.
                    DataRow DrAlt = ((DataRowView)DtGrVMAJMntRet.CurrentRow.DataBoundItem).Row;
                    FrmMAJCotisationPSP frmAlt = new FrmMAJCotisationPSP(DrAlt);
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        if (IdAdherent > 0)
                            DrAlt["IdAdherent"] = IdAdherent;
                        DrAlt["DateActivation"] = DBNull.Value;
                        DrAlt["DateDesactivation"] = DBNull.Value;
                        DrAlt.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the amount update under DtGrVMAJMntRet's current line.
                if (DtGrVMAJMntRet.CurrentRow != null)
                {
                    ((DataRowView)DtGrVMAJMntRet.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAddModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the amount update, this add checks no current row up front. Its
                // IdRetraiteFCR is read from DtGrVRetraite only after the dialog closes.
                DataRow NewModif = DsLocal.ModifTempModeReglementRetraite.NewRow();
                FrmModifTempModeRgltPSP frmModif = new FrmModifTempModeRgltPSP(NewModif);
                if (frmModif.ShowDialog() == DialogResult.OK)
                {
                    if (IdAdherent > 0)
                        NewModif["IdAdherent"] = IdAdherent;
                    // With no current retirement line, reading the link throws, SendErreur
                    // receives the error and the row is not added.
                    NewModif["IdRetraiteFCR"] = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row["IdRetraiteFCR"];
                    DsLocal.ModifTempModeReglementRetraite.Rows.Add(NewModif);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the retirement payment-mode change under the current line.
                if (DtGrVModifMRRet.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModifMRRet.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion Solde des prêt
        private void BtnSoldePret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    // The settlement works on the loan behind DtGrVPret's current line; with no
                    // line the click does nothing.
                    DataRow DrPret = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;
                    // FrmSoldePret gets DsLocal and makes its own changes, which the record saves.
                    FrmSoldePret frmSolde = new FrmSoldePret(DrPret, DsLocal);
                    if (frmSolde.ShowDialog() == DialogResult.OK)
                    {
                        // The success message and ModifChp follow only an OK result; a cancelled
                        // settlement shows nothing.
                        MessageBox.Show("Opération terminé avec succès");
                        ModifChp = true;
                    }
                
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }
        #endregion

    }
}
