// SQL Server stand-in: the console program. Usage:
//   dotnet SqlServer.dll --data <dir> [--init <dir>] [--port 1433]
// Listens on 127.0.0.1 only. With --init, each <dir>/<DBNAME>.sql whose database file does not exist yet is run
// into database DBNAME (batches split on lines that are just GO). Prints "listening on 127.0.0.1:<port>" when ready.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string data = null, init = null; int port = 1433;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--init": init = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (data == null) { Console.Error.WriteLine("usage: SqlServer --data <dir> [--init <dir>] [--port 1433]"); return 2; }
            Directory.CreateDirectory(data);
            Store.DataDir = Path.GetFullPath(data);
            if (init != null) Init(init); // a failing batch is reported on stderr; the rest still loads

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                var c = listener.AcceptTcpClient();
                c.NoDelay = true;
                new Thread(new Session(c).Run) { IsBackground = true }.Start();
            }
        }

        static readonly Regex Go = new Regex(@"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);

        /// <summary>Runs each database's script into its new file; databases are all made first so that scripts may name each other.</summary>
        static bool Init(string dir)
        {
            var todo = Directory.GetFiles(dir, "*.sql").Where(f => Store.FileOf(Path.GetFileNameWithoutExtension(f)) == null).OrderBy(f => f).ToList();
            foreach (var f in todo) Store.Open(Path.Combine(Store.DataDir, Path.GetFileNameWithoutExtension(f) + Store.Ext)).Dispose();
            bool ok = true;
            foreach (var f in todo)
            {
                string db = Path.GetFileNameWithoutExtension(f);
                var s = new Session(db);
                foreach (var batch in Go.Split(File.ReadAllText(f)))
                {
                    if (string.IsNullOrWhiteSpace(batch)) continue;
                    string error = s.RunScript(batch);
                    if (error != null)
                    {
                        ok = false;
                        Console.Error.WriteLine(Path.GetFileName(f) + ": " + error + "\n  in: " + batch.Trim().Split('\n')[0]);
                    }
                }
                s.Close();
            }
            return ok;
        }
    }
}
