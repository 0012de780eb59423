/*
 * Exercises the master-data forms opened from frmMain's menu handlers: goods, customers, drivers,
 * the owner, users and permissions. Main builds a shown frmMain without its closing prompt, and
 * Child opens a form through a menu and keeps any message texts in said. Add, Type and Pick then
 * drive that child's buttons, text boxes and grid. Message boxes are answered by Say, which polls
 * on a timer for Mono's message-box window, records its text and sets its result; each test calls
 * NewDatabase itself and checks the tables with Rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    [Collection("db")]
    public class MasterDataTests
    {
        readonly SqlServerFixture db;

        public MasterDataTests(SqlServerFixture db)
        {
            this.db = db;
        }

        static frmMain Main()
        {
            Func.PreferentSet("BOOTWEIGHT", "FALSE");
            var main = new frmMain();
            // Closing asks to quit or ends the process; the tests close it without that.
            main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "frmMain_FormClosing");
            main.Show();
            // Show followed by DoEvents lets queued window messages run before any menu handler is
            // called.
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Runs action, answering each message box with answer, and returns the messages' texts
        /// (Mono draws a message box's text itself, so Ui.Messages does not hold it).
        /// </summary>
        static string Say(Action action, DialogResult answer = DialogResult.OK)
        {
            var said = new List<string>();
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, even inside the modal loop a message
            // box runs, so a tick can answer the box the action is blocked on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen.Add returns false for a box already handled, so each box is recorded once
                // even if it is still visible at the next tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && seen.Add(f)).ToList())
                {
                    // The box's text comes from its private msgbox_text field by reflection;
                    // setting DialogResult then closes the modal box with answer.
                    said.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so it cannot answer boxes raised by
            // later calls.
            try { action(); }
            finally { timer.Dispose(); }
            // An empty string means no box appeared, which the save assertions below treat as a
            // silent success.
            return string.Join("|", said);
        }

        /// <summary>
        /// Holds the messages from the latest Child call, which the permissions test reads after a
        /// refused menu.
        /// </summary>
        static string said;

        static T Child<T>(frmMain main, string menu) where T : Form
        {
            said = Say(() => Ui.Call(main, menu));
            Application.DoEvents();
            // SingleOrDefault gives null when the menu opened nothing, as when a right is missing;
            // it also lets a second click be checked to return the same instance.
            return main.MdiChildren.OfType<T>().SingleOrDefault();
        }

        /// <summary>
        /// Controls.Find with true searches nested containers, so the box is found wherever the
        /// form places it.
        /// </summary>
        static void Type(Form f, string field, string text)
        {
            ((TextBox)f.Controls.Find("txt_" + field, true)[0]).Text = text;
        }

        static string Add(Form f, params string[] values)
        {
            Ui.Call(f, "btn_new_Click");
            // values come in field/text pairs: values[i] names the box and values[i + 1] is its
            // text.
            for (int i = 0; i < values.Length; i += 2) Type(f, values[i], values[i + 1]);
            return Say(() => Ui.Call(f, "btn_save_Click"));
        }

        static void Pick(Form f, string key)
        {
            var grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
            // Setting CurrentCell selects the row whose first cell formats to key; Single throws
            // unless exactly one row matches.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => string.Format("{0}", r.Cells[0].Value) == key).Cells[0];
        }

        /// <summary>
        /// Adds A1 and A2, renames A1 and deletes A2 through the form's buttons.
        /// </summary>
        static void AddEditDelete(Form f, string key, string name)
        {
            Assert.Equal("", Add(f, key, "A1", name, "แรก"));
            Assert.Equal("", Add(f, key, "A2", name, "สอง"));
            Pick(f, "A1");
            Type(f, name, "แก้ไข");
            Assert.Equal("", Say(() => Ui.Call(f, "btn_save_Click")));
            Pick(f, "A2");
            // After this, A1 exists under its new name and A2 is gone; the delete's confirmation
            // prompt, answered Yes, is the only message expected.
            Assert.Equal("คุณต้องการลบข้อมูลใช่หรือไม่ ?", Say(() => Ui.Call(f, "btn_delete_Click"), DialogResult.Yes));
        }

        static string Rows(string sql)
        {
            // Cells are joined with commas and rows with semicolons under the invariant culture,
            // so decimals use a dot; DBNull becomes "", which gives the empty slots in
            // "...,ตัน,,".
            return string.Join(";", Func.db.GetDataTable(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))));
        }

        [Fact]
        public void Goods_are_added_edited_and_deleted_and_the_goods_report_sees_them()
        {
            db.NewDatabase();
            using (var main = Main())
            {
                var f = Child<frmGoods>(main, "mnugoodsToolStripMenuItem_Click");
                Assert.Equal("", Add(f, "goods_id", "G1", "goods_name", "ทราย", "goods_price", "120.5", "goods_weight", "1000", "goods_unit", "ตัน"));
                AddEditDelete(f, "goods_id", "goods_name");
                Pick(f, "G1");
                Type(f, "goods_price", "130");
                Assert.Equal("", Say(() => Ui.Call(f, "btn_save_Click")));
                // A second open brings the open one forward.
                Assert.Same(f, Child<frmGoods>(main, "mnugoodsToolStripMenuItem_Click"));
            }
            // A1 keeps price and weight 0.00 and an empty unit because only its id and name were
            // typed, while G1 shows the price edited to 130.
            Assert.Equal("A1,แก้ไข,0.00,0.00,,,;G1,ทราย,130.00,1000.00,ตัน,,", Rows("select goods_id,goods_name,goods_price,goods_weight,goods_unit,attribute1,attribute2 from tbl_goods order by goods_id"));
        }

        [Fact]
        public void Customers_and_drivers_are_added_edited_and_deleted()
        {
            db.NewDatabase();
            using (var main = Main())
            {
                AddEditDelete(Child<frmCustomer>(main, "mnucustomerToolStripMenuItem_Click"), "cust_id", "cust_name");
                // The driver form opens from toolStripMenuItem8_Click.
                AddEditDelete(Child<frmDriver>(main, "toolStripMenuItem8_Click"), "driver_id", "driver_name");
            }
            Assert.Equal("A1,แก้ไข", Rows("select cust_id,cust_name from tbl_customer"));
            Assert.Equal("A1,แก้ไข", Rows("select driver_id,driver_name from tbl_driver"));
        }

        [Fact]
        public void A_record_without_its_key_is_refused()
        {
            db.NewDatabase();
            using (var f = new frmCustomer())
            {
                f.Show();
                // Saving without an id shows the message asking for the customer id and stores
                // nothing, as the null scalar below confirms.
                Assert.Equal("กรุณาระบุรหัสลูกค้า", Add(f, "cust_name", "ไม่มีรหัส"));
            }
            Assert.Null(Func.db.GetScalar("select cust_name from tbl_customer"));
        }

        /// <summary>
        /// Types the password into the first text box of frmPassword and presses its OK button;
        /// a dialog still open after that is cancelled.
        /// </summary>
        static void Password(Form d, string text)
        {
            // Collects the dialog's controls and their direct children, one level deep, so a text
            // box or button inside a panel is still found.
            var all = d.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
            all.OfType<TextBox>().First().Text = text;
            // BeginInvoke posts the click so it runs once the dialog's modal loop is handling
            // messages; a dialog still open after OK, as with a refused password, is cancelled so
            // Ui.Run can return.
            d.BeginInvoke(new Action(() =>
            {
                var ok = d.AcceptButton ?? all.OfType<Button>().First();
                ok.PerformClick();
                if (!d.IsDisposed && d.Visible) d.DialogResult = DialogResult.Cancel;
            }));
        }

        [Fact]
        public void Owner_needs_the_daily_password_and_heads_the_slips()
        {
            db.NewDatabase();
            using (var main = Main())
            {
                frmOwner f;
                // The password path runs only when frmPassword has an InitializeComponent method;
                // otherwise frmOwner is opened directly as an MDI child.
                if (typeof(frmPassword).GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                {
                    // A wrong password opens no owner form; the accepted one is the date from
                    // Func.GetDateTimeNow as two-digit year, month and day.
                    Ui.Run(() => Ui.Call(main, "mnuownerToolStripMenuItem_Click"), DialogResult.OK, d => Password(d, "000000"));
                    Assert.Empty(main.MdiChildren.OfType<frmOwner>());
                    Ui.Run(() => Ui.Call(main, "mnuownerToolStripMenuItem_Click"), DialogResult.OK, d => Password(d, Func.GetDateTimeNow().ToString("yyMMdd")));
                    f = main.MdiChildren.OfType<frmOwner>().Single();
                }
                else
                {
                    f = new frmOwner { MdiParent = main };
                    f.Show();
                }
                Assert.Equal("", Add(f, "own_id", "01", "own_name", "บริษัท ทดสอบ จำกัด", "own_address", "1 ถนนสุขุมวิท", "own_phone", "02-1234567", "own_taxid", "0105551234567"));
            }
            // GetHeader yields the owner's name and address as stored, then the phone and the tax
            // id, each behind a Thai label.
            Assert.Equal("บริษัท ทดสอบ จำกัด|1 ถนนสุขุมวิท|โทร 02-1234567|เลขประจำตัวผู้เสียภาษี 0105551234567", string.Join("|", Func.GetHeader("").Select(h => h.description)));
        }

        [Fact]
        public void A_user_with_a_password_turns_on_sign_in_until_deleted()
        {
            db.NewDatabase();
            using (var main = Main())
            {
                var f = Child<frmUsername>(main, "mnuuserToolStripMenuItem_Click");
                Assert.Equal("", Add(f, "userid", "u1", "username", "สมชาย", "tsp", "1234"));
                // The password box masks its text and the grid has no tsp column, so the password
                // is never displayed.
                Assert.True(((TextBox)f.Controls.Find("txt_tsp", true)[0]).UseSystemPasswordChar);
                Assert.False(((DataGridView)f.Controls.Find("dataGridView1", true)[0]).Columns.Contains("tsp"));
                // Program.Main asks for sign-in when this is not null.
                Assert.Equal("1234", Func.db.GetScalar("select tsp from tbl_username"));
                Assert.Equal("คุณต้องการลบข้อมูลใช่หรือไม่ ?", Say(() => Ui.Call(f, "btn_delete_Click"), DialogResult.Yes));
            }
            // Deleting the only user clears tsp.
            Assert.Null(Func.db.GetScalar("select tsp from tbl_username"));
        }

        [Fact]
        public void Permissions_are_saved_edited_and_followed_after_signing_in()
        {
            db.NewDatabase();
            // The only user is u1, so the authority form opens with u1 in both combos.
            Func.db.ExecuteNonQuery(new cLogin { userid = "u1", username = "สมชาย", tsp = "1" }.Save());
            using (var main = Main())
            {
                var f = Child<frmAuthen>(main, "mnuauthenToolStripMenuItem_Click");
                var preset = Ui.Get<ComboBox>(f, "cbo_autherity");
                Assert.Equal("u1", Ui.Get<ComboBox>(f, "cbo_userid").Text);
                Assert.Equal("สมชาย", Ui.Get<ComboBox>(f, "cbo_username").Text);
                Ui.Call(f, "cbo_userid_SelectionChangeCommitted");
                // Preset 2 sets allow2 and allowb, and preset 3 sets allow1, allowb and allowf;
                // each save replaces u1's row, as the count of one after preset 0 shows.
                preset.SelectedIndex = 2;
                Ui.Call(f, "cbo_autherity_SelectionChangeCommitted");
                Assert.Equal("", Say(() => Ui.Call(f, "btn_save_Click")));
                Assert.Equal("True,True", Rows("select allow2,allowb from authen where userid='u1'"));
                preset.SelectedIndex = 3;
                Ui.Call(f, "cbo_autherity_SelectionChangeCommitted");
                Assert.Equal("", Say(() => Ui.Call(f, "btn_save_Click")));
                Assert.Equal("True,True,True", Rows("select allow1,allowb,allowf from authen where userid='u1'"));
                preset.SelectedIndex = 0;
                Ui.Call(f, "cbo_autherity_SelectionChangeCommitted");
                Assert.Equal("", Say(() => Ui.Call(f, "btn_save_Click")));
                // Preset 0 stores allow1 set and allow2 clear, and leaves the grid editable.
                Assert.Equal("1,True,False", Rows("select count(*),allow1,allow2 from authen"));

                // The custom preset lets a box be ticked; the edit is saved at once.
                var grid = Ui.Get<DataGridView>(f, "dataGridView1");
                Assert.False(grid.ReadOnly);
                grid.CurrentCell = grid.Rows[0].Cells["allow3DataGridViewCheckBoxColumn"];
                // The check box is edited through BeginEdit, the editing value,
                // NotifyCurrentCellDirty and EndEdit, as a click would be; allow3 is then stored
                // at once without btn_save.
                grid.BeginEdit(false);
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
                Assert.Equal("False,True", Rows("select allow2,allow3 from authen where userid='u1'"));

                // Signing in again takes the rights from authen.
                Program.login = new cLogin { userid = "u1", username = "สมชาย", IsLogin = true, Autherity = Func.db.GetDataTable("select * from authen where userid='u1'").ConvertToList<Authentication>()[0] };
                // With the rights read from authen, goods is refused with a single message and
                // opens no child, while customers still opens.
                Assert.Null(Child<frmGoods>(main, "mnugoodsToolStripMenuItem_Click"));
                Assert.Equal("ไม่พบสิทธิเข้าใช้งานกรุณาตรวจสอบ หรือ ติดต่อผู้ดูแลระบบ", said);
                Assert.NotNull(Child<frmCustomer>(main, "mnucustomerToolStripMenuItem_Click"));
            }
        }
    }
}
