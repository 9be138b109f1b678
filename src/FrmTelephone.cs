/*
 * Edits one telephone DataRow in a dialog. The constructors bind the type combo to the shared
 * TypeTelephone table, load that table if it is empty, then either show the row's values or
 * preselect a type. User edits set a dirty flag, and Enregistrer writes the fields back to the row
 * only when that flag is set and a number was entered.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RalteNia 
{
	/// <summary>
	/// Saisie d'un téléphone.
	/// </summary>
	public partial class FrmTelephone : Form
	{
		#region Variable Générale
		/// <summary>
		/// DataRow "Telephone" lié au formulaire.
		/// </summary>
		public DataRow DrTelephone;
		
		/// <summary>
		/// Set by user edits; it decides whether MajTelephone writes anything and whether the
		/// dialog returns OK or Cancel.
		/// </summary>
		private bool ModifChp=false;
		private ImageList ImLst;
		private GroupBox GrpBTelephone;
		private Label LblType;
		private ComboBox CbTypeTel;
		private Label label7;
		private MaskedTextBox TxtNumTel;
		private CheckBox CkBtnActif;
		private ToolStrip toolStrip1;
		private ToolStripButton TsBtnValid;
		private ToolStripButton TsBtnCancel;
		#endregion 

		#region Constructeur/Destructeur
		/// <summary>
		/// Constructeur générique pour un nouveau Telephone.
		/// </summary>
		public FrmTelephone(DataRow _DrTelephone, int _TypeAd)
		{
			InitializeComponent();
			DrTelephone=_DrTelephone;
			InitCombo();
			InitData();
			this.CbTypeTel.SelectedValue = _TypeAd;
		}

		/// <summary>
		/// Constructeur générique pour l'affichage d'un Telephone.
		/// </summary>		
		public FrmTelephone(DataRow _DrTelephone)
		{
			InitializeComponent();
			DrTelephone=_DrTelephone;
			InitCombo();
			InitData();
			// A Detached row is not in any table yet, so it is treated as new: the first type is
			// preselected if there are any; otherwise the row's values are shown.
			if(DrTelephone.RowState==DataRowState.Detached)
			{
				if(Program.DsGlobal.TypeTelephone.Rows.Count>0)
					CbTypeTel.SelectedIndex=0;
			}
			else
				AffTelephone();
		}
		#endregion 
		
		#region InitCombo
		private void InitCombo()
		{
			try
			{
				//Liste des types de téléphone
				this.CbTypeTel.DataSource=Program.DsGlobal.TypeTelephone;
				this.CbTypeTel.DisplayMember="Libelle";
				this.CbTypeTel.ValueMember="IdTypeTel";
			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
			}
		}
		#endregion 

		#region InitData
		private void InitData()
		{
			// The types are filled only when the shared table is still empty, so every opening of
			// the form reuses the same list.
			if(Program.DsGlobal.TypeTelephone.Rows.Count==0)
				//On charge les types de téléphone
				if(!Program.AccesDB.Telephone.TypeTelephone.Fill(true))
					return;		
		}
		#endregion 

		#region AffTelephone
		private void AffTelephone()
		{
			try
			{
				this.TxtNumTel.Text=DrTelephone["Numero"].ToString();
				this.CbTypeTel.SelectedValue=DrTelephone["IdTypeTel"];	

				this.CkBtnActif.Checked=Convert.ToBoolean(DrTelephone["Actif"]);

			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
			}
		}
		
		#endregion 

		#region MajTelephone
		private bool MajTelephone()
		{
			try
			{
				if(ModifChp)
				{ 
					if(this.TxtNumTel.Text.Length>0)
						DrTelephone["Numero"]=this.TxtNumTel.Text.Replace(' '.ToString(),"");
					else
						DrTelephone["Numero"]=DBNull.Value;
					// Both the id and the label are copied, so TypeTel matches the chosen type;
					// with no item selected, the cast fails and the catch returns false.
					DrTelephone["IdTypeTel"]=((DataRowView)this.CbTypeTel.SelectedItem)["IdTypeTel"];
					DrTelephone["TypeTel"]=((DataRowView)this.CbTypeTel.SelectedItem)["Libelle"];
					
					// The check box is stored as 0 or 1.
					DrTelephone["Actif"]=Convert.ToInt16(CkBtnActif.Checked);

					DrTelephone.EndEdit();
				}
				return true;
			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
				return false;
			}
		}
		#endregion 
		
		#region Txt/Cb_TextChanged
		private void Txt_TextChanged(object sender,EventArgs e)
		{
			ModifChp=true;
		}

		private void Cb_SelectedIndexChanged(object sender,EventArgs e)
		{
			// The Focused test ignores changes made by binding or by the constructors, so only a
			// user's pick marks the form modified.
			if(((ComboBox)sender).Focused)
			{
				ModifChp=true;
			}
		}
		#endregion 

		#region BtnValid/Close_Click
		private void BtnValid_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With nothing modified, Enregistrer closes as Cancel; spaces are stripped before
				// the empty check because the mask shows them.
				if(ModifChp)
				{ 
					//Vérification du numéro renseigné.
					if(this.TxtNumTel.Text.Replace(' '.ToString(),"").Length==0)
					{
						MessageBox.Show("Vous devez saisir renseigner le numéro de téléphone.");
						return;
					}

					//Mise à jour du téléphone
					if(!MajTelephone())
						return;


					//Fermeture de la boite de dialogue
					this.DialogResult=DialogResult.OK;
				}
				else
					this.DialogResult=DialogResult.Cancel;
			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
			}
		}

		private void BtnClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}
		#endregion 
	}
}
