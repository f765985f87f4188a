using System;
using System.IO;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using Xunit;

namespace TiendaComun.Tests
{
    public class KeyDataTests : IClassFixture<SqlStandIn>
    {
        readonly SqlStandIn server;

        public KeyDataTests(SqlStandIn server)
        {
            this.server = server;
            // The company connection, registered as MainNuevoSGI does before the licence check
            if (esConfigSettings.ConnectionInfo.Default != "SQL")
            {
                // xUnit builds this class anew for each test, but the connection settings are
                // static, so the check above registers "SQL" only once per process.
                esConnectionElement conexion = new esConnectionElement();
                conexion.Name = "SQL";
                // Servidor ends with Initial Catalog=, so appending Empresa selects the company
                // database.
                conexion.ConnectionString = server.Servidor + server.Empresa;
                conexion.Provider = "EntitySpaces.SqlClientProvider";
                conexion.ProviderClass = "DataProvider";
                conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
                conexion.ProviderMetadataKey = "esDefault";
                esConfigSettings.ConnectionInfo.Connections.Add(conexion);
                esConfigSettings.ConnectionInfo.Default = "SQL";
            }
        }

        [Fact]
        public void Without_a_licence_the_program_stays_in_evaluation_mode()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "keydata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ruta);
            // KeyData.Existe_cfg reads ERP_OPCIONES_CONTENIDAS, which database/ does not ship yet
            if (Convert.ToInt32(server.Execute(server.Empresa, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ERP_OPCIONES_CONTENIDAS'")) == 0)
                server.Execute(server.Empresa, "CREATE TABLE ERP_OPCIONES_CONTENIDAS (Id int IDENTITY(1,1) PRIMARY KEY, Nombre nvarchar(100), Descripcion nvarchar(200), Coincide bit, Contiene nvarchar(max))");

            // The program runs DllBridge.exe from its own folder and reads the answers there: here the
            // refusing stand-in, put for the call in the folder of the runner, the program's folder.
            string carpeta = Environment.CurrentDirectory;
            // The load runs with the working directory set to this folder; finally restores the
            // directory and removes both the copy and the Resdll answer file named after the user
            // id.
            string bridge = Path.Combine(Application.StartupPath, "DllBridge.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DllBridge.exe"), bridge, true);
            Environment.CurrentDirectory = Application.StartupPath;
            try
            {
                KeyData.Carga_valores_Teclas(ruta);
            }
            finally
            {
                Environment.CurrentDirectory = carpeta;
                File.Delete(bridge);
                File.Delete(Path.Combine(Application.StartupPath, "Resdll" + UsuarioData.Id_Usuario + ".res"));
            }

            Assert.Equal("Modo de Evaluación", KeyData.Estado_Aplicacion);
            Assert.False(KeyData.Programa_registrado);
            Assert.False(KeyData.Soy_terminal);
            Assert.False(KeyData.Soy_Obras);
        }
    }
}
