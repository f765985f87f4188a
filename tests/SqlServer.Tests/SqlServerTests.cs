using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace SqlServer.Tests
{
    /// <summary>Starts the stand-in on a free port with a temporary data folder and its own small ERP_COMUN script.</summary>
    public class StandIn : IDisposable
    {
        public readonly string ConnectionString;
        readonly Process process;
        /// <summary>
        /// A fresh folder per fixture, holding init/ with the script and data/ for the server's
        /// files; Dispose deletes it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "sqlserver-tests-" + Guid.NewGuid().ToString("N"));

        public StandIn()
        {
            Directory.CreateDirectory(Path.Combine(dir, "init"));
            File.WriteAllText(Path.Combine(dir, "init", "ERP_COMUN.sql"),
                "CREATE TABLE ERP_FORMA_PAGO (fpago_id int IDENTITY(1,1) PRIMARY KEY, fpago_descripcion nvarchar(50), recibo bit, Efectivo bit, Vale bit," +
                " Tranferencia bit, bizum bit, pagare bit, Devolucion bit, aplica_caja bit, id_fpago_doc_caja int, id_clave_cobro int, empresa_fk int)\nGO\n" +
                "CREATE TABLE ERP_USUARIO (usuario_id int IDENTITY(1,1) PRIMARY KEY, usuario_nombre nvarchar(50), usuario_codCajero int, usuario_empresa_fk int)\nGO\n" +
                "CREATE TABLE ERP_MOVIMIENTO_CAJA (movCaja_id int IDENTITY(1,1) PRIMARY KEY, movCaja_CodCliente nvarchar(10), movCaja_Fecha nvarchar(10)," +
                " movCaja_hora nvarchar(8), movCaja_cantidad decimal(18,2), movcaja_doc nvarchar(20), movcaja_tipodoc int)\nGO\n" +
                "INSERT INTO ERP_MOVIMIENTO_CAJA (movCaja_CodCliente, movCaja_Fecha, movCaja_hora, movCaja_cantidad, movcaja_doc, movcaja_tipodoc) VALUES" +
                " ('C1', '03/02/2024', '10:00:00', 10.5, 'F1', 3), ('C1', '25/12/2023', '18:30:00', 4, 'F1', 3), ('C2', '01/01/2025', '09:00:00', 1, 'F2', 1)\nGO\n");
            int port;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            process = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll") + "\" --data \"" + Path.Combine(dir, "data") + "\" --init \"" + Path.Combine(dir, "init") + "\" --port " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line = process.StandardOutput.ReadLine();
            Assert.Equal("listening on 127.0.0.1:" + port, line);
            // The catalog matches the name of the init script, ERP_COMUN.sql.
            ConnectionString = "Data Source=127.0.0.1," + port + ";Connect Timeout=30;Persist Security Info=True;User ID=sa;Password=galrivik;Initial Catalog=ERP_COMUN;";
        }

        public void Dispose()
        {
            // Pooled connections are closed before the process is killed, and the process is
            // waited for before its data folder is deleted.
            SqlConnection.ClearAllPools();
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            Directory.Delete(dir, true);
        }
    }

    public class SqlServerTests : IClassFixture<StandIn>
    {
        readonly StandIn server;
        public SqlServerTests(StandIn server) { this.server = server; }

        [Fact]
        public void ParameterisedInsertReadsBackItsIdentity()
        {
            // DBHelperBusiness.inserta_forma_pago
            using (SqlConnection connection = new SqlConnection(server.ConnectionString))
            {
                string sql = "INSERT INTO ERP_FORMA_PAGO (fpago_descripcion,recibo,Efectivo,Vale,Tranferencia" +
                    ",bizum,pagare,Devolucion,aplica_caja,id_fpago_doc_caja,id_clave_cobro,empresa_fk) OUTPUT INSERTED.fpago_id " +
                    "VALUES(@fpago_descripcion," + "1" + "," + "0" + "," + "0" + "," + "0" + "," + "0" + "," + "0" + "," + "0" + "," + "1" + "," + "0" + "," + "null" + "," + "1" + ")";
                connection.Open();
                int first, second;
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@fpago_descripcion", "Contado");
                    // OUTPUT INSERTED.fpago_id makes the insert return the new identity as a
                    // scalar; the same command then runs again with only the parameter's value
                    // changed.
                    first = Convert.ToInt32(command.ExecuteScalar());
                    command.Parameters["@fpago_descripcion"].Value = "Transferencia 30 días";
                    second = Convert.ToInt32(command.ExecuteScalar());
                }
                // Consecutive identities show that the second run added a new row rather than
                // repeating the first.
                Assert.Equal(first + 1, second);
                var name = new SqlCommand("SELECT fpago_descripcion FROM ERP_COMUN.dbo.ERP_FORMA_PAGO WHERE fpago_id = " + second, connection).ExecuteScalar();
                Assert.Equal("Transferencia 30 días", name);
            }
        }

        [Fact]
        public void TopIsNullConvertSelectsAsSqlServerDoes()
        {
            using (var connection = new SqlConnection(server.ConnectionString))
            {
                connection.Open();
                // ErpMovimientoCaja.CustomUltimoCobro: the dd/MM/yyyy text of the till converted with style 103, latest first.
                string sql = "select Top 1 CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha " +
                    "from erp_movimiento_caja where movCaja_CodCliente ='" + "c1" + "' order by Fecha desc";
                // Only C1's rows qualify, with the lower-case 'c1' matching as under SQL Server's
                // usual case-insensitive collation. Style 103 reads 03/02/2024 as 3 February, so
                // 2024-02-03 10:00 sorts ahead of 2023-12-25 18:30.
                Assert.Equal(new DateTime(2024, 2, 3, 10, 0, 0), new SqlCommand(sql, connection).ExecuteScalar());
                // ErpVencimientosNomina's form: isnull(sum(..),0) over no rows.
                var t = new DataTable();
                new SqlDataAdapter("select isnull(sum(movCaja_cantidad),0) as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movcaja_doc='F1' and movcaja_tipodoc=3 " +
                    "union all select isnull(sum(movCaja_cantidad),0) from dbo.ERP_MOVIMIENTO_CAJA WHERE movcaja_doc='F9'", connection).Fill(t);
                // The F1 type-3 rows give 10.5 + 4 = 14.5. F9 has no rows, so its SUM is NULL and
                // ISNULL turns it into 0 in the second row, which UNION ALL keeps under the first
                // select's column name.
                Assert.Equal(14.5m, Convert.ToDecimal(t.Rows[0]["suma"]));
                Assert.Equal(0m, Convert.ToDecimal(t.Rows[1]["suma"]));
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (var connection = new SqlConnection(server.ConnectionString))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // DBHelperBusiness.crea_usuario's insert, inside a transaction that is rolled back.
                SqlCommand command = new SqlCommand("Insert Into ERP_USUARIO (usuario_nombre,usuario_codCajero,usuario_empresa_fk) VALUES(@nombre," + "7" + "," + "1" + ")", connection, transaction);
                command.Parameters.AddWithValue("@nombre", "CAJERO");
                Assert.Equal(1, command.ExecuteNonQuery());
                transaction.Rollback();
                var count = new SqlCommand("SELECT COUNT(*) FROM ERP_USUARIO WHERE usuario_codCajero=7 and usuario_empresa_fk = 1", connection).ExecuteScalar();
                Assert.Equal(0, count);
            }
        }
    }
}
