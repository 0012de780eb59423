/*
 * Exposes the rpt_pricing report through Crystal Reports' cached-report interface. The property
 * getters return constants: cacheable true, shared logon false, and the default timeout. Their
 * setters do nothing, so configuring them in a designer has no effect. Each CreateReport call
 * returns a fresh rpt_pricing.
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
    public class Cachedrpt_pricing : Component, ICachedReport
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
            rpt_pricing rptPricing = new rpt_pricing();
            // Giving the report this component's Site keeps it in the same container.
            rptPricing.Site = Site;
            return rptPricing;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null means no customized key, so default caching by the engine is used.
            return null;
        }
    }
}
