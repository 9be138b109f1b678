// Stand-in for the Crystal Reports runtime (CrystalDecisions), which has no build for this
// platform. It is not a renderer: it cannot read the compiled report (.rpt) that a report class
// names by ResourceName, so the viewer shows the report as text under that name, one section per
// table of the data source that holds rows, one line per row.
using System;
using System.Data;
using System.IO;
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
        private DataSet Source;

        internal event EventHandler DataSourceChanged;

        /// <summary>The report file (.rpt) of a generated report class.</summary>
        public virtual string ResourceName { get; set; }

        public void SetDataSource(DataSet dataSet)
        {
            Source = dataSet;
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The report as text.</summary>
        internal string Render()
        {
            StringBuilder Sb = new StringBuilder(Path.GetFileNameWithoutExtension(ResourceName)).AppendLine();
            if (Source == null) return Sb.ToString();
            foreach (DataTable Table in Source.Tables)
            {
                DataRow[] Lignes = Table.Rows.Cast<DataRow>().Where(R => R.RowState != DataRowState.Deleted).ToArray();
                if (Lignes.Length == 0) continue;
                Sb.AppendLine("[" + Table.TableName + "]").AppendLine(string.Join(" | ", Table.Columns.Cast<DataColumn>().Select(C => C.ColumnName)));
                foreach (DataRow Row in Lignes)
                    Sb.AppendLine(string.Join(" | ", Row.ItemArray.Select(Convert.ToString)));
            }
            return Sb.ToString();
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None }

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
