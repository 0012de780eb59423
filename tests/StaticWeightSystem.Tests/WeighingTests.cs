/*
 * Exercises the scale display, its port settings and the weighing screen against a fresh database
 * per test. One test runs the whole program as a separate mono process fed by shell scripts and
 * watches a file of forwarded readings. Another feeds a pty from socat and opens frmDispalyWeight
 * in-process. The rest drive frmMain, frmWeight and the list forms in-process, writing the
 * display's weight label directly through reflection on its private static instance. They read
 * results from the database, the bound DataTables and the slip file, and Close calls
 * frmDispalyWeight.Exit before disposing the form under test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using StaticWeightSystem;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    /// <summary>
    /// The scale display, the port settings and the weighing screen.
    /// </summary>
    [Collection("db")]
    public class WeighingTests
    {
        readonly SqlServerFixture fx;

        public WeighingTests(SqlServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Runs a script with bash, wrapping the script path and each argument in double quotes so
        /// a path with spaces stays one argument. Returns the trimmed standard output once the
        /// script exits.
        /// </summary>
        static string Bash(string script, params string[] args)
        {
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }

        /// <summary>
        /// Polls done every 100 ms, up to seconds times 10 tries (30 seconds gives 300). Messages
        /// are pumped between tries so in-process forms keep handling events, and a timeout returns
        /// false rather than throwing.
        /// </summary>
        static bool WaitFor(Func<bool> done, int seconds = 30)
        {
            for (int i = 0; i < seconds * 10; i++)
            {
                if (done()) return true;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return false;
        }

        static void Close(Form f)
        {
            // The display is closed through its static Exit before the form is disposed, and f may
            // be null.
            frmDispalyWeight.Exit();
            if (f != null) f.Dispose();
        }

        /// <summary>
        /// The program, started as a user starts it (mono, with the LD_PRELOAD helper so
        /// Mono's SerialPort can open the stand-in's ptys), shows the display at start (BOOTWEIGHT)
        /// and forwards each reading of COM1 to COM5 as seven digits; a changed weight follows.
        /// </summary>
        [Fact]
        public void Display_ForwardsIndicatorReadingsToPlc()
        {
            fx.NewDatabase();
            string app = Path.Combine(fx.DataDir, "app");
            // A private copy of the exe and every DLL goes into app, so the settings file and the
            // scale scripts' files sit beside the program that runs.
            Directory.CreateDirectory(app);
            foreach (var f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.Contains("StaticWeightSystem.exe")))
                File.Copy(f, Path.Combine(app, Path.GetFileName(f)), true);
            using (var s = File.Create(Path.Combine(app, "StaticWeightSystem.config.xml")))
                new XmlSerializer(typeof(Config)).Serialize(s, Program.cnf);
            string scale = Path.Combine(SqlServerFixture.Root, "stubs", "scale");
            // The output of build.sh becomes LD_PRELOAD below. start.sh is given app, where the
            // weight and plc.out files live.
            string so = Bash(Path.Combine(scale, "build.sh"));
            Bash(Path.Combine(scale, "start.sh"), app);
            Process prog = null;
            try
            {
                // The weight file holds the reading the indicator sends; 12345 must arrive padded
                // to seven digits, 0012345.
                File.WriteAllText(Path.Combine(app, "weight"), "12345\n");
                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(app, "StaticWeightSystem.exe") + "\"") { UseShellExecute = false, WorkingDirectory = app };
                psi.EnvironmentVariables["LD_PRELOAD"] = so;
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                prog = Process.Start(psi);
                string plc = Path.Combine(app, "plc.out");
                // File.ReadAllText throws if plc.out is missing and WaitFor catches nothing, so
                // the check relies on that file existing from the start.
                Assert.True(WaitFor(() => File.ReadAllText(plc).Contains("0012345")), "no reading on COM5");
                File.WriteAllText(Path.Combine(app, "weight"), "2000\n");
                // 2000 becomes 0002000 and must be the last line, which shows that the output
                // follows a changed weight rather than repeating the first.
                Assert.True(WaitFor(() => File.ReadAllText(plc).TrimEnd().EndsWith("0002000")), "the changed weight did not follow");
                // Every non-empty line, split on CR or LF, must be exactly seven digits.
                Assert.All(File.ReadAllText(plc).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries), l => Assert.Matches("^[0-9]{7}$", l));
            }
            finally
            {
                // This runs even on failure, so neither the program nor the scripts outlive the
                // test.
                if (prog != null && !prog.HasExited) prog.Kill();
                Bash(Path.Combine(scale, "stop.sh"), app);
            }
        }

        /// <summary>
        /// An indicator that sends a frame only every two seconds is waited for off the window's
        /// thread: the window keeps answering, and the reading shows. Mono opens the pty only with
        /// the LD_PRELOAD helper, which the README's test command sets.
        /// </summary>
        [Fact]
        public void Display_SlowIndicator_LeavesTheWindowAnswering()
        {
            fx.NewDatabase();
            string port = Path.Combine(fx.DataDir, "SLOW"), feeder = Path.Combine(fx.DataDir, "slow.sh");
            // The feeder writes +0001500 kg with CR LF every two seconds, and the display must end
            // up showing 1500.
            File.WriteAllText(feeder, "while :; do printf '+0001500 kg\\r\\n'; sleep 2; done\n");
            // socat makes a raw pty with echo off, linked at port, and joins it to the feeder's
            // input and output.
            var slow = Process.Start(new ProcessStartInfo("socat", "PTY,raw,echo=0,link=" + port + " \"EXEC:/bin/bash " + feeder + "\"") { UseShellExecute = false });
            var owner = new Form();
            try
            {
                // Waits up to five seconds for socat to create the link before the device setting
                // points at it.
                Assert.True(WaitFor(() => File.Exists(port), 5));
                Program.cnf.Devices[0].Comport = port;
                Ui.Run(() => { owner.Show(); frmDispalyWeight.Run(owner); });
                Assert.True(Ui.Get<SerialPort>(DisplayInstance(), "serialPort1").IsOpen);
                var clock = Stopwatch.StartNew();
                long last = 0, longest = 0;
                // For five seconds the loop pumps messages every 20 ms and records the longest gap
                // between turns. A gap over one second would mean a handler held the window's
                // thread while waiting for the two-second frame.
                while (clock.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                    longest = Math.Max(longest, clock.ElapsedMilliseconds - last);
                    last = clock.ElapsedMilliseconds;
                }
                Assert.InRange(longest, 0, 1000);
                // Five seconds cover at least two frames, so the label must have been set from one
                // of them.
                Assert.Equal("1500", Ui.Get<Label>(DisplayInstance(), "lbl_weight").Text);
            }
            finally
            {
                // Close also ends the display this test opened.
                Close(owner);
                slow.Kill();
            }
        }

        /// <summary>
        /// The port setting behind the settings password; a wrong password is refused, the
        /// right one opens frmSettiing, whose change is saved and read by the reopened display.
        /// </summary>
        [Fact]
        public void PortSetting_SavedAndUsedByTheDisplay()
        {
            fx.NewDatabase();
            var main = new frmMain();
            try
            {
                bool settingShown = false;
                // answer builds a Ui.Run callback posted with BeginInvoke, so it runs after the
                // dialog is shown. On frmPassword it types the password and clicks OK, then clicks
                // Cancel if a refusal left the form visible. On frmSettiing it picks 4800 baud and
                // Even parity and saves.
                Action<Form> answer(string password) => f => f.BeginInvoke(new Action(() =>
                {
                    if (f is frmPassword)
                    {
                        Ui.Get<TextBox>(f, "txt_password").Text = password;
                        Ui.Call(f, "btn_ok_Click");
                        if (f.Visible) Ui.Call(f, "btn_cancel_Click");
                    }
                    else if (f is frmSettiing)
                    {
                        settingShown = true;
                        Ui.Get<ComboBox>(f, "cbo_baudrate").Text = "4800";
                        Ui.Get<ComboBox>(f, "cbo_parity").Text = "Even";
                        Ui.Call(f, "btn_ok_Click");
                    }
                }));

                // With the wrong password the settings form never opens, and the refusal message
                // is shown.
                Ui.Run(() => Ui.Call(main, "portSetting_onClick"), DialogResult.OK, answer("wrong"));
                Assert.False(settingShown);
                Assert.Contains(Ui.Messages, m => m.Contains("รหัสผ่านไม่ถูกต้อง"));

                Ui.Run(() => Ui.Call(main, "portSetting_onClick"), DialogResult.OK, answer("SETTINGS_PASSWORD"));
                Assert.True(settingShown);
                // Read from the saved file by a new Config, not from memory.
                var saved = (Config)new Config().ReadConfig();
                Assert.Equal(4800, saved.Devices[0].Buadrate);
                Assert.Equal(Parity.Even, saved.Devices[0].parity);

                // Reopened, the display takes the new settings (the port itself is missing here).
                Ui.Run(() => frmDispalyWeight.Run(main));
                var port = Ui.Get<SerialPort>(DisplayInstance(), "serialPort1");
                // The reopened display applies the saved baud rate and parity to serialPort1.
                Assert.Equal(4800, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
            }
            finally { Close(main); }
        }

        /// <summary>
        /// Reads frmDispalyWeight's private static field instance by reflection.
        /// </summary>
        static frmDispalyWeight DisplayInstance()
        {
            return (frmDispalyWeight)typeof(frmDispalyWeight).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// Sets the display's reading, as the indicator would, and weighs the truck on the screen.
        /// </summary>
        static void Weigh(frmWeight w, string truck, string reading)
        {
            // The reading goes straight into the display's label, and btn_weight_Click takes the
            // weight from the display.
            Ui.Get<Label>(DisplayInstance(), "lbl_weight").Text = reading;
            Ui.Get<TextBox>(w, "cbo_truck_id").Text = truck;
            Ui.Run(() => Ui.Call(w, "btn_weight_Click"));
        }

        static DataTable List(Form list)
        {
            return (DataTable)Ui.Get<BindingSource>(list, "cTransactionBindingSource").DataSource;
        }

        /// <summary>
        /// Two trucks weighed in stand in the pending list; one weighed out moves to the
        /// completed list with its net weight and a copy in tbl_transactionlog; the POS slips carry
        /// the truck, weights and date.
        /// </summary>
        [Fact]
        public void Weigh_TwoIn_OneOut()
        {
            fx.NewDatabase();
            Func.db.ExecuteNonQuery(((infClass)new cGoods { goods_id = "G01", goods_name = "ทราย", goods_price = 2.5m, goods_weight = 1 }).Save());
            string prn = Path.Combine(fx.DataDir, "printdot.prn");
            // Deleted first so the slip text checked below comes only from this run.
            File.Delete(prn);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var main = new frmMain();
            try
            {
                // toolStripButton3 opens frmWeight as an MDI child of main.
                Ui.Run(() => { main.Show(); Ui.Call(main, "toolStripButton3_Click"); });
                var w = (frmWeight)main.MdiChildren.Single(f => f is frmWeight);
                // Index 1 selects the goods row added above, as the goods_name check below
                // confirms.
                Ui.Get<ComboBox>(w, "cbo_goods_id").SelectedIndex = 1;
                Weigh(w, "70-1234", "12000");
                Weigh(w, "71-5555", "15000");

                var first = new frmFirstTime { MdiParent = main };
                Ui.Run(first.Show);
                var pending = List(first);
                // Weights are formatted without decimals and sorted, so the list's own row order
                // does not matter.
                Assert.Equal(new[] { "12000", "15000" }, pending.Rows.Cast<DataRow>().Select(r => string.Format("{0:0}", r["weight_in"])).OrderBy(x => x));
                Assert.Equal("ทราย", pending.Rows[0]["goods_name"]);

                // A second weighing of 70-1234 completes it: net = 12000 − 4000 = 8000, shown with
                // a thousands separator.
                Weigh(w, "70-1234", "4000");
                Assert.Equal("8,000", Ui.Get<TextBox>(w, "txt_weight_net").Text);
                Ui.Call(first, "btn_refresh_Click");
                // After a refresh only the truck that was not weighed out stays pending.
                Assert.Equal("71-5555", List(first).Rows.Cast<DataRow>().Single()["truck_id"]);

                var done = new frmCompleted { MdiParent = main };
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Showing frmCompleted opens a dialog first; the callback puts today twice,
                // space-separated, in its Tag and closes it with OK.
                Ui.Run(done.Show, DialogResult.OK, f => { f.Tag = today + " " + today; f.Close(); });
                var row = List(done).Rows.Cast<DataRow>().Single();
                Assert.Equal("70-1234", row["truck_id"]);
                Assert.Equal(8000m, Convert.ToDecimal(row["weight_net"]));
                var cmd = new System.Data.SqlClient.SqlCommand("select weight_net from tbl_transactionlog where ws_internal_id=@id");
                cmd.Parameters.AddWithValue("@id", row["ws_internal_id"]);
                // The completed record is copied to tbl_transactionlog under the same
                // ws_internal_id with net 8000.
                Assert.Equal(8000m, Convert.ToDecimal(Func.db.GetScalar(cmd)));

                // Slips from all three weighings end up in printdot.prn: both trucks, the three
                // weights with thousands separators, and today's date as dd/MM/yyyy.
                string slips = File.ReadAllText(prn);
                Assert.Contains("70-1234", slips);
                Assert.Contains("71-5555", slips);
                Assert.Contains("12,000", slips);
                Assert.Contains("4,000", slips);
                Assert.Contains("8,000", slips);
                Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), slips);
            }
            finally { Close(main); }
        }

        /// <summary>
        /// A weighing without the truck registration is refused and saves nothing.
        /// </summary>
        [Fact]
        public void Weigh_WithoutTruck_IsRefused()
        {
            fx.NewDatabase();
            var w = new frmWeight();
            try
            {
                // Weighing with an empty truck field must show the refusal message.
                Ui.Run(() => { w.Show(); Ui.Call(w, "btn_weight_Click"); });
                Assert.Contains(Ui.Messages, m => m.Contains("กรุณากรอกทะเบียนรถ"));
                // The null scalar shows that no transaction row was written.
                Assert.Null(Func.db.GetScalar("select ws_internal_id from tbl_transaction"));
            }
            finally { Close(w); }
        }

        /// <summary>
        /// With the DEFAULT preference ONEWEIGHT one weighing completes the record: net = the
        /// reading, nothing stays pending, and the record is copied to tbl_transactionlog.
        /// </summary>
        [Fact]
        public void Weigh_OneWeight_CompletesAtOnce()
        {
            fx.NewDatabase();
            Func.PreferentSet("DEFAULT", "ONEWEIGHT");
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var w = new frmWeight();
            try
            {
                // The display is opened with w as owner so that Weigh has a label to write.
                Ui.Run(() => { w.Show(); frmDispalyWeight.Run(w); });
                Weigh(w, "80-1000", "9000");
                var t = Func.db.GetDataTable("select * from tbl_transaction").ConvertToList<cTransaction>().Single();
                Assert.Equal(9000m, t.weight_in);
                Assert.Equal(9000m, t.weight_net);
                // The date out moved away from Program.HBD, which marks the record as completed
                // rather than pending.
                Assert.NotEqual(Program.HBD, t.ws_date_out);
                Assert.Equal(t.ws_internal_id, Func.db.GetScalar("select ws_internal_id from tbl_transactionlog"));
                // The id is today's date as yyMMdd followed by a four-digit counter, and the first
                // record of the day gets 0001.
                Assert.Matches("^" + DateTime.Now.ToString("yyMMdd") + "0001$", t.ws_internal_id);
            }
            finally { Close(w); }
        }
    }
}
