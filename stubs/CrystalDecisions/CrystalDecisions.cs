// Stand-in for SAP Crystal Reports (CrystalDecisions.*), which is a Windows report renderer that
// can't be had here. It keeps what the program gives a report (its data source, parameter values,
// paper margins and printer); the viewer (CrystalReportViewer) shows them as plain text, and
// PrintToPrinter writes that text to "<PrinterName>.prn" in the folder named by PRINTDOT_DIR (the
// working folder when it is not set), as the printdot stand-in does. Only the members that the
// program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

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

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string dir = Environment.GetEnvironmentVariable("PRINTDOT_DIR") ?? Directory.GetCurrentDirectory();
            string name = string.IsNullOrEmpty(PrintOptions.PrinterName) ? "printdot" : PrintOptions.PrinterName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            for (int i = 0; i < nCopies; i++) File.AppendAllText(Path.Combine(dir, name + ".prn"), ToText() + "\f", Encoding.UTF8);
        }

        /// <summary>
        /// The report as text: its name, printer, margins (twips), each parameter, then the rows.
        /// </summary>
        internal string ToText()
        {
            var sb = new StringBuilder();
            var m = PrintOptions.PageMargins;
            sb.AppendLine("Report: " + ResourceName);
            sb.AppendLine("Printer: " + PrintOptions.PrinterName);
            sb.AppendLine(string.Format("Margins (twips): top {0}, bottom {1}, left {2}, right {3}", m.topMargin, m.bottomMargin, m.leftMargin, m.rightMargin));
            foreach (var p in ParameterValues) sb.AppendLine(string.Format("{0}: {1}", p.Key, p.Value));
            sb.AppendLine();
            var table = DataSource as DataTable;
            if (table != null)
            {
                var cols = new List<string>();
                foreach (DataColumn c in table.Columns) cols.Add(c.ColumnName);
                sb.AppendLine(string.Join(" | ", cols));
                foreach (DataRow r in table.Rows) sb.AppendLine(string.Join(" | ", r.ItemArray));
            }
            else if (DataSource is IEnumerable)
            {
                foreach (object o in (IEnumerable)DataSource)
                {
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(o)) sb.Append(p.Name + "=" + p.GetValue(o) + " | ");
                    sb.AppendLine();
                }
            }
            else sb.AppendLine("(no data)");
            return sb.ToString();
        }
    }

    public class ReportClass : ReportDocument { }
}

namespace CrystalDecisions.Windows.Forms
{
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Shows the report given in ReportSource as read-only text.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, TabStop = false };
        object source;

        public CrystalReportViewer()
        {
            Controls.Add(text);
        }

        public object ReportSource
        {
            get { return source; }
            set
            {
                source = value;
                var r = value as ReportDocument;
                text.Text = r == null ? string.Empty : r.ToText().Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
        }
    }
}
