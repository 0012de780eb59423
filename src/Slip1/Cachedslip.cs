/*
 * Makes the slip report document available to Crystal Reports caching. IsCacheable is always true,
 * ShareDBLogonInfo is always false, and CacheTimeOut is the library's default constant. None of
 * the setters store anything. A new slip instance is created on each CreateReport call.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using StaticWeightSystem.Report;
using System.ComponentModel;
using System.Drawing;

namespace StaticWeightSystem.Slip1
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedslip : Component, ICachedReport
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
            slip slip = new slip();
            // The report inherits this component's Site and so joins its container.
            slip.Site = Site;
            return slip;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null keeps the engine's standard cache key for this report.
            return null;
        }
    }
}
