/*
 * Print finds a report class by name, creates it, and fills it with the data, the title and the
 * SearchField parameters. It then applies the printer and margins from Program.cnf, and either
 * opens a frmPrint window holding the report in its viewer or sends it to the printer. Afterwards
 * each slip item gets inc_print raised by one in tbl_transaction, one statement per item. Any
 * exception ends the method in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmPrint : Form
    {
        public frmPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the report class named by report (in StaticWeightSystem.Report or
        /// StaticWeightSystem.Slip1) with the data, the title (%DATE, %M, %Y expanded) and the
        /// header, detail and footer fields as parameters, on the printer and paper margins of the
        /// settings; then shows it (preview) or prints it. The items of a slip get their inc_print
        /// counted up.
        /// </summary>
        public static void Print(Form owner, object report, bool preview, string title, object data, List<SearchField> header, List<SearchField> detail, List<SearchField> footer, List<cTransaction> items)
        {
            try
            {
                string name = string.Format("{0}", report);
                // The Report namespace is searched first, so a class of the same name in Slip1 is
                // used only when Report has none.
                Type t = typeof(frmPrint).Assembly.GetType("StaticWeightSystem.Report." + name) ?? typeof(frmPrint).Assembly.GetType("StaticWeightSystem.Slip1." + name);
                if (t == null)
                {
                    MessageBox.Show(string.Format("ไม่พบรายงาน {0}", name), "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ReportDocument rpt = (ReportDocument)Activator.CreateInstance(t);
                // When data is null, the list of items itself becomes the report's rows.
                rpt.SetDataSource(data ?? items);

                string fmt = string.Format("{0}", Func.PreferentGet("FMT_DATE"));
                if (fmt == string.Empty) fmt = Variable.FMT_DATE;
                DateTime now = Func.GetDateTimeNow();
                // %DATE is replaced before %M, so the M inside DATE is never touched; a null title
                // becomes "".
                title = string.Format("{0}", title).Replace("%DATE", now.ToString(fmt)).Replace("%M", now.ToString("MM")).Replace("%Y", now.ToString("yyyy"));
                rpt.SetParameterValue("title", title);
                foreach (var fields in new[] { header, detail, footer })
                {
                    if (fields == null) continue;
                    // The lists are applied header, then detail, then footer, so a field name
                    // repeated later overwrites the earlier value.
                    foreach (SearchField f in fields) rpt.SetParameterValue(f.field, f.description);
                }

                Config_inf cnf = Program.cnf;
                // For the margins below, 10 mm gives 10 * 567 / 10 = 567 twips; the division is on
                // integers, so 1 mm gives 56.
                rpt.PrintOptions.PrinterName = cnf.PrinterName;
                // The settings hold millimetres; the report takes twips (567 to the centimetre).
                rpt.PrintOptions.ApplyPageMargins(new PageMargins(cnf.MarginLeft * 567 / 10, cnf.MarginTop * 567 / 10, cnf.MarginRight * 567 / 10, cnf.MarginBottom * 567 / 10));

                if (preview)
                {
                    frmPrint frm = new frmPrint();
                    frm.Text = title;
                    frm.crystalReportViewer1.ReportSource = rpt;
                    // The window becomes an MDI child only when the owner is an MDI container;
                    // otherwise it opens on its own.
                    if (owner != null && owner.IsMdiContainer) frm.MdiParent = owner;
                    frm.Show();
                }
                else
                {
                    rpt.PrintToPrinter(1, false, 0, 0);
                }

                // This runs after both preview and print, so previewing a slip also counts as a
                // print.
                if (items != null)
                {
                    foreach (cTransaction item in items)
                    {
                        var cmd = new SqlCommand("update tbl_transaction set inc_print = inc_print + 1 where ws_internal_id = @id");
                        cmd.Parameters.AddWithValue("@id", item.ws_internal_id);
                        Func.db.ExecuteNonQuery(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // If one update fails, the items after it keep their old count.
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }
    }
}
