/*
 * Shows one of seven local reports in a ReportViewer; the report type passed to a constructor
 * picks which one. Both constructors set the window title and then call GenReport at once, so the
 * report is built before the form is shown. The id-based constructor creates its own dataset and
 * loads the loan-request or credit-refund rows from the database. The dataset-based constructor
 * uses rows the caller has already loaded. GenReport adds a company-information row if the dataset
 * has none, binds the chosen report's tables and shows the viewer; exceptions in try blocks go to
 * Program.Err.SendErreur.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageProcessor.Imaging.Formats;
using System.Drawing.Imaging;
using ImageProcessor;
using ImageProcessor.Imaging;
using Microsoft.Reporting.WinForms;



namespace RalteNia
{
    public partial class FrmRapport : Form
    {
        /// <summary>
        /// Report kinds; each value selects one branch of GenReport, which binds its own tables and
        /// its own embedded .rdlc definition.
        /// </summary>
        public enum TypeRpt
        {
            SituationAdherent,
            DemandePret,
            CahierPret,
            CahierPSP,
            CahierRetraite,
            ReleveCompte,
            RembAvoir,
        }

        /// <summary>
        /// Set once by a constructor and read by GenReport to choose the report branch.
        /// </summary>
        private TypeRpt TypeEtat;
        /// <summary>
        /// Record id taken from the id-based constructor: the loan id for DemandePret, the refund
        /// id for RembAvoir. It stays 0 for every other type.
        /// </summary>
        private int IdEnr = 0;
        /// <summary>
        /// Member id read from the first loaded Pret row. Only the DemandePret branch uses it.
        /// </summary>
        private int IdEnr2 = 0;
        private DateTime DateEnr = DateTime.Now;

        /// <summary>
        /// Typed dataset that feeds the report. The id-based constructor creates it; the
        /// dataset-based constructor assigns the caller's instance only for the five types listed
        /// in its switch.
        /// </summary>
        private PrevDALNORIO DsLocal;

        /// <summary>
        /// Created in InitializeComponent, but it only becomes part of the form when GenReport
        /// calls Controls.Add.
        /// </summary>
        private ReportViewer RpV;

        /// <summary>
        /// Appel d'impression des rapport en fonction du constructeur Demande Pret(2 rapports)
        /// </summary>
        /// <param name="_IdTypeRpt"></param>
        /// <param name="_Id"></param>
        public FrmRapport(TypeRpt _IdTypeRpt, int _Id)
        {
            // Must come first, because RpV is created here and GenReport uses it.
            InitializeComponent();
            TypeEtat = _IdTypeRpt;
            // A new, empty dataset, so GenReport always builds the company row and then loads the
            // record by IdEnr.
            DsLocal = new PrevDALNORIO();
            // Report types not listed here keep IdEnr at 0 and the default "rapport" title.
            switch (_IdTypeRpt)
            {
                case TypeRpt.DemandePret:
                    IdEnr = _Id;
                    this.Text = "Impression d'une demande de prêt";
                    break;
                case TypeRpt.RembAvoir:
                    IdEnr = _Id;
                    this.Text = "Impression d'un remboursement d'avoir";
                    break;
            }
            // Runs before the form is shown, so all database loading happens inside the
            // constructor.
            GenReport();
        }

        /// <summary>
        /// Appel d'impression des rapports en fonction du constructeur Dataset commun pour plusieurs rapports(tous les autres rapports)
        /// </summary>
        /// <param name="_IdTypeRpt"></param>
        /// <param name="_Ds"></param>
        public FrmRapport(TypeRpt _IdTypeRpt, PrevDALNORIO _Ds)
        {
            InitializeComponent();
            TypeEtat = _IdTypeRpt;
            // For DemandePret or RembAvoir, DsLocal is never assigned on this path.
            switch (_IdTypeRpt)
            {
                case TypeRpt.SituationAdherent:
                    // Keeps the caller's instance rather than a copy, so the company row that
                    // GenReport adds stays in the caller's dataset. A later form built from the
                    // same dataset then skips reloading it.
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

        private void FrmRapport_Load(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Appel d'impression des rapports en fonction du paramètre TypeEtat
        /// </summary>
        private void GenReport()
        {
            try
            {
                // The company row is built only once per dataset; a dataset that already holds an
                // InfoSociete row reuses it.
                if (DsLocal.InfoSociete.Rows.Count == 0)
                {
                    // The true argument is passed to every Fill call; its meaning is defined by
                    // Program.AccesDB. A false return from a Fill below leaves the method early,
                    // with no company row added and no report shown.
                    Program.AccesDB.Societe.Fill(DsLocal.Societe, true);

                    DataTable DtTmp = new DataTable();
                    // Built detached and added only at the end, so an early return leaves the
                    // table empty.
                    DataRow DrInfoSociete = DsLocal.InfoSociete.NewRow();

                    if (!Program.AccesDB.Personne.Fill(DtTmp, Program.SocieteEnCours.IdPersonne, true))
                        return;
                    // Copies the person's fields whose column names match InfoSociete. This reads
                    // only the first result row, so the person lookup must return at least one
                    // row.
                    foreach (DataColumn Col in DsLocal.InfoSociete.Columns)
                    {
                        if (DtTmp.Columns.Contains(Col.ColumnName))
                            DrInfoSociete[Col.ColumnName] = DtTmp.Rows[0][Col.ColumnName];
                    }
                    // Runs after the person copy, so any column also present in the current
                    // company's own row overwrites the value taken from the person.
                    foreach (DataColumn Col in DsLocal.InfoSociete.Columns)
                    {
                        if (Program.SocieteEnCours.Dr.Table.Columns.Contains(Col.ColumnName))
                            DrInfoSociete[Col.ColumnName] = Program.SocieteEnCours.Dr[Col.ColumnName];
                    }
                    if (!Program.AccesDB.Adresse.Fill(DtTmp, 0, Program.SocieteEnCours.IdPersonne, true))
                        return;
                    // Every address row overwrites the same fields, so the last row wins. Parts
                    // are joined with single spaces and null parts are skipped: for example, AdLg1
                    // "1 rue X", no AdLg2, CodePostal "75001" and NomVille "Paris" give "1 rue X
                    // 75001 Paris".
                    foreach (DataRow Dr in DtTmp.Rows)
                    {
                        string Adresse = "";

                        if (Dr["AdLg1"] != DBNull.Value)
                        {
                            Adresse = Dr["AdLg1"].ToString();
                            DrInfoSociete["AdLg1"] = Dr["AdLg1"];
                        }
                        if (Dr["AdLg2"] != DBNull.Value)
                        {
                            Adresse += " " + Dr["AdLg2"].ToString();
                            DrInfoSociete["AdLg2"] = Dr["AdLg2"];
                        }
                        if (Dr["CodePostal"] != DBNull.Value)
                        {
                            Adresse += " " + Dr["CodePostal"].ToString();
                            DrInfoSociete["CodePostal"] = Dr["CodePostal"];
                        }
                        if (Dr["NomVille"] != DBNull.Value)
                        {
                            Adresse += " " + Dr["NomVille"].ToString();
                            DrInfoSociete["Ville"] = Dr["NomVille"];
                        }
                        DrInfoSociete["Adresse"] = Adresse;
                    }

                    // A fresh table, so the address rows are not mixed with the phone results.
                    DtTmp = new DataTable();
                    if (!Program.AccesDB.Telephone.Fill(DtTmp, Program.SocieteEnCours.IdPersonne, 0, true))
                        return;
                    foreach (DataRow Dr in DtTmp.Rows)
                    {
                        // Type codes 1, 2 and 3 fill Tel, Fax and GSM; other codes are ignored.
                        // The first number of each type wins, because a field is written only
                        // while it is still DBNull.
                        switch (Convert.ToInt32(Dr["IdTypeTel"]))
                        {
                            case 1:
                                if (DrInfoSociete["Tel"] == DBNull.Value)
                                    DrInfoSociete["Tel"] = Dr["Numero"];
                                break;
                            case 2:
                                if (DrInfoSociete["Fax"] == DBNull.Value)
                                    DrInfoSociete["Fax"] = Dr["Numero"];
                                break;
                            case 3:
                                if (DrInfoSociete["GSM"] == DBNull.Value)
                                    DrInfoSociete["GSM"] = Dr["Numero"];
                                break;
                        }
                    }

                    DtTmp = new DataTable();
                    if (!Program.AccesDB.Email.Fill(DtTmp, Program.SocieteEnCours.IdPersonne, 0, true))
                        return;
                    // The loop stops after the first e-mail is written. If Email was already
                    // filled from a matching column above, no row changes it.
                    foreach (DataRow Dr in DtTmp.Rows)
                    {
                        if (DrInfoSociete["Email"] == DBNull.Value)
                        {
                            DrInfoSociete["Email"] = Dr["Email"];
                            break;
                        }
                    }

                    DsLocal.InfoSociete.Rows.Add(DrInfoSociete);
                }

                switch (TypeEtat)
                {
                    case TypeRpt.DemandePret:
                        // Loads the loan by IdEnr and then its member. Rows[0] assumes the loan
                        // query returned a row.
                        if (!Program.AccesDB.Pret.Fill(DsLocal.Pret, IdEnr, 0, true))
                            return;
                        IdEnr2 = Convert.ToInt32(DsLocal.Pret.Rows[0]["IdAdherent"]);
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, IdEnr2, true))
                            return;

                        // Cleared first so that sources from an earlier binding on this viewer do
                        // not stay attached. Each ReportDataSource name must match a dataset name
                        // declared in the .rdlc.
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("Pret", DsLocal.Tables["Pret"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("Adherent", DsLocal.Tables["Adherent"]));
                        // Name of the report definition embedded in the assembly; it must match
                        // the resource path of the compiled .rdlc file.
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptDemandePret.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        // The viewer is added to the form here, after binding. RefreshReport then
                        // renders it in print-layout mode.
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;

                    case TypeRpt.CahierPSP:
                        // The cahier, statement and situation branches use tables the caller
                        // filled before construction; this method adds only the company row to
                        // them.
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("CahierAdherent", DsLocal.Tables["CahierAdherent"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierPSP.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                    case TypeRpt.CahierPret:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("CahierPret", DsLocal.Tables["CahierPret"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("Pret", DsLocal.Tables["Pret"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierPret.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                    case TypeRpt.CahierRetraite:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("CahierRetraite", DsLocal.Tables["CahierRetraite"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierRetraite.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;

                    case TypeRpt.ReleveCompte:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("Operation", DsLocal.Tables["Operation"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptReleveCompte.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;

                    case TypeRpt.RembAvoir:
                        // Same pattern as DemandePret: loads the refund by IdEnr, then the member
                        // named in its first row, before binding both tables.
                        if (!Program.AccesDB.RembAvoir.Fill(DsLocal.RemboursementAvoir, IdEnr, 0, true))
                            return;
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(DsLocal.RemboursementAvoir.Rows[0]["IdAdherent"]), true))
                            return;

                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("RemboursementAvoir", DsLocal.Tables["RemboursementAvoir"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("Adherent", DsLocal.Tables["Adherent"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptRembAvoir.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;


                    case TypeRpt.SituationAdherent:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("SituationAdherent", DsLocal.Tables["SituationAdherent"]));
                        RpV.LocalReport.DataSources.Add(new ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptSituationAdherent.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(DisplayMode.PrintLayout);
                        this.Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Any exception during loading or binding is reported and swallowed, so the form
                // still opens, possibly with no report inside.
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Fournit la table PiedDePage aux sous-rapports
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Each subreport gets the PiedDePage table under the dataset name "PiedDePage",
            // whatever subreport is being processed.
            e.DataSources.Add(new ReportDataSource("PiedDePage", DsLocal.Tables["PiedDePage"]));
        }

        /// <summary>
        /// Redimensionne l'image reçue en bytes, puis la retourne
        /// </summary>
        /// <param name="_Photo"></param>
        /// <returns></returns>
        private byte[] RedimentionPhoto(byte[] _Photo)
        {
            try
            {
                // The input stream wraps the given bytes. The output stream collects the
                // re-encoded image and is returned as a byte array.
                using (MemoryStream InStream = new MemoryStream(_Photo))
                {

                    using (MemoryStream OutStream = new MemoryStream())
                    {
                        // EXIF metadata from the source is kept in the output.
                        using (ImageFactory Image = new ImageFactory(preserveExifData: true))
                        {

                            // Targets a 360×360 box, re-encodes as JPEG at quality 100 and sets a
                            // white background colour before saving.
                            Image.Load(InStream)
                      .Resize(new ResizeLayer(new Size(360, 360)))
                      .Format(new JpegFormat { Quality = 100 })
                      .BackgroundColor(Color.White)
                     .Save(OutStream);
                        }

                        // GetBuffer returns the stream's internal array, whose length is the
                        // stream's capacity rather than its written length.
                        return OutStream.GetBuffer();

                    }
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                // On failure the error is reported and null is returned, so callers must handle a
                // null photo.
                return null;
            }
        }

        /// <summary>
        /// Récupère les noms des variables délimitées par ¤
        /// </summary>
        /// <param name="Chaine"></param>
        /// <returns></returns>
        private string[] RecupVariable(string Chaine)
        {
            bool Presente = false;
            int PosDebut = 0;
            int PosFin = 0;
            int Compteur = 0;
            string Retour = "";
            char Lettre;
            string NomVar = "";

            // A '¤' toggles between outside and inside a name. Characters are collected only while
            // inside, and the closing '¤' appends the collected name. For example, "Bonjour ¤Nom¤
            // et ¤Prenom¤" builds "Nom;Prenom".
            for (int i = 0; i < Chaine.Length; i++)
            {
                Lettre = Chaine[i];
                switch (Lettre)
                {
                    case '¤':
                        PosDebut++;
                        if (Presente == true)
                        {
                            if (Compteur == 0)
                            {
                                // The first name is taken as is; later names are appended with a
                                // ';' separator.
                                Retour = NomVar;
                            }
                            else
                            {
                                Retour = Retour + ";" + NomVar;
                            }
                            Compteur++;
                            Presente = false;
                            NomVar = "";
                        }
                        else
                        {
                            // Opening marker: collection starts with an empty NomVar.
                            Presente = true;
                        }
                        break;


                    default:
                        if (Presente)
                            NomVar = NomVar + Lettre.ToString();
                        else
                            PosFin++;
                        break;
                }
            }

            // Splitting on ';' turns "Nom;Prenom" into {"Nom","Prenom"}. With no complete marker
            // pair the result is a one-element array holding an empty string. An unclosed trailing
            // '¤' drops the name collected after it.
            return Retour.Split(';');
        }

        /// <summary>
        /// Ajoute les lignes de la datatable src à la datatable de destination.
        /// </summary>
        /// <param name="DtSrc"></param>
        /// <param name="DtDest"></param>
        private void CopyDataBase(DataTable DtSrc, DataTable DtDest)
        {
            try
            {
                // Each source row becomes a new destination row, filled column by column from the
                // destination's own column list. Source-only columns are ignored.
                foreach (DataRow Dr in DtSrc.Rows)
                {
                    DataRow DrCopie = DtDest.NewRow();
                    foreach (DataColumn Col in DtDest.Columns)
                    {
                        // A destination column missing from the source throws here. The catch
                        // reports it, and rows already added stay in DtDest.
                        DrCopie[Col.ColumnName] = Dr[Col.ColumnName];
                    }

                    DtDest.Rows.Add(DrCopie);
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
    }
}
