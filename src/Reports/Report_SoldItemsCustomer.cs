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
        
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return "ConsignmentTill.Reports.Report_SoldItemsCustomer.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
