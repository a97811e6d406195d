/*
 * Pairs a typed Crystal Reports class for the embedded sold-items B layout with an ICachedReport
 * factory that produces it. The report resolves its layout from the assembly by FullResourceName
 * and offers five positional accessors into the loaded report definition. The factory reports
 * itself as cacheable, uses the library's default timeout and returns a new report for every
 * CreateReport call.
 */
namespace ConsignmentTill.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class Report_SoldItems_B : ReportClass
    {
        public Report_SoldItems_B()
        {
        }

        public override string ResourceName
        {
            get => 
                "Report_SoldItems_B.rpt";
            // Writes are ignored, as with every setter in this file, so callers cannot point the
            // report at another resource.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get => 
                true;
            set
            {
            }
        }

        /// <summary>
        /// This must equal the manifest name of the embedded .rpt for the layout to load. Renaming
        /// the namespace or the file means changing it here.
        /// </summary>
        public override string FullResourceName
        {
            get => 
                "ConsignmentTill.Reports.Report_SoldItems_B.rpt";
            set
            {
            }
        }

        /// <summary>
        /// Section1 through Section5 map to Sections[0] through Sections[4]. Accessing one that the
        /// layout does not define throws.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 =>
            base.ReportDefinition.Sections[0];

        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            base.ReportDefinition.Sections[1];

        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            base.ReportDefinition.Sections[2];

        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 =>
            base.ReportDefinition.Sections[3];

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public Section Section5 =>
            base.ReportDefinition.Sections[4];
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReport_SoldItems_B : Component, ICachedReport
    {
        public CachedReport_SoldItems_B()
        {
        }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get => 
                true;
            set
            {
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get => 
                false;
            set
            {
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout constant.
            get => 
                CachedReportConstants.DEFAULT_TIMEOUT;
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Creates a new instance per call, carrying this component's Site.
            Report_SoldItems_B b = new Report_SoldItems_B {
                Site = this.Site
            };
            return b;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom key is produced for any request.
            string key = null;
            return key;
        }
    }
}
