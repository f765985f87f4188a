using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

// Every class starts the program's statics (connection strings, maquina.xml beside the assemblies) against its own
// stand-in: the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace galriVik.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with database/ in a temporary data folder, and
    /// writes the program's maquina.xml, pointing at it, beside the assemblies (where ConfigSQL and
    /// DBHelperBusiness read it).</summary>
    public class Arranque : TiendaComun.Tests.SqlStandIn
    {
        public readonly string Ruta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        public Arranque()
        {
            string root = Path.GetFullPath(Path.Combine(Ruta, "../../../../.."));
            int port = Port;
            File.WriteAllText(Path.Combine(Ruta, "maquina.xml"),
                File.ReadAllText(Path.Combine(root, "002_galriVik/maquina.xml")).Replace("<servidor>127.0.0.1</servidor>", "<servidor>127.0.0.1," + port + "</servidor>"));

            // What MainNuevoSGI's constructor and Load do before the login.
            DBHelperBusiness.bd_comun = "ERP_COMUN";
            DBHelper.bd_comun = "ERP_COMUN";
            ConfigSQL.Comun = ConfigSQL.DameSQL(Ruta) + "ERP_COMUN;";
            DBHelperBusiness.contra = ConfigSQL.PassBBDD;
            DBHelperBusiness.userbd = ConfigSQL.UsuarioBBDD;
        }
    }

    // The start: login of the seeded user, then the company its settings name (MainNuevoSGI_Load, CargaEmpresa).
    public class StartTests : IClassFixture<Arranque>
    {
        readonly Arranque arranque;
        public StartTests(Arranque a) { arranque = a; }

        [Fact]
        public void Seeded_user_logs_in_and_its_company_loads()
        {
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", arranque.Ruta);
            Assert.NotNull(usuario);
            int id = usuario.ERP_USUARIO[0].usuario_id;

            UsuarioData.CargaUsuario(arranque.Ruta, id.ToString());
            Assert.Equal("GALRIVIK", UsuarioData.Empresa);
            Assert.NotEqual("", UsuarioData.Caja);
            Assert.True(EmpresaCN.ExisteCodigo(UsuarioData.Empresa));

            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            Assert.Equal(1, empresa.ERP_EMPRESAS.Count);
            Assert.Equal("GALRIVIK", empresa.ERP_EMPRESAS[0].empresa_codigo);
        }

        [Fact]
        public void Wrong_password_or_unknown_user_is_refused()
        {
            Assert.Null(UsuarioCN.ValidarUsuario("admin", "clave-erronea", arranque.Ruta));
            Assert.Null(UsuarioCN.ValidarUsuario("nadie", "admin", arranque.Ruta));
        }
    }
}
