using CrystalDecisions.CrystalReports.Engine;

namespace RalteNia.Rapport
{
    /// <summary>
    /// Receipt of a partial credit refund: the company's header, the refund and its member, from
    /// the data set FrmImpCR hands over.
    /// </summary>
    public class CrRptRembAvoir : ReportClass
    {
        public CrRptRembAvoir() : base("InfoSociete", "RemboursementAvoir", "Adherent")
        { }
    }
}
