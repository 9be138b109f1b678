/*
 * Shows and edits the account statement of one member, chosen through a list dialog. The member
 * row and that member's operations are loaded into the shared dataset DsLocal, and the grid is
 * bound to DtVOp, a view over its Operation table. Changing the date pickers or the operation-type
 * combo rebuilds the view's RowFilter, and the debit, credit and balance totals are recomputed
 * from the rows that pass it. Adding, modifying and deleting an entry go through FrmEcriture and
 * Program.AccesDB. Each of them then reloads through AffOperation, and the same reload follows a
 * member change or an import. The first row of the Adherent table is the current member; with that
 * table empty, the member properties return 0 or "" and most actions do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace RalteNia
{
    public class FrmRelCptAdherent : System.Windows.Forms.Form
    {
        /// <summary>
        /// Typed dataset shared by the whole form: TypeOperation feeds the combo, Adherent holds
        /// the current member in its first row, and Operation holds that member's entries.
        /// </summary>
        private PrevDALNORIO DsLocal;
        /// <summary>
        /// View over DsLocal.Operation that the grid binds to; MAJRowFilter sets its filter, and
        /// MAJTotal and the statement print read only the rows that pass it.
        /// </summary>
        private System.Data.DataView DtVOp;
	private System.Windows.Forms.GroupBox GrpBRelCpt;
	private System.Windows.Forms.DataGridView DtGrVOp;
	private System.Windows.Forms.GroupBox GrpBSelAv;
	private System.Windows.Forms.GroupBox GrpBTT;
	private System.Windows.Forms.TextBox TxtSolde;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox TxtTTDebit;
	private System.Windows.Forms.Label LblTTDebit;
	private System.Windows.Forms.TextBox TxtTTCredit;
    private System.Windows.Forms.Label LblSolde;
	private System.Windows.Forms.ImageList ImLst;
	private System.Windows.Forms.Label LblDateDeb;
    private System.Windows.Forms.DateTimePicker DtPkDateFin;
    private System.Windows.Forms.Label LblDateFin;
    private System.Windows.Forms.DateTimePicker DtPkDateDeb;
    private System.Windows.Forms.ImageList ImLstLettrage;
    private System.Windows.Forms.ContextMenuStrip CMSt;
    private System.Windows.Forms.ToolStripMenuItem TsMItExport;
    private System.Windows.Forms.ToolStripMenuItem TsMItModifCol;
    private System.Windows.Forms.GroupBox GrpBTypeOp;
    private System.Windows.Forms.ComboBox CbTypeOperation;
    private System.Windows.Forms.Label LblTypeOp;
    private System.Windows.Forms.GroupBox GrpBAdherent;
    private System.Windows.Forms.Button BtnSelClient;
    private System.Windows.Forms.TextBox TxtMatricule;
    private System.Windows.Forms.Label LblCptT;
    private System.Windows.Forms.TextBox TxtAdherent;
    private System.Windows.Forms.Label LblNom;
    private DataGridViewCheckBoxColumn ChSel;
    private DataGridViewTextBoxColumn ChDateOp;
    private DataGridViewTextBoxColumn ChNumPiece;
    private DataGridViewTextBoxColumn ChLibelle;
    private DataGridViewTextBoxColumn ChDebit;
    private DataGridViewTextBoxColumn ChCrédit;
    private DataGridViewTextBoxColumn ChNote;
    private DataGridViewTextBoxColumn ChTypeOp;
    private ToolStrip toolStrip1;
    private ToolStripButton TsBtnAddEcr;
    private ToolStripButton TsBtnAltEcr;
    private ToolStripButton TsBtnDelEcr;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton TsBtnImpFac;
    private ToolStripButton TsBtnPrintFac;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton TsBtnImport;
    /// <summary>
    /// Container for the image lists and the context menu, released in Dispose.
    /// </summary>
    private IContainer components = null;


        #region "Constructeur"
    public FrmRelCptAdherent()
        {
            // The controls must exist before the field setup below, because the rest of the
            // constructor works through them.
            InitializeComponent();

            //Init CTRL
            DtPkDateFin.Value = DateTime.Now;
            // Setting DtPkDateFin above fires DtPkDate_ValueChanged before this view exists, which
            // is why that handler tests DtVOp for null.
            DsLocal = new PrevDALNORIO();
            DtVOp = new DataView(DsLocal.Operation);
            // Binding must come before InitData, so that the combo already points at the
            // TypeOperation table when its rows are filled in.
            InitDataGrid();

            InitData();
            // Starts with no type chosen, so MAJRowFilter adds no type clause; this also makes
            // BtnAddEcr refuse to add until the user picks a type.
            CbTypeOperation.SelectedValue = DBNull.Value;

            // The first filter is built here; the grid stays empty until a member is selected and
            // AffOperation fills Operation.
            MAJRowFilter();

            // Any user type not listed below keeps full access, because the flag starts true; only
            // the two consultation types hide the add, modify and delete buttons.
            bool AccesOp = true;
            switch (Program.UtilisateurEnCours.IdTypeUtil)
            {
                case (int)Program.AccUtil.AuCptAdm:
                    AccesOp = true;
                    break;
                case (int)Program.AccUtil.AuCptExec:
                    AccesOp = true;
                    break;
                case (int)Program.AccUtil.AuCptConsult:
                    AccesOp = false;
                    break;
                case (int)Program.AccUtil.AuCptConsultSR:
                    AccesOp = false;
                    break;
            }
            TsBtnAddEcr.Visible = AccesOp;
            TsBtnAltEcr.Visible = AccesOp;
            TsBtnDelEcr.Visible = AccesOp;
        }
        #endregion

        #region "Propriétés"
        /// <summary>
        /// IdAdherent : Identificateur de l'Adhérent dont on gère le relev de compte
        /// </summary>
        private	int IdAdherent
        {
            // Reads the first Adherent row, which BtnSelClient_Click fills; returns 0 when no
            // member has been chosen yet.
            get
            {
                if(DsLocal.Tables["Adherent"].Rows.Count > 0)
                    return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                else return 0;
            }
        }
        /// <summary>
        /// Adherent : Nom de l'Adhérent dont on gère le relev de compte
        /// </summary>
        private	string Adherent
        {
            get
            {
                if(DsLocal.Tables["Adherent"].Rows.Count > 0)
                    return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();
                else return "";
            }
        }
        /// <summary>
        /// Matricule : Matricule de l'Adhérent dont on gère le relev de compte
        /// </summary>
        private	string Matricule
        {
            get
            {
                if(DsLocal.Tables["Adherent"].Rows.Count > 0)
                    return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();
                else return "";
            }
        }
        /// <summary>
        /// IdOperation : Identificateur de l'Opération sélectionnée dans la liste des opérations
        /// </summary>
        private int IdOperation
        {

            get
            {
                // The current-row properties below all follow this pattern: each returns 0 when
                // the grid has no current row or when the column holds DBNull.
                if(DtGrVOp.CurrentRow != null)
                    if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdOperation"] != DBNull.Value)
                        return Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdOperation"]);
                return 0;
            }
        }
        /// <summary>
        /// Debit : montant Débit de l'opération sélectionnée dans la liste des opérations en cours
        /// </summary>
        private decimal Debit
        {
            get
            {
                if(DtGrVOp.CurrentRow != null)
                    if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["Debit"] != DBNull.Value)
                        return Convert.ToDecimal(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["Debit"]);
                return 0;
            }
        }
        /// <summary>
        /// Credit : montant Crédit de l'Opération en cours sélectionné dans la liste des opérations en cours
        /// </summary>
        private decimal Credit
        {
            get
            {
                if(DtGrVOp.CurrentRow != null)
                    if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["Credit"] != DBNull.Value)
                        return Convert.ToDecimal(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["Credit"]);
                return 0;
            }
        }
        /// <summary>
        /// IdCompteBanque : identificateur du compte bancaire de l'Opération en cours sélectionnée dans la liste des opérations en cours
        /// </summary>
        private int IdCompteBanque
        {

            get
            {
                if(DtGrVOp.CurrentRow != null)
                    if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBanque"] != DBNull.Value)
                        return Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBanque"]);
                return 0;
            }
        }
        /// <summary>
        /// IdTypeEcriture : Identificateur du type de l'Operation sélectionnée dans la liste des opérations
        /// </summary>
        private int IdTypeEcriture
        {

            get
            {
                if(DtGrVOp.CurrentRow != null)
                    if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)
                        return Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]);
                return 0;
            }
        }
        /// <summary>
        /// TypeOperation : libellé du type d'opération sélectionné
        /// </summary>
        private string TypeOperation
        {
            get
            {
                // Returns the Libelle of the chosen row, or "" when the combo's text is the row
                // type name or no row is selected; the statement print stores it as Txt1.
                if(CbTypeOperation.Text != "System.Data.DataRowView")
                    if(CbTypeOperation.SelectedItem != null)
                        if(((DataRowView) CbTypeOperation.SelectedItem).Row != null)
                            if(((DataRowView) CbTypeOperation.SelectedItem).Row["Libelle"] != DBNull.Value)
                                return ((DataRowView) CbTypeOperation.SelectedItem).Row["Libelle"].ToString();
                return "";
            }
        }

        #endregion


    #region "Méthodes"


    /// <summary>
    /// Procédure d'Initialisation des DataGridView
    /// </summary>

    private void InitDataGrid()
        {
            try
            {
                // Combo items are TypeOperation rows: Libelle is shown and IdTypeOperation is the
                // value used in the filter and in new entries.
                CbTypeOperation.DataSource = DsLocal.Tables["TypeOperation"];
                CbTypeOperation.DisplayMember = "Libelle";
                CbTypeOperation.ValueMember = "IdTypeOperation";

                // Only the designer columns are shown; each is matched to a view column by its
                // DataPropertyName.
                DtGrVOp.AutoGenerateColumns = false;
                DtGrVOp.DataSource = DtVOp;
                
            }
            catch(Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Procédure d'Initialisation des données
        /// </summary>
        /// 

        private void InitData()
        {

            // Loads the operation types; the extra row is added only when the load reports
            // success.
            if(!Program.AccesDB.Operation.TypeOperation.Fill(DsLocal.TypeOperation, true))
            {}
            else
            {
                // Appends a "Tous" entry at the end of the list; its IdTypeOperation is not set
                // here.
                DataRow row= DsLocal.Tables["TypeOperation"].NewRow();
                row["Libelle"]="Tous";
                DsLocal.Tables["TypeOperation"].Rows.Add(row);
            }
        }

        /// <summary>
        /// Affiche la liste des opérations en cours de l'adhérent
        /// </summary>

        private void AffOperation()
        {
            try
            {
                // Nothing is loaded or recomputed until a member is present in the Adherent table.
                if(DsLocal.Tables["Adherent"].Rows.Count > 0)
                {
                    if(!Program.AccesDB.Operation.Fill(DsLocal.Operation,this.IdAdherent,0,0, true))
                    {}

                    // DtGrVOp.Rows holds only rows that pass the current filter, so only visible
                    // rows are recoloured; type values other than 1 to 4 keep their existing
                    // style.
                    foreach(DataGridViewRow iRow in DtGrVOp.Rows)
                    {
                        switch(Convert.ToInt16(((DataRowView) iRow.DataBoundItem)["IdTypeOperation"]))
                        {
                            case 1:
                                foreach(DataGridViewCell iCell in iRow.Cells)
                                {
                                    iCell.Style.BackColor = Color.BlueViolet;
                                }
                                break;
                            case 2:
                                foreach(DataGridViewCell iCell in iRow.Cells)
                                {
                                    iCell.Style.BackColor = Color.Yellow;
                                }
                                break;
                            case 3:
                                foreach(DataGridViewCell iCell in iRow.Cells)
                                {
                                    iCell.Style.BackColor = Color.Orange;
                                }
                                break;
                            case 4:
                                foreach(DataGridViewCell iCell in iRow.Cells)
                                {
                                    iCell.Style.BackColor = Color.LightGreen;
                                }
                                break;
                        }
                    }
                    // Totals are recomputed after the reload, since the filtered rows may have
                    // changed.
                    MAJTotal();
                }
            }
            catch(Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Applique le filtre sur Mvt
        /// </summary>
        private void MAJRowFilter()	
        {
            try
            {
                // The filter is rebuilt from scratch on each call, so the start-date clause always
                // becomes the first clause.
                DtVOp.RowFilter="";
                string DateDeb;
                if(System.DateTime.Now.Day < 10)
                    DateDeb="0"+System.DateTime.Now.Day.ToString()	;
                else
                    DateDeb=System.DateTime.Now.Day.ToString()	;

                DateDeb+="/";

                if(System.DateTime.Now.Month < 10)
                    DateDeb=DateDeb+"0"+System.DateTime.Now.Month.ToString()	;
                else
                    DateDeb+=System.DateTime.Now.Month.ToString()	;

                DateDeb=DateDeb+"/"+System.DateTime.Now.Year.ToString()		;

                // The start date is written as dd/MM/yyyy with zero padding; for example, day 5
                // and month 3 give "05/03/" followed by the four-digit year.
                if(DtPkDateDeb.Value.Day < 10)
                    DateDeb="0"+DtPkDateDeb.Value.Day.ToString()	;
                else
                    DateDeb=DtPkDateDeb.Value.Day.ToString()	;
                DateDeb+="/";
                if(DtPkDateDeb.Value.Month < 10)
                    DateDeb=DateDeb+"0"+DtPkDateDeb.Value.Month.ToString()	;
                else
                    DateDeb+=DtPkDateDeb.Value.Month.ToString()	;
                DateDeb=DateDeb+"/"+DtPkDateDeb.Value.Year.ToString()		;

                if(DtVOp.RowFilter.Length>0)
                    DtVOp.RowFilter += " And DateOp >= '" + DateDeb + "'";
                else
                    DtVOp.RowFilter = "DateOp >= '" + DateDeb + "'";
                
                string DateFin;
                if(DtPkDateFin.Value.Day < 10)
                    DateFin="0"+DtPkDateFin.Value.Day.ToString()	;
                else
                    DateFin=DtPkDateFin.Value.Day.ToString()	;

                DateFin+="/";

                if(DtPkDateFin.Value.Month < 10)
                    DateFin=DateFin+"0"+DtPkDateFin.Value.Month.ToString()	;
                else
                    DateFin+=DtPkDateFin.Value.Month.ToString()	;

                // The end date gets 23:59:59 appended, so that operations made at any time on the
                // last chosen day still pass the "<=" test.
                DateFin=DateFin+"/"+DtPkDateFin.Value.Year.ToString() + " 23:59:59";

                if(DtVOp.RowFilter.Length>0)
                    DtVOp.RowFilter += " And DateOp <= '" + DateFin + "'";
                else
                    DtVOp.RowFilter = "DateOp <= '" + DateFin + "'";

                // A type clause is added only when a type value is selected; with DBNull as the
                // value, every type passes.
                if(CbTypeOperation.SelectedValue != System.DBNull.Value)
                {
                    if(DtVOp.RowFilter.Length>0)
                        DtVOp.RowFilter += " And IdTypeOperation = " + CbTypeOperation.SelectedValue.ToString();
                    else
                        DtVOp.RowFilter = "IdTypeOperation = " + CbTypeOperation.SelectedValue.ToString();
                }

               // Totals must follow every filter change, because MAJTotal sums only the rows that
               // pass the filter.
               MAJTotal();
            }
            catch(Exception ex)
            {
                Program.Err.SendErreur(ex);
            }

        }

		/// <summary>
		/// Mise à jour des totaux
		/// </summary>
		private void MAJTotal()
		{
			try
			{
				// The columns sized to their cells follow the rows shown too; Mono sizes them again
				// only on a layout.
				DtGrVOp.PerformLayout();
				decimal TTDebit=0;
				decimal TTCredit=0;
				// Only rows that pass the current filter are summed. A DBNull Debit or Credit
				// counts as 0.
				foreach(DataRowView DrVOp in DtVOp)
				{
					if (DrVOp["Debit"] != DBNull.Value) TTDebit += (decimal) DrVOp["Debit"];
					if (DrVOp["Credit"] != DBNull.Value) TTCredit += (decimal) DrVOp["Credit"];
				}
				// Both totals are rounded to two decimals and formatted with the current culture's
				// currency format.
				TxtTTDebit.Text = Math.Round(TTDebit, 2).ToString("C");
				TxtTTCredit.Text = Math.Round(TTCredit, 2).ToString("C");

				// Balance is credit minus debit; for example, credit 150.00 and debit 200.50 give
				// -50.50, which is shown left-aligned, while zero or positive balances are
				// right-aligned.
				decimal Solde = Math.Round(TTCredit-TTDebit, 2); 
				TxtSolde.Text = Solde.ToString("C");
				if(Solde >= 0)
					TxtSolde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				else
					TxtSolde.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			}
			catch (Exception ex) 
			{
				Program.Err.SendErreur(ex);
			}
        }
    #endregion

    #region "Evènements"
    #region Evènements CtrlRelevé

    private void DtPkDate_ValueChanged(object sender, System.EventArgs e)
    {
		// Guards the calls made while the constructor and InitializeComponent set the picker
		// values, before the view exists.
		if(DtVOp != null) MAJRowFilter();
    }

    private void BtnPrintFac_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Prints nothing when no row passes the filter.
            if(DtVOp.Count > 0)
            {
                // The report gets its own dataset, holding copies of the filtered rows, so DsLocal
                // and its view are left untouched.
                PrevDALNORIO DsLoc = new PrevDALNORIO();
                foreach(DataRowView iDrV in  DtVOp)
                {
                    DataRow DrRelv = DsLoc.Operation.NewRow();
                    // Columns are matched by name, and both datasets are the same type, so every
                    // Operation column is copied.
                    foreach(DataColumn iDaCol in DsLoc.Operation.Columns)
                    {
                        DrRelv[iDaCol.ColumnName] = iDrV[iDaCol.ColumnName];
                    }
                    DsLoc.Operation.Rows.Add(DrRelv);
                }

                // A single InfoEtat row carries the period and the type label for the report
                // header.
                DataRow DrIn = DsLoc.InfoEtat.NewRow();
                DrIn["DateDeb"] = this.DtPkDateDeb.Value;
                DrIn["DateFin"] = this.DtPkDateFin.Value;
                DrIn["Txt1"] = this.TypeOperation;
                DsLoc.InfoEtat.Rows.Add(DrIn);

                FrmRapport Frm = new FrmRapport(FrmRapport.TypeRpt.ReleveCompte, DsLoc);
                Frm.ShowDialog();
                // The report form is disposed once its modal dialog closes.
                Frm.Dispose();
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void DtGrVOp_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if(e.ColumnIndex == 0) //Colonne Sel
        {
        }
    }

    #endregion

    #region Evènements CtrlOp
    private void BtnAddEcr_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Requires a loaded member, because the new entry takes IdAdherent from the Adherent
            // table.
            if(DsLocal.Tables["Adherent"].Rows.Count > 0)
            {
                if(CbTypeOperation.SelectedValue == DBNull.Value)
                {
                    MessageBox.Show("Vous devez sélectionner un type d'opération pour pouvoir ajouter une écriture", "Ajout d'une écriture", MessageBoxButtons.OK);
                    return;
                }

                // The row is only created here, not yet added to the table; if the dialog is
                // cancelled it is dropped.
                DataRow dr = DsLocal.Operation.NewRow();
                FrmEcriture Frm = new FrmEcriture(dr, FrmEcriture.OrigineEcriture.Adherent);

                if(Frm.ShowDialog() == DialogResult.OK)
                {
                    // Only columns that also exist in the dialog's row are copied back; any other
                    // column keeps its default.
                    foreach(DataColumn Col in DsLocal.Operation.Columns)
                    {
                        if(Frm.DrOperation.Table.Columns.Contains(Col.ColumnName))
                            dr[Col.ColumnName] = Frm.DrOperation[Col.ColumnName];
                    }
                    // Member and type come from this form, not from the dialog, so they overwrite
                    // whatever the copy put there.
                    dr["IdAdherent"] = this.IdAdherent;
                    dr["IdTypeOperation"] = CbTypeOperation.SelectedValue;
                    dr.EndEdit();
                    DsLocal.Operation.Rows.Add(dr);
                    // The whole Operation table is sent for update; the list is then reloaded from
                    // the database.
                    if(!Program.AccesDB.Operation.Update(DsLocal.Operation))
                    {
                    }
                    this.AffOperation();
                }
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void BtnImp_Click(object sender, System.EventArgs e)
    {
        try
        {
            if(DsLocal.Tables["Adherent"].Rows.Count > 0)
            {
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void BtnLet_Click(object sender, System.EventArgs e)
    {
    }


    private void BtnDelEcr_Click(object sender, System.EventArgs e)
    {
        try
        {
            if(DtVOp.Count > 0)
            {
                // A row whose Clettrage is set cannot be deleted, and the delete stops before
                // asking the database.
                if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem).Row["Clettrage"] != DBNull.Value)
                {
                    MessageBox.Show("Vous ne pouvez pas supprimer d'écriture lettrée.");
                    return;
                }

                string Err;

                // VerifSupp decides whether the delete is allowed and returns the reason in Err
                // when it is not.
                if(Program.AccesDB.Operation.VerifSupp(Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem).Row["IdOperation"]), out Err))
                {
                    if(MessageBox.Show("Êtes vous sure de vouloir supprimer cette écriture ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        ((DataRowView) DtGrVOp.CurrentRow.DataBoundItem).Delete();

                    // Update runs after the question whatever the answer; if the user said No, no
                    // row was marked for deletion here.
                    if(Program.AccesDB.Operation.Update(DsLocal.Operation))
                    {
                        this.AffOperation();
                    }
                    else
                    {}
                }
                else
                {
                    // An Err of "Error" shows no message; any other text is shown with each "$"
                    // turned into a line break, so "A$B" is shown as A and B on two lines.
                    if(Err != "Error")
                    {
                        string Msg = "Cette écriture ne peut être supprimée car :\n" + Err.Replace("$", "\n");
                        MessageBox.Show(Msg,"Suppression d'une écriture");
                    }
                }
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }


    }

    private void BtnImpFac_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Acts only when the current row has a positive IdOperation.
            if(this.IdOperation > 0 )
            {
                switch(this.IdTypeEcriture)
                {
                    // Only repayment-credit entries print, and only when IdRembAvoir is set; any
                    // other type hides the button instead.
                    case (int) FrmImpCR.TypeEcr.RembAvoir:

                        if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdRembAvoir"] != DBNull.Value)
                        {
                            FrmImpCR Frm = new FrmImpCR(FrmImpCR.TypeRpt.RembAvoir, Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdRembAvoir"]));
                            Frm.ShowDialog();
                        }
                        break;
                    default:
                        TsBtnImpFac.Visible = false;
                        break;
                }
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void DtGrVOp_CurrentCellChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Shows the print button, labelled for repayment credits, only on that entry type; a
            // DBNull type leaves the button as it was, and any exception is silently ignored.
            if(DtGrVOp.CurrentRow != null)
            {
                if(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)
                {
                    switch(Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]))
                    {
                        case (int) FrmImpCR.TypeEcr.RembAvoir:
                            this.TsBtnImpFac.Visible = true;
                            TsBtnImpFac.Text = "Imp. Remb. Avoir";
                            break;
                        default:
                            this.TsBtnImpFac.Visible = false;
                            break;

                    }
                }
            }
        }
        catch{}
    }

    private void BtnAltEcr_Click(object sender, System.EventArgs e)
    {
        try
        {
            if(DtVOp.Count > 0)
            {
                string Err;
                // VerifModif decides whether the entry may be changed; refusal reasons follow the
                // same Err format as deletion.
                if(Program.AccesDB.Operation.VerifModif(Convert.ToInt32(((DataRowView) DtGrVOp.CurrentRow.DataBoundItem).Row["IdOperation"]), out Err))
                {
                    // Accepting all pending changes first means the Update below sends only the
                    // edit made through this dialog.
                    DsLocal.Operation.AcceptChanges();
                    // The dialog receives the row that is actually in the table, not a copy of it.
                    DataRow dr = ((DataRowView) DtGrVOp.CurrentRow.DataBoundItem).Row;
                    Form Frm = new FrmEcriture(dr, FrmEcriture.OrigineEcriture.Adherent);
                    if(Frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach(DataColumn Col in DsLocal.Operation.Columns)
                        {
                            // Values are copied back only for columns that exist in the dialog's
                            // row.
                            if(((FrmEcriture) Frm).DrOperation.Table.Columns.Contains(Col.ColumnName))
                                dr[Col.ColumnName] = ((FrmEcriture) Frm).DrOperation[Col.ColumnName];
                        }
                        dr.EndEdit();
                        if(Program.AccesDB.Operation.Update(DsLocal.Operation))
                        {
                            this.AffOperation();
                        }
                    }
                    // The dialog is disposed whether it was confirmed or cancelled.
                    Frm.Dispose();
                }
                else
                {
                    if(Err != "Error")
                    {
                        string Msg = "Cette écriture ne peut être modifiée car :\n" + Err.Replace("$", "\n");
                        MessageBox.Show(Msg,"Modification d'une écriture");
                    }
                }
            }

        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }
    #endregion

    private void FrmReleveCpt_Load(object sender, System.EventArgs e)
    {
        // The constructor never fills the Adherent table, so at load this call finds no member and
        // does nothing.
        AffOperation();
    }

    private void TsMItModifCol_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Opens a dialog that works directly on this grid's columns.
            FrmParamDataGrid Frm = new FrmParamDataGrid(DtGrVOp);
            Frm.ShowDialog();
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void TsMItExport_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Exports the view's underlying table, which means every loaded operation, not only
            // the rows passing the filter.
            FrmExportDataTable Frm = new FrmExportDataTable(DtVOp.Table);
            Frm.ShowDialog();
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void Cb_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if(((ComboBox) sender).Focused)AffOperation();
    }

    private void CbTypeOperation_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Only a change made while the combo has focus refilters, so the programmatic
            // selections made in the constructor and by binding are ignored.
            if(((ComboBox) sender).Focused)
            {
                MAJRowFilter();
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }

    private void BtnSelClient_Click(object sender, System.EventArgs e)
    {
        // The list dialog returns the chosen record in DrEnr, and its IdAdherent is used to load
        // that member.
        FrmLst Frm = new FrmLst(FrmLst.TypeEnr.Adherent,true,false,false);

        if(Frm.ShowDialog() == DialogResult.OK)
        {
            
            // Filling replaces the member used by every IdAdherent, Adherent and Matricule read
            // afterwards.
            if(!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(Frm.DrEnr["IdAdherent"]), true))
            {}
            TxtAdherent.Text = this.Adherent;
            TxtMatricule.Text = this.Matricule;

            // Reloads the operations for the newly chosen member.
            this.AffOperation();
            
        }
    }

    private void BtnImport_Click(object sender, EventArgs e)
    {
        try
        {
            // Passes the current member; with none loaded, the dialog receives 0 and "".
            FrmImportAdh Frm = new FrmImportAdh(this.IdAdherent, this.Matricule);
            if(Frm.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the import dialog closes with OK.
                AffOperation();
            }
        }
        catch(Exception ex)
        {
            Program.Err.SendErreur(ex);
        }
    }
	#endregion

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Managed components are released only on an explicit dispose, not during finalization.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		// Always called, so that the base form releases its own resources.
		base.Dispose( disposing );
	}

	#region Code généré par le Concepteur Windows Form
	/// <summary>
	/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
	/// le contenu de cette méthode avec l'éditeur de code.
	/// </summary>
	private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelCptAdherent));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.GrpBRelCpt = new System.Windows.Forms.GroupBox();
        this.GrpBTypeOp = new System.Windows.Forms.GroupBox();
        this.CbTypeOperation = new System.Windows.Forms.ComboBox();
        this.LblTypeOp = new System.Windows.Forms.Label();
        this.GrpBTT = new System.Windows.Forms.GroupBox();
        this.TxtSolde = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.TxtTTDebit = new System.Windows.Forms.TextBox();
        this.LblSolde = new System.Windows.Forms.Label();
        this.LblTTDebit = new System.Windows.Forms.Label();
        this.TxtTTCredit = new System.Windows.Forms.TextBox();
        this.ImLst = new System.Windows.Forms.ImageList(this.components);
        this.DtGrVOp = new System.Windows.Forms.DataGridView();
        this.ChSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.ChDateOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChNumPiece = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChLibelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChCrédit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ChTypeOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CMSt = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.TsMItExport = new System.Windows.Forms.ToolStripMenuItem();
        this.TsMItModifCol = new System.Windows.Forms.ToolStripMenuItem();
        this.GrpBSelAv = new System.Windows.Forms.GroupBox();
        this.DtPkDateFin = new System.Windows.Forms.DateTimePicker();
        this.LblDateFin = new System.Windows.Forms.Label();
        this.DtPkDateDeb = new System.Windows.Forms.DateTimePicker();
        this.LblDateDeb = new System.Windows.Forms.Label();
        this.ImLstLettrage = new System.Windows.Forms.ImageList(this.components);
        this.GrpBAdherent = new System.Windows.Forms.GroupBox();
        this.BtnSelClient = new System.Windows.Forms.Button();
        this.TxtMatricule = new System.Windows.Forms.TextBox();
        this.LblCptT = new System.Windows.Forms.Label();
        this.TxtAdherent = new System.Windows.Forms.TextBox();
        this.LblNom = new System.Windows.Forms.Label();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.TsBtnAddEcr = new System.Windows.Forms.ToolStripButton();
        this.TsBtnAltEcr = new System.Windows.Forms.ToolStripButton();
        this.TsBtnDelEcr = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.TsBtnImpFac = new System.Windows.Forms.ToolStripButton();
        this.TsBtnPrintFac = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.TsBtnImport = new System.Windows.Forms.ToolStripButton();
        this.GrpBRelCpt.SuspendLayout();
        this.GrpBTypeOp.SuspendLayout();
        this.GrpBTT.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).BeginInit();
        this.CMSt.SuspendLayout();
        this.GrpBSelAv.SuspendLayout();
        this.GrpBAdherent.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // GrpBRelCpt
        // 
        this.GrpBRelCpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.GrpBRelCpt.Controls.Add(this.toolStrip1);
        this.GrpBRelCpt.Controls.Add(this.GrpBTypeOp);
        this.GrpBRelCpt.Controls.Add(this.GrpBTT);
        this.GrpBRelCpt.Controls.Add(this.DtGrVOp);
        this.GrpBRelCpt.Controls.Add(this.GrpBSelAv);
        this.GrpBRelCpt.Location = new System.Drawing.Point(5, 102);
        this.GrpBRelCpt.Name = "GrpBRelCpt";
        this.GrpBRelCpt.Size = new System.Drawing.Size(800, 450);
        this.GrpBRelCpt.TabIndex = 1;
        this.GrpBRelCpt.TabStop = false;
        this.GrpBRelCpt.Text = "Relevé de compte du client sélectionné";
        // 
        // GrpBTypeOp
        // 
        this.GrpBTypeOp.Controls.Add(this.CbTypeOperation);
        this.GrpBTypeOp.Controls.Add(this.LblTypeOp);
        this.GrpBTypeOp.Location = new System.Drawing.Point(359, 51);
        this.GrpBTypeOp.Name = "GrpBTypeOp";
        this.GrpBTypeOp.Size = new System.Drawing.Size(433, 39);
        this.GrpBTypeOp.TabIndex = 9;
        this.GrpBTypeOp.TabStop = false;
        // 
        // CbTypeOperation
        // 
        this.CbTypeOperation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.CbTypeOperation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.CbTypeOperation.FormattingEnabled = true;
        this.CbTypeOperation.Location = new System.Drawing.Point(104, 13);
        this.CbTypeOperation.Name = "CbTypeOperation";
        this.CbTypeOperation.Size = new System.Drawing.Size(317, 21);
        this.CbTypeOperation.TabIndex = 0;
        this.CbTypeOperation.SelectedIndexChanged += new System.EventHandler(this.CbTypeOperation_SelectedIndexChanged);
        // 
        // LblTypeOp
        // 
        this.LblTypeOp.AutoSize = true;
        this.LblTypeOp.Location = new System.Drawing.Point(6, 16);
        this.LblTypeOp.Name = "LblTypeOp";
        this.LblTypeOp.Size = new System.Drawing.Size(92, 13);
        this.LblTypeOp.TabIndex = 4;
        this.LblTypeOp.Text = "Type d\'opération :";
        // 
        // GrpBTT
        // 
        this.GrpBTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.GrpBTT.Controls.Add(this.TxtSolde);
        this.GrpBTT.Controls.Add(this.label1);
        this.GrpBTT.Controls.Add(this.TxtTTDebit);
        this.GrpBTT.Controls.Add(this.LblSolde);
        this.GrpBTT.Controls.Add(this.LblTTDebit);
        this.GrpBTT.Controls.Add(this.TxtTTCredit);
        this.GrpBTT.Location = new System.Drawing.Point(506, 381);
        this.GrpBTT.Name = "GrpBTT";
        this.GrpBTT.Size = new System.Drawing.Size(288, 63);
        this.GrpBTT.TabIndex = 6;
        this.GrpBTT.TabStop = false;
        this.GrpBTT.Text = "Totaux";
        // 
        // TxtSolde
        // 
        this.TxtSolde.BackColor = System.Drawing.SystemColors.Info;
        this.TxtSolde.Location = new System.Drawing.Point(50, 37);
        this.TxtSolde.Name = "TxtSolde";
        this.TxtSolde.ReadOnly = true;
        this.TxtSolde.Size = new System.Drawing.Size(232, 20);
        this.TxtSolde.TabIndex = 4;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(156, 17);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(20, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "C :";
        // 
        // TxtTTDebit
        // 
        this.TxtTTDebit.BackColor = System.Drawing.SystemColors.Info;
        this.TxtTTDebit.Location = new System.Drawing.Point(50, 14);
        this.TxtTTDebit.Name = "TxtTTDebit";
        this.TxtTTDebit.ReadOnly = true;
        this.TxtTTDebit.Size = new System.Drawing.Size(100, 20);
        this.TxtTTDebit.TabIndex = 4;
        this.TxtTTDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // LblSolde
        // 
        this.LblSolde.AutoSize = true;
        this.LblSolde.Location = new System.Drawing.Point(9, 41);
        this.LblSolde.Name = "LblSolde";
        this.LblSolde.Size = new System.Drawing.Size(40, 13);
        this.LblSolde.TabIndex = 5;
        this.LblSolde.Text = "Solde :";
        // 
        // LblTTDebit
        // 
        this.LblTTDebit.AutoSize = true;
        this.LblTTDebit.Location = new System.Drawing.Point(9, 17);
        this.LblTTDebit.Name = "LblTTDebit";
        this.LblTTDebit.Size = new System.Drawing.Size(38, 13);
        this.LblTTDebit.TabIndex = 5;
        this.LblTTDebit.Text = "Débit :";
        // 
        // TxtTTCredit
        // 
        this.TxtTTCredit.BackColor = System.Drawing.SystemColors.Info;
        this.TxtTTCredit.Location = new System.Drawing.Point(182, 14);
        this.TxtTTCredit.Name = "TxtTTCredit";
        this.TxtTTCredit.ReadOnly = true;
        this.TxtTTCredit.Size = new System.Drawing.Size(100, 20);
        this.TxtTTCredit.TabIndex = 4;
        this.TxtTTCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // ImLst
        // 
        this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
        this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
        this.ImLst.Images.SetKeyName(0, "user.bmp");
        this.ImLst.Images.SetKeyName(1, "delete.bmp");
        this.ImLst.Images.SetKeyName(2, "ActualSize.bmp");
        this.ImLst.Images.SetKeyName(3, "AddTable.bmp");
        this.ImLst.Images.SetKeyName(4, "Comment.bmp");
        this.ImLst.Images.SetKeyName(5, "EditTable.bmp");
        this.ImLst.Images.SetKeyName(6, "Envelope.bmp");
        this.ImLst.Images.SetKeyName(7, "Note.bmp");
        this.ImLst.Images.SetKeyName(8, "Save.bmp");
        this.ImLst.Images.SetKeyName(9, "RolledBack.bmp");
        this.ImLst.Images.SetKeyName(10, "printer.bmp");
        this.ImLst.Images.SetKeyName(11, "tampon.bmp");
        this.ImLst.Images.SetKeyName(12, "feu.bmp");
        this.ImLst.Images.SetKeyName(13, "info7-.bmp");
        this.ImLst.Images.SetKeyName(14, "ARGENT2-.BMP");
        this.ImLst.Images.SetKeyName(15, "DEBIT-.BMP");
        this.ImLst.Images.SetKeyName(16, "credit-.bmp");
        this.ImLst.Images.SetKeyName(17, "gear_2.bmp");
        // 
        // DtGrVOp
        // 
        this.DtGrVOp.AllowUserToAddRows = false;
        this.DtGrVOp.AllowUserToDeleteRows = false;
        this.DtGrVOp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.DtGrVOp.BackgroundColor = System.Drawing.Color.White;
        this.DtGrVOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DtGrVOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChSel,
            this.ChDateOp,
            this.ChNumPiece,
            this.ChLibelle,
            this.ChDebit,
            this.ChCrédit,
            this.ChNote,
            this.ChTypeOp});
        this.DtGrVOp.ContextMenuStrip = this.CMSt;
        this.DtGrVOp.Location = new System.Drawing.Point(6, 96);
        this.DtGrVOp.MultiSelect = false;
        this.DtGrVOp.Name = "DtGrVOp";
        this.DtGrVOp.RowHeadersWidth = 11;
        this.DtGrVOp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DtGrVOp.Size = new System.Drawing.Size(786, 279);
        this.DtGrVOp.TabIndex = 0;
        this.DtGrVOp.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtGrVOp_CellValidated);
        this.DtGrVOp.CurrentCellChanged += new System.EventHandler(this.DtGrVOp_CurrentCellChanged);
        // 
        // ChSel
        // 
        this.ChSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChSel.DataPropertyName = "Sel";
        this.ChSel.FalseValue = "0";
        this.ChSel.HeaderText = "Sel.";
        this.ChSel.Name = "ChSel";
        this.ChSel.TrueValue = "1";
        this.ChSel.Visible = false;
        // 
        // ChDateOp
        // 
        this.ChDateOp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChDateOp.DataPropertyName = "DateOp";
        dataGridViewCellStyle1.Format = "d";
        dataGridViewCellStyle1.NullValue = null;
        this.ChDateOp.DefaultCellStyle = dataGridViewCellStyle1;
        this.ChDateOp.HeaderText = "Date";
        this.ChDateOp.Name = "ChDateOp";
        this.ChDateOp.ReadOnly = true;
        this.ChDateOp.Width = 55;
        // 
        // ChNumPiece
        // 
        this.ChNumPiece.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChNumPiece.DataPropertyName = "NumPiece";
        this.ChNumPiece.HeaderText = "N° Pièce";
        this.ChNumPiece.Name = "ChNumPiece";
        this.ChNumPiece.ReadOnly = true;
        this.ChNumPiece.Width = 69;
        // 
        // ChLibelle
        // 
        this.ChLibelle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.ChLibelle.DataPropertyName = "Libelle";
        this.ChLibelle.HeaderText = "Libellé";
        this.ChLibelle.MinimumWidth = 80;
        this.ChLibelle.Name = "ChLibelle";
        this.ChLibelle.ReadOnly = true;
        // 
        // ChDebit
        // 
        this.ChDebit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChDebit.DataPropertyName = "Debit";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Format = "C2";
        dataGridViewCellStyle2.NullValue = "0";
        this.ChDebit.DefaultCellStyle = dataGridViewCellStyle2;
        this.ChDebit.HeaderText = "Débit";
        this.ChDebit.Name = "ChDebit";
        this.ChDebit.ReadOnly = true;
        this.ChDebit.Width = 57;
        // 
        // ChCrédit
        // 
        this.ChCrédit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChCrédit.DataPropertyName = "Credit";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "C2";
        dataGridViewCellStyle3.NullValue = "0";
        this.ChCrédit.DefaultCellStyle = dataGridViewCellStyle3;
        this.ChCrédit.HeaderText = "Crédit";
        this.ChCrédit.Name = "ChCrédit";
        this.ChCrédit.ReadOnly = true;
        this.ChCrédit.Width = 59;
        // 
        // ChNote
        // 
        this.ChNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.ChNote.DataPropertyName = "Commentaire";
        this.ChNote.HeaderText = "Commentaire";
        this.ChNote.Name = "ChNote";
        this.ChNote.ReadOnly = true;
        this.ChNote.Width = 93;
        // 
        // ChTypeOp
        // 
        this.ChTypeOp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ChTypeOp.DataPropertyName = "TypeOperation";
        this.ChTypeOp.HeaderText = "Type Operation";
        this.ChTypeOp.Name = "ChTypeOp";
        this.ChTypeOp.Width = 97;
        // 
        // CMSt
        // 
        this.CMSt.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.CMSt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItExport,
            this.TsMItModifCol});
        this.CMSt.Name = "CMSt";
        this.CMSt.Size = new System.Drawing.Size(188, 48);
        this.CMSt.Tag = "Client";
        this.CMSt.Text = "Client";
        // 
        // TsMItExport
        // 
        this.TsMItExport.Name = "TsMItExport";
        this.TsMItExport.Size = new System.Drawing.Size(187, 22);
        this.TsMItExport.Text = "Exporter les données";
        this.TsMItExport.Click += new System.EventHandler(this.TsMItExport_Click);
        // 
        // TsMItModifCol
        // 
        this.TsMItModifCol.Name = "TsMItModifCol";
        this.TsMItModifCol.Size = new System.Drawing.Size(187, 22);
        this.TsMItModifCol.Text = "Modifier les colonnes";
        this.TsMItModifCol.Click += new System.EventHandler(this.TsMItModifCol_Click);
        // 
        // GrpBSelAv
        // 
        this.GrpBSelAv.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.GrpBSelAv.Controls.Add(this.DtPkDateFin);
        this.GrpBSelAv.Controls.Add(this.LblDateFin);
        this.GrpBSelAv.Controls.Add(this.DtPkDateDeb);
        this.GrpBSelAv.Controls.Add(this.LblDateDeb);
        this.GrpBSelAv.Location = new System.Drawing.Point(7, 44);
        this.GrpBSelAv.Name = "GrpBSelAv";
        this.GrpBSelAv.Size = new System.Drawing.Size(346, 46);
        this.GrpBSelAv.TabIndex = 1;
        this.GrpBSelAv.TabStop = false;
        this.GrpBSelAv.Text = "Sélection avancée";
        // 
        // DtPkDateFin
        // 
        this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DtPkDateFin.Location = new System.Drawing.Point(239, 17);
        this.DtPkDateFin.Name = "DtPkDateFin";
        this.DtPkDateFin.Size = new System.Drawing.Size(96, 20);
        this.DtPkDateFin.TabIndex = 1;
        this.DtPkDateFin.Value = new System.DateTime(2006, 7, 3, 0, 0, 0, 0);
        this.DtPkDateFin.ValueChanged += new System.EventHandler(this.DtPkDate_ValueChanged);
        // 
        // LblDateFin
        // 
        this.LblDateFin.AutoSize = true;
        this.LblDateFin.Location = new System.Drawing.Point(180, 21);
        this.LblDateFin.Name = "LblDateFin";
        this.LblDateFin.Size = new System.Drawing.Size(53, 13);
        this.LblDateFin.TabIndex = 1;
        this.LblDateFin.Text = "Date Fin :";
        // 
        // DtPkDateDeb
        // 
        this.DtPkDateDeb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DtPkDateDeb.Location = new System.Drawing.Point(78, 17);
        this.DtPkDateDeb.Name = "DtPkDateDeb";
        this.DtPkDateDeb.Size = new System.Drawing.Size(96, 20);
        this.DtPkDateDeb.TabIndex = 0;
        this.DtPkDateDeb.Value = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
        this.DtPkDateDeb.ValueChanged += new System.EventHandler(this.DtPkDate_ValueChanged);
        // 
        // LblDateDeb
        // 
        this.LblDateDeb.AutoSize = true;
        this.LblDateDeb.Location = new System.Drawing.Point(6, 21);
        this.LblDateDeb.Name = "LblDateDeb";
        this.LblDateDeb.Size = new System.Drawing.Size(66, 13);
        this.LblDateDeb.TabIndex = 1;
        this.LblDateDeb.Text = "Date début :";
        // 
        // ImLstLettrage
        // 
        this.ImLstLettrage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLstLettrage.ImageStream")));
        this.ImLstLettrage.TransparentColor = System.Drawing.Color.Magenta;
        this.ImLstLettrage.Images.SetKeyName(0, "tampon.bmp");
        this.ImLstLettrage.Images.SetKeyName(1, "feu.bmp");
        // 
        // GrpBAdherent
        // 
        this.GrpBAdherent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.GrpBAdherent.Controls.Add(this.BtnSelClient);
        this.GrpBAdherent.Controls.Add(this.TxtMatricule);
        this.GrpBAdherent.Controls.Add(this.LblCptT);
        this.GrpBAdherent.Controls.Add(this.TxtAdherent);
        this.GrpBAdherent.Controls.Add(this.LblNom);
        this.GrpBAdherent.Location = new System.Drawing.Point(5, 12);
        this.GrpBAdherent.Name = "GrpBAdherent";
        this.GrpBAdherent.Size = new System.Drawing.Size(800, 84);
        this.GrpBAdherent.TabIndex = 26;
        this.GrpBAdherent.TabStop = false;
        this.GrpBAdherent.Text = "Adhérent";
        // 
        // BtnSelClient
        // 
        this.BtnSelClient.ImageKey = "user.bmp";
        this.BtnSelClient.ImageList = this.ImLst;
        this.BtnSelClient.Location = new System.Drawing.Point(6, 14);
        this.BtnSelClient.Name = "BtnSelClient";
        this.BtnSelClient.Size = new System.Drawing.Size(34, 63);
        this.BtnSelClient.TabIndex = 18;
        this.BtnSelClient.UseVisualStyleBackColor = true;
        this.BtnSelClient.Click += new System.EventHandler(this.BtnSelClient_Click);
        // 
        // TxtMatricule
        // 
        this.TxtMatricule.BackColor = System.Drawing.SystemColors.Info;
        this.TxtMatricule.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TxtMatricule.Location = new System.Drawing.Point(131, 19);
        this.TxtMatricule.Name = "TxtMatricule";
        this.TxtMatricule.ReadOnly = true;
        this.TxtMatricule.Size = new System.Drawing.Size(147, 22);
        this.TxtMatricule.TabIndex = 23;
        // 
        // LblCptT
        // 
        this.LblCptT.AutoSize = true;
        this.LblCptT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblCptT.Location = new System.Drawing.Point(46, 22);
        this.LblCptT.Name = "LblCptT";
        this.LblCptT.Size = new System.Drawing.Size(68, 15);
        this.LblCptT.TabIndex = 0;
        this.LblCptT.Text = "Matricule :";
        // 
        // TxtAdherent
        // 
        this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;
        this.TxtAdherent.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TxtAdherent.Location = new System.Drawing.Point(131, 47);
        this.TxtAdherent.Name = "TxtAdherent";
        this.TxtAdherent.ReadOnly = true;
        this.TxtAdherent.Size = new System.Drawing.Size(342, 29);
        this.TxtAdherent.TabIndex = 22;
        // 
        // LblNom
        // 
        this.LblNom.AutoSize = true;
        this.LblNom.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblNom.Location = new System.Drawing.Point(45, 51);
        this.LblNom.Name = "LblNom";
        this.LblNom.Size = new System.Drawing.Size(80, 19);
        this.LblNom.TabIndex = 0;
        this.LblNom.Text = "Adhérent :";
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddEcr,
            this.TsBtnAltEcr,
            this.TsBtnDelEcr,
            this.toolStripSeparator1,
            this.TsBtnImpFac,
            this.TsBtnPrintFac,
            this.toolStripSeparator2,
            this.TsBtnImport});
        this.toolStrip1.Location = new System.Drawing.Point(3, 16);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(794, 25);
        this.toolStrip1.TabIndex = 10;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // TsBtnAddEcr
        // 
        this.TsBtnAddEcr.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
        this.TsBtnAddEcr.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnAddEcr.Name = "TsBtnAddEcr";
        this.TsBtnAddEcr.Size = new System.Drawing.Size(132, 22);
        this.TsBtnAddEcr.Text = "Ajouter une écriture";
        this.TsBtnAddEcr.Click += new System.EventHandler(this.BtnAddEcr_Click);
        // 
        // TsBtnAltEcr
        // 
        this.TsBtnAltEcr.Image = global::RalteNia.Properties.Resources.Update_16px;
        this.TsBtnAltEcr.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnAltEcr.Name = "TsBtnAltEcr";
        this.TsBtnAltEcr.Size = new System.Drawing.Size(138, 22);
        this.TsBtnAltEcr.Text = "Modifier une écriture";
        this.TsBtnAltEcr.Click += new System.EventHandler(this.BtnAltEcr_Click);
        // 
        // TsBtnDelEcr
        // 
        this.TsBtnDelEcr.Image = global::RalteNia.Properties.Resources.Delete_16px;
        this.TsBtnDelEcr.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnDelEcr.Name = "TsBtnDelEcr";
        this.TsBtnDelEcr.Size = new System.Drawing.Size(148, 22);
        this.TsBtnDelEcr.Text = "Supprimer une écriture";
        this.TsBtnDelEcr.Click += new System.EventHandler(this.BtnDelEcr_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // TsBtnImpFac
        // 
        this.TsBtnImpFac.Image = global::RalteNia.Properties.Resources.Printer_16px;
        this.TsBtnImpFac.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnImpFac.Name = "TsBtnImpFac";
        this.TsBtnImpFac.Size = new System.Drawing.Size(93, 22);
        this.TsBtnImpFac.Text = "Imp. Facture";
        this.TsBtnImpFac.Click += new System.EventHandler(this.BtnImpFac_Click);
        // 
        // TsBtnPrintFac
        // 
        this.TsBtnPrintFac.Image = global::RalteNia.Properties.Resources.Printer_16px;
        this.TsBtnPrintFac.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnPrintFac.Name = "TsBtnPrintFac";
        this.TsBtnPrintFac.Size = new System.Drawing.Size(88, 22);
        this.TsBtnPrintFac.Text = "Imp. Relevé";
        this.TsBtnPrintFac.Click += new System.EventHandler(this.BtnPrintFac_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // TsBtnImport
        // 
        this.TsBtnImport.Image = global::RalteNia.Properties.Resources.Gear_4_32px;
        this.TsBtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.TsBtnImport.Name = "TsBtnImport";
        this.TsBtnImport.Size = new System.Drawing.Size(135, 22);
        this.TsBtnImport.Text = "Imp. Ancien Logiciel";
        this.TsBtnImport.Click += new System.EventHandler(this.BtnImport_Click);
        // 
        // FrmRelCptAdherent
        // 
        this.ClientSize = new System.Drawing.Size(809, 564);
        this.Controls.Add(this.GrpBAdherent);
        this.Controls.Add(this.GrpBRelCpt);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimumSize = new System.Drawing.Size(731, 564);
        this.Name = "FrmRelCptAdherent";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Relevé de compte";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.FrmReleveCpt_Load);
        this.GrpBRelCpt.ResumeLayout(false);
        this.GrpBRelCpt.PerformLayout();
        this.GrpBTypeOp.ResumeLayout(false);
        this.GrpBTypeOp.PerformLayout();
        this.GrpBTT.ResumeLayout(false);
        this.GrpBTT.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).EndInit();
        this.CMSt.ResumeLayout(false);
        this.GrpBSelAv.ResumeLayout(false);
        this.GrpBSelAv.PerformLayout();
        this.GrpBAdherent.ResumeLayout(false);
        this.GrpBAdherent.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
}
