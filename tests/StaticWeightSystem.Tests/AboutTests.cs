/*
 * Drives the About-menu handlers of frmMain through reflection and checks what their dialogs show
 * and store. Menu wraps Ui.Run: the handler opens its modal dialog, the callback works on it, and
 * the dialog is then closed, while any message box is answered OK and its text kept in
 * Ui.Messages. AboutTests needs no database. AboutTestsDb joins the "db" collection and builds a
 * fresh database in its constructor, so each test starts from the default preferences, an empty
 * register table and a login that holds every right.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StaticWeightSystem;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    /// <summary>
    /// The About menu of frmMain: About, the system manager (preferences) and the registration.
    /// </summary>
    public class AboutTests
    {
        /// <summary>
        /// Runs a menu handler of frmMain; inside, once its dialog is up, does inside and closes it.
        /// </summary>
        internal static void Menu(frmMain main, string handler, Action<Form> inside)
        {
            // BeginInvoke queues the callback on the dialog's own message loop, so the controls
            // exist when it runs. Closing the dialog in that same queued action ends ShowDialog,
            // which lets the handler return and Ui.Run stop its timer.
            Ui.Run(() => Ui.Call(main, handler), DialogResult.OK, f => f.BeginInvoke(new Action(() => { inside(f); f.Close(); })));
        }

        [Fact]
        public void About_shows_name_description_model_and_version()
        {
            using (var main = new frmMain())
            {
                string text = null;
                // The four label texts are joined with "|" so that one assertion checks all of
                // them, in this order.
                Menu(main, "mnuaboutToolStripMenuItem1_Click", f => text = string.Join("|", new[] { "lbl_name", "lbl_description", "lbl_model", "lbl_version" }.Select(n => Ui.Get<Label>(f, n).Text)));
                // The expected version comes from frmMain's assembly, so the test keeps passing
                // when the version number changes.
                Assert.Equal(string.Format("{0}|{1}|รุ่น : {2}|เวอร์ชัน : {3}", Func.AppName, Func.AppDescription, Func.AppModel, typeof(frmMain).Assembly.GetName().Version), text);
            }
        }
    }

    [Collection("db")]
    public class AboutTestsDb
    {
        readonly SqlServerFixture db;

        public AboutTestsDb(SqlServerFixture db)
        {
            this.db = db;
            // xUnit builds a new instance of the class for each test, so each test gets its own
            // new database.
            db.NewDatabase();
        }

        /// <summary>
        /// Types value into the value cell of the preference key, as a user does in the grid.
        /// </summary>
        static void Edit(Form f, string key, string value)
        {
            var grid = Ui.Get<DataGridView>(f, "dataGridView1");
            // Formatting with "{0}" turns a null key cell into an empty string instead of
            // throwing. First throws if no row holds the key.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => string.Format("{0}", r.Cells[0].Value) == key);
            // The cell has to be current before BeginEdit. Only then does EditingControl exist to
            // take the text, as if it had been typed.
            grid.CurrentCell = row.Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
        }

        [Fact]
        public void Management_is_refused_without_allowf_and_its_values_steer_the_slip_and_the_start()
        {
            using (var main = new frmMain())
            {
                // With allowf false the handler shows a message box and no dialog, so the callback
                // never runs and opened stays false.
                Program.login.Autherity.allowf = false;
                bool opened = false;
                AboutTests.Menu(main, "mnumanagementToolStripMenuItem_Click", f => opened = true);
                Assert.False(opened);
                // Ui.Run clears Messages on every call, so Single sees only this refused attempt.
                Assert.StartsWith("แจ้งให้ทราบ", Ui.Messages.Single());

                Program.login.Autherity.allowf = true;
                AboutTests.Menu(main, "mnumanagementToolStripMenuItem_Click", f =>
                {
                    Edit(f, "FT1_SLIP", "ผู้ชั่ง สมชาย");
                    Edit(f, "BOOTWEIGHT", "FALSE");
                    Ui.Call(f, "btn_save_Click");
                });
                Assert.Single(Ui.Messages);
            }
            // The slip's footer1 is this value (frmFirstTime.btn_print_Click).
            Assert.Equal("ผู้ชั่ง สมชาย", Func.PreferentGet("FT1_SLIP"));
            // FT2_SLIP was not edited, so it still holds its default value.
            Assert.Equal("พนักงานขับรถ", Func.PreferentGet("FT2_SLIP"));
            using (var main = new frmMain())
            {
                Ui.Run(() => Ui.Call(main, "frmMain_Load"));
                Assert.Empty(Ui.Messages);
                // With BOOTWEIGHT saved as FALSE, loading the main form shows no message and
                // leaves frmDispalyWeight's static instance field null.
                Assert.Null(typeof(frmDispalyWeight).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            }
        }

        [Fact]
        public void Register_saves_the_record_and_shows_it_again_then_updates_it()
        {
            using (var main = new frmMain())
            {
                AboutTests.Menu(main, "mnuregisterToolStripMenuItem_Click", f =>
                {
                    Ui.Get<TextBox>(f, "txt_reg_name").Text = "สมชาย";
                    Ui.Get<TextBox>(f, "txt_reg_company").Text = "บริษัท ทดสอบ จำกัด";
                    Ui.Get<TextBox>(f, "txt_reg_serial").Text = "SN-001";
                    Ui.Call(f, "btn_save_Click");
                });
                string shown = null;
                // Reopening the dialog shows whether the first save is read back. The new name is
                // then saved over it.
                AboutTests.Menu(main, "mnuregisterToolStripMenuItem_Click", f =>
                {
                    shown = Ui.Get<TextBox>(f, "txt_reg_name").Text + "|" + Ui.Get<TextBox>(f, "txt_reg_company").Text + "|" + Ui.Get<TextBox>(f, "txt_reg_serial").Text;
                    Ui.Get<TextBox>(f, "txt_reg_name").Text = "สมหญิง";
                    Ui.Call(f, "btn_save_Click");
                });
                Assert.Equal("สมชาย|บริษัท ทดสอบ จำกัด|SN-001", shown);
            }
            // Single proves that the second save updated the one row instead of adding another,
            // and the serial carried over unchanged.
            var reg = Func.db.GetDataTable("select * from tbl_register").ConvertToList<cRegister>().Single();
            Assert.Equal("สมหญิง", reg.reg_name);
            Assert.Equal("SN-001", reg.reg_serial);
        }
    }
}
