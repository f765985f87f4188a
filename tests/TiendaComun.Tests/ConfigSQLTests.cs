/*
 * Checks how ConfigSQL.DameSQL turns a folder's maquina.xml into a connection string: a SQL login
 * with user and password, Windows authentication when autentificacionsql is false, and KO when the
 * server is empty or the folder is missing. Maquina writes such a file into a fresh temporary
 * folder.
 */
using System;
using System.IO;
using TiendaComun;
using Xunit;

namespace TiendaComun.Tests
{
    public class ConfigSQLTests
    {
        private static string Maquina(string servidor, string autentificacionsql)
        {
            string dir = Path.Combine(Path.GetTempPath(), "maquina-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "maquina.xml"),
                "<NewDataSet><maquina><servidor>" + servidor + "</servidor><usuario>galrivik</usuario><password>clave1</password>" +
                "<autentificacionsql>" + autentificacionsql + "</autentificacionsql></maquina></NewDataSet>");
            return dir;
        }

        [Fact]
        public void DameSQL_builds_the_sql_login_connection_from_maquina_xml()
        {
            string cadena = ConfigSQL.DameSQL(Maquina("127.0.0.1", "true"));

            // The expected string ends at Initial Catalog=, so a caller has to append a database
            // name; DameSQL also leaves the server in the static ConfigSQL.Servidor.
            Assert.Equal("Data Source=127.0.0.1;Connect Timeout=600;Persist Security Info=True;User ID=galrivik;Password=clave1;Initial Catalog=", cadena);
            Assert.Equal("127.0.0.1", ConfigSQL.Servidor);
        }

        [Fact]
        public void DameSQL_uses_windows_authentication_when_sql_login_is_off()
        {
            Assert.Equal("Data Source=127.0.0.1;Connect Timeout=600;Integrated Security=SSPI;Initial Catalog=", ConfigSQL.DameSQL(Maquina("127.0.0.1", "false")));
        }

        [Fact]
        public void DameSQL_answers_KO_without_a_server_or_a_file()
        {
            Assert.Equal("KO", ConfigSQL.DameSQL(Maquina("", "true")));
            Assert.Equal("KO", ConfigSQL.DameSQL(Path.Combine(Path.GetTempPath(), "no-such-dir-" + Guid.NewGuid().ToString("N"))));
        }
    }
}
