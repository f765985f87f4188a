using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using TiendaComun;
using TiendaComun.Tests;
using Xunit;

namespace TiendaCorreo.Tests
{
    public class CorreoTests : IClassFixture<SqlStandIn>
    {
        readonly SqlStandIn server;

        public CorreoTests(SqlStandIn server)
        {
            this.server = server;
        }

        /// <summary>A local SMTP server for one message: answers each command and returns what came after DATA.</summary>
        static string RecibeUnCorreo(TcpListener escucha)
        {
            using (TcpClient cliente = escucha.AcceptTcpClient())
            {
                NetworkStream red = cliente.GetStream();
                StreamReader lector = new StreamReader(red, Encoding.ASCII);
                StreamWriter escritor = new StreamWriter(red, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                // The server speaks first, so the greeting goes out before any line is read; every
                // command gets a 250 reply except DATA, QUIT and RCPT.
                escritor.WriteLine("220 localhost");
                StringBuilder mensaje = new StringBuilder();
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    string orden = linea.ToUpperInvariant();
                    if (orden.StartsWith("DATA"))
                    {
                        escritor.WriteLine("354 fin con .");
                        // The message ends at a line holding a single dot; its lines are kept with
                        // CRLF after the RCPT lines collected before them.
                        while ((linea = lector.ReadLine()) != null && linea != ".")
                            mensaje.Append(linea).Append("\r\n");
                        escritor.WriteLine("250 aceptado");
                    }
                    else if (orden.StartsWith("QUIT"))
                    {
                        escritor.WriteLine("221 adios");
                        break;
                    }
                    else if (orden.StartsWith("RCPT"))
                    {
                        // RCPT lines are kept so the test can check the envelope recipient, which
                        // need not appear in the headers.
                        mensaje.Append(linea).Append("\r\n");
                        escritor.WriteLine("250 ok");
                    }
                    else
                        escritor.WriteLine("250 ok");
                }
                return mensaje.ToString();
            }
        }

        [Fact]
        public void DocumentoSeEnviaEnPdfAlServidorDeCorreoDeLaEmpresa()
        {
            // The company database as the program's start names it
            SqlConnectionStringBuilder datos = new SqlConnectionStringBuilder(server.Servidor);
            ConfigSQL.Comun = server.Servidor + "ERP_COMUN";
            EmpresaData.Empresa = 1;
            DBHelperBusiness.servidor_bd = datos.DataSource;
            DBHelperBusiness.bd_comun = "ERP_COMUN";
            DBHelperBusiness.userbd = datos.UserID;
            DBHelperBusiness.contra = datos.Password;

            TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
            // The listener is started before the send, so the client's connection waits in the
            // backlog even if the accepting task has not run yet.
            escucha.Start();
            int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Comun))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("UPDATE ERP_EMPRESAS SET empresa_servidor = @servidor, empresa_puerto_smtp = @puerto, empresa_enablessl = 0, empresa_usuariocorreo = @usuario, empresa_passcorreo = @clave WHERE empresa_id = @id", cn);
                cmd.Parameters.AddWithValue("@servidor", "127.0.0.1");
                cmd.Parameters.AddWithValue("@puerto", puerto);
                cmd.Parameters.AddWithValue("@usuario", "info@example.com");
                cmd.Parameters.AddWithValue("@clave", "secreta");
                cmd.Parameters.AddWithValue("@id", 1);
                cmd.ExecuteNonQuery();
            }

            // The document as Envia_Albaran_App makes it: the report over the rows, exported to PDF
            XtraReport reporte = new XtraReport();
            reporte.DataSource = new List<object> { new { Numero = 9001, Total = 121m } };
            string pdf = Path.Combine(Path.GetTempPath(), "AlbaranCliente_tmp" + Guid.NewGuid().ToString("N") + ".pdf");
            reporte.ExportToPdf(pdf, null);
            try
            {
                // The receiver runs on its own task because accepting blocks, and Wait(20000)
                // bounds how long the test waits for the message.
                Task<string> recibido = Task.Run(() => RecibeUnCorreo(escucha));
                bool fallo = CorreoCN.EnviarCorreoDesdeAPP("cliente@example.com", new List<string> { pdf }, "", "Documento adjunto: Albarán", "AlbaranCliente", "", "");
                Assert.False(fallo);
                Assert.True(recibido.Wait(20000));
                string mensaje = recibido.Result;

                Assert.Contains("RCPT TO:<cliente@example.com>", mensaje);
                Assert.Contains("cliente@example.com", mensaje.Substring(mensaje.IndexOf("\r\nTo:", StringComparison.OrdinalIgnoreCase)));
                int adjunto = mensaje.IndexOf("Content-Disposition: attachment", StringComparison.OrdinalIgnoreCase);
                Assert.True(adjunto > 0);
                // The attachment's headers end at the first blank line after Content-Disposition,
                // and skipping those four characters reaches the base64 body. The body runs up to
                // the next CRLF followed by the MIME boundary's "--". Its lines are joined and
                // decoded, and a PDF file starts with %PDF.
                int inicio = mensaje.IndexOf("\r\n\r\n", adjunto) + 4;
                string base64 = mensaje.Substring(inicio, mensaje.IndexOf("\r\n--", inicio) - inicio).Replace("\r\n", "");
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(base64)));
            }
            finally
            {
                // finally frees the port and removes the temporary PDF even when an assertion
                // fails.
                escucha.Stop();
                File.Delete(pdf);
            }
        }
    }
}
