/*
 * Gives the rpt_driver report to Crystal Reports' report-caching interface. Its settings are fixed
 * in code: caching is on, database logon information is not shared, and the timeout is the library
 * default. Values assigned through the setters are discarded.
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
    public class Cachedrpt_driver : Component, ICachedReport
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            rpt_driver rptDriver = new rpt_driver();
            // The new report takes this component's Site, so it belongs to the same container.
            rptDriver.Site = Site;
            return rptDriver;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key is supplied, which leaves cache keying to the engine.
            return null;
        }
    }
}
