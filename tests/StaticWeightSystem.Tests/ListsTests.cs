/*
 * Drives the pending list, the completed list and the weighing summary by calling their event
 * handlers directly. It then checks what each action leaves behind: the grid's binding source, the
 * text boxes, the database rows and the report windows. Every test starts from a freshly seeded
 * database, inserts transactions with Add, and reads results back through Field and Rows. Ui.Run
 * wraps each call that can raise a message box or modal dialog, while Fill supplies the dialog
 * input and Printed reads and closes the previewed reports.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    /// <summary>
    /// The pending list (frmFirstTime), the completed list (frmCompleted) and the weighing summary
    /// (frmSearch), run through their own handlers against the SQL Server stand-in.
    /// </summary>
    [Collection("db")]
    public class ListsTests
    {
        readonly SqlServerFixture db;

        public ListsTests(SqlServerFixture db)
        {
            this.db = db;
            // xUnit builds a new instance for each test, so each test gets a new database with the
            // same two goods, customers and drivers; the list counts below depend on no other rows
            // existing.
            db.NewDatabase();
            Func.db.ExecuteNonQuery(new cGoods { goods_id = "G01", goods_name = "ทราย", goods_price = 2.5m, goods_weight = 50 }.Save());
            Func.db.ExecuteNonQuery(new cGoods { goods_id = "G02", goods_name = "หิน", goods_price = 4m, goods_weight = 100 }.Save());
            Func.db.ExecuteNonQuery(new cCustomer { cust_id = "C01", cust_name = "ลูกค้าหนึ่ง" }.Save());
            Func.db.ExecuteNonQuery(new cCustomer { cust_id = "C02", cust_name = "ลูกค้าสอง" }.Save());
            Func.db.ExecuteNonQuery(new cDriver { driver_id = "D01", driver_name = "คนขับหนึ่ง" }.Save());
            Func.db.ExecuteNonQuery(new cDriver { driver_id = "D02", driver_name = "คนขับสอง" }.Save());
        }

        /// <summary>
        /// Inserts one transaction with weight_in 15000 and weight_out 15000 - net, so the default
        /// net of 12000 gives weight_out 3000. Tests pass Program.HBD as date_out for a truck still
        /// waiting and a real time for one already weighed out; state "DL" marks a deleted row,
        /// which the lists here leave out.
        /// </summary>
        static void Add(string id, string truck, DateTime date_out, string state = "", decimal net = 12000)
        {
            Func.db.ExecuteNonQuery(new cTransaction
            {
                ws_internal_id = id, ws_external_id = "R" + id, truck_id = truck, trailer_id = "T" + truck,
                ws_date_in = DateTime.Today.AddHours(8), ws_date_out = date_out,
                goods_id = "G01", goods_name = "ทราย", goods_price = 2.5m, goods_weight = 50,
                cust_id = "C01", cust_name = "ลูกค้าหนึ่ง", driver_id = "D01", driver_name = "คนขับหนึ่ง",
                weight_in = 15000, weight_out = 15000 - net, weight_net = net, inv_state = state,
            }.Save());
        }

        static string Field(string id, string column)
        {
            // Formatting through "{0}" turns a null scalar into "", so an unset inv_state compares
            // equal to "".
            return string.Format("{0}", Func.db.GetScalar(string.Format("select {0} from tbl_transaction where ws_internal_id='{1}'", column, id)));
        }

        static int Rows(Form f)
        {
            // Counts what the binding source exposes, so a Filter set on it lowers the count as
            // well.
            return Ui.Get<BindingSource>(f, "cTransactionBindingSource").Count;
        }

        static void Pick(Form f, string combo, string value)
        {
            var c = Ui.Get<ComboBox>(f, combo);
            c.SelectedValue = value;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // handler that reacts to the choice is called by hand.
            Ui.Call(f, combo + "_SelectionChangeCommitted");
        }

        static void Enter(Form f, string box, string text)
        {
            Ui.Get<TextBox>(f, box).Text = text;
            // The handler gets a carriage return as if Enter were pressed; the volume checks after
            // the price and weight entries rely on this step, not on the text alone.
            Ui.Call(f, box + "_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        static void DoubleClick(Form f, int index)
        {
            // Position is moved first so that a handler reading the current row loads the clicked
            // one.
            Ui.Get<BindingSource>(f, "cTransactionBindingSource").Position = index;
            Ui.Call(f, "dataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, index));
        }

        /// <summary>
        /// The reports frmPrint has previewed (class and detail1), closing their windows.
        /// </summary>
        static string Printed()
        {
            // frmPrint windows are found through Application.OpenForms; each viewer's source is
            // cast to ReportDocument to read its class name and its detail1 parameter, giving text
            // such as "slip1 ()".
            var open = Application.OpenForms.OfType<frmPrint>().ToList();
            var s = string.Join(",", open.Select(p => (ReportDocument)Ui.Get<CrystalReportViewer>(p, "crystalReportViewer1").ReportSource).Select(r => r.GetType().Name + " " + r.ParameterValues["detail1"]));
            // Closing them here means the next call reports only windows opened since.
            open.ForEach(p => p.Close());
            return s;
        }

        /// <summary>
        /// Fills frmInputBox, frmAttribute or frmDateTime as a user would and confirms with OK.
        /// </summary>
        static Action<Form> Fill(params string[] values)
        {
            // With no values, as Fill() is used for frmCompleted's date dialog, nothing is typed
            // and OK accepts the dialog's defaults; frmAttribute takes the values in order into
            // txt_attribute1, txt_attribute2 and so on.
            return d =>
            {
                if (d is frmInputBox) Ui.Get<TextBox>(d, "txt_value").Text = values[0];
                if (d is frmAttribute)
                    for (int i = 0; i < values.Length; i++) Ui.Get<TextBox>(d, "txt_attribute" + (i + 1)).Text = values[i];
                Ui.Call(d, "btn_ok_Click");
            };
        }

        /// <summary>
        /// Text that is not a number, entered as the price or the unit weight, is refused with a
        /// message.
        /// </summary>
        static void RefusesText(Form f)
        {
            foreach (var box in new[] { "txt_goods_price", "txt_goods_weight" })
            {
                // Each entry runs in its own Ui.Run and is checked straight after, so each bad
                // value must raise exactly one message.
                Ui.Run(() => Enter(f, box, "abc"));
                Assert.Single(Ui.Messages);
            }
        }

        [Fact]
        public void Pending_list_edits_saves_prints_and_deletes_a_waiting_truck()
        {
            // Of the three rows only P1 is waiting and not deleted: P2 carries DL and F1 has
            // already been weighed out, so the list shows one row.
            Add("P1", "80-1111", Program.HBD);
            Add("P2", "80-2222", Program.HBD, "DL");
            Add("F1", "80-3333", DateTime.Now);
            using (var f = new frmFirstTime())
            {
                f.Show();
                Assert.Equal(1, Rows(f));
                DoubleClick(f, 0);
                Assert.Equal("P1", Ui.Get<TextBox>(f, "txt_ws_internal_id").Text);

                Pick(f, "cbo_goods_id", "G02");
                // Volume is net weight over the goods' unit weight: G02 weighs 100, so 12000 / 100
                // = 120; once the unit weight is entered as 40 it becomes 12000 / 40 = 300.
                Assert.Equal("120", Ui.Get<TextBox>(f, "txt_volume").Text);
                Pick(f, "cbo_customer_id", "C02");
                Pick(f, "cbo_driver_id", "D02");
                Enter(f, "txt_goods_price", "3.25");
                Enter(f, "txt_goods_weight", "40");
                Assert.Equal("300", Ui.Get<TextBox>(f, "txt_volume").Text);
                RefusesText(f);
                // The external id comes from an input dialog and the five extra attributes from
                // frmAttribute; they reach the database only through btn_save below.
                Ui.Run(() => Ui.Call(f, "btn_external_id_Click"), onDialog: Fill("REF-9"));
                Ui.Run(() => Ui.Call(f, "btn_more_Click"), onDialog: Fill("a1", "a2", "a3", "a4", "a5"));

                Ui.Run(() => Ui.Call(f, "btn_save_Click"), DialogResult.Yes);
                Assert.Contains("แก้ไขข้อมูลเสร็จสิ้น", Ui.Messages.Last());
                // The saved row carries the new goods, customer, driver, price, unit weight
                // (stored as 40.00), external id and attributes; the same save also writes the
                // transaction log and a BACKWEIGH_FIRST entry in tbl_log.
                Assert.Equal("G02|C02|คนขับสอง|3.25|40.00|REF-9|a1|a5", string.Join("|", new[] { "goods_id", "cust_id", "driver_name", "goods_price", "goods_weight", "ws_external_id", "attribute1", "attribute5" }.Select(c => Field("P1", c))));
                Assert.Equal("REF-9", Func.db.GetScalar("select ws_external_id from tbl_transactionlog where ws_internal_id='P1'"));
                Assert.NotNull(Func.db.GetScalar("select log_id from tbl_log where log_id='BACKWEIGH_FIRST'"));

                Ui.Run(() => Ui.Call(f, "btn_print_Click"));
                Assert.Empty(Ui.Messages);
                // A pending truck prints slip1, with an empty detail1.
                Assert.Equal("slip1 ()", Printed());

                Ui.Run(() => Ui.Call(f, "btn_delete_Click"), DialogResult.Yes);
                // Delete only marks the row DL, which is enough to drop it from the list.
                Assert.Equal("DL", Field("P1", "inv_state"));
                Assert.Equal(0, Rows(f));

                Add("P3", "80-4444", Program.HBD);
                // btn_refresh reads the database again, so P3, added after the form opened,
                // appears.
                Ui.Call(f, "btn_refresh_Click");
                Assert.Equal(1, Rows(f));
                Ui.Call(f, "btn_clear_Click");
                Assert.Equal("", Ui.Get<TextBox>(f, "txt_ws_internal_id").Text);
                // Clearing empties the form and disables save until a row is loaded again.
                Assert.False(Ui.Get<Button>(f, "btn_save").Enabled);
            }
        }

        [Fact]
        public void Pending_delete_with_no_row_loaded_warns_and_changes_nothing()
        {
            Add("P1", "80-1111", Program.HBD);
            using (var f = new frmFirstTime())
            {
                f.Show();
                // No row was double-clicked, so delete must warn with a single message and leave
                // both P1 and the list unchanged.
                Ui.Run(() => Ui.Call(f, "btn_delete_Click"), DialogResult.Yes);
                Assert.Contains("กรุณาเลือกรายการก่อน", Ui.Messages.Single());
                Assert.Equal("", Field("P1", "inv_state"));
                Assert.Equal(1, Rows(f));
            }
        }

        [Fact]
        public void Completed_list_shows_the_chosen_range_and_saves_prints_deletes()
        {
            Add("C1", "70-1111", DateTime.Now, net: 12001);
            Add("C2", "70-2222", DateTime.Today.AddDays(-10));
            Add("P1", "70-3333", Program.HBD);
            // The owner row heads the slips printed below.
            Func.db.ExecuteNonQuery(new cOwner { own_id = "O1", own_name = "ผู้ประกอบการ" }.Save());
            using (var f = new frmCompleted())
            {
                // Opening frmCompleted asks for a date range; Fill() accepts the defaults, and the
                // single row shown proves that range keeps today's C1 but not C2 from ten days
                // back or the waiting P1.
                Ui.Run(() => f.Show(), onDialog: Fill());
                Assert.Empty(Ui.Messages);
                Assert.Equal(1, Rows(f));
                DoubleClick(f, 0);
                // Traced through C1 with net 12001 and G01 at price 2.5 and unit weight 50: out is
                // 15000 - 12001 = 2,999; volume is 12001 / 50 = 240.02, shown as 240; total is
                // 12001 × 2.5 = 30,002.5, shown rounded as 30,003.
                Assert.Equal("15,000|2,999|12,001|240|30,003", string.Join("|", new[] { "txt_weight_in", "txt_weight_out", "txt_weight_net", "txt_volume", "txt_total_price" }.Select(c => Ui.Get<TextBox>(f, c).Text)));

                Ui.Run(() => Ui.Call(f, "btn_more_Click"), onDialog: Fill("note1"));
                Ui.Run(() => Ui.Call(f, "btn_save_Click"), DialogResult.Yes);
                Assert.Contains("แก้ไขข้อมูลเสร็จสิ้น", Ui.Messages.Last());
                Assert.Equal("note1", Field("C1", "attribute1"));
                Assert.NotNull(Func.db.GetScalar("select log_id from tbl_log where log_id='editlbl'"));

                foreach (var pos in new[] { "TRUE", "FALSE" })
                {
                    // POSSLIP picks the slip layout: TRUE prints slip and FALSE prints slip2, and
                    // both have detail1 spelling out the unrounded total of 30,002.50 in Thai
                    // words.
                    Func.PreferentSet("POSSLIP", pos);
                    Ui.Run(() => Ui.Call(f, "btn_print_Click"));
                    Assert.Empty(Ui.Messages);
                    Assert.Equal((pos == "TRUE" ? "slip" : "slip2") + " (สามหมื่นสองบาทห้าสิบสตางค์)", Printed());
                }
                RefusesText(f);

                Ui.Run(() => Ui.Call(f, "btn_delete_Click"), DialogResult.Yes);
                Assert.Equal("DL", Field("C1", "inv_state"));
                Assert.Equal(0, Rows(f));
            }
        }

        [Fact]
        public void Completed_list_closed_date_dialog_shows_message_and_empty_list()
        {
            Add("C1", "70-1111", DateTime.Now);
            using (var f = new frmCompleted())
            {
                // Closing the date dialog without OK leaves the list empty and shows one message;
                // a double-click on row 0 must then load nothing.
                Ui.Run(() => f.Show(), onDialog: d => d.Close());
                Assert.Single(Ui.Messages);
                Assert.Equal(0, Rows(f));
                Ui.Call(f, "dataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("", Ui.Get<TextBox>(f, "txt_ws_internal_id").Text);
            }
        }

        [Fact]
        public void Summary_searches_each_field_filters_reruns_on_dates_and_prints_each_layout()
        {
            Add("S1", "60-1111", DateTime.Now);
            // S1 is changed so that each searchable field differs from S2's: truck 60-1111,
            // trailer T60-1111, goods G02, customer C02 and external id X9.
            Func.db.ExecuteNonQuery("update tbl_transaction set goods_id='G02', goods_name='หิน', cust_id='C02', cust_name='ลูกค้าสอง', ws_external_id='X9' where ws_internal_id='S1'");
            Add("S2", "50-2222", DateTime.Now);
            Add("S3", "40-3333", DateTime.Now, "DL");
            using (var f = new frmSearch())
            {
                f.Show();
                // S3 is deleted, so only two rows show.
                Assert.Equal(2, Rows(f));
                var customer = Ui.Get<DataGridView>(f, "dataGridView1").Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "cust_name");
                Assert.True(customer.Visible);
                Assert.Equal("ชื่อลูกค้า", customer.HeaderText);

                var search = Ui.Get<ComboBox>(f, "cbo_search");
                // prefix[i] is the text for the i-th cbo_search entry, so the array follows that
                // combo's order: truck, trailer, goods id, goods name, customer id, customer name,
                // external id. Each value is a prefix that only S1's field starts with.
                var prefix = new[] { "60", "T60", "G02", "หิ", "C02", "ลูกค้าส", "X" };
                for (int i = 0; i < search.Items.Count; i++)
                {
                    search.SelectedIndex = i;
                    Ui.Get<TextBox>(f, "txt_search").Text = prefix[i];
                    // On this form btn_save runs the search.
                    Ui.Call(f, "btn_save_Click");
                    Assert.Equal("S1", ((DataRowView)Ui.Get<BindingSource>(f, "cTransactionBindingSource")[0])["ws_internal_id"]);
                    Assert.Equal(1, Rows(f));
                }

                Ui.Get<TextBox>(f, "txt_search").Text = "";
                // An empty search text brings back both rows before the grid filter is tried.
                Ui.Call(f, "btn_save_Click");
                // The filter box narrows the binding source to S2, whose truck starts with 50; the
                // filter is cleared directly afterwards so that printing sees both rows.
                Enter(f, "txt_fillter", "50");
                Assert.Equal(1, Rows(f));
                Ui.Get<BindingSource>(f, "cTransactionBindingSource").Filter = null;

                var reports = Ui.Get<ComboBox>(f, "cbo_reports");
                for (int i = 0; i < reports.Items.Count; i++)
                {
                    reports.SelectedIndex = i;
                    Ui.Run(() => Ui.Call(f, "btn_print_Click"));
                    Assert.Empty(Ui.Messages);
                    var sf = (SearchField)reports.SelectedItem;
                    // Each cbo_reports item is a SearchField whose field is the report class and
                    // whose value is a preference key; that report's detail1 is the preference
                    // found by replacing HRP with DOC in the key.
                    Assert.Equal(sf.field + " " + Func.PreferentGet(sf.value.Replace("HRP", "DOC")), Printed());
                }

                // Changing the pickers reruns the query without a button press, and a range ending
                // yesterday leaves out all of today's rows.
                Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = DateTime.Today.AddDays(-1);
                Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddDays(-2);
                Assert.Equal(0, Rows(f));
                Ui.Run(() => Ui.Call(f, "btn_print_Click"));
                // With the list empty, printing shows the no-report message and opens no window.
                Assert.Contains("ไม่พบรายงานตามระยะเวลาที่กำหนด", Ui.Messages.Single());
            }

            // Under a Thai culture, whose calendar is the Buddhist one, the list is the same.
            var culture = Thread.CurrentThread.CurrentCulture;
            // The default calendar of th-TH is the Buddhist one, so dates formatted under it carry
            // different years; the same two rows must still show, and the finally block restores
            // the culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                using (var f = new frmSearch())
                {
                    f.Show();
                    Assert.Equal(2, Rows(f));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
