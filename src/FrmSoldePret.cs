/*
 * Shows one loan row and its repayment schedule, then settles the remaining balance in one of
 * three ways picked in CbTypeSolde. The constructor builds two DataViews, one over the caller's
 * Echeance table filtered to this loan and one over the payment modes. It then binds and styles
 * the grid and combo, makes sure payment modes are loaded, and fills the read-only boxes. The
 * remaining balance and the member's PSP credit are fetched lazily through Program.AccesDB and
 * cached in fields. BtnValid_Click only edits DataRows in DsLocal and DrPret, adding, changing or
 * deleting them, then closes with DialogResult.OK for the caller to act on.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia;

/// <summary>
/// Formulaire pour soldé un prêt
/// </summary>
public partial class FrmSoldePret : Form
{
    #region Variables

    /// <summary>
    /// Dataset supplied by the caller; every row created or changed on validation goes into its
    /// tables.
    /// </summary>
    private PrevDALNORIO DsLocal;
    private DataRow DrPret;
    private DataView DtVEchance, DtvMdR;
    /// <summary>
    /// -1 marks "not loaded yet"; the getters test &lt;= 0, so a real zero balance is re-queried on
    /// every read.
    /// </summary>
    private decimal _SoldePSP = decimal.MinusOne;
    private decimal _SoldeRestantDu = decimal.MinusOne;
    private int _Numero = -1;

    #endregion Variables

    #region Propriétés

    /// <summary>
    /// Falls back to 0 when there is no loan row or its IdAdherent is DBNull.
    /// </summary>
    private int IdAdherent
    {
        get
        {
            if (this.DrPret == null) return 0;
            if (this.DrPret["IdAdherent"] == DBNull.Value) return 0;
            return Convert.ToInt32(this.DrPret["IdAdherent"]);
        }
    }

    /// <summary>
    /// Same fallback as IdAdherent; with 0 the constructor's schedule filter becomes "IdPret = 0".
    /// </summary>
    private int IdPret
    {
        get
        {
            if (this.DrPret == null) return 0;
            if (this.DrPret["IdPret"] == DBNull.Value) return 0;
            return Convert.ToInt32(this.DrPret["IdPret"]);
        }
    }

    /// <summary>
    /// Récupère le solde PSP de l'adhérent.
    /// </summary>
    private decimal SoldePSP
    {
        get
        {
            // The out argument writes straight into the cache field, so both branches return
            // whatever Solde left there, even when the call reports failure.
            if (this._SoldePSP <= 0)
            {
                if (Program.AccesDB.Adherent.Solde(this.IdAdherent, 1, out this._SoldePSP))
                {
                    return this._SoldePSP;
                }
            }

            return this._SoldePSP;
        }
    }

    /// <summary>
    /// Lit le solde restant dû du prêt
    /// </summary>
    private decimal SoldeRestantDu
    {
        get
        {
            // One query fills both _SoldeRestantDu and _Numero, so reading this property also
            // primes Numero.
            if (this._SoldeRestantDu <= 0)
            {
                if (Program.AccesDB.Pret.GetSoldeRestantDu(this.IdPret, out this._SoldeRestantDu, out this._Numero))
                {
                    return this._SoldeRestantDu;
                }
            }

            return this._SoldeRestantDu;

        }
    }

    /// <summary>
    /// Lit le numéro de la prochaine échéance
    /// </summary>
    private decimal Numero
    {
        get
        {
            // Uses the same query as SoldeRestantDu and overwrites the cached balance as a side
            // effect.
            if (this._Numero <= 0)
            {
                if (Program.AccesDB.Pret.GetSoldeRestantDu(this.IdPret, out this._SoldeRestantDu, out this._Numero))
                {
                    return this._Numero;
                }
            }

            return this._Numero;

        }
    }

    #endregion Propriétés

    #region Constructeur

    /// <param name="_Dr">Ligne du prêt à soldé</param>
    public FrmSoldePret(DataRow _Dr, PrevDALNORIO _Ds)
    {
        // Must run first: the fields set below are bound to the controls it creates.
        this.InitializeComponent();
        this.DsLocal = _Ds;
        this.DrPret = _Dr;

        // DrPret is assigned just above because the filter reads IdPret from it.
        this.DtVEchance = new(this.DsLocal.Echeance);
        this.DtVEchance.RowFilter = $"IdPret = {this.IdPret}";
        this.DtvMdR = new(Program.AccesDB.DsGlobal.ModeReglement);
        // An empty filter shows every payment mode; CbTypeSolde_SelectedIndexChanged narrows or
        // resets it later.
        this.DtvMdR.RowFilter = "";

        // InitDataGrid binds CbMdR to IdModeReglement before AffPret sets its SelectedValue from
        // the loan row.
        this.InitDataGrid();
        this.InitData();
        this.AffPret();

        // Setting the index in code raises SelectedIndexChanged, but the handler ignores it
        // because the combo has no focus, so CbMdR keeps the loan's own mode.
        this.CbTypeSolde.SelectedIndex = 0;
    }

    #endregion Constructeur

    #region Méthodes

    /// <summary>
    /// Affiche les données du prêt
    /// </summary>
    private void AffPret()
    {
        try
        {
            // Any failing conversion below, such as a DBNull date or amount, is reported by the
            // catch and leaves the later boxes empty.
            this.TxtNumero.Text = this.DrPret["Numero"].ToString();
            this.TxtEtatPret.Text = this.DrPret["EtatPret"].ToString();
            this.TxtNbMensualite.Text = this.DrPret["NbMensualite"].ToString();
            this.TxtDateDebEch.Text = Convert.ToDateTime(this.DrPret["DateDebEch"]).ToString("dd/MM/yyyy");
            this.TxtDateFinEch.Text = Convert.ToDateTime(this.DrPret["DateDernEch"]).ToString("dd/MM/yyyy");
            // "C0" rounds to whole currency units; 1234.56 shows as 1235 with the current
            // culture's separators and symbol.
            this.TxtMontant.Text = Convert.ToDecimal(this.DrPret["Montant"]).ToString("C0");
            this.TxtMntEch.Text = Convert.ToDecimal(this.DrPret["MntEcheance"]).ToString("C0");
            // First read of SoldeRestantDu, which triggers the database query and caches the
            // result.
            this.TxtResteDu.Text = this.SoldeRestantDu.ToString("C0");

            // With no stored mode the combo keeps its default selection.
            if (this.DrPret["IdModeReglement"] != DBNull.Value)
            {
                this.CbMdR.SelectedValue = this.DrPret["IdModeReglement"];
            }

            this.TxtSoldePSP.Text = this.SoldePSP.ToString("C0");
        }
        catch (Exception Ex)
        {
            Program.Err.SendErreur(Ex);
        }
    }

    /// <summary>
    /// Demande le chargement des données nécessaires.
    /// </summary>
    private void InitData()
    {
        try
        {
            // Loads payment modes only when the table is still empty, so reopening the form does
            // not reload them.
            if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
            {
                if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true))
                {
                    return;
                }
            }
        }
        catch (Exception Ex)
        {
            Program.Err.SendErreur(Ex);
        }
    }

    /// <summary>
    /// Initialise l'affichage du tableau d'emprunt
    /// </summary>
    private void InitDataGrid()
    {
        try
        {
            // The combo shows Libelle, and its SelectedValue is the IdModeReglement that
            // BtnValid_Click copies into every new row.
            this.CbMdR.DataSource = this.DtvMdR;
            this.CbMdR.DisplayMember = "Libelle";
            this.CbMdR.ValueMember = "IdModeReglement";

            this.DtGrVEch.DataSource = this.DtVEchance;

            // Columns are matched by DataPropertyName, and any column other than the five named
            // below is hidden.
            for (int i = 0; i < this.DtGrVEch.ColumnCount; i++)
            {
                switch (this.DtGrVEch.Columns[i].DataPropertyName)
                {
                    case "Numero":
                        this.DtGrVEch.Columns[i].HeaderText = "N°";
                        this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        this.DtGrVEch.Columns[i].ReadOnly = true;
                        this.DtGrVEch.Columns[i].DisplayIndex = 0;
                        break;

                    case "Montant":
                        this.DtGrVEch.Columns[i].HeaderText = "Montant";
                        this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                        this.DtGrVEch.Columns[i].ReadOnly = true;
                        this.DtGrVEch.Columns[i].DisplayIndex = 1;
                        break;

                    case "DateEcheance":
                        this.DtGrVEch.Columns[i].HeaderText = "Date";
                        this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                        this.DtGrVEch.Columns[i].ReadOnly = true;
                        this.DtGrVEch.Columns[i].DisplayIndex = 2;
                        break;

                    case "SoldeRestantDu":
                        this.DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                        this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                        this.DtGrVEch.Columns[i].ReadOnly = true;
                        this.DtGrVEch.Columns[i].DisplayIndex = 3;
                        break;

                    case "Solde":
                        this.DtGrVEch.Columns[i].HeaderText = "Soldé";
                        this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        this.DtGrVEch.Columns[i].ReadOnly = true;
                        this.DtGrVEch.Columns[i].DisplayIndex = 3;
                        break;

                    default:
                        this.DtGrVEch.Columns[i].Visible = false;
                        break;
                }
            }

            this.DtGrVEch.AutoGenerateColumns = false;
        }
        catch (Exception Ex)
        {
            Program.Err.SendErreur(Ex);
        }
    }

    #endregion Méthodes

    #region Evènements

    /// <summary>
    /// Solde le prêt
    /// </summary>
    private void BtnValid_Click(object sender, EventArgs e)
    {
        try
        {
            DateTime DtSolde;

            // The picked date stamps DateOp and DateEch on new rows, while settled schedule rows
            // get DateTime.Now instead.
            DtSolde = this.DtPkSolde.Value;
            DataRow Ligne;
            DataRow LgFrais = null;
            // The first unsettled installment absorbs the whole balance and every later one is
            // deleted. With installments 5–12 unpaid and 800 owed, installment 5 becomes 800 with
            // SoldeRestantDu 0, and 6–12 are deleted.
            bool PremLgActif = true;

            // Answering No changes nothing and leaves the form open.
            if (MessageBox.Show($"Voulez-vous solder le reste dû, d'une valeur de {this.SoldeRestantDu.ToString("N0")}?", "Solde d'un prêt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                switch (this.CbTypeSolde.SelectedIndex)
                {
                    // Moves the balance onto the next installment without marking it settled. No
                    // operation rows are created and the loan row is left as it is.
                    case 0:
                        // Select returns an array, so deleting rows inside this loop does not
                        // disturb the iteration.
                        foreach (DataRow DrEch in this.DsLocal.Echeance.Select($"IdPret = {this.DrPret["IdPret"]} And Solde = 0"))
                        {
                            if (PremLgActif)
                            {
                                DrEch["Montant"] = this.SoldeRestantDu;
                                DrEch["SoldeRestantDu"] = 0;
                                DrEch.EndEdit();
                                PremLgActif = false;
                            }
                            else
                            {
                                DrEch.Delete();
                            }
                        }
                        break;

                    case 1:
                        // The test is strict: a balance of 500 against a PSP credit of exactly 500
                        // goes to the refusal branch.
                        if (this.SoldeRestantDu < this.SoldePSP)
                        {
                            // Debits the member's account for the balance, using the mode chosen
                            // in CbMdR.
                            Ligne = this.DsLocal.Operation.NewRow();
                            Ligne["IdAdherent"] = this.IdAdherent;
                            Ligne["DateOp"] = Ligne["DateEch"] = DtSolde;
                            Ligne["IdTypeEcriture"] = 6;
                            Ligne["IdModeReglement"] = this.CbMdR.SelectedValue;
                            Ligne["IdTypeOperation"] = 1;
                            Ligne["Libelle"] = "Solde prêt avec remboursement d'avoir";
                            Ligne["Credit"] = 0;
                            Ligne["Debit"] = this.SoldeRestantDu;
                            this.DsLocal.Operation.Rows.Add(Ligne);

                            // Frais solde prêt avec remboursement d'avoir

                            if (Program.SocieteEnCours.Dr["FraisRembPretAvoir"] != DBNull.Value)
                            {
                                // A fee row is added only when the company's FraisRembPretAvoir is
                                // set and above zero; otherwise LgFrais stays null.
                                if (Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]) > 0)
                                {
                                    LgFrais = this.DsLocal.Operation.NewRow();
                                    LgFrais["IdAdherent"] = this.IdAdherent;
                                    LgFrais["DateOp"] = LgFrais["DateEch"] = DtSolde;
                                    LgFrais["IdTypeEcriture"] = 5;
                                    LgFrais["IdModeReglement"] = this.CbMdR.SelectedValue;
                                    LgFrais["IdTypeOperation"] = 1;
                                    LgFrais["Libelle"] = "Frais pour solde prêt avec remboursement d'avoir";
                                    LgFrais["Credit"] = 0;
                                    LgFrais["Debit"] = Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]);
                                    this.DsLocal.Operation.Rows.Add(LgFrais);
                                    // IdOp marks the fee for the refund's IdFrais when the record is saved.
                                    LgFrais["IdOp"] = LgFrais["IdOperation"];
                                }
                            }

                            // Utilisation d'un chéque pour rembourser l'avoir PSP de l'adhérent

                            Ligne = this.DsLocal.Operation.NewRow();
                            // Credits the member for the same amount, balancing the debit line
                            // above.
                            Ligne["IdAdherent"] = this.IdAdherent;
                            Ligne["DateOp"] = Ligne["DateEch"] = DtSolde;
                            Ligne["IdTypeEcriture"] = 6;
                            Ligne["IdModeReglement"] = this.CbMdR.SelectedValue;
                            Ligne["IdTypeOperation"] = 3;
                            Ligne["Libelle"] = "Solde prêt avec remboursement d'avoir - CHQ";
                            Ligne["Credit"] = this.SoldeRestantDu;
                            Ligne["Debit"] = 0;
                            this.DsLocal.Operation.Rows.Add(Ligne);
                            // IdOperation is read only after Rows.Add, so it holds any value the
                            // table assigns when the row is added.
                            Ligne["IdOp"] = Ligne["IdOperation"];
                            Ligne.EndEdit();

                            foreach (DataRow DrEch in this.DsLocal.Echeance.Select($"IdPret = {this.DrPret["IdPret"]} And Solde = 0"))
                            {
                                if (PremLgActif)
                                {
                                    // Unlike case 0, the absorbing installment is marked settled
                                    // and linked to the credit line.
                                    DrEch["Montant"] = this.SoldeRestantDu;
                                    DrEch["IdOperation"] = Ligne["IdOperation"];
                                    DrEch["SoldeRestantDu"] = 0;
                                    DrEch["Solde"] = 1;
                                    DrEch["DateEcheance"] = DateTime.Now;
                                    DrEch.EndEdit();
                                    PremLgActif = false;
                                }
                                else
                                {
                                    DrEch.Delete();
                                }
                            }

                            // CHQ pour remboursement avoir PSP
                            DataRow LgBQ = this.DsLocal.OperationBanque.NewRow();
                            // The bank line goes to the company's selected account and debits it
                            // by the balance.
                            LgBQ["IdCompteBancaire"] = Program.SocieteEnCours.IdCBRetenue;
                            LgBQ["DateOp"] = LgBQ["DateEch"] = DtSolde;
                            LgBQ["IdTypeEcriture"] = 6;
                            LgBQ["IdModeReglement"] = this.CbMdR.SelectedValue;
                            LgBQ["IdTypeOperation"] = 1;
                            LgBQ["Libelle"] = $"Solde prêt avec remboursement d'avoir - CHQ";
                            LgBQ["Credit"] = 0;
                            LgBQ["Debit"] = this.SoldeRestantDu;
                            this.DsLocal.OperationBanque.Rows.Add(LgBQ);

                            // Sauvegarde remboursement de l'avoir de l'adhérent

                            DataRow LgRembAvoir = this.DsLocal.RemboursementAvoir.NewRow();
                            // AvoirAdherent records the whole PSP credit, not just the amount used
                            // for the loan.
                            LgRembAvoir["IdAdherent"] = this.IdAdherent;
                            LgRembAvoir["IdTypeRemb"] = 4;
                            LgRembAvoir["DateRemb"] = DtSolde;
                            LgRembAvoir["AvoirAdherent"] = this.SoldePSP;

                            // Each link is copied only when its id is not DBNull; with no fee row,
                            // IdFrais stays unset.
                            if (Ligne["IdOperation"] != DBNull.Value) LgRembAvoir["IdOperation"] = Ligne["IdOperation"];
                            if (LgFrais != null) if (LgFrais["IdOperation"] != DBNull.Value) LgRembAvoir["IdFrais"] = LgFrais["IdOperation"];
                            if (LgBQ["IdOpBQ"] != DBNull.Value) LgRembAvoir["IdOpBQ"] = LgBQ["IdOpBQ"];

                            this.DsLocal.RemboursementAvoir.Rows.Add(LgRembAvoir);

                            // Mise à jour du prêt

                            this.DrPret["MntResteNet"] = 0;
                            // Closes the loan: nothing left to pay and its state is set to
                            // "Terminé".
                            this.DrPret["IdEtatPret"] = 3;
                            this.DrPret["EtatPret"] = "Terminé";
                            this.DrPret.EndEdit();
                        }
                        else
                        {
                            // Returns before any row is created, so the dataset is untouched and
                            // the form stays open.
                            MessageBox.Show("L'avoir PSP est insufisant pour solder ce prêt");
                            return;
                        }
                        break;

                    case 2:
                        // Same credit line and schedule handling as case 1, with no PSP check, no
                        // fee and no refund row. The note is stored as Commentaire.
                        Ligne = this.DsLocal.Operation.NewRow();
                        Ligne["IdAdherent"] = this.IdAdherent;
                        Ligne["DateOp"] = Ligne["DateEch"] = DtSolde;
                        Ligne["IdTypeEcriture"] = 6;
                        Ligne["IdModeReglement"] = this.CbMdR.SelectedValue;
                        Ligne["IdTypeOperation"] = 3;
                        Ligne["Libelle"] = "Solde prêt";
                        Ligne["Credit"] = this.SoldeRestantDu;
                        Ligne["Debit"] = 0;
                        Ligne["Commentaire"] = this.TxtNote.Text;
                        this.DsLocal.Operation.Rows.Add(Ligne);
                        Ligne["IdOp"] = Ligne["IdOperation"];
                        Ligne.EndEdit();

                        foreach (DataRow DrEch in this.DsLocal.Echeance.Select($"IdPret = {this.DrPret["IdPret"]} And Solde = 0"))
                        {
                            if (PremLgActif)
                            {
                                DrEch["Montant"] = this.SoldeRestantDu;
                                DrEch["IdOperation"] = Ligne["IdOperation"];
                                DrEch["Solde"] = 1;
                                DrEch["SoldeRestantDu"] = 0;
                                DrEch["DateEcheance"] = DateTime.Now;
                                DrEch.EndEdit();
                                PremLgActif = false;
                            }
                            else
                            {
                                DrEch.Delete();
                            }
                        }

                        // CHQ pour solde
                        DataRow LgBq = this.DsLocal.OperationBanque.NewRow();
                        // Here the bank line credits the account rather than debiting it, and
                        // carries the same note.
                        LgBq["IdCompteBancaire"] = Program.SocieteEnCours.IdCBRetenue;
                        LgBq["DateOp"] = LgBq["DateEch"] = DtSolde;
                        LgBq["IdTypeEcriture"] = 6;
                        LgBq["IdModeReglement"] = this.CbMdR.SelectedValue;
                        LgBq["IdTypeOperation"] = 3;
                        LgBq["Libelle"] = "Solde prêt";
                        LgBq["Credit"] = this.SoldeRestantDu;
                        LgBq["Debit"] = 0;
                        LgBq["Commentaire"] = this.TxtNote.Text;
                        this.DsLocal.OperationBanque.Rows.Add(LgBq);

                        // Mise à jour du prêt

                        this.DrPret["MntResteNet"] = 0;
                        this.DrPret["IdEtatPret"] = 3;
                        this.DrPret["EtatPret"] = "Terminé";
                        this.DrPret.EndEdit();

                        break;
                }

                // Any index outside 0–2, such as -1 when nothing is selected, skips every case but
                // still closes with OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        catch (Exception Ex)
        {
            // An exception partway through leaves any rows already added in DsLocal, and the form
            // stays open.
            Program.Err.SendErreur(Ex);
        }
    }

    private void DtPkSolde_ValueChanged(object sender, EventArgs e)
    {
    }

    private void TsBtnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            // The dataset is edited only in BtnValid_Click, so cancelling makes no edits here.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        catch (Exception Ex)
        {
            Program.Err.SendErreur(Ex);
        }
    }

    private void CbTypeSolde_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Reacts only while the user has focus on the combo, so changes made in code, like the
            // constructor's, leave CbMdR alone.
            if (((ComboBox)sender).Focused)
            {
                switch (this.CbTypeSolde.SelectedIndex)
                {
                    case 0:
                        // Restores the full list so the loan's own mode can be selected, then
                        // locks the combo.
                        this.DtvMdR.RowFilter = "";
                        this.CbMdR.SelectedValue = this.DrPret["IdModeReglement"];
                        this.CbMdR.Enabled = false;
                        break;

                    case 1:
                        this.DtvMdR.RowFilter = "";
                        // Forces a fixed mode id and locks the combo.
                        this.CbMdR.SelectedValue = 7;
                        this.CbMdR.Enabled = false;
                        break;

                    case 2:
                        // Limits the list to two modes and unlocks the combo so the user can
                        // choose between them.
                        this.DtvMdR.RowFilter = "IdModeReglement In (2, 4)";
                        this.CbMdR.SelectedValue = 2;
                        this.CbMdR.Enabled = true;
                        break;
                }
            }
        }
        catch (Exception Ex)
        {
            Program.Err.SendErreur(Ex);
        }
    }

    #endregion Evènements
}
