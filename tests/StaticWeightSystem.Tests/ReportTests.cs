/*
 * Opens reports from frmMain's menu handlers and from frmFirstTime's print button, then checks the
 * text each frmPrint viewer shows: title, report class, DOC value, printer, margins and rows.
 * Report finds the one frmPrint child a handler added and returns its title and viewer text, or
 * null when none opened. Data is inserted with Save and Weighed on a fresh database for each test,
 * and Dispose disposes every open form so report windows do not carry over into the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    [Collection("db")]
    public class ReportTests : IDisposable
    {
        readonly SqlServerFixture db;

        public ReportTests(SqlServerFixture db)
        {
            this.db = db;
            db.NewDatabase();
        }

        public void Dispose()
        {
            // ToList copies OpenForms first, because disposing a form removes it from that
            // collection during enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static void Save(infClass row)
        {
            Func.db.ExecuteNonQuery(row.Save());
        }

        static void Weighed(string id, DateTime date_out, string state = "")
        {
            // Each weighing is 30000 in, 10000 out and 20000 net, with the entry one hour before
            // date_out.
            Save(new cTransaction { ws_internal_id = id, truck_id = "TR-" + id, goods_name = "ข้าวโพด", weight_in = 30000, weight_out = 10000, weight_net = 20000, ws_date_in = date_out.AddHours(-1), ws_date_out = date_out, inv_state = state });
        }

        /// <summary>Runs a frmMain menu handler and returns the text of the report window it opens.</summary>
        static string Report(frmMain main, string handler, string menu)
        {
            var before = main.MdiChildren.OfType<frmPrint>().ToList();
            // The handler is given a menu item whose text is menu, as a click from that menu would
            // send.
            Ui.Run(() => Ui.Call(main, handler, new ToolStripMenuItem(menu), EventArgs.Empty));
            // Excluding the windows open before picks out only the new one, and SingleOrDefault
            // gives null when the handler opened none.
            var frm = main.MdiChildren.OfType<frmPrint>().Except(before).SingleOrDefault();
            return frm == null ? null : frm.Text + "\n" + Text(frm);
        }

        static string Text(frmPrint frm)
        {
            // The viewer's first child carries the rendered report as text, which the assertions
            // search.
            return Ui.Get<Control>(frm, "crystalReportViewer1").Controls[0].Text;
        }

        [Fact]
        public void Period_reports_show_their_rows_with_title_and_DOC_STD()
        {
            var now = DateTime.Now;
            Weighed("W-NOW", now);
            // W-OLD, a year back, falls outside every period and W-DEL is deleted, so only W-NOW
            // appears in the daily, weekly, monthly and yearly reports.
            Weighed("W-OLD", now.AddYears(-1));
            Weighed("W-DEL", now, "DL");
            using (var main = new frmMain())
            {
                string daily = Report(main, "mnudaylyreportToolStripMenuItem_Click", "รายงานการชั่งประจำวัน");
                Assert.Contains("title: รายงานการชั่งประจำวันที่ " + now.ToString("dd/MM/yyyy"), daily);
                string weekly = Report(main, "mnuweeklyreportToolStripMenuItem_Click", "รายงานการชั่งประจำสัปดาห์");
                string monthly = Report(main, "mnumounlyreportToolStripMenuItem_Click", "รายงานการชั่งประจำเดือน");
                Assert.Contains("title: รายงานการชั่งประจำเดือน " + now.ToString("MM/yyyy"), monthly);
                string yearly = Report(main, "mnuyesrlyreportToolStripMenuItem_Click", "รายงานการชั่งประจำปี");
                Assert.Contains("title: รายงานการชั่งประจำปี " + now.ToString("yyyy"), yearly);
                foreach (var r in new[] { daily, weekly, monthly, yearly })
                {
                    Assert.Contains("Report: rpt_std", r);
                    // All four reports use rpt_std, with the DOC_STD value FM001-04-21 as detail1.
                    Assert.Contains("detail1: FM001-04-21", r);
                    Assert.Contains("W-NOW | ", r);
                    Assert.DoesNotContain("W-OLD", r);
                    Assert.DoesNotContain("W-DEL", r);
                }
                // Each period opens its own window; none replaces another.
                Assert.True(main.MdiChildren.OfType<frmPrint>().Count() == 4);
            }
        }

        [Fact]
        public void Period_report_without_rows_says_so()
        {
            Weighed("W-DEL", DateTime.Now, "DL");
            using (var main = new frmMain())
            {
                // The only row is deleted, so no window opens and the no-report message is shown
                // instead.
                Assert.Null(Report(main, "mnudaylyreportToolStripMenuItem_Click", "รายงานการชั่งประจำวัน"));
                Assert.Contains("ไม่พบรายงานตามระยะเวลาที่กำหนด", Ui.Messages.Single());
            }
        }

        [Fact]
        public void Goods_customer_and_driver_lists_show_their_tables()
        {
            Save(new cGoods { goods_id = "G01", goods_name = "มันสำปะหลัง", goods_price = 2.5m, goods_unit = "กก" });
            Save(new cCustomer { cust_id = "C01", cust_name = "สหกรณ์บ้านนา", cust_phone = "044-111222" });
            Save(new cDriver { driver_id = "D01", driver_name = "สมชาย ใจดี", driver_phone = "081-0000000" });
            using (var main = new frmMain())
            {
                string goods = Report(main, "mnugoodsreportToolStripMenuItem_Click", "รายการสินค้า");
                Assert.Contains("goods_id | goods_name | goods_price", goods);
                Assert.Contains("G01 | มันสำปะหลัง | 2.5", goods);
                Assert.Contains("C01 | สหกรณ์บ้านนา", Report(main, "mnucustomerreportToolStripMenuItem_Click", "รายชื่อลูกค้า"));
                Assert.Contains("D01 | สมชาย ใจดี", Report(main, "รายชอคนขบรถToolStripMenuItem_Click", "รายชื่อพนักงานขับรถ"));
            }
        }

        [Fact]
        public void Printer_and_margins_are_saved_and_show_in_next_report()
        {
            Save(new cGoods { goods_id = "G01", goods_name = "อ้อย" });
            Program.cnf.PrinterName = "EPSON-LQ";
            using (var main = new frmMain())
            {
                // The margins are set through the boxes' Text as typed input, then btn_save stores
                // them.
                Ui.Run(() => Ui.Call(main, "toolStripMenuItem11_Click", new ToolStripMenuItem(), EventArgs.Empty), onDialog: f =>
                {
                    // The margins are typed, as a user enters them.
                    Ui.Get<NumericUpDown>(f, "num_top").Text = "5";
                    Ui.Get<NumericUpDown>(f, "num_bottom").Text = "8";
                    Ui.Get<NumericUpDown>(f, "num_left").Text = "10";
                    Ui.Get<NumericUpDown>(f, "num_right").Text = "3";
                    Ui.Get<Button>(f, "btn_save").PerformClick();
                });
                // Mono lists no printer here, so the dialog keeps the stored name; OK saves it.
                Ui.Run(() => Ui.Call(main, "mnuprintersetupToolStripMenuItem_Click", new ToolStripMenuItem(), EventArgs.Empty), onDialog: f =>
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                var saved = (Config)new Config().ReadConfig();
                // The config file is deleted after reading so later tests do not load these
                // settings.
                File.Delete(Config.FileName);
                Assert.Equal(new[] { 5, 8, 10, 3 }, new[] { saved.MarginTop, saved.MarginBottom, saved.MarginLeft, saved.MarginRight });
                Assert.Equal("EPSON-LQ", saved.PrinterName);

                string goods = Report(main, "mnugoodsreportToolStripMenuItem_Click", "รายการสินค้า");
                Assert.Contains("Printer: EPSON-LQ", goods);
                // The next report gets the saved margins in twips: 5, 8, 10 and 3 arrive as 283,
                // 453, 567 and 170.
                Assert.Contains("Margins (twips): top 283, bottom 453, left 567, right 170", goods);
            }
        }

        [Fact]
        public void Report_name_without_a_class_says_so()
        {
            using (var main = new frmMain())
            {
                // This handler names rpt_carrier, which has no report class, so a message appears
                // and no window opens.
                Assert.Null(Report(main, "รายชอผขนสงToolStripMenuItem_Click", "รายชื่อผู้ขนส่ง"));
                Assert.Contains("ไม่พบรายงาน rpt_carrier", Ui.Messages.Single());
            }
        }

        [Fact]
        public void Slip_print_counts_up_and_the_next_slip_shows_the_count()
        {
            Weighed("W-SLIP", DateTime.Now);
            using (var frm = new frmFirstTime())
            {
                // The form is never shown; setting the id box is enough for btn_print to print
                // W-SLIP.
                Ui.Get<TextBox>(frm, "txt_ws_internal_id").Text = "W-SLIP";
                Ui.Run(() => Ui.Call(frm, "btn_print_Click"));
                Ui.Run(() => Ui.Call(frm, "btn_print_Click"));
            }
            // These slips are top-level windows rather than MDI children, so they are read from
            // OpenForms in the order they opened.
            var slips = Application.OpenForms.OfType<frmPrint>().Select(Text).ToList();
            // detail2 shows the count as it stood before each print, 0 then 1; the second slip's
            // title carries count 1, and inc_print ends at 2.
            Assert.Contains("detail2: พิมพ์ครั้งที่ : 0", slips[0]);
            Assert.Contains("detail2: พิมพ์ครั้งที่ : 1", slips[1]);
            Assert.Contains("Report: slip1", slips[1]);
            Assert.Contains("title: ใบชั่งครั้งที่ 1", slips[1]);
            Assert.Equal(2, Convert.ToInt32(Func.db.GetScalar("select inc_print from tbl_transaction where ws_internal_id='W-SLIP'")));
        }

        [Fact]
        public void Print_without_preview_prints_and_title_date_falls_back_to_Variable()
        {
            // Clearing FMT_DATE makes %DATE in the title fall back to Variable.FMT_DATE.
            Func.PreferentSet("FMT_DATE", "");
            Program.cnf.PrinterName = "printdot";
            var dt = new DataTable();
            dt.Columns.Add("goods_id");
            dt.Rows.Add("G09");
            Ui.Run(() => frmPrint.Print(null, "rpt_goods", false, "สินค้า %DATE", dt, null, null, null, null));
            // With the printer named printdot, the printed text is read from printdot.prn in the
            // database's data directory.
            string printed = File.ReadAllText(Path.Combine(db.DataDir, "printdot.prn"));
            Assert.Contains("title: สินค้า " + DateTime.Now.ToString(Variable.FMT_DATE), printed);
            Assert.Contains("G09", printed);
            // Passing false prints without a preview, so no frmPrint window remains open.
            Assert.Empty(Application.OpenForms.OfType<frmPrint>());
        }
    }
}
