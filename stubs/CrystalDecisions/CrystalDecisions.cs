// Stand-in for the Crystal Reports runtime (CrystalDecisions), which has no build for this
// platform. It is not a renderer: a report class names the tables it shows, and the viewer shows
// the report as text, one section per table, one line per row. As the real viewer does, it
// reports an error when a table the report uses is missing from its data source.
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    // The program imports this namespace without using anything from it: one type makes the
    // namespace exist for the compiler.
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass
    {
        private readonly string[] Tables;
        private DataSet Source;

        internal event EventHandler DataSourceChanged;

        /// <param name="_Tables">the tables the report shows</param>
        protected ReportClass(params string[] _Tables)
        {
            Tables = _Tables;
        }

        public void SetDataSource(DataSet dataSet)
        {
            Source = dataSet;
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The report as text, or the error the real viewer would show.</summary>
        internal string Render()
        {
            StringBuilder Sb = new StringBuilder(GetType().Name).AppendLine();
            if (Source == null) return Sb.ToString();
            foreach (string Nom in Tables)
            {
                DataTable Table = Source.Tables[Nom];
                if (Table == null) return "Erreur : la table '" + Nom + "' du rapport est absente de la source de données.";
                Sb.AppendLine("[" + Nom + "]").AppendLine(string.Join(" | ", Table.Columns.Cast<DataColumn>().Select(C => C.ColumnName)));
                foreach (DataRow Row in Table.Rows)
                {
                    if (Row.RowState != DataRowState.Deleted) Sb.AppendLine(string.Join(" | ", Row.ItemArray.Select(Convert.ToString)));
                }
            }
            return Sb.ToString();
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    /// <summary>The viewer: a read-only text box holding the report as text.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox TxtRapport = new TextBox { Name = "TxtRapport", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private object Source;

        public CrystalReportViewer()
        {
            Controls.Add(TxtRapport);
        }

        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return Source; }
            set
            {
                if (Source is ReportClass) ((ReportClass)Source).DataSourceChanged -= Afficher;
                Source = value;
                if (Source is ReportClass) ((ReportClass)Source).DataSourceChanged += Afficher;
                Afficher(this, EventArgs.Empty);
            }
        }

        public void Zoom(int zoomLevel)
        {
            Afficher(this, EventArgs.Empty);
        }

        private void Afficher(object sender, EventArgs e)
        {
            TxtRapport.Text = Source is ReportClass ? ((ReportClass)Source).Render().Replace("\r\n", "\n").Replace("\n", Environment.NewLine) : "";
        }

        public override string Text
        {
            get { return TxtRapport.Text; }
            set { }
        }
    }
}
