/*
 * Defines a strongly typed Crystal Reports class for the embedded consolidated sold-items layout,
 * plus a cacheable factory for it. The report class finds its layout through FullResourceName and
 * exposes the first five sections of the loaded definition by position. The companion class
 * implements ICachedReport, so a report-source cache can request new instances through
 * CreateReport. Its caching settings are fixed and ignore any assignment.
 */
namespace ConsignmentTill.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class Report_SoldItems_A_Consolidated : ReportClass
    {
        public Report_SoldItems_A_Consolidated()
        {
        }

        public override string ResourceName
        {
            get => 
                "Report_SoldItems_A_Consolidated.rpt";
            // Assignments are discarded here and in the other empty setters, so these values stay
            // fixed.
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
        /// This is the namespace-qualified name under which the .rpt layout is embedded in the
        /// assembly. It must match the embedded resource's name for the layout to be found.
        /// </summary>
        public override string FullResourceName
        {
            get => 
                "ConsignmentTill.Reports.Report_SoldItems_A_Consolidated.rpt";
            set
            {
            }
        }

        /// <summary>
        /// Each SectionN reads ReportDefinition.Sections by zero-based index, so Section1 is index
        /// 0 and Section5 is index 4. Reading an index past the sections the layout defines throws.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 =>
            base.ReportDefinition.Sections[0];

        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            base.ReportDefinition.Sections[1];

        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            base.ReportDefinition.Sections[2];

        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 =>
            base.ReportDefinition.Sections[3];

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public Section Section5 =>
            base.ReportDefinition.Sections[4];
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReport_SoldItems_A_Consolidated : Component, ICachedReport
    {
        public CachedReport_SoldItems_A_Consolidated()
        {
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable
        {
            get => 
                true;
            set
            {
            }
        }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Reports from this factory are marked as not sharing database logon information.
            get => 
                false;
            set
            {
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get => 
                CachedReportConstants.DEFAULT_TIMEOUT;
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report and copies this component's Site onto it.
            Report_SoldItems_A_Consolidated consolidated = new Report_SoldItems_A_Consolidated {
                Site = this.Site
            };
            return consolidated;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no custom cache key is supplied for any request.
            string key = null;
            return key;
        }
    }
}
