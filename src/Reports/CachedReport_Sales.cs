/*
 * Wraps the sales report for Crystal Reports caching. It returns fixed settings: cacheable, no
 * shared database logon, and the shared default timeout. CreateReport builds a new Report_Sales on
 * each call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace ConsignmentTill.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedReport_Sales : Component, ICachedReport
    {
        // Constructors
        public CachedReport_Sales()
        {
        }

        #region ICachedReport methods
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
          // The setter discards assigned values, so the report is always reported as cacheable.
          get
          {
            return true;
          }
          set{}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]    
        public virtual bool ShareDBLogonInfo
        {
          // Always false; like the other properties here, the setter ignores what is assigned.
          get
          {
            return false;
          }
          set{}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
          get
          {
            return CachedReportConstants.DEFAULT_TIMEOUT;
          }
          set{}
        }

        /// <summary>
        /// Each call creates its own Report_Sales and passes this component's Site to it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Report_Sales rpt = new Report_Sales( );
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null on every call, so no request-based part is added to the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey( RequestContext request )
        {
            string key = null;
            return key;
        }
        #endregion
    }
}
