namespace ConsignmentTill.Reports
{
    /// <summary>
    /// Typed wrapper over the embedded Report_Sales.rpt layout (sales report).
    /// </summary>
    public class Report_Sales : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Report_Sales()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "Report_Sales.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
