// Stand-in for the Microsoft Report Viewer control (Microsoft.Reporting.WinForms), which has no
// build for this platform. It is not a renderer: it shows the report it is given as text, one
// section per data set that the report definition (.rdlc) declares, one line per row with the
// fields the definition lists. As the real viewer does, it reports an error when a declared data
// set has no data source.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public enum DisplayMode { Normal, PrintLayout }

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
            StringBuilder Sb = new StringBuilder(Path.GetFileNameWithoutExtension(ReportEmbeddedResource)).AppendLine();
            foreach (XElement DataSet in Rdlc.Descendants(Ns + "DataSet"))
            {
                string Nom = (string)DataSet.Attribute("Name");
                ReportDataSource Source = DataSources.FirstOrDefault(D => D.Name == Nom);
                if (Source == null || !(Source.Value is DataTable))
                    return "Erreur : aucune source de données n'a été fournie pour le jeu de données '" + Nom + "'.";
                DataTable Table = (DataTable)Source.Value;
                string[] Champs = DataSet.Descendants(Ns + "Field").Select(F => (string)F.Element(Ns + "DataField") ?? (string)F.Attribute("Name")).ToArray();
                Sb.AppendLine("[" + Nom + "]").AppendLine(string.Join(" | ", Champs));
                foreach (DataRow Row in Table.Rows)
                {
                    if (Row.RowState == DataRowState.Deleted) continue;
                    Sb.AppendLine(string.Join(" | ", Champs.Select(C => Table.Columns.Contains(C) ? Convert.ToString(Row[C]) : "#Error")));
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
