/*
 * Shows a Crystal Reports viewer for one report type, built from a typed dataset that is either
 * created here or handed in by the caller. Both constructors record the type and title, then call
 * GenReport. GenReport adds, once per dataset, an InfoSociete row assembled from the current
 * company's records, then loads the type's data. Only RembAvoir creates a report object and binds
 * the dataset to it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using RalteNia.Rapport;

namespace RalteNia
{
	/// <summary>
	/// Description résumée de FrmImpCR.
	/// </summary>
public class FrmImpCR : System.Windows.Forms.Form
{
    public enum TypeRpt { SituationAdherent = 0, 
                          DemandePret = 1,
                          CahierPret = 2,
                          CahierPSP = 3,
                          CahierRetraite = 4,
                          ReleveCompte = 5,
                          RembAvoir = 6}
    /// <summary>
    /// Entry types (IdTypeEcriture) that have a printed receipt. 9 is the type FrmRembAvoir gives
    /// the member's operation of a credit refund ("Remboursement d'avoir").
    /// </summary>
    public enum TypeEcr { RembAvoir = 9 }
	#region Variables locales
	private TypeRpt TypeEtat;
    /// <summary>
    /// Record id from the id-based constructor. GenReport reads it only for RembAvoir, as the
    /// refund to load.
    /// </summary>
    private int IdEnr = 0;
    private int IdEnr2 = 0;
    /// <summary>
    /// Created fresh by the id constructor and taken from the caller by the dataset constructor; an
    /// InfoSociete row it already holds is reused.
    /// </summary>
    private PrevDALNORIO DsLocal;

    /// <summary>
    /// Created only for RembAvoir and null for every other type.
    /// </summary>
    private CrRptRembAvoir RptRembAvoir;

    private CrystalDecisions.Windows.Forms.CrystalReportViewer CrRptV;
	#endregion

	#region Code généré par le Concepteur Windows Form
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Always starts from an empty dataset. Types other than DemandePret and RembAvoir keep the
	/// designer title "Rapport".
	/// </summary>
	public FrmImpCR(TypeRpt _IdTypeRpt,  int _Id)
	{
		// Requis pour la prise en charge du Concepteur Windows Form
		InitializeComponent();
        TypeEtat = _IdTypeRpt;
        DsLocal = new PrevDALNORIO();
        switch (_IdTypeRpt)
        {
            case TypeRpt.DemandePret:
                IdEnr = _Id;
                this.Text = "Impression d'une demande de prêt";
                break;
            case TypeRpt.RembAvoir:
                IdEnr = _Id;
                this.Text = "Impression d'un remboursement d'avoir";
                RptRembAvoir = new CrRptRembAvoir();
                // Attached before GenReport loads anything; SetDataSource later supplies the
                // tables.
                CrRptV.ReportSource = RptRembAvoir;
                break;
        }

        GenReport();
	}

    /// <summary>
    /// For reports whose data the caller has already loaded into _Ds.
    /// </summary>
    public FrmImpCR(TypeRpt _IdTypeRpt, PrevDALNORIO _Ds)
    {
        // Requis pour la prise en charge du Concepteur Windows Form
        InitializeComponent();
        TypeEtat = _IdTypeRpt;
        switch (_IdTypeRpt)
        {
            case TypeRpt.SituationAdherent:
                DsLocal = _Ds;
                this.Text = "Impression d'une situation adhérent";
                break;
            case TypeRpt.CahierRetraite:
                DsLocal = _Ds;
                this.Text = "Impression d'un cahier de retraite";
                break;
            case TypeRpt.CahierPSP:
                DsLocal = _Ds;
                this.Text = "Impression d'un cahier adhérent";
                break;
            case TypeRpt.CahierPret:
                DsLocal = _Ds;
                this.Text = "Impression d'un cahier Prêt";
                break;
            case TypeRpt.ReleveCompte:
                DsLocal = _Ds;
                this.Text = "Impression d'un relevé de compte";
                break;
        }

        GenReport();
    }

    private void GenReport()
    {
        try
        {
            // Built only when absent, so a caller-supplied dataset that already holds the company
            // row is not queried again.
            if (DsLocal.InfoSociete.Rows.Count == 0)
            {
                Program.AccesDB.Societe.Fill(DsLocal.Societe,true);
                DataTable TbLoc = new DataTable();
                DataRow DrIs = DsLocal.InfoSociete.NewRow();

                // A failed fill returns before the row is added, leaving InfoSociete empty. The
                // Rows[0] read below needs at least one person row; with none it throws and the
                // catch reports it.
                if (!Program.AccesDB.Personne.Fill(TbLoc, Program.SocieteEnCours.IdPersonne,true))
                {
                    return;
                }
                foreach (DataColumn DtColScr in DsLocal.InfoSociete.Columns)
                {
                    if (TbLoc.Columns.Contains(DtColScr.ColumnName))
                        DrIs[DtColScr.ColumnName] = TbLoc.Rows[0][DtColScr.ColumnName];
                }

                // Runs after the person copy, so a column found in both ends up with the company
                // value.
                foreach (DataColumn DtColScr in DsLocal.InfoSociete.Columns)
                {
                    if (Program.SocieteEnCours.Dr.Table.Columns.Contains(DtColScr.ColumnName))
                        DrIs[DtColScr.ColumnName] = Program.SocieteEnCours.Dr[DtColScr.ColumnName];
                }

                if (!Program.AccesDB.Adresse.Fill(TbLoc, 0, Program.SocieteEnCours.IdPersonne,true))
                {
                    return;
                }

                // Each address row overwrites the previous one, so the last row wins. For example,
                // AdLg1 "A", no AdLg2, postal code "C" and town "V" give "A C V". With AdLg1
                // missing, the string starts with a space.
                foreach (DataRow DrLoc in TbLoc.Rows)
                {
                    string strAdr = "";
                    if (DrLoc["AdLg1"] != DBNull.Value)
                    {
                        strAdr = DrLoc["AdLg1"].ToString();
                        DrIs["AdLg1"] = DrLoc["AdLg1"];
                    }
                    if (DrLoc["AdLg2"] != DBNull.Value)
                    {
                        strAdr +=  " " + DrLoc["AdLg2"].ToString();
                        DrIs["AdLg2"] = DrLoc["AdLg2"];
                    }
                    if (DrLoc["CodePostal"] != DBNull.Value)
                    {
                        strAdr += " " + DrLoc["CodePostal"].ToString();
                        DrIs["CodePostal"] = DrLoc["CodePostal"];
                    }
                    if (DrLoc["NomVille"] != DBNull.Value)
                    {
                        strAdr += " " + DrLoc["NomVille"].ToString();
                        DrIs["Ville"] = DrLoc["NomVille"];
                    }
                    DrIs["Adresse"] = strAdr;
                }
                TbLoc = new DataTable();
                if (!Program.AccesDB.Telephone.Fill(TbLoc, Program.SocieteEnCours.IdPersonne, 0,true))
                {
                    return;
                }
                foreach (DataRow DrLoc in TbLoc.Rows)
                {
                    // Types 1, 2 and 3 fill Tel, Fax and GSM, and any other type is ignored. A
                    // slot is filled only while empty, so the first number of each type is kept.
                    switch (Convert.ToInt32(DrLoc["IdTypeTel"]))
                    {
                        case 1:
                            if (DrIs["Tel"] == DBNull.Value) DrIs["Tel"] = DrLoc["Numero"];
                            break;
                        case 2:
                            if (DrIs["Fax"] == DBNull.Value) DrIs["Fax"] = DrLoc["Numero"];
                            break;
                        case 3:
                            if (DrIs["GSM"] == DBNull.Value) DrIs["GSM"] = DrLoc["Numero"];
                            break;
                    }
                }
                
                TbLoc = new DataTable();
                if (!Program.AccesDB.Email.Fill(TbLoc, Program.SocieteEnCours.IdPersonne, 0,true))
                {
                    return;
                }
                // Takes the first email and stops. If Email was already filled by the column
                // copies, nothing is assigned.
                foreach (DataRow DrLoc in TbLoc.Rows)
                {
                    if (DrIs["Email"] == DBNull.Value)
                    {
                        DrIs["Email"] = DrLoc["Email"];
                        break;
                    }
                }
                // Added only after every fill succeeded, so a partial company row is never stored.
                DsLocal.InfoSociete.Rows.Add(DrIs);
            }
                
            switch (TypeEtat)
            {
                case TypeRpt.DemandePret:
                    break;
                case TypeRpt.CahierPSP:
                    break;
                case TypeRpt.CahierPret:
                    break;
                case TypeRpt.CahierRetraite:
                    break;
                case TypeRpt.ReleveCompte:
                    break;
                case TypeRpt.RembAvoir:
                    // Loads the refund with id IdEnr, then the member named by its first row's
                    // IdAdherent. With no refund row, Rows[0] throws and the catch reports it. The
                    // whole dataset, including the company row, becomes the report's data.
                    if (!Program.AccesDB.RembAvoir.Fill(DsLocal.RemboursementAvoir, IdEnr, 0, true)) return;
                    if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(DsLocal.RemboursementAvoir.Rows[0]["IdAdherent"]), true)) return;
                    RptRembAvoir.SetDataSource(DsLocal);
                    break;
                case TypeRpt.SituationAdherent:
                    break;
            }
            CrRptV.Zoom(2);
        }
        catch (Exception Err)
        {
            Program.Err.SendErreur(Err);
        }
    }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    #endregion

    /// <summary>
    /// The viewer fills the whole client area, and its tool panel is hidden.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpCR));
            this.CrRptV = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // CrRptV
            // 
            this.CrRptV.ActiveViewIndex = -1;
            this.CrRptV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CrRptV.Cursor = System.Windows.Forms.Cursors.Default;
            this.CrRptV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CrRptV.Location = new System.Drawing.Point(0, 0);
            this.CrRptV.Name = "CrRptV";
            this.CrRptV.Size = new System.Drawing.Size(1158, 791);
            this.CrRptV.TabIndex = 0;
            this.CrRptV.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // FrmImpCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 791);
            this.Controls.Add(this.CrRptV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImpCR";
            this.Text = "Rapport";
            this.ResumeLayout(false);

        }
}
}
