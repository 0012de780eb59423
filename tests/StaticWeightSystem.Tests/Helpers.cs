using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StaticWeightSystem;
using StaticWeightSystem.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StaticWeightSystem.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/sqlserver) on a free port with a new data folder, and
    /// points the program's settings and Func.db at a database made by the program's own
    /// statements.
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        public static string Root = FindRoot();
        readonly Process server;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "sws-test-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;

        static string FindRoot()
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "StaticWeightSystem.sln"))) d = d.Parent;
            return d.FullName;
        }

        public SqlServerFixture()
        {
            Directory.CreateDirectory(DataDir);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var dll = Directory.GetFiles(Path.Combine(Root, "stubs", "sqlserver", "bin"), "SqlServerStandIn.dll", SearchOption.AllDirectories).First();
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\"", dll, Port, DataDir)) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Config.FileName = Path.Combine(DataDir, "settings.xml");
            Environment.SetEnvironmentVariable("PRINTDOT_DIR", DataDir);
        }

        public string ConnectionString(string database)
        {
            return string.Format("Data Source=127.0.0.1,{0};Initial Catalog={1};User ID=sa;Password=sa;", Port, database);
        }

        /// <summary>
        /// A new database holding every table of frmCreate's list and the default preferences;
        /// Program.cnf and Func.db point at it, Program.login has every right.
        /// </summary>
        public string NewDatabase()
        {
            string name = "db" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Program.cnf = new Config { ConnectionString = ConnectionString("master") };
            File.Delete(Config.FileName);
            Program.cnf.ReadConfig();
            Func.db = new MSSQL.mssql(Program.cnf.ConnectionString);
            Func.db.ExecuteNonQuery("create database [" + name + "]");
            Program.cnf.ConnectionString = ConnectionString(name);
            Func.db = new MSSQL.mssql(Program.cnf.ConnectionString);
            foreach (infClass c in new infClass[] { new cCustomer(), new cDriver(), new cGoods(), new cLogin(), new cTransaction(), new cOwner(), new Authentication(false), new cPreferent(), new cRegister() })
                Func.db.ExecuteNonQuery(c.Create());
            FuncDebug.initial();
            Program.login = new cLogin { userid = "tester", username = "tester", IsLogin = true, Autherity = new Authentication(true) };
            Program.ActivityLog = new libLogs.SqlLog(Program.cnf.ConnectionString);
            return name;
        }

        public void Dispose()
        {
            try { server.Kill(); } catch (InvalidOperationException) { }
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<SqlServerFixture> { }

    /// <summary>
    /// Answers the message boxes and dialogs that a form shows while a test runs it, and keeps
    /// their texts.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs action; every message box it shows is answered with answer. onDialog, when given,
        /// gets each other modal form that opens, to fill in and close.
        /// </summary>
        public static void Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            Messages.Clear();
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box draws its text itself and keeps it in msgbox_text.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(f.Controls.Cast<Control>().Select(c => c.Text).Aggregate(f.Text + (text == null ? "" : "|" + text.GetValue(f)), (a, b) => a + "|" + b));
                        f.DialogResult = answer;
                    }
                    else if (onDialog != null) onDialog(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Calls a form's private handler, as its button or menu would.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// A private field of a form, such as one of its controls.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
