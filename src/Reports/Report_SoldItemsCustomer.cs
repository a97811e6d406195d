namespace ConsignmentTill.Reports
{
    /// <summary>
    /// Typed wrapper over the embedded Report_SoldItemsCustomer.rpt layout (customer sold-items report).
    /// </summary>
    public class Report_SoldItemsCustomer : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Report_SoldItemsCustomer()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "Report_SoldItemsCustomer.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
