/*
 * Application entry point that runs the startup sequence as a chain of forms, each shown by its
 * own Application.Run call. It first refuses to start a second copy. Next it loads the
 * configuration and opens the database. If the database cannot be opened it runs the server
 * settings form, and it may also run a database creation form. After the splash screen, it either
 * signs in the current Windows user directly or runs the login form. The main form opens only for
 * a logged-in session. The static fields cnf, login and ActivityLog are shared with the rest of
 * the program.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using libLogs;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace StaticWeightSystem
{
    static class Program
    {
        public static DateTime HBD = new DateTime(1979, 12, 14, 0, 0, 0);
        /// <summary>
        /// Holds the configuration for the whole program. It is replaced by the object returned
        /// from ReadConfig once the database step finishes.
        /// </summary>
        public static Config cnf;
        /// <summary>
        /// Stays null until a session is set up, either by Main directly or while the login form
        /// runs.
        /// </summary>
        public static cLogin login;
        /// <summary>
        /// Set only after a session is established, just before the main form runs.
        /// </summary>
        public static infLog ActivityLog;

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, out UInt32 lpdwProcessId);
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //..open myself check
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Single-instance check: another process with the same product name counts as a
                // running copy. Under Mono another copy is named after the runtime (mono-sgen),
                // so its command line is read for the program's file name.
                Process[] running = Process.GetProcessesByName(Application.ProductName).Concat(Process.GetProcessesByName("mono-sgen").Where(p => System.IO.File.Exists("/proc/" + p.Id + "/cmdline") && System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(Application.ProductName + ".exe"))).ToArray();
                // If several other copies match, the loop keeps the last one found. Only whether
                // one exists decides the outcome.
                Process other = null;
                foreach (Process process in running)
                {
                    if (process.Id != Process.GetCurrentProcess().Id)
                    {
                        other = process;
                    }
                }
                if (other != null)
                {
                    MessageBox.Show("ตรวจพบโปรแกรมเครื่องชั่งรถบรรทุกถูกเปิดใช้งานอยู่แล้ว", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    IntPtr ptr = other.Handle;
                    UInt32 id = 0;
                    // user32.dll is not there under Mono; the id it gives is not used.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT) GetWindowThreadProcessId(ptr, out id);
                    // The duplicate copy ends here, before any configuration or database work.
                    Process.GetCurrentProcess().Kill();
                    return;
                }

                cnf = new Config();
                Config config = (Config)cnf.ReadConfig();
                Func.db = new MSSQL.mssql(config.ConnectionString);
                try
                {
                    // If opening fails for any reason, the settings form runs. The configuration
                    // is then read again from storage, so whatever that form saved is used.
                    Func.db.Open();
                }
                catch
                {
                    Application.Run(new frmSettingServer());
                    config = (Config)cnf.ReadConfig();
                    Func.db = new MSSQL.mssql(config.ConnectionString);
                    // The check ignores case: a connection string containing "master" anywhere
                    // leads to the create form.
                    if (config.ConnectionString.ToLower().IndexOf("master") != -1)
                    {
                        //call create
                        Application.Run(new frmCreate());
                    }

                }

                cnf = config;
                Application.Run(new frmSplash());
                // A null result from this query sends startup down the path with no login screen.
                // Any other result, including an empty value, leads to the login form.
                if (Func.db.GetScalar("select tsp from tbl_username") == null)
                {
                    login = new cLogin();
                    login.userid = Environment.UserName;
                    login.username = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
                    login.IsLogin = true;
                    login.Autherity = new Authentication(true);
                    login.Autherity.userid = login.userid;
                    login.Autherity.username = login.username;
                    ActivityLog = new SqlLog(cnf.ConnectionString);
                    Application.Run(new frmMain());

                }
                else
                {
                    Application.Run(new frmLogin());
                    // The login form runs to completion first. The main form opens only if login
                    // was set while it ran and its IsLogin is true; otherwise Main returns and the
                    // program exits.
                    if (login != null)
                    {
                        if (login.IsLogin)
                        {
                            ActivityLog = new SqlLog(cnf.ConnectionString);
                            Application.Run(new frmMain());
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException)
            {
                // A SqlException from any step above, including the splash or the user query,
                // reopens the settings form instead of the generic error message.
                Application.Run(new frmSettingServer());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "เกิดข้อผิดพลาดในการใช้งานโปรแกรมกรุณาติดต่อผู้ดูแลระบบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
