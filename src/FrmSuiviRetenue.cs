/*
 * Lets the user pick a monthly deduction run from a combo and shows three things for it: one
 * summary row per member, the detail lines of the member selected in that summary, and a single
 * row of totals. All three grids and the combo read from one PrevDALNORIO dataset that the form
 * owns. The detail grid reads it through a DataView, so changing the selected member only changes
 * a filter and never refetches. On load the months are fetched, bound, the grid columns are
 * shaped, then the summary and detail tables are filled and totals computed. Picking another month
 * refills both tables and recomputes totals, and moving in the summary grid re-filters the detail.
 * Each method catches its own exceptions and hands them to Program.Err.SendErreur, so a failure
 * leaves the form open with whatever was already loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace RalteNia
{
	/// <summary>
	/// Description r?sum?e de FrmSuiviRetenue.
	/// </summary>
	public class FrmSuiviRetenue : System.Windows.Forms.Form
	{
		/// <summary>
		/// Typed dataset owned by the form, holding the months list, the per-member summary, the
		/// detail lines and the one-row totals table. It is created in the constructor, so every
		/// member below can rely on it being set once construction ends.
		/// </summary>
		private PrevDALNORIO DsLocal;

		#region Object
		

		/// <summary>
		/// View over RetenueDetail that holds every detail line of the chosen month. Only its
		/// RowFilter changes when the member selection moves, which narrows the detail grid to one
		/// member without a new query.
		/// </summary>
		private System.Data.DataView DtVDetail;
				
		private System.Windows.Forms.ImageList ImLstBig;
		private System.Windows.Forms.ImageList ImLst;
		private System.Windows.Forms.ComboBox CbRetenue;
		private System.Windows.Forms.Label LblRet;
		private System.Windows.Forms.GroupBox GrpBSelRet;
		private System.Windows.Forms.GroupBox GrpLst;
		private System.Windows.Forms.DataGridView DtGrVEnr;
		
		private System.Windows.Forms.GroupBox GrpBDetail;
		private System.Windows.Forms.DataGridView DtGrVDetail;

		private System.Windows.Forms.GroupBox GrpBResume;
		private System.Windows.Forms.DataGridView DtGrVTT;
        /// <summary>
        /// Container that owns the two image lists, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion
        #region Constructeur
        /// <summary>
        /// InitializeComponent must run first so the controls exist. The dataset and view are then
        /// created here, before the Load handler binds the grids to them.
        /// </summary>
        public FrmSuiviRetenue()
		{
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();

			DsLocal = new PrevDALNORIO();
			// The view wraps the same RetenueDetail table that AffRetenueDetail fills later, so
			// rows loaded into the table appear through the view without rebinding.
			DtVDetail = new DataView(DsLocal.RetenueDetail);
		}
		#endregion

		/// <summary>
		/// Selected month id, or 0 when nothing usable is selected. For example, a SelectedValue of
		/// 12 gives 12, and DBNull gives 0.
		/// </summary>
		private int IdRetenue
		{
			get
			{
				// Text equal to the bound item's type name means the combo is showing a row object
				// rather than a month, as it can between setting DataSource and setting
				// DisplayMember. In that state SelectedValue is not read.
				if (CbRetenue.Text != "System.Data.DataRowView")
				{
					if (CbRetenue.SelectedValue != DBNull.Value)
					{
                        // Convert.ToInt32 turns a null SelectedValue (no selection) into 0. A
                        // value that isn't numeric throws, which the calling method's catch
                        // handles.
                        return Convert.ToInt32(CbRetenue.SelectedValue);
                    }
					else
						return 0;
					
				}
				else
					return 0;
			}
		}

        /// <summary>
        /// The single totals row. On first access it is created with every column set to 0, so
        /// DtGrVTT always has one row to show and MAJTotal always has a row to write into. It
        /// returns null only when the dataset is absent.
        /// </summary>
        private DataRow DrTotal
        {
            get
            {
                if (DsLocal == null)
                    return null;

                if (DsLocal.RetenueResumeTotal.Count == 0)
                {
                    DataRow DrLocal = DsLocal.RetenueResumeTotal.NewRow();
                    foreach(DataColumn Dc in DsLocal.RetenueResumeTotal.Columns)
                    {
                        // Zero rather than DBNull, so any column that MAJTotal doesn't set still
                        // reads 0 in the grid.
                        DrLocal[Dc.ColumnName] = 0;
                    }
					DsLocal.RetenueResumeTotal.Rows.Add(DrLocal);
				}


                // Only the first row is ever read or written. Each recompute overwrites the same
                // row instead of adding another.
                return DsLocal.RetenueResumeTotal.Rows[0];
            }
        }

        #region Init
        /// <summary>
        /// Binds the combo to the Retenue table, displaying MoisRetenue and exposing IdRetenue as
        /// SelectedValue. It runs after InitData, so the list is already filled when the combo
        /// binds.
        /// </summary>
        private void InitCombo()
		{
			try
			{
				// DataSource is set before DisplayMember and ValueMember. Between these
				// assignments the combo can briefly show row type names, which is the state
				// IdRetenue screens out.
				CbRetenue.DataSource	= DsLocal.Retenue;
				CbRetenue.DisplayMember = "MoisRetenue";
				CbRetenue.ValueMember	= "IdRetenue";
			}
			catch(Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}

		}

		/// <summary>
		/// Binds each of the three grids and shows only the named columns, in a fixed order, with
		/// their headers, widths and formats. Every other column stays hidden through
		/// Program.HideDataGridViewColumns. The counter k gives display positions in sequence: the
		/// first shown column gets 0, the next 1, and so on. If a name isn't among the columns, the
		/// lookup yields null and the next assignment throws. The catch then leaves every later
		/// column in this method unconfigured.
		/// </summary>
		private void InitDataGrid()
		{
			try
			{
				DataGridViewColumn DgC;
				int k = 0;
				// Columns are generated from the table when DataSource is set, so the lookups by
				// name below only work after this binding.
				DtGrVEnr.DataSource	= this.DsLocal.RetenueMensuelResume;
				Program.HideDataGridViewColumns(DtGrVEnr);

				DgC					= DtGrVEnr.Columns["DateNaissance"];
				DgC.Visible			= true;
				DgC.HeaderText		= "Date Naissance";
				DgC.AutoSizeMode	= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth	= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC					= DtGrVEnr.Columns["Code"];
				DgC.Visible			= true;
				DgC.HeaderText		= "Matricule";
				DgC.AutoSizeMode	= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth	= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC					= DtGrVEnr.Columns["Nom"];
				DgC.Visible			= true;
				DgC.HeaderText		= "Nom";
				DgC.AutoSizeMode	= DataGridViewAutoSizeColumnMode.Fill ;
				DgC.MinimumWidth	= 100;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC					= DtGrVEnr.Columns["Prenom"];
				DgC.Visible			= true;
				DgC.HeaderText		= "Prenom";
				DgC.AutoSizeMode	= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth	= 100;
				Program.UpdateDisplayIndex(DgC, k++);


				DgC					= DtGrVEnr.Columns["DateMVT"];
				DgC.Visible			= true;
				DgC.HeaderText		= "Date MVT";
				DgC.AutoSizeMode	= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth	= 100;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntTT"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				// Amounts are right-aligned with two decimals and group separators, following the
				// current culture.
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntTTInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				Program.UpdateDisplayIndex(DgC, 7);
				DgC						= DtGrVEnr.Columns["MntTTCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntPSPInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt PSP Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntPSPCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt PSP CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntFCRInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Ret. FCR Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntFCRCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Ret. FCR CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntPretInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Remb. Prêt Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntPretCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Remb. Prêt CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["NumPret"];
				DgC.Visible				= true;
				DgC.HeaderText			= "N° Prêt";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["DateDebPret"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Début Prêt";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				// Loan dates are shown as day/month/year.
				DgC.CellTemplate.Style.Format = "dd/MM/yyyy";
				DgC.MinimumWidth		= 60;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["DateFinPret"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Fin Prêt";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Format = "dd/MM/yyyy";
				DgC.MinimumWidth		= 60;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntFCRExtInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Ret. FCR Ext. Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVEnr.Columns["MntFCRExtCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Ret. FCR Ext. CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);
								
				// Auto-generation is turned off only after the columns exist. A later change of
				// data source then adds no new columns that would bypass the settings above.
				DtGrVEnr.AutoGenerateColumns = false;
				
				
				// Bound to the view rather than to the table, so a RowFilter change shows in the
				// grid at once.
				DtGrVDetail.DataSource	= this.DtVDetail;
				Program.HideDataGridViewColumns(DtGrVDetail);

				DgC						= DtGrVDetail.Columns["TypeOperation"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Operation";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.Fill ;
				// Room for "Prévoyance" when the other columns take the grid's width.
				DgC.MinimumWidth		= 80;
				// The detail grid uses fixed positions 0 to 6 instead of the counter.
				Program.UpdateDisplayIndex(DgC, 0);

				DgC						= DtGrVDetail.Columns["ModeReglement"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mode de règlement";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 100;
				Program.UpdateDisplayIndex(DgC, 1);
					
				DgC						= DtGrVDetail.Columns["MntInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt retenue Inf. attendu";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, 2);
										
				DgC						= DtGrVDetail.Columns["MntCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt retenue CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells  ;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, 3);
										
				DgC						= DtGrVDetail.Columns["MntInfReel"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt retenue Inf. reçu";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, 4);
                
				DgC						= DtGrVDetail.Columns["Cotisant"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Cotisant externe";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, 5);

				DgC						= DtGrVDetail.Columns["Commentaire"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Commentaire";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.MinimumWidth		= 100;
				Program.UpdateDisplayIndex(DgC, 6);

				DtGrVDetail.AutoGenerateColumns = false;

				#region Résumé Total
				// The totals grid is bound to the table whose single row DrTotal supplies. The
				// counter restarts at 0 for this grid's own column order.
				DtGrVTT.DataSource	= this.DsLocal.RetenueResumeTotal;
				Program.HideDataGridViewColumns(DtGrVTT);
				k = 0;
				DgC						= DtGrVTT.Columns["NbAdherent"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Nb Adhérent";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["NbLitige"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Nb Litige";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["NbTropPercu"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Nb Trop Perçu";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTT"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Inf + CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTPSPInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total PSP Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTPSPCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total PSP CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTFCRInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total FCR Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTFCRCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total FCR CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTPretInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Pret Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTPretCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Pret CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTFCRExtInf"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Ret. FCR Ext Inf";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				DgC						= DtGrVTT.Columns["MntTTFCRExtCHQ"];
				DgC.Visible				= true;
				DgC.HeaderText			= "Mnt Total Ret. FCR Ext CHQ";
				DgC.AutoSizeMode		= DataGridViewAutoSizeColumnMode.DisplayedCells ;
				DgC.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgC.CellTemplate.Style.Format = "N2";
				DgC.MinimumWidth		= 50;
				Program.UpdateDisplayIndex(DgC, k++);

				// Same as for the other grids: no columns are generated after this point.
				DtGrVTT.AutoGenerateColumns = false;
				#endregion
			}
			catch(Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		/// <summary>
		/// Loads the month list into Retenue once, at form load, and the list is not reloaded
		/// afterwards. The arguments 0 and true are passed through to the data layer unchanged.
		/// </summary>
		private void InitData()
		{
			try
			{
				Program.AccesDB.Retenue.Fill(this.DsLocal.Retenue, 0, true);
			}
			catch(Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}
        #endregion

        #region MAJ

        /// <summary>
        /// Refills the per-member summary and every detail line of the selected month, then
        /// recomputes totals. Nothing happens when the combo is empty, so with no months all grids
        /// stay empty. The summary must be filled before MAJTotal, because the totals are summed
        /// from the summary grid's rows.
        /// </summary>
        private void AffRetenueDetail()
        {
            try
            {
                if (CbRetenue.Items.Count > 0)
                {
                    // IdRetenue is read at call time. A 0 from an unusable selection is passed on
                    // as is.
                    Program.AccesDB.Retenue.RetenueDetail.FillResume(this.DsLocal.RetenueMensuelResume, IdRetenue, true);
                    // Loads detail lines for every member of the month. The view keeps its
                    // previous member filter until MAJDtVDetail runs again.
                    Program.AccesDB.Retenue.RetenueDetail.Fill(this.DsLocal.RetenueDetail, IdRetenue, 0, true);
                    MAJTotal();
                    // Mono sizes the columns to the cells shown only on a layout.
                    DtGrVEnr.PerformLayout();
                    // Same layout pass for the totals grid, whose values MAJTotal has just
                    // changed.
                    DtGrVTT.PerformLayout();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

		/// <summary>
		/// Filters the detail view to the member in the summary grid's current row. When the
		/// summary is empty or has no current row, the previous filter stays in place.
		/// </summary>
		private void MAJDtVDetail()
        {
			try
			{
				if (this.DsLocal.RetenueMensuelResume.Rows.Count > 0)
				{
					if (DtGrVEnr.CurrentRow != null)
					{
						// The id is concatenated as text, so an IdAdherent of 42 yields the filter
						// "IdAdherent = 42". This form of filter relies on the id being numeric.
						DtVDetail.RowFilter	= "IdAdherent = " + ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"].ToString();
						// Mono sizes the columns to the cells shown only on a layout.
						DtGrVDetail.PerformLayout();
					}
				}
			}
			catch(Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
        }

        /// <summary>
        /// Sums ten amount columns over the rows the summary grid holds, skipping DBNull. For
        /// example, three members with MntTTInf of 100, DBNull and 50.25 give 150.25. The sums, the
        /// member count and two status counts are then written into the totals row.
        /// </summary>
        private void MAJTotal()
        {
            try
            {
                decimal MntTTInf = 0;
                decimal MntTTCHQ = 0;
                decimal MntPSPInf = 0;
                decimal MntPSPCHQ = 0;

                decimal MntPretInf = 0;
                decimal MntPretCHQ = 0;

                decimal MntFCRInf = 0;
                decimal MntFCRCHQ = 0;

                decimal MntFCRExtInf = 0;
                decimal MntFCRExtCHQ = 0;

                foreach (DataGridViewRow DGVR in DtGrVEnr.Rows)
                {
                    // Each grid row is bound to a DataRowView of RetenueMensuelResume, so the
                    // columns are read by name from the underlying row.
                    DataRowView DrV = (DataRowView)DGVR.DataBoundItem;

                    // These four received and regularisation columns are set to 0 in the bound
                    // rows themselves, which changes the dataset's data and not just this
                    // calculation.
                    if (DrV["MntRecuAuto"] == DBNull.Value)
                        DrV["MntRecuAuto"] = 0;
                    if (DrV["MntRecuCHQ"] == DBNull.Value)
                        DrV["MntRecuCHQ"] = 0;
                    if (DrV["MntRegulPSP"] == DBNull.Value)
                        DrV["MntRegulPSP"] = 0;
                    if (DrV["MntRegulCHQ"] == DBNull.Value)
                        DrV["MntRegulCHQ"] = 0;

                    if (DrV["MntTTInf"] != DBNull.Value)
                        MntTTInf += Convert.ToDecimal(DrV["MntTTInf"]);
                    if (DrV["MntTTCHQ"] != DBNull.Value)
                        MntTTCHQ += Convert.ToDecimal(DrV["MntTTCHQ"]);

                    if (DrV["MntPSPInf"] != DBNull.Value)
                        MntPSPInf += Convert.ToDecimal(DrV["MntPSPInf"]);
                    if (DrV["MntPSPCHQ"] != DBNull.Value)
                        MntPSPCHQ += Convert.ToDecimal(DrV["MntPSPCHQ"]);

                    if (DrV["MntPretInf"] != DBNull.Value)
                        MntPretInf += Convert.ToDecimal(DrV["MntPretInf"]);
                    if (DrV["MntPretCHQ"] != DBNull.Value)
                        MntPretCHQ += Convert.ToDecimal(DrV["MntPretCHQ"]);

                    if (DrV["MntFCRInf"] != DBNull.Value)
                        MntFCRInf += Convert.ToDecimal(DrV["MntFCRInf"]);
                    if (DrV["MntFCRCHQ"] != DBNull.Value)
                        MntFCRCHQ += Convert.ToDecimal(DrV["MntFCRCHQ"]);

                    if (DrV["MntFCRExtInf"] != DBNull.Value)
                        MntFCRExtInf += Convert.ToDecimal(DrV["MntFCRExtInf"]);
                    if (DrV["MntFCRExtCHQ"] != DBNull.Value)
                        MntFCRExtCHQ += Convert.ToDecimal(DrV["MntFCRExtCHQ"]);
                }

                // The member count comes from the table, while the amounts come from the grid's
                // rows. The two agree as long as the grid shows every table row.
                DrTotal["NbAdherent"] = DsLocal.RetenueMensuelResume.Count;
                DrTotal["MntTTInf"] = MntTTInf;
                DrTotal["MntTTCHQ"] = MntTTCHQ;

                // Combined total of both payment channels. For example, 150.25 Inf plus 80 CHQ
                // gives 230.25.
                DrTotal["MntTT"] = MntTTInf + MntTTCHQ;

                DrTotal["MntTTPSPInf"] = MntPSPInf;
                DrTotal["MntTTPSPCHQ"] = MntPSPCHQ;

                DrTotal["MntTTPretInf"] = MntPretInf;
                DrTotal["MntTTPretCHQ"] = MntPretCHQ;

                DrTotal["MntTTFCRInf"] = MntFCRInf;
                DrTotal["MntTTFCRCHQ"] = MntFCRCHQ;

                DrTotal["MntTTFCRExtInf"] = MntFCRExtInf;
                DrTotal["MntTTFCRExtCHQ"] = MntFCRExtCHQ;
                
                DrTotal["MntTTFCRInf"] = MntFCRInf;
                DrTotal["MntTTFCRCHQ"] = MntFCRCHQ;

                // Select returns an array of matching rows, and Count comes from System.Linq. Rows
                // with IdEtatRetenue 2 are counted into NbLitige, and rows with 3 into
                // NbTropPercu.
                DrTotal["NbLitige"] = this.DsLocal.RetenueMensuelResume.Select("IdEtatRetenue = 2").Count();
                DrTotal["NbTropPercu"] = this.DsLocal.RetenueMensuelResume.Select("IdEtatRetenue = 3").Count();


            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Acts only when the combo has focus. Index changes raised while the combo is being bound
        /// at load therefore trigger no reload, since the Load handler calls AffRetenueDetail
        /// itself.
        /// </summary>
        private void Cb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (((ComboBox)sender).Focused)
			{
				AffRetenueDetail();
			}
		}

		/// <summary>
		/// The same focus test means changes of current cell caused by refilling the data don't
		/// re-filter. After a month change, the detail keeps the old member's filter until the user
		/// moves in the grid.
		/// </summary>
		private void DtGrVEnr_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (((DataGridView)sender).Focused)
				{
					MAJDtVDetail();
				}
			}
			catch(Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
        }

		/// <summary>
		/// Order matters here. The month list is filled before it is bound, so it opens on a month,
		/// and before AffRetenueDetail, which needs a selected IdRetenue. The detail filter is set
		/// last, once summary rows exist.
		/// </summary>
		private void FrmSuiviRetenue_Load(object sender, System.EventArgs e)
		{
			InitData();
			InitCombo();
			InitDataGrid();
			AffRetenueDetail();
            MAJDtVDetail();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Nettoyage des ressources utilis?es.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The image lists are released only on an explicit dispose. A call with disposing
			// false skips the managed components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code g?n?r? par le Concepteur Windows Form

		/// <summary>
		/// M?thode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette m?thode avec l'?diteur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSuiviRetenue));
            this.ImLstBig = new System.Windows.Forms.ImageList(this.components);
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.CbRetenue = new System.Windows.Forms.ComboBox();
            this.LblRet = new System.Windows.Forms.Label();
            this.GrpBSelRet = new System.Windows.Forms.GroupBox();
            this.GrpLst = new System.Windows.Forms.GroupBox();
            this.GrpBDetail = new System.Windows.Forms.GroupBox();
            this.DtGrVDetail = new System.Windows.Forms.DataGridView();
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.GrpBResume = new System.Windows.Forms.GroupBox();
            this.DtGrVTT = new System.Windows.Forms.DataGridView();
            this.GrpBSelRet.SuspendLayout();
            this.GrpLst.SuspendLayout();
            this.GrpBDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.GrpBResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTT)).BeginInit();
            this.SuspendLayout();
            // 
            // ImLstBig
            // 
            this.ImLstBig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLstBig.ImageStream")));
            this.ImLstBig.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLstBig.Images.SetKeyName(0, "cherch2.bmp");
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "printer.bmp");
            this.ImLst.Images.SetKeyName(14, "gear_2.bmp");
            this.ImLst.Images.SetKeyName(15, "book_open.bmp");
            // 
            // CbRetenue
            // 
            this.CbRetenue.FormattingEnabled = true;
            this.CbRetenue.Location = new System.Drawing.Point(123, 18);
            this.CbRetenue.Name = "CbRetenue";
            this.CbRetenue.Size = new System.Drawing.Size(235, 21);
            this.CbRetenue.TabIndex = 1;
            this.CbRetenue.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblRet
            // 
            this.LblRet.AutoSize = true;
            this.LblRet.Location = new System.Drawing.Point(7, 21);
            this.LblRet.Name = "LblRet";
            this.LblRet.Size = new System.Drawing.Size(96, 13);
            this.LblRet.TabIndex = 0;
            this.LblRet.Text = "Retenue effectué :";
            // 
            // GrpBSelRet
            // 
            this.GrpBSelRet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBSelRet.Controls.Add(this.CbRetenue);
            this.GrpBSelRet.Controls.Add(this.LblRet);
            this.GrpBSelRet.Location = new System.Drawing.Point(5, 11);
            this.GrpBSelRet.Margin = new System.Windows.Forms.Padding(2);
            this.GrpBSelRet.Name = "GrpBSelRet";
            this.GrpBSelRet.Padding = new System.Windows.Forms.Padding(2);
            this.GrpBSelRet.Size = new System.Drawing.Size(637, 42);
            this.GrpBSelRet.TabIndex = 5;
            this.GrpBSelRet.TabStop = false;
            this.GrpBSelRet.Text = "Sélection de la retenue mensuel";
            // 
            // GrpLst
            // 
            this.GrpLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpLst.Controls.Add(this.GrpBDetail);
            this.GrpLst.Controls.Add(this.DtGrVEnr);
            this.GrpLst.Location = new System.Drawing.Point(5, 57);
            this.GrpLst.Margin = new System.Windows.Forms.Padding(2);
            this.GrpLst.Name = "GrpLst";
            this.GrpLst.Padding = new System.Windows.Forms.Padding(2);
            this.GrpLst.Size = new System.Drawing.Size(637, 398);
            this.GrpLst.TabIndex = 6;
            this.GrpLst.TabStop = false;
            this.GrpLst.Text = "Résumé";
            // 
            // GrpBDetail
            // 
            this.GrpBDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBDetail.Controls.Add(this.DtGrVDetail);
            this.GrpBDetail.Location = new System.Drawing.Point(5, 244);
            this.GrpBDetail.Name = "GrpBDetail";
            this.GrpBDetail.Size = new System.Drawing.Size(625, 149);
            this.GrpBDetail.TabIndex = 9;
            this.GrpBDetail.TabStop = false;
            this.GrpBDetail.Text = "Détail de la retenue de l\'adhérent sélectionné";
            // 
            // DtGrVDetail
            // 
            this.DtGrVDetail.AllowUserToAddRows = false;
            this.DtGrVDetail.AllowUserToDeleteRows = false;
            this.DtGrVDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVDetail.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVDetail.Location = new System.Drawing.Point(5, 19);
            this.DtGrVDetail.Name = "DtGrVDetail";
            this.DtGrVDetail.ReadOnly = true;
            this.DtGrVDetail.RowHeadersWidth = 11;
            this.DtGrVDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVDetail.Size = new System.Drawing.Size(613, 124);
            this.DtGrVDetail.TabIndex = 5;
            // 
            // DtGrVEnr
            // 
            this.DtGrVEnr.AllowUserToAddRows = false;
            this.DtGrVEnr.AllowUserToDeleteRows = false;
            this.DtGrVEnr.AllowUserToOrderColumns = true;
            this.DtGrVEnr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEnr.Location = new System.Drawing.Point(5, 18);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 11;
            this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEnr.Size = new System.Drawing.Size(625, 220);
            this.DtGrVEnr.TabIndex = 4;
            this.DtGrVEnr.CurrentCellChanged += new System.EventHandler(this.DtGrVEnr_CurrentCellChanged);
            // 
            // GrpBResume
            // 
            this.GrpBResume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBResume.Controls.Add(this.DtGrVTT);
            this.GrpBResume.Location = new System.Drawing.Point(5, 460);
            this.GrpBResume.Name = "GrpBResume";
            this.GrpBResume.Size = new System.Drawing.Size(637, 96);
            this.GrpBResume.TabIndex = 8;
            this.GrpBResume.TabStop = false;
            this.GrpBResume.Text = "Résumé";
            // 
            // DtGrVTT
            // 
            this.DtGrVTT.AllowUserToAddRows = false;
            this.DtGrVTT.AllowUserToDeleteRows = false;
            this.DtGrVTT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVTT.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVTT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVTT.Location = new System.Drawing.Point(14, 19);
            this.DtGrVTT.Name = "DtGrVTT";
            this.DtGrVTT.ReadOnly = true;
            this.DtGrVTT.RowHeadersWidth = 11;
            this.DtGrVTT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVTT.Size = new System.Drawing.Size(603, 71);
            this.DtGrVTT.TabIndex = 5;
            // 
            // FrmSuiviRetenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 568);
            this.Controls.Add(this.GrpBResume);
            this.Controls.Add(this.GrpLst);
            this.Controls.Add(this.GrpBSelRet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSuiviRetenue";
            this.Text = "Suivi des traitements mensuels";
            this.Load += new System.EventHandler(this.FrmSuiviRetenue_Load);
            this.GrpBSelRet.ResumeLayout(false);
            this.GrpBSelRet.PerformLayout();
            this.GrpLst.ResumeLayout(false);
            this.GrpBDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.GrpBResume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTT)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
