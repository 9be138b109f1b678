using CrystalDecisions.CrystalReports.Engine;

namespace RalteNia.Rapport
{
    /// <summary>
    /// Receipt of a partial credit refund: the company's header, the refund and its member, from
    /// the data set FrmImpCR hands over. Like a class the Crystal designer generates, it names its
    /// compiled report (ResourceName); that .rpt file is made with the Crystal designer.
    /// </summary>
    public class CrRptRembAvoir : ReportClass
    {
        public CrRptRembAvoir()
        { }

        public override string ResourceName
        {
            get { return "CrRptRembAvoir.rpt"; }
            set { }
        }
    }
}
