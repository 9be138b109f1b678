using EasiGestionErreur;
using System;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        #region Vue de l'enregistrement d'une personne

        /// <summary>
        /// Shapes the form for the kind of person in TypePersonne: it sets the caption, removes tab
        /// pages, shows or hides groups and relabels fields. For a new member or user it also
        /// creates the row to fill. A value with no matching case leaves the form as it was.
        /// </summary>
        private void MAJAffichage()
        {
            // Any exception is passed to Program.Err.SendErreur and not rethrown. The steps done
            // before the failure stay applied and the later ones are skipped, so the form can be
            // left only partly adapted.
            try
            {
                int NumAdh = 0;
                // Tab removal only works one way. RemoveByKey does nothing when the key is absent,
                // so a second call is harmless, but no case adds a page back. Changing
                // TypePersonne and calling again cannot restore a page that an earlier call
                // removed.
                switch (TypePersonne)
                {
                    case TypePers.Adherent:
                        this.Text = "Fiche d'un adhérent";
                        // Only the member and user cases create a new row here. For every other
                        // kind, DrEnregistrement keeps whatever it already held, even when NewItem
                        // is set.
                        if (NewItem)
                        {
                            // The DataTableCollection indexer returns null for an unknown table
                            // name, so a missing "Adherent" table fails here. The catch then skips
                            // the group and tab changes below.
                            DrEnregistrement = DsToMAJ.Tables["Adherent"].NewRow();
                            NumAdh = Program.AccesDB.Adherent.GetNextNum();
                        }
                        // The member case sets only the security group and the user-type controls.
                        // Every other control keeps its designer state, so member settings depend
                        // on those defaults.
                        GrpBSecu.Visible = true;
                        GrpBSecu.Text = "Sécurité d'accès distant";

                        LblTypeUtilisateur.Visible = false;
                        CbTypeUtilisateur.Visible = false;

                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        break;
                    case TypePers.Banque:
                        this.Text = "Fiche d'une banque";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Forme juridique :";
                        LblNom.Text = "Raison social :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Contact:
                        this.Text = "Fiche d'un contact";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Beneficiaire:
                        this.Text = "Fiche d'un bénécifiare";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.CotisantSup:
                        this.Text = "Fiche d'un contisant supplémentaire";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    // This case sets no caption and no labels for title or name. They keep the
                    // designer text, or the text set by an earlier call of this method.
                    case TypePers.Personne:
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        GrpBEtatCivil.Visible = true;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    // A company keeps the company, bank, constants and accounting pages, unlike
                    // the other non-member kinds. It is also the only kind that hides the birth
                    // date.
                    case TypePers.Societe:
                        this.Text = "Fiche d'une société";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = false;
                        LblDateN.Visible = false;
                        DtPkNaissance.Visible = false;
                        LblTitre.Text = "Forme juridique :";
                        LblNom.Text = "Raison social :";
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                    case TypePers.Utilisateur:
                        this.Text = "Fiche d'un utilisateur";
                        TCtrClient.TabPages.RemoveByKey("OngContact");
                        TCtrClient.TabPages.RemoveByKey("OngSociete");
                        TCtrClient.TabPages.RemoveByKey("OngBanque");
                        TCtrClient.TabPages.RemoveByKey("OngPrev");
                        TCtrClient.TabPages.RemoveByKey("OngPret");
                        TCtrClient.TabPages.RemoveByKey("OngDocument");
                        TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        TCtrClient.TabPages.RemoveByKey("OngConstante");
                        TCtrClient.TabPages.RemoveByKey("OngCompta");
                        if (NewItem) DrEnregistrement = DsToMAJ.Tables["Utilisateur"].NewRow();
                        GrpBEtatCivil.Visible = false;
                        GrpBInfoAdh.Visible = false;
                        GrpBSecu.Visible = true;
                        LblTitre.Text = "Titre :";
                        LblNom.Text = "Nom :";
                        LblPrenom.Visible = true;
                        // The first-name box is emptied on every call, whether the user record is
                        // new or existing.
                        TxtPrenom.Text = "";
                        TxtPrenom.Visible = true;
                        LblMatricule.Visible = false;
                        TxtCode.Visible = false;
                        BtnInitPSP.Visible = false;
                        break;
                }
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }

        #endregion
    }
}
