using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ContadorDSTableAdapters;
using TiendaDatos.UsuarioDSTableAdapters;
using Xunit;

namespace TiendaDatos.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with a temporary data folder, loaded with database/,
    /// and points ConfigSQL at it as the program's start does.</summary>
    public class BaseDatos : IDisposable
    {
        readonly Process process;
        readonly string dir = Path.Combine(Path.GetTempPath(), "tiendadatos-tests-" + Guid.NewGuid().ToString("N"));

        public BaseDatos()
        {
            int port;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            process = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll") + "\" --data \"" + dir + "\" --init \"" + Path.Combine(root, "database") + "\" --port " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on "))
            {
            }
            Assert.Equal("listening on 127.0.0.1:" + port, line);
            string servidor = "Data Source=127.0.0.1," + port + ";Connect Timeout=30;Persist Security Info=True;User ID=sa;Password=galrivik;Initial Catalog=";
            ConfigSQL.Comun = servidor + "ERP_COMUN";
            ConfigSQL.Empresa = servidor + "GALRIVIK";
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            Directory.Delete(dir, true);
        }
    }

    public class TiendaDatosTests : IClassFixture<BaseDatos>
    {
        public TiendaDatosTests(BaseDatos db) { }

        [Fact]
        public void UsuarioDAFillsAndSavesTheSeededUser()
        {
            // UsuarioCN.ValidarUsuario: the user by login, then saved back through the same adapter.
            UsuarioDA adaptador = new UsuarioDA();
            UsuarioDS dt = new UsuarioDS();
            adaptador.FillByLogin(dt.ERP_USUARIO, "admin");
            Assert.Equal(1, dt.ERP_USUARIO.Count);
            Assert.Equal("Administrador", dt.ERP_USUARIO[0].usuario_nombre);
            dt.ERP_USUARIO[0].usuario_alias = "Jefe";
            adaptador.Update(dt.ERP_USUARIO);

            UsuarioDS otra = new UsuarioDS();
            adaptador.FillByID(otra.ERP_USUARIO, dt.ERP_USUARIO[0].usuario_id);
            Assert.Equal("Jefe", otra.ERP_USUARIO[0].usuario_alias);
            Assert.Equal(0, new UsuarioDS().ERP_USUARIO.Count);
            adaptador.FillByLogin(otra.ERP_USUARIO, "nadie");
            Assert.Equal(0, otra.ERP_USUARIO.Count);
        }

        [Fact]
        public void ContadorDANumbersPastTheDocumentsAlreadyThere()
        {
            ContadorDA contador = new ContadorDA();
            // No counter row yet: the first number is 1 and the row is created.
            Assert.Equal(1, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            Assert.Equal(2, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            // A delivery note numbered 3 already in the series is skipped.
            AlbaranClienteDS albaranes = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = albaranes.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            albaran.albaranCliente_Num = 3;
            albaran.albaranCliente_Serie = "T";
            albaran.albaranCliente_Ejercicio = "2026";
            albaran.albaranCliente_Fecha = DateTime.Today;
            albaranes.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(albaran);
            new TiendaDatos.AlbaranClienteDSTableAdapters.AlbaranClienteDA().Update(albaranes.ERP_ALBARAN_CLIENTE);
            Assert.True(albaran.albaranCliente_Id > 0);
            Assert.Equal(4, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            Assert.Equal(5, contador.PrevisionSiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            // Another year starts again at 1.
            Assert.Equal(1, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2027", "T", 1));
        }
    }
}
