/*
 * Wraps the rpt_customer Crystal Reports document as a cacheable component. It always reports
 * itself as cacheable, never shares database logon information, and uses the library's default
 * cache timeout. Every setter ignores the value it is given. CreateReport builds a new
 * rpt_customer each time.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using StaticWeightSystem.Report;
using System.ComponentModel;
using System.Drawing;

namespace StaticWeightSystem.Report
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt_customer : Component, ICachedReport
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            rpt_customer rptCustomer = new rpt_customer();
            // Copying Site places the new report in the same designer container as this component.
            rptCustomer.Site = Site;
            return rptCustomer;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null gives no custom key, so the report engine's standard cache keying
            // applies.
            return null;
        }
    }
}
