/*
 * Wraps the reorder-form report for Crystal Reports caching. The ICachedReport members return
 * fixed settings: cacheable, no shared database logon, and the shared default timeout.
 * CreateReport builds a new Report_ReorderForm on each call.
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
    public class CachedReport_ReorderForm : Component, ICachedReport
    {
        // Constructors
        public CachedReport_ReorderForm()
        {
        }

        #region ICachedReport methods
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
          // Always reads true, because the setter below discards any value assigned to it.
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
            // The timeout comes from CachedReportConstants, so changing DEFAULT_TIMEOUT changes it
            // for every report that reads it.
            return CachedReportConstants.DEFAULT_TIMEOUT;
          }
          set{}
        }

        /// <summary>
        /// Returns a new report instance on every call and hands on this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Report_ReorderForm rpt = new Report_ReorderForm( );
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Always returns null, so no request-specific part is supplied for the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey( RequestContext request )
        {
            string key = null;
            return key;
        }
        #endregion
    }
}
