// Stand-in for Microsoft SQL Server, for this program's tests and runs only: a small TDS 7.4
// server that keeps each database in a SQLite file. Not a general SQL Server.
// Usage: dotnet run --project stubs/sqlserver -- <port> <datafolder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static bool Verbose = Environment.GetEnvironmentVariable("STANDIN_VERBOSE") == "1";

        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn <port> <datafolder>");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); // code page 874 for varchar parameters
            Store.Init(Path.GetFullPath(args[1]));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Store.Folder}");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Connection(client).Run()) { IsBackground = true }.Start();
            }
        }

        public static void Log(string text)
        {
            if (Verbose) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {text}");
        }
    }
}
