using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TiendaComun.Tests
{
    public class DBHelperTests : IClassFixture<SqlStandIn>
    {
        readonly SqlStandIn server;

        public DBHelperTests(SqlStandIn server)
        {
            this.server = server;
        }

        [Fact]
        public void ObtenerPais_reads_the_country_name_from_the_common_database()
        {
            // DBHelper connects with the maquina.xml of the program's folder (here the runner's)
            string maquina = Path.Combine(Application.StartupPath, "maquina.xml");
            string puerto = server.Servidor.Split(',', ';')[1];
            File.WriteAllText(maquina, "<NewDataSet><maquina><servidor>127.0.0.1," + puerto + "</servidor><usuario>sa</usuario>" +
                "<password>galrivik</password><autentificacionsql>true</autentificacionsql></maquina></NewDataSet>");
            DBHelper.bd_comun = "ERP_COMUN";
            try
            {
                Assert.Equal("Portugal", DBHelper.ObtenerPais("2"));
                // An unknown id gives an empty string rather than an exception.
                Assert.Equal("", DBHelper.ObtenerPais("999"));
            }
            finally
            {
                File.Delete(maquina);
            }
        }
    }
}
