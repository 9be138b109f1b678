/*
 * Records a partial refund of an adherent's PSP credit ("avoir") in a dialog. The constructor
 * binds and loads the lookup combos. The user then picks an adherent through FrmLst, which fills
 * DsLocal.Adherent. The computed properties read that row, the company settings in
 * Program.SocieteEnCours.Dr and the typed amount, and CalculMontant shows the fees, the total
 * deducted and the resulting credit. On validation, BtnValid_Click checks the result against the
 * rule for the selected type, saves the adherent operation rows and the bank row, then saves a
 * refund row linking their ids, advances the company's refund number and opens the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    public partial class FrmRembAvoir : Form
    {
        #region Propriétés

        /// <summary>
        /// Données associées au form
        /// </summary>
        PrevDALNORIO DsLocal;
        /// <summary>
        /// Vue sur la table TypeRemboursement
        /// </summary>
        DataView DtVTypeRemb;   

        /// <summary>
        /// Id de l'adhérent
        /// </summary>
        private int IdAdherent
        {
            // Returns the id from the first row of DsLocal's Adherent table, or 0 when no adherent
            // is loaded; SoldePSP and CalculMontant treat 0 as "nothing selected".
            get {
                if (DsLocal.Tables["Adherent"].Rows.Count > 0) {
                    return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                }
                else return 0;
            }
        }
        /// <summary>
        /// Libellé de l'adhérent
        /// </summary>
        private string Adherent
        {
            get
            {
                // Returns an empty string when no adherent row exists, so the read-only box is
                // blanked instead of throwing.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Matricule de l'adhérent
        /// </summary>
        private string Matricule
        {
            get
            {
                // The matricule is read from column "Code" of the same first adherent row.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// 1er part des frais pour remb. part. d'avoir
        /// </summary>
        private decimal FraisRembPartielPSP1
        {
            get
            {
                // Each fee getter reads one column of the current company row; a DBNull value
                // counts as a fee of 0, so an unset setting removes that fee rather than failing.
                if (!(Program.SocieteEnCours.Dr["FraisRembPartielPSP1"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPartielPSP1"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// 2ème partie des frais pour remb. part. d'avoir
        /// </summary>
        private decimal FraisRembPartielPSP2
        {
            get
            {
                if (!(Program.SocieteEnCours.Dr["FraisRembPartielPSP2"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPartielPSP2"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Frais pour remboursement de mutation
        /// </summary>
        private decimal FraisRembMutation
        {
            get
            {
                if (!(Program.SocieteEnCours.Dr["FraisRembMutation"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembMutation"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Frais pour remboursement de démission/exclusion
        /// </summary>
        private decimal FraisRembDemExc
        {
            get
            {
                if (!(Program.SocieteEnCours.Dr["FraisRembDemExc"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembDemExc"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Frais pour remboursement sur pret
        /// </summary>
        private decimal FraisRembPretAvoir
        {
            get
            {
                if (!(Program.SocieteEnCours.Dr["FraisRembPretAvoir"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// PSP 1ère mise
        /// </summary>
        private decimal PSP1ErMise
        {
            get
            {
                // PSP1ErMise is the floor that the new credit is compared with in CalculMontant
                // and BtnValid_Click; when the column is null the floor is 0.
                if (!(Program.SocieteEnCours.Dr["PSP1ErMise"] == DBNull.Value))
                    return Convert.ToDecimal(Program.SocieteEnCours.Dr["PSP1ErMise"]);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Solde PSP actuel de l'adhérent
        /// </summary>
        private decimal SoldePSP
        {
            get {
                // The database is not queried at all while no adherent is selected.
                if (IdAdherent>0){
                    decimal result;
                    // Each read queries the balance again through Program.AccesDB.Adherent.Solde,
                    // and a failed call counts as a balance of 0; because NewAvoir reads SoldePSP,
                    // every evaluation of NewAvoir fetches the balance anew.
                    if (Program.AccesDB.Adherent.Solde(IdAdherent, 1, out result))
                        return result;
                    else
                        return 0;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Montant a retenir en fonction du type de remb.
        /// </summary>
        private decimal MntRetenue
        {
            get
            {
                // The constant cases match only when SelectedValue holds an int equal to the case;
                // null before binding, or any other value, falls to default and gives 0. Example:
                // type 1 with FraisRembPartielPSP1 = 20 and FraisRembPartielPSP2 = 30 retains 50.
                switch (CbTypeRemb.SelectedValue)
                {
                    case 1:
                        return FraisRembPartielPSP1 + FraisRembPartielPSP2;
                    case 2:
                        return FraisRembMutation;
                    case 3:
                        return FraisRembDemExc;
                    case 4:
                        return FraisRembPretAvoir;
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// Montant à rembourser
        /// </summary>
        private decimal Montant
        {
            get {
                decimal result;
                result = 0;
                // Parses with the current culture; empty or non-numeric text gives 0, which
                // BtnValid_Click then rejects as a refund without value.
                if (decimal.TryParse(TxtMnt.Text, out result))
                {
                    return result;
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Nouvel avoir
        /// </summary>
        private decimal NewAvoir
        {
            get
            {
                // Example: balance 1000, type 1 fees of 50 and an amount of 300 give 1000 - (50 +
                // 300) = 650; this figure decides the colour of TxtNewAvoir and whether validation
                // may go on.
                return SoldePSP - (MntRetenue + Montant);
            }
        }
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public FrmRembAvoir()
        {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();

            DsLocal = new PrevDALNORIO();

            // The combos are bound before InitData fills their tables; bound DataTables and
            // DataViews show rows added later, so the lists appear once the loads finish.
            InitDataGrid();
            InitData();
            // Unless DsLocal already holds an adherent row, IdAdherent is 0 here and this call
            // leaves the amount boxes untouched.
            CalculMontant();

            // The default selections come after binding and loading, because SelectedValue can
            // only select an item that is already in the bound list; an id missing from the list
            // selects no row.
            CbMdR.SelectedValue = 2;
            DtPkRemb.Value = DateTime.Now;

            //Banque CIC
            CbCompteBanque.SelectedValue = 201;
            // The proposed refund number comes from the company settings; when it is null the box
            // stays empty. Its text, as possibly edited by the user, is what BtnValid_Click
            // stores.
            if (Program.AccesDB.Societe.NumRembAv != null)
            {
                TxtNumRembAv.Text = Program.AccesDB.Societe.NumRembAv;
            }
        }
        #endregion
 

        #region Evènements

        /// <summary>
        /// Mise en page de la grille
        /// </summary>
        private void InitDataGrid()
        {
            // Exceptions during binding are reported and swallowed, so the form still opens with
            // whichever bindings succeeded.
            try
            {
                //Generation de la dataview filtrée pour les types de remboursements
                DtVTypeRemb = new DataView(Program.AccesDB.DsGlobal.TypeRemboursement);
                //On ne prend en compte ni le remb. total ni la sortie BRIVINEX
                DtVTypeRemb.RowFilter = "IdTypeRemb < 4";
                // DataSource is set before DisplayMember and ValueMember, so the list shows
                // Libelle while SelectedValue returns IdTypeRemb.
                CbTypeRemb.DataSource = DtVTypeRemb;
                CbTypeRemb.DisplayMember = "Libelle";
                CbTypeRemb.ValueMember = "IdTypeRemb";

                CbMdR.DataSource = Program.DsGlobal.ModeReglement;
                CbMdR.DisplayMember = "Libelle";
                CbMdR.ValueMember = "IdModeReglement";

                // Bank accounts are bound to the form's own DsLocal rather than a global dataset,
                // and that table is filled in InitData.
                CbCompteBanque.DataSource = DsLocal.CompteBancaire;
                CbCompteBanque.DisplayMember = "Banque";
                CbCompteBanque.ValueMember = "IdCompteBancaire";
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }
        private void InitData()
        {
            // The global lookup tables are filled only when empty, so they serve as a cache shared
            // across forms; a failed fill returns early and skips the loads after it.
            if (Program.DsGlobal.TypeRemboursement.Rows.Count == 0)
                if (!Program.AccesDB.TypeRemboursement.Fill(true))
                    return;

            if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true))
                    return;

            // The bank-account list is loaded into DsLocal every time the form is built, for the
            // IdPersonne of the current company.
            if (!Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, 0, Program.SocieteEnCours.IdPersonne, true))
            {

            }
        }
        /// <summary>
        /// Calcul les montants à afficher
        /// </summary>
        private void CalculMontant()
        {
            try
            {
                // Nothing is recomputed until an adherent is selected and an amount is typed;
                // clearing TxtMnt leaves the previous figures on screen.
                if (IdAdherent > 0 && TxtMnt.Text.Length > 0)
                {
                    // Fills the two fee boxes according to the type, and a type with a single fee
                    // shows a literal "0" in the second box; when no case matches, both boxes keep
                    // their previous text.
                    switch (CbTypeRemb.SelectedValue)
                    {
                        case 1:
                            TxtFrais1.Text = FraisRembPartielPSP1.ToString("C0");
                            TxtFrais2.Text = FraisRembPartielPSP2.ToString("C0");
                            break;
                        case 2:
                            TxtFrais1.Text = FraisRembMutation.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                        case 3:
                            TxtFrais1.Text = FraisRembDemExc.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                        case 4:
                            TxtFrais1.Text = FraisRembPretAvoir.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                    }
                    // "C0" formats as currency with no decimals in the current culture, so the
                    // displayed values are rounded while MntRetenue, Montant and NewAvoir keep
                    // full precision.
                    TxtRetenus.Text = MntRetenue.ToString("C0");
                    TxtADeduire.Text = (MntRetenue + Montant).ToString("C0");
                    // Red marks a new credit below PSP1ErMise, the same condition that blocks
                    // validation for types 1, 4 and 5; a value exactly equal to the floor shows
                    // green.
                    TxtNewAvoir.Text = NewAvoir.ToString("C0");

                    //Controle du nouvel avoir
                    if (NewAvoir < PSP1ErMise)
                        TxtNewAvoir.BackColor = System.Drawing.Color.Red;
                    else
                        TxtNewAvoir.BackColor = System.Drawing.Color.GreenYellow;
                }
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }

        /// <summary>
        /// Affiche les infor du client sélectionné
        /// </summary>
        /// <param name="_IdAdherent">Id de l'adhérent</param>
        private void AffAdherent(int _IdAdherent)
        {
            try
            {
                // Loads the chosen adherent into DsLocal.Adherent, whose first row all the
                // identity properties read; if the fill fails, the previous display is kept.
                if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, _IdAdherent, true))
                {
                    return;
                }
                
                TxtAdherent.Text = Adherent;
                TxtMatricule.Text = Matricule;
                // The balance shown here is rounded; BtnValid_Click reads SoldePSP again from the
                // database rather than using this text.
                TxtAvoirPSP.Text = SoldePSP.ToString("C0");

                // Recomputes because a new adherent changes SoldePSP and so the new credit.
                CalculMontant();
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }

        }
             
        #region Sélection d'un client
        /// <summary>
        /// Evènement click sur le bouton de sélection du client
        /// </summary>
        private void BtnSelClient_Click(object sender, EventArgs e)
        {
            try
            {
                // The adherent changes only on an OK result, taking IdAdherent from the record
                // selected in the list; cancelling keeps the current adherent.
                FrmLst FrmGenerique = new FrmLst(FrmLst.TypeEnr.Adherent, true, false, false);
                if (FrmGenerique.ShowDialog() == DialogResult.OK)
                {
                    AffAdherent(Convert.ToInt32(FrmGenerique.DrEnr["IdAdherent"]));
                }
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }

        }
        #endregion

        /// <summary>
        /// Load does nothing; all setup is done in the constructor.
        /// </summary>
        private void FrmRembAvoir_Load(object sender, EventArgs e)
        {

        }

        private void TxtMnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reformatting runs only while the user is typing in the box. Setting Text below
                // raises TextChanged again while the box still has focus, so the cleaned text goes
                // through ClExtraitNumeric once more before CalculMontant.
                if (((TextBox)sender).Focused)
                {
                    // The text is replaced only when ClExtraitNumeric reports Retraitement; the
                    // caret is then moved to the end, because assigning Text would otherwise reset
                    // it to the start.
                    ClExtraitNumeric Cst = new ClExtraitNumeric(((TextBox)sender).Text, -1);
                    if (Cst.Retraitement)
                    {
                        ((TextBox)sender).Text = Cst.TextRetraite;
                        ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                    }
                    Cst.Dispose();
                }
                // Runs on every change, focused or not, so the totals always follow TxtMnt.
                CalculMontant();
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {

                //Controle saisie
                if (((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"] != DBNull.Value)
                {
                    // The id is read from the selected DataRowView's row; with no item selected
                    // the cast gives null, and the resulting exception ends in the catch block.
                    switch (Convert.ToInt32(((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"]))
                    {
                        // Types 1, 4 and 5 refuse any refund that would leave less than
                        // PSP1ErMise. Example: a new credit of 650 with a floor of 700 stops here
                        // with a message, and nothing is written.
                        case 1:
                        case 4:
                        case 5:
                            if (NewAvoir < PSP1ErMise)
                            {
                                MessageBox.Show("Le solde PSP disponible est insuffisant pour l'avoir demandé");
                                return;
                            }
                            break;
                        // Types 2 and 3 expect the credit to be emptied; a positive remainder only
                        // needs the user's confirmation.
                        case 2:
                        case 3:
                            if (NewAvoir > 0)
                            {
                                if (MessageBox.Show("Le solde PSP est toujours suppérieur à 0.\nVoulez-vous continuer ?", "Solde PSP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    return;
                            }
                            break;
                    }
                }
                // This check comes after the type rule, so an empty or zero amount can first
                // trigger the balance message or the confirmation.
                if (Montant <= 0)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir un remboursement sans valeur");
                    return;
                }

                DataRow DrEnr, DrOp, DrFr;
                DrEnr=null;
                DrFr = null;

                //Génération des lignes
                DrEnr = DsLocal.RemboursementAvoir.NewRow();
                // The refund row is filled now but added and saved last, once the ids of the
                // operations it references are known.
                DrEnr["IdAdherent"] = IdAdherent;
                DrEnr["IdTypeRemb"] = ((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"];
                DrEnr["DateRemb"] = DtPkRemb.Value;
                // Stores the balance as read from the database at validation time, not the rounded
                // figure shown in TxtAvoirPSP.
                DrEnr["AvoirAdherent"] = SoldePSP;
                //Récup du nouveau N°
                //Génération de N° spécial pour demande de remb
                DrEnr["NumRembAv"] = TxtNumRembAv.Text;

                DrOp = DsLocal.Operation.NewRow();
                DrOp["DateOp"] = DrOp["DateEch"] = DtPkRemb.Value;
                DrOp["IdAdherent"] = IdAdherent;
                DrOp["NumPiece"] = TxtNumRembAv.Text;
                // This replaces the picker date assigned above, so the adherent operation gets the
                // current time in both DateOp and DateEch.
                DrOp["DateEch"] = DrOp["DateOp"] = DateTime.Now;
                DrOp["IdTypeEcriture"] = 9;
                DrOp["IdModeReglement"] = CbMdR.SelectedValue;
                DrOp["IdTypeOperation"] = 1; //Manuelle
                DrOp["Libelle"] = "Remboursement d'avoir (" + ((DataRowView)CbTypeRemb.SelectedItem).Row["Libelle"].ToString() + ") N°" + TxtNumRembAv.Text;
                DrOp["Credit"] = 0;
                // The main adherent operation debits only the refunded amount; any fees go into a
                // separate row below.
                DrOp["Debit"] = Montant;
                if (!String.IsNullOrWhiteSpace(TxtNote.Text))
                    DrOp["Commentaire"] = TxtNote.Text;
                DsLocal.Operation.Rows.Add(DrOp);

                //Si frais de mutation  à retenir, on genere une lignee
                if (MntRetenue > 0)
                {
                    // The fee row exists only when the selected type retains a positive amount,
                    // and it debits MntRetenue under the same piece number; otherwise DrFr stays
                    // null, which the rollback and linking steps test.
                    DrFr = DsLocal.Operation.NewRow();
                    DrFr["DateOp"] = DrFr["DateEch"] = DtPkRemb.Value;
                    DrFr["IdAdherent"] = IdAdherent;
                    DrFr["NumPiece"] = TxtNumRembAv.Text;
                    DrFr["DateEch"] = DrOp["DateOp"] = DateTime.Now;
                    DrFr["IdTypeEcriture"] = 5; //Frais
                    DrFr["IdModeReglement"] = CbMdR.SelectedValue;
                    DrFr["IdTypeOperation"] = 1; //Manuelle
                    DrFr["Libelle"] = "Frais sur remb. d'avoir (" + ((DataRowView)CbTypeRemb.SelectedItem).Row["Libelle"].ToString() + ") N°" + TxtNumRembAv.Text;
                    DrFr["Credit"] = 0;
                    DrFr["Debit"] = MntRetenue;
                    if (!String.IsNullOrWhiteSpace(TxtNote.Text))
                        DrFr["Commentaire"] = TxtNote.Text;
                    DsLocal.Operation.Rows.Add(DrFr);
                }

                DataRow DrOpBq;
                // The bank row debits the same Montant on the chosen account, with the cheque
                // number from TxtNumPiece and the adherent's name in its label.
                DrOpBq = DsLocal.OperationBanque.NewRow();
                DrOpBq["IdCompteBancaire"] = CbCompteBanque.SelectedValue;
                DrOpBq["DateOp"] = DrOpBq["DateEch"] = DtPkRemb.Value;
                DrOpBq["NumPiece"] = TxtNumPiece.Text;
                DrOpBq["IdTypeEcriture"] = 9; //Régul
                DrOpBq["IdModeReglement"] = CbMdR.SelectedValue;
                DrOpBq["IdTypeOperation"] = 1; //Manuelle
                DrOpBq["Libelle"] = "Remb. d'avoir (" + ((DataRowView)CbTypeRemb.SelectedItem).Row["Libelle"].ToString() + ") - " + Adherent;
                DrOpBq["Credit"] = 0;
                DrOpBq["Debit"] = Montant;
                if (!String.IsNullOrWhiteSpace(TxtNote.Text))
                    DrOpBq["Commentaire"] = TxtNote.Text;
                DsLocal.OperationBanque.Rows.Add(DrOpBq);

                //Mise à jour de la base des 2 opés

                if (!Program.AccesDB.Operation.Update(DsLocal.Operation ))
                    return;

                // Adherent operations are saved before the bank row. If the bank save fails, the
                // new bank row is removed, the adherent rows are marked deleted and sent through
                // Operation.Update again to undo them, and no refund row is written.
                if (!Program.AccesDB.OperationBanque.Update(DsLocal.OperationBanque))
                {
                    //Annulation des opés adhérent déjà enregistrées
                    DsLocal.OperationBanque.Rows.Remove(DrOpBq);
                    DrOp.Delete();
                    if (DrFr != null)
                        DrFr.Delete();
                    Program.AccesDB.Operation.Update(DsLocal.Operation);
                    return;
                }

                //Génération de la ligne de remb d'avoir

                if (DrOp["IdOperation"] != DBNull.Value)
                    DrEnr["IdOperation"] = DrOp["IdOperation"];

                // The links in the refund row come from the operation rows after their updates;
                // each link is set only when its id is no longer DBNull, and IdFrais only when a
                // fee row exists.
                if (DrFr != null)
                    if (DrFr["IdOperation"] != DBNull.Value)
                        DrEnr["IdFrais"] = DrFr["IdOperation"];

                if (DrOpBq["IdOpBQ"] != DBNull.Value)
                    DrEnr["IdOpBQ"] = DrOpBq["IdOpBQ"];

                DsLocal.RemboursementAvoir.Rows.Add(DrEnr);
                // The refund row joins its table only after every link is set; a failed save
                // returns and leaves the form open.
                if (!Program.AccesDB.RembAvoir.Update(DsLocal.RemboursementAvoir))
                    return;

                //Mise à jour N° remboursement
                if (!Program.AccesDB.Societe.UpdateNumRembAv())
                    return;

                // Convert.ToInt32 throws on DBNull, so the report depends on the RembAvoir update
                // having filled IdRembAvoir in DrEnr.
                FrmImpCR FrmGenEquip = new FrmImpCR(FrmImpCR.TypeRpt.RembAvoir, Convert.ToInt32(DrEnr["IdRembAvoir"]));
                FrmGenEquip.ShowDialog();

                // The OK result and closing happen only after every save and after the report
                // dialog is closed; any early return keeps the form open with the user's input.
                DialogResult = DialogResult.OK;
                Close();
            }

            catch (Exception erreur)
            {
                // Any exception is reported through Program.Err and the form stays open.
                Program.Err.SendErreur(erreur);
            }
        }



        #endregion

        private void CbTypeRemb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection changes raised during binding or by code are ignored; only a change
                // the user makes in the focused combo recomputes the figures.
                if(((ComboBox)sender).Focused)
                    CalculMontant();
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
            }
        }





       
    }
}
