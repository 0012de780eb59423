// Stand-in for SAP Crystal Reports (CrystalDecisions.*), which is a Windows report renderer that
// can't be had here. It keeps what the program gives a report (its data source, parameter values
// and paper margins); the viewer shows them as plain text. Only the members that the program
// calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }

    public class RequestContext { }

    public struct PageMargins
    {
        public int leftMargin, topMargin, rightMargin, bottomMargin;

        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(48);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public PageMargins PageMargins { get; private set; }

        public void ApplyPageMargins(PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    /// <summary>
    /// A report: its data source and parameter values, kept for the viewer.
    /// </summary>
    public class ReportDocument : Component
    {
        public object DataSource { get; private set; }
        public Dictionary<string, object> ParameterValues { get; } = new Dictionary<string, object>();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public virtual string ResourceName { get { return GetType().Name; } }

        public void SetDataSource(object data)
        {
            DataSource = data;
        }

        public void SetParameterValue(string name, object value)
        {
            ParameterValues[name] = value;
        }
    }

    public class ReportClass : ReportDocument { }
}
