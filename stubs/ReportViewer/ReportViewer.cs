// Stand-in for the Microsoft Report Viewer control (Microsoft.Reporting.WinForms), which has no
// build for this platform. It is not a renderer: it shows as text what the body of the report
// definition (.rdlc) names, in order: each text box as one line (its text runs' values: literal
// text, =Fields!X.Value, or =First(Fields!X.Value, "DataSet") for the first row of that data set,
// with the run's Format if it has one), and each table (Tablix) as its header line, then one line
// per row of its data set, the cells' values joined by " | ". As the real viewer does, it reports
// an error when a declared data set has no data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { Percent }

    public enum DisplayMode { PrintLayout }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    { }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public class LocalReport
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Name of the report definition embedded in one of the loaded assemblies.</summary>
        public string ReportEmbeddedResource { get; set; }

        /// <summary>The report as text, or the error the real viewer would show.</summary>
        internal string Render()
        {
            Stream Definition = AppDomain.CurrentDomain.GetAssemblies()
                .Where(A => !A.IsDynamic)
                .Select(A => A.GetManifestResourceStream(ReportEmbeddedResource ?? ""))
                .FirstOrDefault(S => S != null);
            if (Definition == null)
                return "Erreur : la définition de rapport '" + ReportEmbeddedResource + "' est introuvable.";
            XDocument Rdlc = XDocument.Load(Definition);
            XNamespace Ns = Rdlc.Root.Name.Namespace;
            Dictionary<string, XElement> DataSets = Rdlc.Descendants(Ns + "DataSet").ToDictionary(D => (string)D.Attribute("Name"));
            foreach (string Nom in DataSets.Keys)
            {
                ReportDataSource Source = DataSources.FirstOrDefault(D => D.Name == Nom);
                if (Source == null || !(Source.Value is DataTable))
                    return "Erreur : aucune source de données n'a été fournie pour le jeu de données '" + Nom + "'.";
            }
            Func<string, DataRow[]> Lignes = Nom => ((DataTable)DataSources.First(D => D.Name == Nom).Value).Rows.Cast<DataRow>()
                .Where(R => R.RowState != DataRowState.Deleted).ToArray();
            // The value of a text run, in the row Ligne of the data set Nom (a table's row, or its
            // first row, or null when the data set is empty).
            Func<XElement, string, DataRow, string> Valeur = (Run, Nom, Ligne) =>
            {
                string Expr = (string)Run.Element(Ns + "Value") ?? "";
                if (!Expr.StartsWith("=")) return Expr;
                Match M = Regex.Match(Expr, @"^=(?:First\()?Fields!(\w+)\.Value(?:, ""(\w+)""\))?$");
                if (!M.Success) return "#Error";
                if (M.Groups[2].Success)
                {
                    Nom = M.Groups[2].Value;
                    Ligne = Lignes(Nom).FirstOrDefault();
                }
                if (Ligne == null) return "";
                string Colonne = DataSets[Nom].Descendants(Ns + "Field").Where(F => (string)F.Attribute("Name") == M.Groups[1].Value)
                    .Select(F => (string)F.Element(Ns + "DataField")).FirstOrDefault();
                if (Colonne == null || !Ligne.Table.Columns.Contains(Colonne)) return "#Error";
                string Format = (string)Run.Element(Ns + "Style")?.Element(Ns + "Format");
                return Format != null && Ligne[Colonne] is IFormattable ? ((IFormattable)Ligne[Colonne]).ToString(Format, null) : Convert.ToString(Ligne[Colonne]);
            };
            Func<XElement, string, DataRow, string> Texte = (Textbox, Nom, Ligne) =>
                string.Concat(Textbox.Descendants(Ns + "TextRun").Select(Run => Valeur(Run, Nom, Ligne)));

            StringBuilder Sb = new StringBuilder(Path.GetFileNameWithoutExtension(ReportEmbeddedResource)).AppendLine();
            foreach (XElement Item in Rdlc.Root.Element(Ns + "Body").Elements(Ns + "ReportItems").Elements())
            {
                if (Item.Name == Ns + "Textbox")
                {
                    Sb.AppendLine(Texte(Item, null, null));
                    continue;
                }
                // A Tablix: each row of its body goes with the row member of the same rank; a
                // member with a Group repeats its row for each row of the data set.
                string Nom = (string)Item.Element(Ns + "DataSetName");
                XElement[] Membres = Item.Element(Ns + "TablixRowHierarchy").Element(Ns + "TablixMembers").Elements(Ns + "TablixMember").ToArray();
                XElement[] Rangees = Item.Descendants(Ns + "TablixRow").ToArray();
                for (int i = 0; i < Rangees.Length; i++)
                {
                    foreach (DataRow Ligne in Membres[i].Element(Ns + "Group") == null ? new[] { Lignes(Nom).FirstOrDefault() } : Lignes(Nom))
                        Sb.AppendLine(string.Join(" | ", Rangees[i].Descendants(Ns + "Textbox").Select(T => Texte(T, Nom, Ligne))));
                }
            }
            return Sb.ToString();
        }
    }

    /// <summary>The viewer: a read-only text box holding the report as text.</summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox TxtRapport = new TextBox { Name = "TxtRapport", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(TxtRapport);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public bool ShowFindControls { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public ZoomMode ZoomMode { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        { }

        public void RefreshReport()
        {
            TxtRapport.Text = LocalReport.Render().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        public override string Text
        {
            get { return TxtRapport.Text; }
            set { }
        }
    }
}
