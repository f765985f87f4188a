using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace TiendaComun.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with the project's database/ scripts in a temporary data folder.</summary>
    public class SqlStandIn : IDisposable
    {
        public readonly string Servidor;
        public readonly int Port;
        /// <summary>The company database: the script in database/ beside ERP_COMUN.sql.</summary>
        public readonly string Empresa;
        readonly Process process;
        readonly string dir = Path.Combine(Path.GetTempPath(), "tiendacomun-tests-" + Guid.NewGuid().ToString("N"));

        public SqlStandIn()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); int port = Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            process = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll") + "\" --data \"" + dir + "\" --init \"" + Path.Combine(root, "database") + "\" --port " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("listening on 127.0.0.1:" + port, process.StandardOutput.ReadLine());
            // Empresa takes the name of a script other than ERP_COMUN.sql; with several such
            // scripts the last one listed wins, and with none it stays null.
            foreach (string script in Directory.GetFiles(Path.Combine(root, "database"), "*.sql"))
                if (Path.GetFileNameWithoutExtension(script) != "ERP_COMUN")
                    Empresa = Path.GetFileNameWithoutExtension(script);
            Servidor = "Data Source=127.0.0.1," + port + ";Connect Timeout=30;Persist Security Info=True;User ID=sa;Password=galrivik;Initial Catalog=";
        }

        public object Execute(string database, string sql)
        {
            // Each call opens and closes its own connection; ExecuteScalar returns the first
            // column of the first row, or null when there is no row.
            using (SqlConnection connection = new SqlConnection(Servidor + database))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
