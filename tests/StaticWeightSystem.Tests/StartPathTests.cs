/*
 * Drives the program's start path in-process against the shared database fixture: first-run server
 * settings and system creation, sign-in with and without passwords, the password-guarded database
 * settings, and the exit question. Forms are built and shown directly, and their handlers are
 * invoked by name through Ui.Call. Steps that raise message boxes or dialogs go through Ui.Run
 * with the answer to give, and the texts shown are then read from Ui.Messages. State passes
 * through statics (Program.cnf, Program.login, Program.ActivityLog, Func.db and the file at
 * Config.FileName), so tests restore or delete what they change. A second class holds the steps
 * that need no database, one of them running two real processes.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    [Collection("db")]
    public class StartPathTests
    {
        readonly SqlServerFixture db;

        public StartPathTests(SqlServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Sets the text of the text box found by field name, as typing would leave it before a
        /// button handler reads it.
        /// </summary>
        static void Fill(Form f, string field, string text)
        {
            Ui.Get<TextBox>(f, field).Text = text;
        }

        /// <summary>
        /// The main window as Program shows it, without the scale display; closed again without
        /// its closing question.
        /// </summary>
        static void WithMain(Action<frmMain> use)
        {
            Func.PreferentSet("BOOTWEIGHT", "FALSE");
            var main = new frmMain();
            // The finally disposes the window even when an assertion inside use throws, so a
            // failed test leaves no main window behind.
            try { main.Show(); use(main); }
            finally { main.Hide(); main.Dispose(); }
        }

        /// <summary>
        /// Counts tbl_log rows with the given log_id, passed as a parameter. GetScalar returns an
        /// object, hence the conversion to int.
        /// </summary>
        static int LogCount(string id)
        {
            var cmd = new SqlCommand("select count(*) from tbl_log where log_id=@p0");
            cmd.Parameters.AddWithValue("@p0", id);
            return Convert.ToInt32(Func.db.GetScalar(cmd));
        }

        static void AddUser(string userid, string tsp)
        {
            // The username becomes "name of " plus the id, which the status-bar checks later look
            // for.
            Func.db.ExecuteNonQuery(((infClass)new cLogin { userid = userid, username = "name of " + userid, tsp = tsp }).Save());
        }

        [Fact]
        public void First_start_sets_the_server_and_creates_the_system()
        {
            string dbname = Func.DatabaseName;
            // The real name is kept, and a random "sws" plus eight hex digits is used instead. The
            // create steps therefore make a database no other test has seen, and the finally
            // restores the name.
            Func.DatabaseName = "sws" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // A new settings file: the default connection fails.
                File.Delete(Config.FileName);
                Program.cnf = new Config();
                Program.cnf.ReadConfig();
                // With the file gone, ReadConfig must still yield a connection string. Opening it
                // throws because the fixture's server listens on db.Port, not where the defaults
                // point.
                Assert.Throws<SqlException>(() => new MSSQL.mssql(Program.cnf.ConnectionString).Open());

                // With the server unreachable, the create steps show the error and keep the setting.
                using (var unreachable = new frmCreate())
                {
                    unreachable.Show();
                    string setting = Program.cnf.ConnectionString;
                    // Each step must leave exactly one message. Single after the second step also
                    // shows that Ui.Messages starts empty on each Ui.Run.
                    foreach (var step in new[] { "btn_create_db_Click", "btn_create_tb_Click" })
                    {
                        Ui.Run(() => Ui.Call(unreachable, step));
                        Assert.Single(Ui.Messages);
                    }
                    Assert.Equal(setting, Program.cnf.ConnectionString);
                }

                var fsv = new frmSettingServer();
                fsv.Show();
                // This is the default that a new settings file shows.
                Assert.Equal("localhost", Ui.Get<TextBox>(fsv, "txt_server").Text);
                // The host,port data source points at the fixture's server. The master database is
                // used because the system database does not exist yet.
                Fill(fsv, "txt_server", "127.0.0.1," + db.Port);
                Fill(fsv, "txt_database", "master");
                Fill(fsv, "txt_userid", "sa");
                Fill(fsv, "txt_password", "sa");
                Ui.Call(fsv, "btn_save_Click");
                Assert.Equal(DialogResult.OK, fsv.DialogResult);

                // Program re-reads the saved file.
                var cc = (Config)Program.cnf.ReadConfig();
                // A fresh Config reads the file independently of Program.cnf, so these checks
                // prove the values reached disk.
                var cs = new SqlConnectionStringBuilder(new Config().ReadConfig().ConnectionString);
                Assert.Equal("127.0.0.1," + db.Port, cs.DataSource);
                Assert.Equal("master", cs.InitialCatalog);
                // Func.db is replaced so that frmCreate's steps talk to the fixture server through
                // the saved connection.
                Func.db = new MSSQL.mssql(cc.ConnectionString);

                var fc = new frmCreate();
                fc.Show();
                Ui.Run(() => Ui.Call(fc, "btn_test_connect_Click"));
                Assert.Contains("Connection success.", Ui.Messages.Single());
                Ui.Run(() => Ui.Call(fc, "btn_create_db_Click"));
                // Creating the database reports two messages in order: the creation, then the
                // collation change.
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Contains("Create database success.", Ui.Messages[0]);
                Assert.Contains("set collate database success.", Ui.Messages[1]);
                Ui.Run(() => Ui.Call(fc, "btn_create_tb_Click"));
                // Nine tables each report success and nothing else is shown. Any failure message
                // would break the total of nine.
                Assert.Equal(9, Ui.Messages.Count(m => m.Contains("create table success.")));
                Assert.Equal(9, Ui.Messages.Count);
                // The query would throw if tbl_transactionlog had not been created, and the new
                // table must be empty.
                Assert.Equal(0, Convert.ToInt32(Func.db.GetScalar("select count(*) from tbl_transactionlog")));
                // Creating the tables also writes BOOTWEIGHT as TRUE. It saves the settings file
                // with the new database as initial catalog, replacing master.
                Assert.Equal("TRUE", Func.PreferentGet("BOOTWEIGHT"));
                Assert.Equal(Func.DatabaseName, new SqlConnectionStringBuilder(new Config().ReadConfig().ConnectionString).InitialCatalog);
                Ui.Run(() => Ui.Call(fc, "btn_create_backup_Click"));
                Assert.Contains("Backup database success.", Ui.Messages.Single());
                // The backup is named after the database plus _bk in the application directory.
                // The backslash form is converted to this system's separator before the check.
                Assert.True(File.Exists(string.Format("{1}\\{0}_bk", Func.DatabaseName, Func.AppDirectory).Replace('\\', Path.DirectorySeparatorChar)));
                Ui.Call(fc, "btn_cancel_Click");
                Assert.True(fc.IsDisposed);

                // The splash closes itself.
                var sw = Stopwatch.StartNew();
                // Application.Run blocks until the splash closes. The one-to-five-second bounds
                // reject both an instant close and a hang.
                Application.Run(new frmSplash());
                Assert.InRange(sw.Elapsed.TotalSeconds, 1, 5);
            }
            finally
            {
                // This runs even on failure, and deleting the file keeps this run's settings away
                // from later tests.
                Func.DatabaseName = dbname;
                File.Delete(Config.FileName);
            }
        }

        [Fact]
        public void No_password_signs_in_the_machine_user_and_opens_the_main_window()
        {
            db.NewDatabase();
            // With no user row the scalar is null, which is the no-password case.
            Assert.Null(Func.db.GetScalar("select tsp from tbl_username"));
            // A user whose password is empty still turns sign-in off.
            AddUser("clerk", "");
            Assert.Null(Func.db.GetScalar("select tsp from tbl_username"));

            // As Program does when there is no password.
            Program.login = new cLogin { userid = Environment.UserName, username = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName), IsLogin = true, Autherity = new Authentication(true) };
            WithMain(main =>
            {
                // The title follows this exact format. The first status label shows the server and
                // database from Func.db, the second the signed-in name, and showing the window
                // writes exactly one iMAIN log row.
                Assert.Equal(string.Format("{0} {1} รุ่น [{2}]", Func.AppDescription, Func.AppName, Func.AppModel), main.Text);
                Assert.Equal(string.Format("server ={0};database={1}", "127.0.0.1," + db.Port, Func.db.Database), Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
                Assert.Contains(Environment.UserName, Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
                Assert.Equal(1, LogCount("iMAIN"));
            });
        }

        [Fact]
        public void Sign_in_refuses_a_wrong_password_and_loads_the_rights()
        {
            db.NewDatabase();
            AddUser("somchai", "1234");
            // Only the first user gets an authen row, with allow1 set. The second user has none,
            // and allow1 reads false after the second user signs in below.
            AddUser("nid", "9999");
            Func.db.ExecuteNonQuery(((infClass)new Authentication(false) { userid = "somchai", allow1 = true }).Save());
            // A non-null tsp is the case in which sign-in is asked for.
            Assert.NotNull(Func.db.GetScalar("select tsp from tbl_username"));

            // ActivityLog is null during this first sign-in and restored before the main window.
            // The single iLOGIN row counted at the end can therefore come only from the second
            // sign-in; had the first been logged, the count would be two.
            var saved = Program.ActivityLog;
            Program.login = null;
            Program.ActivityLog = null;
            var fl = new frmLogin();
            fl.Show();
            Fill(fl, "txt_userid", "somchai");
            // The typed value is the stored password with one extra digit, so a match on the
            // stored value as a prefix would wrongly pass.
            Fill(fl, "txt_password", "12345");
            Ui.Run(() => Ui.Call(fl, "btn_ok_Click"));
            Assert.Contains("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง", Ui.Messages.Single());
            Assert.Null(Program.login);
            // The form stays open after a refusal so the user can try again.
            Assert.False(fl.IsDisposed);
            Fill(fl, "txt_password", "1234");
            // This is called without Ui.Run, so a correct password must raise no message box.
            Ui.Call(fl, "btn_ok_Click");
            Assert.Equal(DialogResult.OK, fl.DialogResult);
            Assert.True(Program.login.IsLogin);
            Assert.Equal("name of somchai", Program.login.username);
            // Rights come from the authen row: allow1 was saved true, and allow2 was left at its
            // default, false.
            Assert.True(Program.login.Autherity.allow1);
            Assert.False(Program.login.Autherity.allow2);

            Program.ActivityLog = saved;
            WithMain(main =>
            {
                Assert.Contains("name of somchai", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
                // Sign out: the menus then refuse.
                Ui.Run(() => Ui.Call(main, "mnuloginToolStripMenuItem_Click"), DialogResult.Yes);
                Assert.False(Program.login.IsLogin);
                Ui.Run(() => Ui.Call(main, "mnuweight1ToolStripMenuItem_Click"));
                Assert.Contains("กรุณาลงชื่อเข้าใช้งาน", Ui.Messages.Single());
                // Sign in again, as a user without an authen row.
                Ui.Run(() => Ui.Call(main, "mnuloginToolStripMenuItem_Click"), DialogResult.OK, f =>
                {
                    Fill(f, "txt_userid", "nid");
                    Fill(f, "txt_password", "9999");
                    Ui.Call(f, "btn_ok_Click");
                });
                Assert.True(Program.login.IsLogin);
                Assert.False(Program.login.Autherity.allow1);
                Assert.Contains("name of nid", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
                Assert.Equal(1, LogCount("iLOGIN"));
            });
        }

        [Fact]
        public void Database_settings_ask_for_the_password_and_are_saved()
        {
            // NewDatabase returns the database name, which the settings form must show when it
            // loads.
            string name = db.NewDatabase();
            try
            {
                WithMain(main =>
                {
                    string caption = null, loaded = null;
                    // The menu opens frmPassword first and then, once the password passes, the
                    // server settings form. The callback tells them apart by type.
                    Ui.Run(() => Ui.Call(main, "ServerSetting_onClick"), DialogResult.OK, f =>
                    {
                        if (f is frmPassword)
                        {
                            caption = Ui.Get<Label>(f, "label1").Text;
                            // Clicked after this tick, so the refusal's message box gets answered.
                            f.BeginInvoke((Action)(() =>
                            {
                                // A wrong and then a right password on the same form: the refusal
                                // shows one message and leaves the form open for the second try.
                                Fill(f, "txt_password", "wrong");
                                Ui.Call(f, "btn_ok_Click");
                                Fill(f, "txt_password", "SETTINGS_PASSWORD");
                                Ui.Call(f, "btn_ok_Click");
                            }));
                        }
                        else
                        {
                            loaded = Ui.Get<TextBox>(f, "txt_database").Text;
                            Fill(f, "txt_database", "other");
                            Ui.Call(f, "btn_save_Click");
                        }
                    });
                    Assert.Equal("รหัสผ่าน", caption);
                    Assert.Contains("รหัสผ่านไม่ถูกต้อง", Ui.Messages.Single());
                    // The settings form loaded the current database name before the callback
                    // changed it to other.
                    Assert.Equal(name, loaded);
                });
                // The next start reads the saved settings.
                var cs = new SqlConnectionStringBuilder(new Config().ReadConfig().ConnectionString);
                // Only the catalog changed; the data source loaded with the settings is saved
                // unchanged.
                Assert.Equal("other", cs.InitialCatalog);
                Assert.Equal("127.0.0.1," + db.Port, cs.DataSource);
            }
            finally { File.Delete(Config.FileName); }
        }

        [Fact]
        public void Exit_asks_and_No_keeps_the_window()
        {
            db.NewDatabase();
            WithMain(main =>
            {
                // UserClosing with Cancel false matches a user closing the window; the handler
                // must set Cancel to keep it open.
                var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Ui.Run(() => Ui.Call(main, "frmMain_FormClosing", main, e), DialogResult.No);
                Assert.Contains("คุณต้องการออกจากโปรแกรมใช่หรือไม่ ?", Ui.Messages.Single());
                Assert.True(e.Cancel);
                // Answering No writes no iEXIT row.
                Assert.Equal(0, LogCount("iEXIT"));
            });
        }
    }

    /// <summary>
    /// The start-path steps that need no database.
    /// </summary>
    public class StartPathTestsNoDb
    {
        /// <summary>
        /// Runs xdotool and returns its trimmed output. A search prints one window id per line, or
        /// nothing when no window matches, which callers test against the empty string.
        /// </summary>
        static string Xdotool(string args)
        {
            var x = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = x.StandardOutput.ReadToEnd().Trim();
            x.WaitForExit();
            return o;
        }

        [Fact]
        public void A_second_copy_warns_and_ends()
        {
            // Run as the user runs it; the warning's OK is the only button named OK (xdotool
            // matches no Thai title).
            var psi = new ProcessStartInfo("mono", "StaticWeightSystem.exe") { WorkingDirectory = Path.GetDirectoryName(typeof(frmMain).Assembly.Location), UseShellExecute = false };
            // The working directory is that of the assembly holding frmMain, where
            // StaticWeightSystem.exe is expected.
            var first = Process.Start(psi);
            Process second = null;
            try
            {
                // Four seconds let the first copy start. No OK window may exist yet, so a later
                // match can come only from the second copy.
                Thread.Sleep(4000);
                Assert.Equal("", Xdotool("search --onlyvisible --name ^OK$"));
                second = Process.Start(psi);
                string ok = "";
                // Polls up to 40 times, every half second (twenty seconds in all), and stops at
                // the first match.
                for (int i = 0; i < 40 && ok == ""; i++)
                {
                    Thread.Sleep(500);
                    ok = Xdotool("search --onlyvisible --name ^OK$");
                }
                Assert.NotEqual("", ok);
                // The first matching window is focused and Return answers the warning. The second
                // copy must then exit within ten seconds while the first keeps running.
                Xdotool("windowfocus --sync " + ok.Split('\n')[0] + " key Return");
                Assert.True(second.WaitForExit(10000));
                Assert.False(first.HasExited);
            }
            finally
            {
                // Both processes are killed if still alive, so a failure leaves no program
                // running.
                if (second != null && !second.HasExited) second.Kill();
                if (!first.HasExited) first.Kill();
            }
        }

        [Fact]
        public void Login_cancel_leaves_nobody_signed_in()
        {
            // Cleared first so that a sign-in left by another test cannot make the null check
            // pass.
            Program.login = null;
            var fl = new frmLogin();
            fl.Show();
            Ui.Call(fl, "btn_cancel_Click");
            Assert.Equal(DialogResult.Cancel, fl.DialogResult);
            Assert.Null(Program.login);
        }
    }
}
