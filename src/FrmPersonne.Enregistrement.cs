/*
 * Saves the person edit form. Change handlers set ModifChp; when it is set, the validate button
 * checks the input and looks for a duplicate person. It then writes the person row and the
 * type-specific record and saves each related table through Program.AccesDB in a fixed order.
 * MajEnregistrement copies person columns and control values into DrEnregistrement, and
 * VerifValiditePersonne stops at the first missing or invalid field. Rows created before the
 * person or member has its key get their IdPersonne or IdAdherent just before their table is
 * saved. The address buttons only change DsLocal.Adresse in memory; nothing is stored until the
 * validate button runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiGestionErreur;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {


        /// <summary>
        /// Fills the type-specific record DrEnregistrement from DrPersonne and from the form's
        /// controls, then commits the edit. It returns true with nothing changed when ModifChp is
        /// false or DrEnregistrement is null. It returns false only when an exception is caught,
        /// and BtnValid_Click then stops without closing the form.
        /// </summary>
        private bool MajEnregistrement()
        {
            try
            {
                if (ModifChp)
                {
                    if (DrEnregistrement != null)
                    {
                        // Copies every DrPersonne column whose name also exists in the record's
                        // table, so shared columns match the person row before the type-specific
                        // fields are set. Columns found only in the person table are skipped.
                        foreach (DataColumn DC in DrPersonne.Table.Columns)
                        {
                            if (DrEnregistrement.Table.Columns.Contains(DC.ColumnName)) DrEnregistrement[DC.ColumnName] = DrPersonne[DC.ColumnName];
                        }
                        // Each case stores the person's Personne value in the column named after
                        // that type. Types with no case here, such as TypePers.Personne, get only
                        // the shared-column copy above.
                        switch (TypePersonne)
                        {
                            case TypePers.Contact:
                                DrEnregistrement["Contact"] = DrPersonne["Personne"];
                                break;
                            case TypePers.Beneficiaire:
                                DrEnregistrement["Beneficiaire"] = DrPersonne["Personne"];
                                break;
                            case TypePers.CotisantSup:
                                DrEnregistrement["Cotisant"] = DrPersonne["Personne"];
                                break;
                            case TypePers.Utilisateur:
                                DrEnregistrement["Utilisateur"] = DrPersonne["Personne"];
                                // A user record saved from this form always gets Actif set to 1,
                                // whatever it held before.
                                DrEnregistrement["Actif"] = 1;
                                DrEnregistrement["Login"] = TxtLogin.Text;
                                DrEnregistrement["Pwd"] = TxtPwd.Text;
                                // The selected value of the user-type combo is stored unchanged.
                                DrEnregistrement["IdTypeUtil"] = CbTypeUtilisateur.SelectedValue;
                                break;
                            case TypePers.Adherent:
                                // For members, Actif follows the CkBtnActif check box instead of
                                // being forced on.
                                DrEnregistrement["Actif"] = CkBtnActif.Checked;
                                DrEnregistrement["Adherent"] = DrPersonne["Personne"];
                                // An empty text box stores DBNull instead of an empty string. For
                                // example, TxtCode "" leaves Code as DBNull, and "A12" stores
                                // "A12". The same rule covers every optional text field in this
                                // case and in the Societe case.
                                if (TxtCode.Text.Length > 0) DrEnregistrement["Code"] = TxtCode.Text; else DrEnregistrement["Code"] = DBNull.Value;
                                if (TxtAffect.Text.Length > 0) DrEnregistrement["Affectation"] = TxtAffect.Text; else DrEnregistrement["Affectation"] = DBNull.Value;
                                if (TxtLogin.Text.Length > 0) DrEnregistrement["LoginWeb"] = TxtLogin.Text; else DrEnregistrement["LoginWeb"] = DBNull.Value;
                                if (TxtPwd.Text.Length > 0) DrEnregistrement["PwdWeb"] = TxtPwd.Text; else DrEnregistrement["PwdWeb"] = DBNull.Value;
                                DrEnregistrement["IdStatutAdh"] = CbStatut.SelectedValue;
                                // Only RBtnFCROui is read, so any state other than that button
                                // being checked stores false.
                                DrEnregistrement["AdhRetraiteFCR"] = RBtnFCROui.Checked;
                                // The membership date is always written from the picker; it has no
                                // empty case.
                                DrEnregistrement["DateAdhesion"] = DtPkAdhesion.Value;
                                if (TxtContribution.Text.Length > 0) DrEnregistrement["Contribution"] = TxtContribution.Text; else DrEnregistrement["Contribution"] = DBNull.Value;
                                if (Txt1ErMise.Text.Length > 0) DrEnregistrement["PremiereMise"] = Txt1ErMise.Text; else DrEnregistrement["PremiereMise"] = DBNull.Value;
                                if (TxtFonctionnement.Text.Length > 0) DrEnregistrement["Fonctionnement"] = TxtFonctionnement.Text; else DrEnregistrement["Fonctionnement"] = DBNull.Value;
                                if (TxtCotisationMen.Text.Length > 0) DrEnregistrement["CotisationMensuelle"] = TxtCotisationMen.Text; else DrEnregistrement["CotisationMensuelle"] = DBNull.Value;
                                break;
                            case TypePers.Societe:
                                // Company settings follow the same rule: an empty text box gives
                                // DBNull, and any other text is stored as typed.
                                if (TxtLoginSMTP.Text.Length > 0) DrEnregistrement["LoginSMTP"] = TxtLoginSMTP.Text; else DrEnregistrement["LoginSMTP"] = DBNull.Value;
                                if (TxtPwdSMTP.Text.Length > 0) DrEnregistrement["PwdSMTP"] = TxtPwdSMTP.Text; else DrEnregistrement["PwdSMTP"] = DBNull.Value;
                                if (TxtSrvSMTP.Text.Length > 0) DrEnregistrement["SrvSMTP"] = TxtSrvSMTP.Text; else DrEnregistrement["SrvSMTP"] = DBNull.Value;
                                if (TxtPortSMTP.Text.Length > 0) DrEnregistrement["PortSMTP"] = TxtPortSMTP.Text; else DrEnregistrement["PortSMTP"] = DBNull.Value;
                                // Each numbering scheme (loans, members, credit refunds) stores
                                // its check box flag next to its prefix and its next number.
                                DrEnregistrement["CptPret"] = CkBtnNumPret.Checked;
                                if (TxtPrefixNumPret.Text.Length > 0) DrEnregistrement["PrefixNumPret"] = TxtPrefixNumPret.Text; else DrEnregistrement["PrefixNumPret"] = DBNull.Value;
                                if (TxtNextNumPret.Text.Length > 0) DrEnregistrement["NumPret"] = TxtNextNumPret.Text; else DrEnregistrement["NumPret"] = DBNull.Value;
                                DrEnregistrement["CptAdherent"] = CkBtnNumAdh.Checked;
                                if (TxtPrefixNumAdh.Text.Length > 0) DrEnregistrement["PrefixNumAdherent"] = TxtPrefixNumAdh.Text; else DrEnregistrement["PrefixNumAdherent"] = DBNull.Value;
                                if (TxtNextNumAdh.Text.Length > 0) DrEnregistrement["NumAdherent"] = TxtNextNumAdh.Text; else DrEnregistrement["NumAdherent"] = DBNull.Value;
                                DrEnregistrement["CptNumRembAv"] = CkBtnNumRembAv.Checked;
                                if (TxtPrefixNumRembAv.Text.Length > 0) DrEnregistrement["PrefixNumRembAv"] = TxtPrefixNumRembAv.Text; else DrEnregistrement["PrefixNumRembAv"] = DBNull.Value;
                                if (TxtNextNumRembAv.Text.Length > 0) DrEnregistrement["NumRembAv"] = TxtNextNumRembAv.Text; else DrEnregistrement["NumRembAv"] = DBNull.Value;
                                if (TxtCstContPSP.Text.Length > 0) DrEnregistrement["PSPMntContribution"] = TxtCstContPSP.Text; else DrEnregistrement["PSPMntContribution"] = DBNull.Value;
                                if (TxtCst1erMise.Text.Length > 0) DrEnregistrement["PSP1ErMise"] = TxtCst1erMise.Text; else DrEnregistrement["PSP1ErMise"] = DBNull.Value;
                                if (TxtCstPSPTauxInteret.Text.Length > 0) DrEnregistrement["PSPTauxInteret"] = TxtCstPSPTauxInteret.Text; else DrEnregistrement["PSPTauxInteret"] = DBNull.Value;
                                if (TxtCstPSPTauxInteret.Text.Length > 0) DrEnregistrement["PSPTauxInteret"] = TxtCstPSPTauxInteret.Text; else DrEnregistrement["PSPTauxInteret"] = DBNull.Value;
                                if (TxtCstFraisFctPSP.Text.Length > 0) DrEnregistrement["PSPFraisFct"] = TxtCstFraisFctPSP.Text; else DrEnregistrement["PSPFraisFct"] = DBNull.Value;
                                if (TxtCstMinCotPSP.Text.Length > 0) DrEnregistrement["PSPCotisMin"] = TxtCstMinCotPSP.Text; else DrEnregistrement["PSPCotisMin"] = DBNull.Value;
                                if (TxtCstMaxCotPSP.Text.Length > 0) DrEnregistrement["PSPCotisMax"] = TxtCstMaxCotPSP.Text; else DrEnregistrement["PSPCotisMax"] = DBNull.Value;
                                if (TxtCstTxIntNorm.Text.Length > 0) DrEnregistrement["PretTxIntNormal"] = TxtCstTxIntNorm.Text; else DrEnregistrement["PretTxIntNormal"] = DBNull.Value;
                                if (TxtCstTxIntSupp.Text.Length > 0) DrEnregistrement["PretTxIntSupp"] = TxtCstTxIntSupp.Text; else DrEnregistrement["PretTxIntSupp"] = DBNull.Value;
                                if (TxtTaxeAss.Text.Length > 0) DrEnregistrement["PretTaxeAss"] = TxtTaxeAss.Text; else DrEnregistrement["PretTaxeAss"] = DBNull.Value;
                                if (TxtCstFraisFctPret.Text.Length > 0) DrEnregistrement["PretFraisFct"] = TxtCstFraisFctPret.Text; else DrEnregistrement["PretFraisFct"] = DBNull.Value;
                                if (TxtCstFraisRembPretAvoir.Text.Length > 0) DrEnregistrement["FraisRembPretAvoir"] = TxtCstFraisRembPretAvoir.Text; else DrEnregistrement["FraisRembPretAvoir"] = DBNull.Value;
                                if (TxtCstFraisRembMutation.Text.Length > 0) DrEnregistrement["FraisRembMutation"] = TxtCstFraisRembMutation.Text; else DrEnregistrement["FraisRembMutation"] = DBNull.Value;
                                if (TxtCstFraisRembDemExclu.Text.Length > 0) DrEnregistrement["FraisRembDemExc"] = TxtCstFraisRembDemExclu.Text; else DrEnregistrement["FraisRembDemExc"] = DBNull.Value;
                                if (TxtCstFraisRembPartielPSP1.Text.Length > 0) DrEnregistrement["FraisRembPartielPSP1"] = TxtCstFraisRembPartielPSP1.Text; else DrEnregistrement["FraisRembPartielPSP1"] = DBNull.Value;
                                if (TxtCstFraisRembPartielPSP2.Text.Length > 0) DrEnregistrement["FraisRembPartielPSP2"] = TxtCstFraisRembPartielPSP2.Text; else DrEnregistrement["FraisRembPartielPSP2"] = DBNull.Value;
                                if (TxtCstFraisFct.Text.Length > 0) DrEnregistrement["FraisFct"] = TxtCstFraisFct.Text; else DrEnregistrement["FraisFct"] = DBNull.Value;
                                // A bank account combo with no selection stores DBNull, and
                                // otherwise stores the selected key.
                                if (CbBQRetenue.SelectedValue == null) DrEnregistrement["IdCBRetenue"] = DBNull.Value; else DrEnregistrement["IdCBRetenue"] = CbBQRetenue.SelectedValue;
                                if (CbBQPret.SelectedValue == null) DrEnregistrement["IdCBCHQPret"] = DBNull.Value; else DrEnregistrement["IdCBCHQPret"] = CbBQPret.SelectedValue;
                                break;
                        }
                        // EndEdit commits the pending field changes on the row so the later Update
                        // call sees them.
                        DrEnregistrement.EndEdit();
                    }
                }
                return true;
            }
            catch (Exception Ex)
            {
                // The error is reported, and false tells BtnValid_Click to stop before saving
                // anything further.
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        /// <summary>
        /// Checks the required fields in a fixed order and shows a warning for the first failure
        /// only, returning false. The user fixes one field at a time, and the check runs again on
        /// the next validation.
        /// </summary>
        private bool VerifValiditePersonne()
        {
            if (TxtNom.Text.Length == 0)
            {
                MessageBox.Show("Vous devez saisir le nom.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A first name is required only when Physique is true. A person with Physique false
            // needs only the name.
            if (Physique)
                if (TxtPrenom.Text.Length == 0)
                {
                    MessageBox.Show("Vous devez saisir le prénom.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            switch (TypePersonne)
            {
                case TypePers.Utilisateur:
                    // For users, the checks run in this order: password, login, matching
                    // confirmation, then login uniqueness. The uniqueness check runs only after
                    // the cheaper local checks pass.
                    if (TxtPwd.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir un mot de passe.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (TxtLogin.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir un nom d'utilisateur.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // An exact string comparison, so a difference in case or spacing fails the
                    // confirmation.
                    if (TxtPwd.Text != TxtCPwd.Text)
                    {
                        MessageBox.Show("Le mot de passe et sa confirmation ne sont pas identique.", "Information non valide", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // For a new user, 0 is passed as the current id, and the login is checked
                    // against every stored user. For an existing user, the record's IdUtilisateur
                    // is passed with the login. A false result is treated as the login being taken
                    // by another user.
                    if (!Program.AccesDB.Utilisateur.VerifLogin(NewItem ? 0 : Convert.ToInt32(DrEnregistrement["IdUtilisateur"]), TxtLogin.Text))
                    {
                        MessageBox.Show("Ce nom d'utilisateur est déjà utilisé.", "Information non valide", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
            }
            return true;
        }


        /// <summary>
        /// Validates and saves the whole form, and closes it with DialogResult.OK only when every
        /// step succeeds. The steps run in order: input checks, duplicate-person handling,
        /// MajPersonne, MajEnregistrement, saving the person and its addresses, phones and emails,
        /// then the tables tied to the type, and finally removing the person replaced by a merge.
        /// Any failed step returns early and leaves the form open with its data.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // Nouv stays true unless the user chooses to reuse an existing person. Fusion and
                // PersFusion record a merge of this person into an existing one. NumPersonne
                // receives the id of the matching person found by the duplicate checks.
                bool Nouv = true;
                bool Fusion = false;
                int PersFusion = 0;
                int NumPersonne = 0;
                // With no recorded change, everything below is skipped and the form closes with
                // OK.
                if (ModifChp)
                {
                    // Validation errors have already been shown to the user, so the method just
                    // returns.
                    if (!VerifValiditePersonne()) return;
                    switch (TypePersonne)
                    {
                        case TypePers.Adherent:
                            // For members, VerifUnique is checked first, and a match always ends
                            // the save. The warning appears only when the returned NumPersonne is
                            // zero or more, so a negative value returns without any message.
                            if (Program.AccesDB.Adherent.VerifUnique(IdAdherent, TxtNom.Text, TxtPrenom.Text, out NumPersonne))
                            {
                                if (NumPersonne >= 0) MessageBox.Show("Cet adhérent existe déjà dans la base de données.", "Adhérent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                                if (Program.AccesDB.Personne.Verif(IdPersonne, TxtNom.Text, TxtPrenom.Text, Physique, out NumPersonne))
                            {
                                // For a new entry, answering Yes means no new person is created:
                                // Nouv becomes false, and the existing person is loaded further
                                // down.
                                if (NewItem)
                                {
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous utiliser les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Nouv = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // For an existing entry, answering Yes merges this person into
                                    // the one found. The current IdPersonne is kept in PersFusion
                                    // so that row can be deleted once the record points at
                                    // NumPersonne.
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous fusionner les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Fusion = true;
                                        PersFusion = IdPersonne;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (PersFusion < 0) return;
                            }
                            break;
                        // Users and companies go through the same duplicate-person check as the
                        // default case, without a member uniqueness test.
                        case TypePers.Utilisateur:
                        case TypePers.Societe:
                            if (Program.AccesDB.Personne.Verif(IdPersonne, TxtNom.Text, TxtPrenom.Text, Physique, out NumPersonne))
                            {
                                if (NewItem)
                                {
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous utiliser les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Nouv = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous fusionner les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Fusion = true;
                                        PersFusion = IdPersonne;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (PersFusion < 0) return;
                            }
                            break;
                        default:
                            // Every other type uses the same three outcomes: reuse the existing
                            // person, merge into it, or cancel on No.
                            if (Program.AccesDB.Personne.Verif(IdPersonne, TxtNom.Text, TxtPrenom.Text, Physique, out NumPersonne))
                            {
                                if (NewItem)
                                {
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous utiliser les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Nouv = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous fusionner les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Fusion = true;
                                        PersFusion = IdPersonne;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (PersFusion < 0) return;
                            }

                            break;

                    }
                    // The person row must be filled from the form before MajEnregistrement copies
                    // its columns into the type record.
                    if (!MajPersonne())
                    {
                        return;
                    }
                    // A plain person has no separate record, so only other types fill
                    // DrEnregistrement.
                    switch (TypePersonne)
                    {
                        case TypePers.Personne:
                            break;
                        default:
                            if (!MajEnregistrement())
                            {
                                return;
                            }
                            break;
                    }
                    if (Nouv)
                    {
                        // A person row built but not yet in the table is added here, so the
                        // adapter call below has a row to insert.
                        if (DrPersonne.RowState == DataRowState.Detached)
                        {
                            DsLocal.Tables["Personne"].Rows.Add(DrPersonne);

                        }
                        // In a merge, the edited person is not saved. The row of NumPersonne is
                        // loaded instead, and if the table has rows DrPersonne becomes the first
                        // one, so the related rows below are attached to that person.
                        if (Fusion)
                        {
                            if (Program.AccesDB.Personne.Fill(DsLocal.Personne, NumPersonne, true))
                            {
                                if (DsLocal.Tables["Personne"].Rows.Count > 0) DrPersonne = DsLocal.Tables["Personne"].Rows[0];
                            }
                        }
                        else
                        {
                            // A failed save of the person stops the whole save before any related
                            // table is written.
                            if (!Program.AccesDB.Personne.Update(DsLocal.Personne))
                            {
                                return;
                            }
                        }
                        // Addresses entered before the person had a stored key, or belonging to a
                        // merged person, are pointed at DrPersonne's IdPersonne. Deleted rows are
                        // skipped because their fields can't be written.
                        if (NewItem || Fusion)
                        {
                            foreach (DataRow DR in DsLocal.Adresse.Rows)
                            {
                                if (DR.RowState != DataRowState.Deleted)
                                {
                                    DR["IdPersonne"] = DrPersonne["IdPersonne"];
                                    DR.EndEdit();
                                }
                            }
                        }
                        // The address table is saved on every pass, not only for new entries, so
                        // edits and deletions made with the address buttons are stored too.
                        if (!Program.AccesDB.Adresse.Update(DsLocal.Adresse))
                        {
                            return;
                        }

                        // Phones follow the same pattern as addresses: relink for a new entry or a
                        // merge, then save.
                        if (NewItem || Fusion)
                        {
                            foreach (DataRow DR in DsLocal.Telephone.Rows)
                            {
                                if (DR.RowState != DataRowState.Deleted)
                                {
                                    DR["IdPersonne"] = DrPersonne["IdPersonne"];
                                    DR.EndEdit();
                                }
                            }
                        }
                        if (!Program.AccesDB.Telephone.Update(DsLocal.Telephone))
                        {
                            return;
                        }

                        // Emails follow the same pattern; the table is reached by name rather than
                        // through a typed property.
                        if (NewItem || Fusion)
                        {
                            foreach (DataRow DR in DsLocal.Tables["Email"].Rows)
                            {
                                if (DR.RowState != DataRowState.Deleted)
                                {
                                    DR["IdPersonne"] = DrPersonne["IdPersonne"];
                                    DR.EndEdit();
                                }
                            }
                        }
                        if (!Program.AccesDB.Email.Update(DsLocal.Tables["Email"]))
                        {
                            return;
                        }
                    }
                    else
                    {
                        // When the user chose to reuse an existing person, that person is loaded
                        // and shown through AffPersonne. The method then returns with the form
                        // still open for review. If the load fails or finds no row, execution goes
                        // on to the type-specific save.
                        if (Program.AccesDB.Personne.Fill(DsLocal.Personne, NumPersonne, true))
                        {
                            if (DsLocal.Tables["Personne"].Rows.Count > 0)
                            {
                                DrPersonne = DsLocal.Tables["Personne"].Rows[0];
                                AffPersonne();
                                return;
                            }
                        }
                    }
                    switch (TypePersonne)
                    {
                        case TypePers.Personne:


                            break;

                        default:
                            // The type record's IdPersonne is set only for a new entry or a merge.
                            // A new or merged person takes DrPersonne's key, and a reused person
                            // takes NumPersonne.
                            if (NewItem || Fusion)
                            {
                                if (DrEnregistrement != null)
                                {
                                    if (Nouv)
                                        DrEnregistrement["IdPersonne"] = DrPersonne["IdPersonne"];
                                    else
                                        DrEnregistrement["IdPersonne"] = NumPersonne;
                                    DrEnregistrement.EndEdit();
                                }
                            }

                            switch (TypePersonne)
                            {
                                case TypePers.Adherent:
                                    // A record not yet in the member table is added before the
                                    // update so that it gets inserted.
                                    if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Adherent"].Rows.Add(DrEnregistrement);
                                    if (!Program.AccesDB.Adherent.Update(DsToMAJ.Tables["Adherent"]))
                                    {
                                        return;
                                    }
                                    // Documents, bank accounts and beneficiaries of a new member
                                    // are tied to the form's IdPersonne field, not to DrPersonne.
                                    // CotisantSup and the rows further down use IdAdherent.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Document.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdPersonne"] = IdPersonne;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.Document.Update(DsLocal.Document))
                                    {
                                        return;
                                    }

                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.CompteBancaire.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdPersonne"] = IdPersonne;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.CompteBancaire.Update(DsLocal.CompteBancaire))
                                    {
                                        return;
                                    }

                                    // These rows belong to the member record, so they take
                                    // IdAdherent instead of the person key.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.CotisantSup.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }
                                    if (!Program.AccesDB.CotisantSup.Update(DsLocal.CotisantSup))
                                    {
                                        return;
                                    }





                                    // PSP contribution changes of a new member are tied to
                                    // IdAdherent, then saved through the member data access.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Tables["MAJCotisationPSP"].Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {

                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }

                                    }

                                    if (!Program.AccesDB.Adherent.MAJCotisationPSP.Update(DsLocal.Tables["MAJCotisationPSP"]))
                                    {
                                        return;
                                    }

                                    // Temporary PSP payment-mode changes follow the same
                                    // relink-then-save pattern.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Tables["ModifTempModeReglementPSP"].Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {

                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.Adherent.ModifTempModeReglementPSP.Update(DsLocal.Tables["ModifTempModeReglementPSP"]))
                                    {
                                        return;
                                    }


                                    // Loans of a new member get IdAdherent here, but the loan
                                    // table is saved only after the operations and bank
                                    // operations. Their keys are copied into the child rows in
                                    // between.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Pret.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }



                                    // Operations must be saved before the relinking loop below,
                                    // because the loop reads each row's IdOperation after this
                                    // call.
                                    if (!Program.AccesDB.Operation.Update(DsLocal.Operation))
                                    {
                                        return;
                                    }

                                    // Each operation with an IdOp value passes its IdOperation to
                                    // the rows that still reference it by IdOp. For example, an
                                    // operation with IdOp 5 and IdOperation 120 rewrites every
                                    // Echeance row selected by "IdOperation = 5" to 120. It does
                                    // the same for the RemboursementAvoir rows that match on
                                    // IdOperation or on IdFrais.
                                    foreach (DataRow DR in DsLocal.Operation.Rows)
                                    {
                                        if (DR.RowState != DataRowState.Deleted)
                                        {
                                            if (DR["IdOp"] != DBNull.Value)
                                            {
                                                foreach (DataRow DR2 in DsLocal.Echeance.Select("IdOperation = " + DR["IdOp"].ToString()))
                                                {
                                                    if (DR2.RowState != DataRowState.Deleted)
                                                    {
                                                        DR2["IdOperation"] = DR["IdOperation"];
                                                        DR2.EndEdit();
                                                    }
                                                }
                                                foreach (DataRow DR2 in DsLocal.RemboursementAvoir.Select("IdOperation = " + DR["IdOp"].ToString()))
                                                {
                                                    if (DR2.RowState != DataRowState.Deleted)
                                                    {
                                                        DR2["IdOperation"] = DR["IdOperation"];
                                                        DR2.EndEdit();
                                                    }

                                                }
                                                // Refund rows also point at an operation through
                                                // IdFrais, and those links are rewritten from IdOp
                                                // to IdOperation the same way.
                                                foreach (DataRow DR2 in DsLocal.RemboursementAvoir.Select("IdFrais = " + DR["IdOp"].ToString()))
                                                {
                                                    if (DR2.RowState != DataRowState.Deleted)
                                                    {
                                                        DR2["IdFrais"] = DR["IdOperation"];
                                                        DR2.EndEdit();
                                                    }

                                                }

                                            }
                                        }
                                    }


                                    // Bank operations are saved before their child refund rows are
                                    // relinked, so the IdOpBQ copied below is the value present
                                    // after the save.
                                    if (!Program.AccesDB.OperationBanque.Update(DsLocal.OperationBanque))
                                    {
                                        return;
                                    }

                                    foreach (DataRow DR in DsLocal.OperationBanque.Rows)
                                    {
                                        if (DR.RowState != DataRowState.Deleted)
                                        {
                                            if (DR["IdOpBQ"] != DBNull.Value)
                                            {
                                                // Child rows are found through the "OpBQ_RembAv"
                                                // relation of the dataset, and each takes its
                                                // parent's IdOpBQ.
                                                foreach (DataRow DR2 in DR.GetChildRows("OpBQ_RembAv"))
                                                {
                                                    if (DR2.RowState != DataRowState.Deleted)
                                                    {
                                                        DR2["IdOpBQ"] = DR["IdOpBQ"];
                                                        DR2.EndEdit();
                                                    }
                                                }
                                            }
                                        }
                                    }



                                    // Loans are saved after the operation links are in place and
                                    // before their schedules.
                                    if (!Program.AccesDB.Pret.Update(DsLocal.Pret))
                                    {
                                        return;
                                    }



                                    // Schedules are saved before refunds, because the loop below
                                    // copies each schedule's IdEcheance into the refunds.
                                    if (!Program.AccesDB.Echeance.Update(DsLocal.Tables["Echeance"]))
                                    {
                                        return;
                                    }


                                    // A refund takes the IdEcheance of the schedule row that has
                                    // the same IdOperation. For example, a schedule with
                                    // IdOperation 120 and IdEcheance 33 sets IdEcheance 33 on
                                    // every live refund with IdOperation 120. The nested loops
                                    // compare each schedule with each refund.
                                    if (DsLocal.RemboursementAvoir.Rows.Count > 0)
                                    {
                                        foreach (DataRow DR in DsLocal.Echeance.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                foreach (DataRow DR2 in DsLocal.RemboursementAvoir.Rows)
                                                {
                                                    if (DR2.RowState != DataRowState.Deleted && DR["IdOperation"].Equals(DR2["IdOperation"]))
                                                    {
                                                        DR2["IdEcheance"] = DR["IdEcheance"];
                                                        DR2.EndEdit();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Refunds are saved last among the loan tables, once both
                                    // their operation links and their schedule links are set.
                                    if (!Program.AccesDB.RembAvoir.Update(DsLocal.RemboursementAvoir)) return;
                                    // Retirement rows of a new member take IdAdherent, then their
                                    // table is saved.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Tables["RetraiteFCR"].Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {

                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.RetraiteFCR.Update(DsLocal.Tables["RetraiteFCR"]))
                                    {
                                        return;
                                    }


                                    // Beneficiaries of a new member are tied to the form's
                                    // IdPersonne before saving.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Beneficiaire.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdPersonne"] = IdPersonne;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.Beneficiaire.Update(DsLocal.Beneficiaire))
                                    {
                                        return;
                                    }


                                    // Operations were already saved earlier in this case; this
                                    // second call stores the IdAdherent values set just above for
                                    // a new member.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.Operation.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.Operation.Update(DsLocal.Operation))
                                    {
                                        return;
                                    }





                                    // Retirement amount updates, then temporary payment-mode
                                    // changes for retirement and for loans, each take IdAdherent
                                    // for a new member and are saved in turn.
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.MAJMontantRetraite.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Update(DsLocal.MAJMontantRetraite))
                                    {
                                        return;
                                    }

                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.ModifTempModeReglementRetraite.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Update(DsLocal.ModifTempModeReglementRetraite))
                                    {
                                        return;
                                    }
                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.ModifTempModeReglementPret.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdAdherent"] = IdAdherent;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.Pret.ModifTempModeReglementPret.Update(DsLocal.ModifTempModeReglementPret))
                                    {
                                        return;
                                    }


                                    // ModificationAuto is saved after all the member tables; a
                                    // false result ends the save without closing.
                                    if (!Program.AccesDB.ModificationAuto.Update())
                                    {
                                        return;
                                    }
                                    Program.AccesDB.ModificationAuto.Update();
                                    break;
                                // For a company, the record is added if detached and saved, then
                                // its bank accounts, tied to IdPersonne for a new entry, are
                                // saved.
                                case TypePers.Societe:
                                    if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Societe"].Rows.Add(DrEnregistrement);
                                    if (!Program.AccesDB.Societe.Update(DsToMAJ.Tables["Societe"]))
                                    {
                                        return;
                                    }

                                    if (NewItem)
                                    {
                                        foreach (DataRow DR in DsLocal.CompteBancaire.Rows)
                                        {
                                            if (DR.RowState != DataRowState.Deleted)
                                            {
                                                DR["IdPersonne"] = IdPersonne;
                                                DR.EndEdit();
                                            }
                                        }
                                    }

                                    if (!Program.AccesDB.CompteBancaire.Update(DsLocal.CompteBancaire))
                                    {
                                        return;
                                    }
                                    break;

                                // For a user, only the user record is saved; it is added to its
                                // table first if detached.
                                case TypePers.Utilisateur:
                                    if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Utilisateur"].Rows.Add(DrEnregistrement);
                                    if (!Program.AccesDB.Utilisateur.Update(DsToMAJ.Tables["Utilisateur"]))
                                    {
                                        return;
                                    }
                                    break;
                            }
                            // After a merge, the person row saved as PersFusion is loaded into a
                            // new table, marked deleted and removed through Personne.Update. The
                            // result of that update does not stop the close.
                            if (Fusion)
                            {
                                DataTable DT = new DataTable();
                                if (!Program.AccesDB.Personne.Fill(DT, PersFusion, true))
                                {
                                    return;
                                }
                                if (DT.Rows.Count > 0)
                                {
                                    DT.Rows[0].Delete();
                                    if (!Program.AccesDB.Personne.Update(DT)) { }
                                }
                            }
                            break;
                    }
                }
            // Reached when nothing changed or when every save succeeded; the caller gets OK, and
            // the form is closed and disposed.
            DialogResult = DialogResult.OK;
            Close();
            base.Dispose();
        }
            catch (Exception ex)
        {
            // Any exception is reported and the form stays open, with DialogResult left unchanged.
            Program.Err.SendErreur(ex);
        }
    }

    /// <summary>
    /// Shared TextChanged handler: any edit marks the form as changed so the validate button saves
    /// it.
    /// </summary>
    private void Txt_TextChanged(object sender, EventArgs e)
    {
        ModifChp = true;
    }

    /// <summary>
    /// Marks the form as changed and replaces the amount box's text with the TextRetraite form
    /// produced by ClExtraitNumeric from the typed text and 2. Assigning Text raises TextChanged
    /// again when the value differs, so the handler runs once more on the rewritten text.
    /// </summary>
    private void TxtMnt_TextChanged(object sender, EventArgs e)
    {
        ModifChp = true;
        oExtNum = new EasiTraitementChaine.ClExtraitNumeric(((TextBox)sender).Text, 2);
        ((TextBox)sender).Text = oExtNum.TextRetraite;
    }

    /// <summary>
    /// Only a picker that has focus marks the form as changed. Value changes made while it lacks
    /// focus, such as assignments from code, leave ModifChp as it was.
    /// </summary>
    private void DtPk_ValueChanged(object sender, EventArgs e)
    {
        if (((DateTimePicker)sender).Focused)
        {
            ModifChp = true;

        }
    }
    /// <summary>
    /// Like the date handler, only a focused combo marks a change. Changing CbTitre also calls
    /// InitPhysique.
    /// </summary>
    private void Cb_SelectedIndexChanged(object sender, EventArgs e)

    {
        if (((ComboBox)sender).Focused)
        {
            ModifChp = true;
            if (((ComboBox)sender).Name == "CbTitre")
                InitPhysique();
        }

    }


    /// <summary>
    /// Builds a detached address row and opens it in FrmAdresse. The row joins DsLocal.Adresse only
    /// when the dialog returns OK, so a cancelled dialog leaves the table unchanged.
    /// </summary>
    private void BtnAddAdFac_Click(object sender, EventArgs e)
    {
        try
        {
            DataRow DR = DsLocal.Adresse.NewRow();
            FrmAdresse FAd = new FrmAdresse(DR);
            if (FAd.ShowDialog() == DialogResult.OK)
            {
                // For an existing person the key is set now. A new person's addresses get
                // IdPersonne in BtnValid_Click once the person has been saved.
                if (!NewItem)
                {
                    DR["IdPersonne"] = DrPersonne["IdPersonne"];
                }
                DsLocal.Adresse.Rows.Add(DR);
                ModifChp = true;
            }
            FAd.Dispose();
        }
        catch (Exception ex)
        {
            Program.Err.SendErreur(ex);
        }

    }



    /// <summary>
    /// Opens the grid's current address row for editing in FrmAdresse. Changes go into that row in
    /// memory and reach storage only when the validate button saves DsLocal.Adresse.
    /// </summary>
    private void BtnAltAdFac_Click(object sender, EventArgs e)
    {
        try
        {
            if (DsLocal.Adresse.Rows.Count > 0)
            {
                DataRow DR = ((DataRowView)DtGrVAd.CurrentRow.DataBoundItem).Row;
                FrmAdresse Fac = new FrmAdresse(DR);
                if (Fac.ShowDialog() == DialogResult.OK)
                {
                    // The assignment only changes the local variable; the grid row itself was
                    // passed to the dialog for editing.
                    DR = Fac.DrAdresse;
                    ModifChp = true;
                }
                Fac.Dispose();
            }
        }
        catch (Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    /// <summary>
    /// Deletes the grid's current address through its DataRowView. A row already stored is marked
    /// Deleted and removed from storage on the next Adresse update, while a row added in this
    /// session is dropped from the table.
    /// </summary>
    private void BtnDelAdFac_Click(object sender, EventArgs e)
    {
        try
        {
            if (DsLocal.Adresse.Rows.Count > 0)
            {
                ((DataRowView)DtGrVAd.CurrentRow.DataBoundItem).Delete();
                ModifChp = true;
            }
        }
        catch (Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    /// <summary>
    /// Closes with Cancel without saving; changes held in DsLocal and DrEnregistrement are not
    /// written.
    /// </summary>
    private void BtnClose_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
        base.Dispose();
    }









    /// <summary>
    /// Toggling the active check box marks the form as changed, so the member's Actif flag is saved
    /// on validation.
    /// </summary>
    private void CkBtnActif_CheckedChanged(object sender, EventArgs e)
    {
        ModifChp = true;
    }
}
}
