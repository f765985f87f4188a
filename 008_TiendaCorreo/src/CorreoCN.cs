/*
 * Sends e-mail for the current company and records the outcome in client and supplier send logs.
 * The EnviarCorreo overloads and the EnviarCorreoDesdeAPP pair read SMTP settings for the company,
 * either from the primary fields or from a secondary set whose names end in 2. They turn base64
 * images in the HTML body into linked resources, send through an external helper process or
 * through SmtpClient, and then write one log row for each client or supplier id passed in. The
 * Envia_*_App methods build on these: they map an employee to a program user, render that user's
 * stored report layout to a temporary PDF, fill a mail template through
 * Sustituye_Valores_Plantilla and return a numeric status code instead of throwing. The remaining
 * methods format hour counts for those templates, mark invoices as sent and append text to a file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using DevExpress.XtraReports.UI;

namespace TiendaCorreo
{
    /// <summary>
    /// Holds no fields of its own; each call reads the company settings afresh through
    /// TiendaComun.EmpresaData.Empresa and the database. The state shared across calls lives
    /// outside the class: temporary files in the startup folder named after the user or report
    /// type, image files in the working directory, and the process-wide ServicePointManager
    /// settings changed whenever an authenticated SSL send runs.
    /// </summary>
    public static class CorreoCN
    {
        /// <summary>
        /// Mails the given files to the address stored on one client, using only the primary
        /// server, user and password from the company row. It reads no port, authentication or SSL
        /// field and writes no send log. After a successful send the attachment files are deleted.
        /// If the client has no address, the files are deleted and the call fails. If the id
        /// matches no client, the method returns quietly and leaves the files in place.
        /// </summary>
        public static void CorreoCliente(int idCliente, List<string> adjunto, string entidad)
        {
            // Every failure inside ends in the catch below, including the method's own exception
            // for a missing address, so callers always see the same general message and never the
            // original cause.
            try
            {
                ClienteDS dsCliente = new ClienteDS();
                // The client is loaded into a fresh dataset by its id converted to text; only the
                // first row is used afterwards.
                ClienteCN.CargarCliente(dsCliente, idCliente.ToString());
                if (dsCliente.ERP_CLIENTE.Count > 0)
                {
                    // Only a NULL address column is rejected here. An empty or malformed address
                    // passes this check and makes To.Add throw, which the catch turns into the
                    // general error without deleting the attachments.
                    if (!dsCliente.ERP_CLIENTE[0].Iscliente_emailNull())
                    {
                        EmpresaDS dsemp = new EmpresaDS();
                        // ERP_EMPRESAS[0] assumes the current company loaded a row; if none did,
                        // the index throws and the catch reports a configuration problem.
                        EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
                        System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();
                        mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                        mMailMessage.To.Add(dsCliente.ERP_CLIENTE[0].cliente_email);
                        // The subject is the company name, a colon and the caller's entity text,
                        // so a company named R sending "Factura" gets "R: Factura".
                        mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;
                        mMailMessage.IsBodyHtml = true;
                        // The company name is appended right after the closing paragraph tag, with
                        // no separator, as the closing line of the mail.
                        mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>" + dsemp.ERP_EMPRESAS[0].empresa_razonSocial;
                        if (adjunto.Count > 0)
                        {
                            foreach (String ad in adjunto)
                            {

                                // Paths that no longer exist are skipped without error, so the
                                // mail can go out with fewer attachments than requested, or with
                                // none.
                                if (File.Exists(ad))
                                    mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                            }
                        }
                        // Only the host is given, so the port comes from SmtpClient's own default
                        // or the application configuration, and EnableSsl stays false.
                        SmtpClient SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor);
                        SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        // If Send throws, control jumps to the catch before the deletion loop
                        // below, so the files survive a failed send.
                        SmtpClient.Send(mMailMessage);
                        // Attachments are removed only after a send that returned normally.
                        if (adjunto.Count > 0)
                        {
                            foreach (String ad in adjunto)
                            {
                                if (File.Exists(ad))
                                    File.Delete(ad);
                            }
                        }
                    }
                    else
                    {
                        // With no address to send to, the prepared files are removed before
                        // failing, so the caller has nothing left to clean up.
                        if (adjunto.Count > 0)
                        {
                            foreach (String ad in adjunto)
                            {
                                if (File.Exists(ad))
                                    File.Delete(ad);
                            }
                        }
                        throw new Exception("No se ha podido enviar el correo. Compruebe la configuración");
                    }
                }
            }
            catch (Exception)
            {
                throw new Exception("No se ha podido exnviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
            }
        }

        /// <summary>The same send under the parameter names the supplier-order mailing uses (where: the entity folder, proveedor: the supplier id).</summary>
        public static void EnviarCorreo(string correo, List<string> adjunto, string _mensaje, string asunto, string where, string cc, string bcc, string email_envio, int proveedor)
        {
            // Client and campaign ids are fixed at -1, so only the supplier log row is written,
            // and only when proveedor is not -1. The sender value is passed through unchanged, so
            // a "|type" suffix still selects the setup as described on the main overload.
            EnviarCorreo(correo, adjunto, _mensaje, asunto, where, cc, bcc, -1, -1, email_envio, proveedor);
        }

        /// <summary>
        /// Main single-recipient send: correo, cc and bcc are single strings, and emailfrom may
        /// carry a suffix that selects the secondary configuration. When either helper library file
        /// is found, the mail is handed to an external process through a temporary text file;
        /// otherwise it is built and sent with SmtpClient. A failure is logged for each client and
        /// supplier id that is not -1 and then raised as a general Exception. A success is logged
        /// the same way after the send.
        /// </summary>
        public static void EnviarCorreo(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, int id_cliente = -1, int id_campanya = -1, string emailfrom = "", int id_prov = -1)
        {

            // 0 selects the primary SMTP fields of the company and 1 selects the fields ending in
            // 2. Any other number parsed from the sender behaves like 0, because only the value 1
            // is tested below.
            int tiporeemp = 0;
            EmpresaDS dsemp = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
            // The sender can be written as address|type: an input of the form name|1 leaves name
            // as the sender and sets the type to 1, while a value without a pipe keeps the primary
            // setup. Parts after a second pipe are ignored. The parse runs before any try block,
            // so a non-numeric type throws FormatException to the caller with no log row. Split is
            // called directly on the sender, so it must not be null; the default is empty text.
            string[] emailssplit = emailfrom.Split('|');
            if (emailssplit.Length > 1)
            {
                emailfrom = emailssplit[0];
                tiporeemp = int.Parse(emailssplit[1]);
            }
            else
                emailfrom = emailssplit[0];
            // These defaults apply when a database field is NULL or of another type: port 587,
            // authentication on, SSL off.
            int puerto = 587;
            bool autenticasmtp = true;
            bool enablessl = false;
            string servidor = "";
            string user = "";
            string pass = "";

            // The secondary branch also reads the server, user and password from the database. The
            // primary branch reads only the port, authentication and SSL fields, and takes the
            // server and credentials from the company dataset loaded above.
            if (tiporeemp == 1)
            {
                // Obtener_Campo_ERP_COMUN returns an object, and each value is taken only when its
                // runtime type matches exactly. A NULL column, or a number held in another integer
                // type, keeps the default.
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    servidor = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    user = (string)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    pass = (string)obj;
            }
            else
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
            }
            // The message is created before the branch so the success log after it always has one
            // to receive; in the helper-process branch it stays empty.
            System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();

            // When either library file is found, the send goes through an external process fed by
            // a temporary file, and SmtpClient is not used at all.
            if (TiendaComun.KeyData.existe_Archivo_sin_ruta("DelphSupp2k10.dll") || TiendaComun.KeyData.existe_Archivo_sin_ruta("SendMail23.dll"))
            {
                // The connection field starts as four pipe-separated parts: server, user, password
                // and sender address. They come from the secondary fields or from the company row.
                string conexion = "";
                if (tiporeemp == 1)
                {
                    conexion = servidor + "|" + user + "|" + pass + "|" + emailfrom;
                }
                else
                    conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_passcorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_email;
                // A non-empty sender replaces the first choice. If an employee password is stored
                // for that address, the address itself becomes the user and its password the
                // password. Otherwise the configured user and password are kept, but the sender
                // part becomes the given address.
                if (emailfrom != "")
                {

                    // The lookup receives the selected setup type as well as the address, so one
                    // address can hold different passwords for the primary and secondary setups.
                    string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                    if (password.Trim() != "")
                    {
                        if (tiporeemp == 1)
                        {
                            conexion = servidor + "|" + emailfrom + "|" + password + "|" + emailfrom;
                        }
                        else
                            conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + emailfrom + "|" + password + "|" + emailfrom;
                    }
                    else
                    {
                        if (tiporeemp == 1)
                        {
                            conexion = servidor + "|" + user + "|" + pass + "|" + emailfrom;
                        }
                        else
                            conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_passcorreo + "|" + emailfrom;
                    }
                }
                else
                {
                    // With no sender given, the company address is recorded as the sender for the
                    // client log. When the primary setup is active, the connection text set at the
                    // start already uses that address.
                    emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                }


                // The port is appended as a number, followed by two 1/0 flags for authentication
                // and SSL. A setup with port 587, authentication on and SSL off ends in
                // "|587|1|0", giving seven fields in total: server|user|password|sender|587|1|0.
                conexion = conexion + "|" + puerto.ToString();
                if (autenticasmtp)
                    conexion += "|1";
                else
                    conexion += "|0";
                if (enablessl)
                    conexion += "|1";
                else
                    conexion += "|0";

                // To, copy and blind copy are joined with pipes. A null copy concatenates as empty
                // text, so recipient A with no copy and blind copy B gives "A||B".
                string destino = correo + "|" + cc + "|" + bcc;
                string adj = "";
                // Each path is followed by a pipe, so two files f1 and f2 give "f1|f2|" and an
                // empty list gives an empty field.
                for (int i = 0; i < adjunto.Count; i++)
                    adj += adjunto[i] + "|";

                // There is one file per program user in the startup folder, so each send by the
                // same user overwrites the last one; this method does not delete it afterwards.
                string fd = Application.StartupPath + "\\tmpbody" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".tmp";
                TextWriter writer = new StreamWriter(fd);
                writer.WriteLine("Conexion=" + conexion);
                // The body sits between start and end markers because it can span several lines,
                // while each of the other keys takes exactly one line.
                writer.WriteLine("Cuerpo=@_ini_body_@" + _mensaje + "@_fin_body_@");
                writer.WriteLine("Asunto=" + asunto);
                writer.WriteLine("Destino=" + destino);
                writer.WriteLine("Adjunto=" + adj);
                // Closing flushes the file to disk, which has to happen before the external
                // process starts and reads it.
                writer.Close();
                // This is the double quote character. It wraps the file path so that a startup
                // folder containing spaces reaches the external process as one argument.
                char a = (char)34;


                int resultado = 0;
                if (TiendaComun.KeyData.existe_Archivo_sin_ruta("DelphSupp2k10.dll"))
                {
                    // When both library files exist, this one is preferred. The process output is
                    // parsed as an integer and only 1 counts as success. Non-numeric output throws
                    // FormatException here, and because this branch has no try block the exception
                    // reaches the caller without a log row.
                    resultado = Int32.Parse(TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.CorreoConDocumentoDesdeListado, a.ToString() + fd + a.ToString(), true));
                }
                else
                {
                    resultado = Int32.Parse(TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.CorreoConDocumentoDesdeListadoB, a.ToString() + fd + a.ToString(), true));
                }

                // A failure in the helper branch is logged without detail, since no exception
                // object exists, and is then reported with the same general message as the SMTP
                // branch. Success falls through to the logs at the end of the method.
                if (resultado != 1)
                {
                    if (id_cliente != -1)
                        add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. ", id_cliente, id_campanya, mMailMessage, emailfrom);
                    if (id_prov != -1)
                        add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. ", id_prov, mMailMessage);
                    throw new Exception("No se ha podido enviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
                }
            }
            else
            {
                // SMTP branch. Any exception while building or sending is logged with its message
                // and then raised as the general error; this covers bad addresses, unreadable
                // image data and missing attachment files.
                try
                {
                    // From is the given sender, or the company address when none was passed.
                    if (emailfrom == "")
                    {
                        mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                    }
                    else
                        mMailMessage.From = new MailAddress(emailfrom);
                    // To.Add takes a string that may hold several comma-separated addresses, so
                    // correo can name more than one recipient.
                    mMailMessage.To.Add(correo);
                    // Copy and blind copy are added only when they are neither null nor empty.
                    if (cc != null)
                    {
                        if (cc != "")
                            mMailMessage.CC.Add(cc);
                    }
                    if (bcc != null)
                    {
                        if (bcc != "")
                            mMailMessage.Bcc.Add(bcc);
                    }
                    // An explicit subject wins; an empty one falls back to the company name, a
                    // colon and the entity text.
                    if (asunto != "")
                        mMailMessage.Subject = asunto;
                    else
                        mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;
                    // Expresión regular para buscar imágenes en base64 dentro del src, ignorando el case
                    Regex imageSrcRegex = new Regex("src=\"data:image/([^;]+);base64,([^\"]+)\"", RegexOptions.IgnoreCase);

                    // The pattern only matches src attributes in double quotes that hold a base64
                    // data URI; single-quoted or differently shaped sources are left as they are.
                    // The matches are collected over the body as it was on entry, so replacements
                    // inside the loop do not change which images are found. contador numbers the
                    // images from 1 in order of appearance.
                    int contador = 1;

                    // Lista para almacenar los LinkedResources de las imágenes
                    List<LinkedResource> linkedResources = new List<LinkedResource>();

                    // Buscar imágenes base64 y convertirlas a LinkedResource
                    foreach (Match match in imageSrcRegex.Matches(_mensaje))
                    {
                        // Extrae el tipo de imagen y los datos base64 de la imagen
                        string imageType = match.Groups[1].Value;
                        // Group 2 runs up to the next double quote, so it holds the whole base64
                        // payload. Invalid base64 makes FromBase64String throw, and the send fails
                        // through the catch.
                        string base64Data = match.Groups[2].Value;

                        // Crea un nombre de archivo único para la imagen temporal
                        string fileName = string.Format("imagen{0}.{1}", contador, imageType);
                        // Convierte los datos base64 a un archivo binario
                        byte[] imageBytes = Convert.FromBase64String(base64Data);
                        // The name is relative, so the image is written to the process working
                        // directory, not the startup folder. Files such as imagen1.png are
                        // overwritten by the next send that has images, and this method does not
                        // delete them.
                        File.WriteAllBytes(fileName, imageBytes);

                        // Crea el LinkedResource para insertar la imagen en el cuerpo del correo
                        LinkedResource inlineImage = new LinkedResource(fileName, "image/" + imageType);
                        // The content id reuses the image number. The first PNG becomes file
                        // imagen1.png with id imagen1, and its src is rewritten to
                        // src='cid:imagen1' so the mail client shows the linked resource in place.
                        string contentId = string.Format("imagen{0}", contador);
                        inlineImage.ContentId = contentId;
                        inlineImage.ContentType.MediaType = "image/" + imageType;
                        // The image bytes travel base64-encoded as a separate MIME part tied to
                        // the HTML view.
                        inlineImage.TransferEncoding = TransferEncoding.Base64;
                        linkedResources.Add(inlineImage);

                        // Sustituir el src en el HTML para que apunte al contenido del LinkedResource usando el ContentId
                        _mensaje = _mensaje.Replace(match.Value, $"src='cid:{contentId}'");
                        // Replace swaps every occurrence of the same data URI, so identical images
                        // all point at the first content id. A later identical match finds nothing
                        // left to replace but still gets its own file and resource.
                        contador++;
                    }
                    // Añadir las imágenes como LinkedResources al mensaje
                    if (linkedResources.Count > 0)
                    {
                        // Crear el cuerpo del mensaje en HTML con las imágenes enlazadas
                        AlternateView htmlView = AlternateView.CreateAlternateViewFromString(_mensaje, null, "text/html");

                        // The linked resources are attached to the HTML view rather than to the
                        // message, so they travel as related parts of that view.
                        foreach (LinkedResource linkedResource in linkedResources)
                            htmlView.LinkedResources.Add(linkedResource);

                        // Añadir la vista alternativa al mensaje
                        mMailMessage.AlternateViews.Add(htmlView);
                        // When a view is present, Body is never set and the view carries the whole
                        // HTML.
                        mMailMessage.IsBodyHtml = true;
                    }
                    else
                    {
                        // Configura el cuerpo del mensaje como HTML
                        mMailMessage.IsBodyHtml = true;
                        // An empty body is replaced by a fixed paragraph announcing attached PDF
                        // documents.
                        if (_mensaje != "")
                            mMailMessage.Body = _mensaje;
                        else
                            mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>";
                    }

                    if (adjunto.Count > 0)
                    {
                        foreach (String ad in adjunto)
                        {
                            // Unlike CorreoCliente, paths are not checked first, so a missing file
                            // throws here and the whole send is logged as failed.
                            mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                        }
                    }
                    // The secondary server comes from its own field and the primary one from the
                    // company row; both use the port read above.
                    SmtpClient SmtpClient = null;
                    if (tiporeemp == 1)
                    {
                        SmtpClient = new SmtpClient(servidor, puerto);
                    }
                    else
                    {
                        SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor, puerto);
                    }
                    // SSL is set only inside the authenticated branch, so with authentication off
                    // EnableSsl stays false whatever the SSL field says.
                    if (autenticasmtp)
                    {
                        SmtpClient.UseDefaultCredentials = false;
                        if (enablessl)
                        {
                            SmtpClient.EnableSsl = true;
                            // The callback is assigned on ServicePointManager, so it applies to
                            // every later TLS connection in the process, not only to this client.
                            // It accepts a server certificate only when there are no policy
                            // errors.
                            ServicePointManager.ServerCertificateValidationCallback =
                             delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                      System.Security.Cryptography.X509Certificates.X509Chain chain,
                                      System.Net.Security.SslPolicyErrors sslPolicyErrors)
                             { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                            // SystemDefault lets the operating system choose the TLS version. Like
                            // the callback, this is a process-wide setting that stays after the
                            // method returns.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                        }

                        // Credentials are chosen as in the helper branch. A stored employee
                        // password for the sender wins; otherwise the configured user and password
                        // of the selected setup are used, while the sender stays the given
                        // address.
                        if (emailfrom != "")
                        {

                            string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                            if (password.Trim() != "")
                            {
                                SmtpClient.Credentials = new NetworkCredential(emailfrom, password);
                            }
                            else
                            {
                                if (tiporeemp == 1)
                                {
                                    SmtpClient.Credentials = new NetworkCredential(user, pass);
                                }
                                else
                                {
                                    SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                                }
                            }
                        }
                        else
                        {
                            // With no sender, the company credentials are used even when the
                            // secondary setup is selected, and the company address is recorded as
                            // the sender for the log.
                            emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                            SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }
                    }
                    else
                    {
                        // Without authentication, the credentials of the account running the
                        // process are offered instead.
                        SmtpClient.UseDefaultCredentials = true;
                    }

                    SmtpClient.Send(mMailMessage);
                    // Disposing the message also disposes its attachments and views, which closes
                    // the attachment and image files. This happens only after a successful send;
                    // the catch does not dispose the message.
                    mMailMessage.Dispose();
                }
                catch (Exception ex)
                {
                    // The failure row carries the exception text. If writing a log row throws,
                    // that exception replaces the general error below.
                    if (id_cliente != -1)
                        add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_cliente, id_campanya, mMailMessage, emailfrom);
                    if (id_prov != -1)
                        add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_prov, mMailMessage);
                    // The original exception is not kept as the inner exception, so only the
                    // logged text holds the cause.
                    throw new Exception("No se ha podido enviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
                }
            }
            // This is reached after a helper-process result of 1 or a completed SMTP send, and
            // writes one success row per id that is not -1. The logged body is the rewritten one,
            // so inline images appear as cid references rather than base64 data.
            if (id_cliente != -1)
                add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_cliente, id_campanya, mMailMessage, emailfrom);
            if (id_prov != -1)
                add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_prov, mMailMessage);
        }

        /// <summary>
        /// Follows the same sending rules as the single-string overload, but with copy and blind
        /// copy as lists. This overload has no helper-process branch and always sends through
        /// SmtpClient. Failures are logged and raised with the general message; successes are
        /// logged afterwards through the list versions of the log writers.
        /// </summary>
        public static void EnviarCorreo(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, List<string> cc, List<string> bcc, int id_cliente = -1, int id_campanya = -1, string emailfrom = "", int id_prov = -1)
        {
            int tiporeemp = 0;
            EmpresaDS dsemp = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
            // The sender is parsed as in the single-string overload: name|1 selects the secondary
            // setup, and a non-numeric suffix throws before the try block.
            string[] emailssplit = emailfrom.Split('|');
            if (emailssplit.Length > 1)
            {
                emailfrom = emailssplit[0];
                tiporeemp = int.Parse(emailssplit[1]);
            }
            else
                emailfrom = emailssplit[0];
            int puerto = 587;
            bool autenticasmtp = true;
            bool enablessl = false;
            string servidor = "";
            string user = "";
            string pass = "";

            // The secondary fields are read in full; the primary branch again takes the server and
            // credentials from the company row.
            if (tiporeemp == 1)
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    servidor = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    user = (string)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    pass = (string)obj;
            }
            else
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
            }
            // Built before the try so the catch can pass it to the log writers.
            System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();
            try
            {
                if (emailfrom == "")
                {
                    mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                }
                else
                    mMailMessage.From = new MailAddress(emailfrom);
                mMailMessage.To.Add(correo);
                // Each list entry is added on its own and null or empty entries are skipped, so a
                // list of A, empty, B adds only A and B.
                if (cc != null)
                {
                    foreach (string c in cc)
                    {
                        if (c != null && c != "")
                            mMailMessage.CC.Add(c);
                    }
                }
                if (bcc != null)
                {
                    foreach (string b in bcc)
                    {
                        if (b != null && b != "")
                            mMailMessage.Bcc.Add(b);
                    }
                }
                if (asunto != "")
                    mMailMessage.Subject = asunto;
                else
                    mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;
                // Expresión regular para buscar imágenes en base64 dentro del src, ignorando el case
                Regex imageSrcRegex = new Regex("src=\"data:image/([^;]+);base64,([^\"]+)\"", RegexOptions.IgnoreCase);

                // Inline images are handled as in the single-string overload, and the rewritten
                // src carries no width or height attributes.
                int contador = 1;

                // Lista para almacenar los LinkedResources de las imágenes
                List<LinkedResource> linkedResources = new List<LinkedResource>();

                // Buscar imágenes base64 y convertirlas a LinkedResource
                foreach (Match match in imageSrcRegex.Matches(_mensaje))
                {
                    string imageType = match.Groups[1].Value;
                    string base64Data = match.Groups[2].Value;

                    string fileName = string.Format("imagen{0}.{1}", contador, imageType);
                    byte[] imageBytes = Convert.FromBase64String(base64Data);
                    File.WriteAllBytes(fileName, imageBytes);

                    LinkedResource inlineImage = new LinkedResource(fileName, "image/" + imageType);
                    string contentId = string.Format("imagen{0}", contador);
                    inlineImage.ContentId = contentId;
                    inlineImage.ContentType.MediaType = "image/" + imageType;
                    inlineImage.TransferEncoding = TransferEncoding.Base64;
                    linkedResources.Add(inlineImage);

                    // Every identical data URI in the body is rewritten to the content id of its
                    // first match.
                    _mensaje = _mensaje.Replace(match.Value, $"src='cid:{contentId}'");
                    contador++;
                }
                if (linkedResources.Count > 0)
                {
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(_mensaje, null, "text/html");

                    foreach (LinkedResource linkedResource in linkedResources)
                        htmlView.LinkedResources.Add(linkedResource);

                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;
                }
                else
                {
                    mMailMessage.IsBodyHtml = true;
                    if (_mensaje != "")
                        mMailMessage.Body = _mensaje;
                    else
                        mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>";
                }

                if (adjunto.Count > 0)
                {
                    foreach (String ad in adjunto)
                    {
                        // There is no existence check, so a missing file throws and the send ends
                        // in the catch.
                        mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                    }
                }
                SmtpClient SmtpClient = null;
                if (tiporeemp == 1)
                {
                    SmtpClient = new SmtpClient(servidor, puerto);
                }
                else
                {
                    SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor, puerto);
                }
                // As above, SSL and the process-wide certificate settings apply only when
                // authentication is on.
                if (autenticasmtp)
                {
                    SmtpClient.UseDefaultCredentials = false;
                    if (enablessl)
                    {
                        SmtpClient.EnableSsl = true;
                        ServicePointManager.ServerCertificateValidationCallback =
                         delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                  System.Security.Cryptography.X509Certificates.X509Chain chain,
                                  System.Net.Security.SslPolicyErrors sslPolicyErrors)
                         { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                    }

                    if (emailfrom != "")
                    {
                        // The password lookup uses the sender address and the selected setup type;
                        // a blank result falls back to the configured user and password.
                        string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                        if (password.Trim() != "")
                        {
                            SmtpClient.Credentials = new NetworkCredential(emailfrom, password);
                        }
                        else
                        {
                            if (tiporeemp == 1)
                            {
                                SmtpClient.Credentials = new NetworkCredential(user, pass);
                            }
                            else
                            {
                                SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                            }
                        }
                    }
                    else
                    {
                        // The company address becomes the recorded sender whenever none was given.
                        emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                        SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                    }
                }
                else
                {
                    SmtpClient.UseDefaultCredentials = true;
                }

                SmtpClient.Send(mMailMessage);
                // The message is disposed only after a successful send.
                mMailMessage.Dispose();
            }
            catch (Exception ex)
            {
                // cc and bcc are lists here, so the list overloads of the log writers are called,
                // and they store the entries joined with semicolons.
                if (id_cliente != -1)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_cliente, id_campanya, mMailMessage, emailfrom);
                if (id_prov != -1)
                    add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_prov, mMailMessage);
                throw new Exception("No se ha podido enviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
            }
            // Success rows are written only when the try above completed, because the catch always
            // throws.
            if (id_cliente != -1)
                add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_cliente, id_campanya, mMailMessage, emailfrom);
            if (id_prov != -1)
                add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_prov, mMailMessage);
        }

        /// <summary>
        /// Envía el correo por SMTP y devuelve true si el envío ha fallado
        /// </summary>
        public static bool EnviarCorreoDesdeAPP(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, int id_cliente = -1, int id_campanya = -1, string emailfrom = "", int id_prov = -1)
        {
            // Unlike the EnviarCorreo overloads, the sender carries no type suffix: the secondary
            // setup is chosen when the primary SSL field is true and a secondary server is filled
            // in. There is no helper-process branch. Errors while building or sending are logged
            // and turned into the return value. Errors before the try, such as loading the company
            // row or reading the settings, still propagate to the caller.
            bool fallo = false;
            int tiporeemp = 0;
            EmpresaDS dsemp = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
            // A null sender is turned into empty text so the empty checks below work.
            if (emailfrom == null)
                emailfrom = "";
            int puerto = 587;
            bool autenticasmtp = true;
            bool enablessl = false;
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (obj is bool)
                enablessl = (bool)obj;
            // Con SSL activo se usa el servidor secundario si está configurado
            if (enablessl)
            {
                // A primary SSL flag that is on, together with a secondary server of only spaces,
                // keeps type 0. The same flag with any non-blank secondary server gives type 1. A
                // primary SSL flag that is off never selects the secondary setup.
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                {
                    string servidor2 = (string)obj;
                    if (servidor2.Trim() != "")
                        tiporeemp = 1;
                }
            }
            string servidor = "";
            string user = "";
            string pass = "";
            // In the secondary branch the SSL flag is re-read from its own field, so the flag that
            // chose this server can end up false for the send itself.
            if (tiporeemp == 1)
            {
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    servidor = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    user = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    pass = (string)obj;
            }
            else
            {
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
            }
            System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();
            try
            {
                if (emailfrom == "")
                {
                    // With no sender and the secondary setup, the secondary user name is used as
                    // the From address. If it is not a valid address, MailAddress throws and the
                    // send counts as failed.
                    if (tiporeemp == 1)
                        mMailMessage.From = new MailAddress(user);
                    else
                        mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                }
                else
                    mMailMessage.From = new MailAddress(emailfrom);
                mMailMessage.To.Add(correo);
                if (cc != null)
                {
                    if (cc != "")
                        mMailMessage.CC.Add(cc);
                }
                if (bcc != null)
                {
                    if (bcc != "")
                        mMailMessage.Bcc.Add(bcc);
                }
                if (asunto != "")
                    mMailMessage.Subject = asunto;
                else
                    mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;
                // Both outcomes of the image step below also set HTML.
                mMailMessage.IsBodyHtml = true;
                // Expresión regular para buscar imágenes en base64 dentro del src, ignorando el case
                Regex imageSrcRegex = new Regex("src=\"data:image/([^;]+);base64,([^\"]+)\"", RegexOptions.IgnoreCase);
                int contador = 1;
                List<LinkedResource> linkedResources = new List<LinkedResource>();
                foreach (Match match in imageSrcRegex.Matches(_mensaje))
                {
                    string imageType = match.Groups[1].Value;
                    string base64Data = match.Groups[2].Value;
                    string fileName = string.Format("imagen{0}.{1}", contador, imageType);
                    byte[] imageBytes = Convert.FromBase64String(base64Data);
                    File.WriteAllBytes(fileName, imageBytes);
                    LinkedResource inlineImage = new LinkedResource(fileName, "image/" + imageType);
                    string contentId = string.Format("imagen{0}", contador);
                    inlineImage.ContentId = contentId;
                    inlineImage.ContentType.MediaType = "image/" + imageType;
                    inlineImage.TransferEncoding = TransferEncoding.Base64;
                    linkedResources.Add(inlineImage);
                    // Every inline image is given a fixed width of 624, a height of 338 and no
                    // border alongside its content id, so all images in the mail render at that
                    // size.
                    _mensaje = _mensaje.Replace(match.Value, $"src='cid:{contentId}' width='624' height='338' style='border:0;'");
                    contador++;
                }
                if (linkedResources.Count > 0)
                {
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(_mensaje, null, "text/html");
                    foreach (LinkedResource linkedResource in linkedResources)
                        htmlView.LinkedResources.Add(linkedResource);
                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;
                }
                else
                {
                    mMailMessage.IsBodyHtml = true;
                    if (_mensaje != "")
                        mMailMessage.Body = _mensaje;
                    else
                        mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>";
                }
                if (adjunto.Count > 0)
                {
                    foreach (String ad in adjunto)
                        mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                }
                SmtpClient SmtpClient = null;
                if (tiporeemp == 1)
                    SmtpClient = new SmtpClient(servidor, puerto);
                else
                    SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor, puerto);
                if (autenticasmtp)
                {
                    SmtpClient.UseDefaultCredentials = false;
                    if (enablessl)
                    {
                        SmtpClient.EnableSsl = true;
                        ServicePointManager.ServerCertificateValidationCallback =
                         delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                  System.Security.Cryptography.X509Certificates.X509Chain chain,
                                  System.Net.Security.SslPolicyErrors sslPolicyErrors)
                         { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                    }
                    // The password lookup for the sender address depends on the selected setup
                    // type.
                    if (emailfrom != "")
                    {
                        string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                        if (password.Trim() != "")
                        {
                            SmtpClient.Credentials = new NetworkCredential(emailfrom, password);
                        }
                        else
                        {
                            if (tiporeemp == 1)
                                SmtpClient.Credentials = new NetworkCredential(user, pass);
                            else
                                SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }
                    }
                    else
                    {
                        // When no sender was given, the recorded sender matches the setup used:
                        // the secondary user name or the company address.
                        if (tiporeemp == 1)
                        {
                            emailfrom = user;
                            SmtpClient.Credentials = new NetworkCredential(user, pass);
                        }
                        else
                        {
                            emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                            SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }
                    }
                }
                else
                {
                    SmtpClient.UseDefaultCredentials = true;
                }
                SmtpClient.Send(mMailMessage);
                mMailMessage.Dispose();
            }
            catch (Exception ex)
            {
                if (id_cliente != -1)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_cliente, id_campanya, mMailMessage, emailfrom);
                if (id_prov != -1)
                    add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_prov, mMailMessage);
                // Failure is reported through the return value, after the catch has written the
                // failure rows.
                fallo = true;
            }
            // Success rows are written only when no exception was caught, so each id gets exactly
            // one row per call.
            if (!fallo)
            {
                if (id_cliente != -1)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_cliente, id_campanya, mMailMessage, emailfrom);
                if (id_prov != -1)
                    add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_prov, mMailMessage);
            }
            // true means the mail was not sent.
            return fallo;
        }

        /// <summary>
        /// Envía el correo por SMTP con las credenciales del transportista y devuelve true si el envío ha fallado
        /// </summary>
        public static bool EnviarCorreoDesdeAPPTransportista(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, int id_cliente = -1, int id_campanya = -1, string emailfrom = "", int id_prov = -1)
        {
            // Follows the same steps as EnviarCorreoDesdeAPP, including choosing the secondary
            // setup from the SSL flag and server, returning true on failure and giving inline
            // images a fixed size. The only difference is where the sender's password is looked
            // up.
            bool fallo = false;
            int tiporeemp = 0;
            EmpresaDS dsemp = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
            if (emailfrom == null)
                emailfrom = "";
            int puerto = 587;
            bool autenticasmtp = true;
            bool enablessl = false;
            // The primary SSL flag decides whether a filled-in secondary server is used, exactly
            // as in EnviarCorreoDesdeAPP.
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (obj is bool)
                enablessl = (bool)obj;
            // Con SSL activo se usa el servidor secundario si está configurado
            if (enablessl)
            {
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                {
                    string servidor2 = (string)obj;
                    if (servidor2.Trim() != "")
                        tiporeemp = 1;
                }
            }
            string servidor = "";
            string user = "";
            string pass = "";
            // The secondary branch reads its own port, authentication, SSL, server, user and
            // password.
            if (tiporeemp == 1)
            {
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    servidor = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    user = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    pass = (string)obj;
            }
            else
            {
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
            }
            System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();
            try
            {
                if (emailfrom == "")
                {
                    if (tiporeemp == 1)
                        mMailMessage.From = new MailAddress(user);
                    else
                        mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                }
                else
                    mMailMessage.From = new MailAddress(emailfrom);
                mMailMessage.To.Add(correo);
                if (cc != null)
                {
                    if (cc != "")
                        mMailMessage.CC.Add(cc);
                }
                if (bcc != null)
                {
                    if (bcc != "")
                        mMailMessage.Bcc.Add(bcc);
                }
                if (asunto != "")
                    mMailMessage.Subject = asunto;
                else
                    mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;
                // Expresión regular para buscar imágenes en base64 dentro del src, ignorando el case
                Regex imageSrcRegex = new Regex("src=\"data:image/([^;]+);base64,([^\"]+)\"", RegexOptions.IgnoreCase);
                int contador = 1;
                List<LinkedResource> linkedResources = new List<LinkedResource>();
                foreach (Match match in imageSrcRegex.Matches(_mensaje))
                {
                    string imageType = match.Groups[1].Value;
                    string base64Data = match.Groups[2].Value;
                    string fileName = string.Format("imagen{0}.{1}", contador, imageType);
                    byte[] imageBytes = Convert.FromBase64String(base64Data);
                    File.WriteAllBytes(fileName, imageBytes);
                    LinkedResource inlineImage = new LinkedResource(fileName, "image/" + imageType);
                    string contentId = string.Format("imagen{0}", contador);
                    inlineImage.ContentId = contentId;
                    inlineImage.ContentType.MediaType = "image/" + imageType;
                    inlineImage.TransferEncoding = TransferEncoding.Base64;
                    linkedResources.Add(inlineImage);
                    // Each inline image gets the same fixed width, height and border as in
                    // EnviarCorreoDesdeAPP.
                    _mensaje = _mensaje.Replace(match.Value, $"src='cid:{contentId}' width='624' height='338' style='border:0;'");
                    contador++;
                }
                if (linkedResources.Count > 0)
                {
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(_mensaje, null, "text/html");
                    foreach (LinkedResource linkedResource in linkedResources)
                        htmlView.LinkedResources.Add(linkedResource);
                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;
                }
                else
                {
                    mMailMessage.IsBodyHtml = true;
                    if (_mensaje != "")
                        mMailMessage.Body = _mensaje;
                    else
                        mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>";
                }
                if (adjunto.Count > 0)
                {
                    foreach (String ad in adjunto)
                        mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                }
                SmtpClient SmtpClient = null;
                if (tiporeemp == 1)
                    SmtpClient = new SmtpClient(servidor, puerto);
                else
                    SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor, puerto);
                if (autenticasmtp)
                {
                    SmtpClient.UseDefaultCredentials = false;
                    if (enablessl)
                    {
                        SmtpClient.EnableSsl = true;
                        ServicePointManager.ServerCertificateValidationCallback =
                         delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                  System.Security.Cryptography.X509Certificates.X509Chain chain,
                                  System.Net.Security.SslPolicyErrors sslPolicyErrors)
                         { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                    }
                    if (emailfrom != "")
                    {
                        // The password comes from the carrier lookup, keyed by address alone
                        // without the setup type; a blank result falls back to the configured
                        // credentials.
                        string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_Trasportista(emailfrom);
                        if (password.Trim() != "")
                        {
                            SmtpClient.Credentials = new NetworkCredential(emailfrom, password);
                        }
                        else
                        {
                            if (tiporeemp == 1)
                                SmtpClient.Credentials = new NetworkCredential(user, pass);
                            else
                                SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }
                    }
                    else
                    {
                        if (tiporeemp == 1)
                        {
                            emailfrom = user;
                            SmtpClient.Credentials = new NetworkCredential(user, pass);
                        }
                        else
                        {
                            emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                            SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }
                    }
                }
                else
                {
                    SmtpClient.UseDefaultCredentials = true;
                }
                SmtpClient.Send(mMailMessage);
                mMailMessage.Dispose();
            }
            catch (Exception ex)
            {
                if (id_cliente != -1)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_cliente, id_campanya, mMailMessage, emailfrom);
                if (id_prov != -1)
                    add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_prov, mMailMessage);
                // Failure is returned rather than thrown.
                fallo = true;
            }
            if (!fallo)
            {
                if (id_cliente != -1)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_cliente, id_campanya, mMailMessage, emailfrom);
                if (id_prov != -1)
                    add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_prov, mMailMessage);
            }
            return fallo;
        }

        /// <summary>
        /// Sends to one recipient like the string-copy overload, including the helper-process
        /// branch. Instead of one optional client id, it logs one client row for each id in
        /// ids_cliente. Its SMTP branch adds the fixed inline image size used by the APP senders.
        /// Failures are logged per id and raised with the general message.
        /// </summary>
        public static void EnviarCorreo(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, List<int> ids_cliente, int id_campanya = -1, string emailfrom = "", int id_prov = -1)
        {
            int tiporeemp = 0;
            EmpresaDS dsemp = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dsemp, TiendaComun.EmpresaData.Empresa);
            // The sender is parsed as in the other EnviarCorreo overloads; a non-numeric type
            // suffix throws before any logging.
            string[] emailssplit = emailfrom.Split('|');
            if (emailssplit.Length > 1)
            {
                emailfrom = emailssplit[0];
                tiporeemp = int.Parse(emailssplit[1]);
            }
            else
                emailfrom = emailssplit[0];
            int puerto = 587;
            bool autenticasmtp = true;
            bool enablessl = false;
            string servidor = "";
            string user = "";
            string pass = "";

            if (tiporeemp == 1)
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    servidor = (string)obj;
                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    user = (string)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is string)
                    pass = (string)obj;
            }
            else
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is int)
                    puerto = (int)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    autenticasmtp = (bool)obj;

                obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obj is bool)
                    enablessl = (bool)obj;
            }

            System.Net.Mail.MailMessage mMailMessage = new System.Net.Mail.MailMessage();
            // The helper-process branch uses the same connection format,
            // server|user|password|sender|port|auth|ssl. It also uses the same temporary file per
            // user as the string-copy overload, so the two overloads share that file.
            if (TiendaComun.KeyData.existe_Archivo_sin_ruta("DelphSupp2k10.dll") || TiendaComun.KeyData.existe_Archivo_sin_ruta("SendMail23.dll"))
            {
                string conexion = "";
                if (tiporeemp == 1)
                {
                    conexion = servidor + "|" + user + "|" + pass + "|" + emailfrom;
                }
                else
                    conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_passcorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_email;
                if (emailfrom != "")
                {
                    string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                    if (password.Trim() != "")
                    {
                        if (tiporeemp == 1)
                        {
                            conexion = servidor + "|" + emailfrom + "|" + password + "|" + emailfrom;
                        }
                        else
                            conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + emailfrom + "|" + password + "|" + emailfrom;
                    }
                    else
                    {
                        if (tiporeemp == 1)
                        {
                            conexion = servidor + "|" + user + "|" + pass + "|" + emailfrom;
                        }
                        else
                            conexion = dsemp.ERP_EMPRESAS[0].empresa_servidor + "|" + dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo + "|" + dsemp.ERP_EMPRESAS[0].empresa_passcorreo + "|" + emailfrom;
                    }
                }
                else
                {
                    // Without a sender, the company address is recorded for the log rows.
                    emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                }

                conexion = conexion + "|" + puerto.ToString();
                if (autenticasmtp)
                    conexion += "|1";
                else
                    conexion += "|0";
                if (enablessl)
                    conexion += "|1";
                else
                    conexion += "|0";

                string destino = correo + "|" + cc + "|" + bcc;
                string adj = "";
                for (int i = 0; i < adjunto.Count; i++)
                    adj += adjunto[i] + "|";

                // The path is the same as in the single-client overload, so the last writer wins.
                string fd = Application.StartupPath + "\\tmpbody" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".tmp";
                TextWriter writer = new StreamWriter(fd);
                writer.WriteLine("Conexion=" + conexion);
                writer.WriteLine("Cuerpo=@_ini_body_@" + _mensaje + "@_fin_body_@");
                writer.WriteLine("Asunto=" + asunto);
                writer.WriteLine("Destino=" + destino);
                writer.WriteLine("Adjunto=" + adj);
                writer.Close();
                char a = (char)34;

                int resultado = 0;
                if (TiendaComun.KeyData.existe_Archivo_sin_ruta("DelphSupp2k10.dll"))
                {
                    // Only an output of 1 counts as success; non-numeric output throws
                    // FormatException to the caller with no log rows.
                    resultado = Int32.Parse(TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.CorreoConDocumentoDesdeListado, a.ToString() + fd + a.ToString(), true));
                }
                else
                {
                    resultado = Int32.Parse(TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.CorreoConDocumentoDesdeListadoB, a.ToString() + fd + a.ToString(), true));
                }

                if (resultado != 1)
                {
                    // An empty id list writes no client rows; otherwise each id in the list gets
                    // the same failure row.
                    if (ids_cliente.Count > 0)
                    {
                        foreach (int id_cliente in ids_cliente)
                            add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. ", id_cliente, id_campanya, mMailMessage, emailfrom);
                    }
                    if (id_prov != -1)
                        add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. ", id_prov, mMailMessage);

                    throw new Exception("No se ha podido enviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
                }
            }
            else
            {
                try
                {
                    if (emailfrom == "")
                    {
                        mMailMessage.From = new MailAddress(dsemp.ERP_EMPRESAS[0].empresa_email);
                    }
                    else
                        mMailMessage.From = new MailAddress(emailfrom);
                    mMailMessage.To.Add(correo);
                    if (cc != null)
                    {
                        if (cc != "")
                            mMailMessage.CC.Add(cc);
                    }
                    if (bcc != null)
                    {
                        if (bcc != "")
                            mMailMessage.Bcc.Add(bcc);
                    }
                    if (asunto != "")
                        mMailMessage.Subject = asunto;
                    else
                        mMailMessage.Subject = dsemp.ERP_EMPRESAS[0].empresa_razonSocial + ": " + entidad;

                    // Expresión regular para buscar imágenes en base64 dentro del src, ignorando el case
                    Regex imageSrcRegex = new Regex("src=\"data:image/([^;]+);base64,([^\"]+)\"", RegexOptions.IgnoreCase);

                    int contador = 1;

                    // Lista para almacenar los LinkedResources de las imágenes
                    List<LinkedResource> linkedResources = new List<LinkedResource>();

                    // Buscar imágenes base64 y convertirlas a LinkedResource
                    foreach (Match match in imageSrcRegex.Matches(_mensaje))
                    {
                        string imageType = match.Groups[1].Value;
                        string base64Data = match.Groups[2].Value;

                        string fileName = string.Format("imagen{0}.{1}", contador, imageType);
                        byte[] imageBytes = Convert.FromBase64String(base64Data);
                        File.WriteAllBytes(fileName, imageBytes);

                        LinkedResource inlineImage = new LinkedResource(fileName, "image/" + imageType);
                        string contentId = string.Format("imagen{0}", contador);
                        inlineImage.ContentId = contentId;
                        inlineImage.ContentType.MediaType = "image/" + imageType;
                        inlineImage.TransferEncoding = TransferEncoding.Base64;
                        linkedResources.Add(inlineImage);

                        // Unlike the string-copy overload, each rewritten image tag here also gets
                        // a width of 624, a height of 338 and no border.
                        _mensaje = _mensaje.Replace(match.Value, $"src='cid:{contentId}' width='624' height='338' style='border:0;'");
                        contador++;
                    }
                    if (linkedResources.Count > 0)
                    {
                        AlternateView htmlView = AlternateView.CreateAlternateViewFromString(_mensaje, null, "text/html");

                        foreach (LinkedResource linkedResource in linkedResources)
                            htmlView.LinkedResources.Add(linkedResource);

                        mMailMessage.AlternateViews.Add(htmlView);
                        mMailMessage.IsBodyHtml = true;
                    }
                    else
                    {
                        mMailMessage.IsBodyHtml = true;
                        if (_mensaje != "")
                            mMailMessage.Body = _mensaje;
                        else
                            mMailMessage.Body = "<p>Adjunto le enviamos documentación en formato pdf</p>";
                    }

                    if (adjunto.Count > 0)
                    {
                        foreach (String ad in adjunto)
                        {
                            mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(ad));
                        }
                    }
                    SmtpClient SmtpClient = null;
                    if (tiporeemp == 1)
                    {
                        SmtpClient = new SmtpClient(servidor, puerto);
                    }
                    else
                    {
                        SmtpClient = new SmtpClient(dsemp.ERP_EMPRESAS[0].empresa_servidor, puerto);
                    }
                    if (autenticasmtp)
                    {
                        SmtpClient.UseDefaultCredentials = false;
                        if (enablessl)
                        {
                            SmtpClient.EnableSsl = true;
                            ServicePointManager.ServerCertificateValidationCallback =
                             delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                      System.Security.Cryptography.X509Certificates.X509Chain chain,
                                      System.Net.Security.SslPolicyErrors sslPolicyErrors)
                             { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                        }

                        if (emailfrom != "")
                        {
                            string password = TiendaNegocio.EmpleadosCN.obtener_password_correo_empleado(emailfrom, tiporeemp);
                            if (password.Trim() != "")
                            {
                                SmtpClient.Credentials = new NetworkCredential(emailfrom, password);
                            }
                            else
                            {
                                if (tiporeemp == 1)
                                {
                                    SmtpClient.Credentials = new NetworkCredential(user, pass);
                                }
                                else
                                {
                                    SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                                }
                            }
                        }
                        else
                        {
                            emailfrom = dsemp.ERP_EMPRESAS[0].empresa_email;
                            SmtpClient.Credentials = new NetworkCredential(dsemp.ERP_EMPRESAS[0].empresa_usuariocorreo, dsemp.ERP_EMPRESAS[0].empresa_passcorreo);
                        }

                    }
                    else
                    {
                        SmtpClient.UseDefaultCredentials = true;
                    }

                    SmtpClient.Send(mMailMessage);
                    mMailMessage.Dispose();
                }
                catch (Exception ex)
                {
                    // Failure rows are written per client id, with the exception text, before the
                    // general error is thrown.
                    if (ids_cliente.Count > 0)
                    {
                        foreach (int id_cliente in ids_cliente)
                            add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_cliente, id_campanya, mMailMessage, emailfrom);
                    }
                    if (id_prov != -1)
                        add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, false, "No se ha podido enviar el correo. " + ex.Message, id_prov, mMailMessage);

                    throw new Exception("No se ha podido enviar el correo. Compruebe la configuración de Correo en los datos de la empresa actual y su conexión a Internet");
                }
            }
            // One success row is written per client id, each stamped with its own DateTime.Now.
            if (ids_cliente.Count > 0)
            {
                foreach (int id_cliente in ids_cliente)
                    add_log_envios_correo(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_cliente, id_campanya, mMailMessage, emailfrom);
            }
            if (id_prov != -1)
                add_log_envios_correo_proveedor(correo, adjunto, _mensaje, asunto, entidad, cc, bcc, true, "", id_prov, mMailMessage);
        }

        /// <summary>
        /// Inserts one row into the client send log with the client id and name, time, addresses,
        /// subject, body, attachment list, entity, result, error text and sender. The send methods
        /// call it after both successful and failed sends.
        /// </summary>
        private static void add_log_envios_correo(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, bool enviado, string error, int id_cliente, int id_campanya, System.Net.Mail.MailMessage msg, string correo_envia)
        {
            ErpClientesLogEnviosCollection ecol = new ErpClientesLogEnviosCollection();
            // AddNew creates the row in a fresh collection; nothing reaches the database until
            // Save runs at the end.
            ErpClientesLogEnvios e = ecol.AddNew();
            e.IdCliente = id_cliente;
            // The client's current name is copied into the row, so the log keeps the name as it
            // was at send time.
            esErpCliente eo = ClienteCN.Devuelve_Cliente_x_id(id_cliente);
            e.NombreCliente = eo.ClienteRazonSocial;
            e.FechaEnvio = DateTime.Now;
            e.DireccionEnvio = correo;
            e.Cc = cc;
            e.Cco = bcc;
            e.Asunto = asunto;
            // Mensaje is a byte column, so the HTML body is encoded first. After the SMTP path
            // this is the rewritten body, which holds cid references in place of image data.
            byte[] bitselogo = System.Text.Encoding.ASCII.GetBytes(_mensaje);
            e.Mensaje = bitselogo;
            // Paths are joined with " / ", so files a.pdf and b.pdf are stored as "a.pdf / b.pdf";
            // an empty list stores empty text.
            e.Adjuntos = string.Join(" / ", adjunto.ToArray());
            e.Entidad = entidad;
            // A campaign id stores the campaign, and its description when the campaign loads. It
            // also overwrites the entity with the fixed campaign label, whatever the caller
            // passed.
            if (id_campanya != -1)
            {
                e.IdCampanya = id_campanya;
                ErpCampanyas camp = new ErpCampanyas();
                if (camp.LoadByPrimaryKey(id_campanya))
                    e.NombreCampanya = camp.Descripcion;
                e.Entidad = "Envio Campañas";
                camp = null;

            }
            e.Enviado = enviado;
            e.Error = error;
            // This is the sender address as settled by the send method, for example the company
            // address when none was given.
            e.EmailEnvia = correo_envia;
            ecol.Save();

        }
        /// <summary>
        /// The list version, used when copy and blind copy are lists; it fills the same fields as
        /// the string version.
        /// </summary>
        private static void add_log_envios_correo(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, List<string> cc, List<string> bcc, bool enviado, string error, int id_cliente, int id_campanya, System.Net.Mail.MailMessage msg, string correo_envia)
        {
            ErpClientesLogEnviosCollection ecol = new ErpClientesLogEnviosCollection();
            ErpClientesLogEnvios e = ecol.AddNew();
            e.IdCliente = id_cliente;
            esErpCliente eo = ClienteCN.Devuelve_Cliente_x_id(id_cliente);
            e.NombreCliente = eo.ClienteRazonSocial;
            e.FechaEnvio = DateTime.Now;
            e.DireccionEnvio = correo;
            string cc2 = "";
            // Each entry is followed by a semicolon, empty ones included: A, empty, B gives
            // "A;;B;", and an empty list gives empty text.
            foreach (string c in cc)
            {
                cc2 = cc2 + c + ";";
            }
            e.Cc = cc2;
            cc2 = "";
            foreach (string b in bcc)
            {
                cc2 = cc2 + b + ";";
            }
            e.Cco = cc2;
            e.Asunto = asunto;
            byte[] bitselogo = System.Text.Encoding.ASCII.GetBytes(_mensaje);
            e.Mensaje = bitselogo;
            e.Adjuntos = string.Join(" / ", adjunto.ToArray());
            e.Entidad = entidad;
            if (id_campanya != -1)
            {
                e.IdCampanya = id_campanya;
                ErpCampanyas camp = new ErpCampanyas();
                if (camp.LoadByPrimaryKey(id_campanya))
                    e.NombreCampanya = camp.Descripcion;
                e.Entidad = "Envio Campañas";
                camp = null;

            }

            e.Enviado = enviado;
            e.Error = error;
            e.EmailEnvia = correo_envia;
            ecol.Save();

        }
        /// <summary>
        /// The supplier counterpart of the client log. It fills the same fields except the sender
        /// address and the campaign data, which this row does not receive.
        /// </summary>
        private static void add_log_envios_correo_proveedor(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, string cc, string bcc, bool enviado, string error, int id_Proveedor, System.Net.Mail.MailMessage msg)
        {
            ErpProveedoresLogEnvioCollection ecol = new ErpProveedoresLogEnvioCollection();
            ErpProveedoresLogEnvio e = ecol.AddNew();
            e.IdProveedor = id_Proveedor;
            ErpProveedor eo = new ErpProveedor();
            // The supplier name is read from the entity after loading it by the supplier id passed
            // to the send method.
            eo.LoadByPrimaryKey(id_Proveedor);
            e.NombreProveedor = eo.ProveedorRazonSocial;
            e.FechaEnvio = DateTime.Now;
            e.DireccionEnvio = correo;
            e.Cc = cc;
            e.Cco = bcc;
            e.Asunto = asunto;
            byte[] bitselogo = System.Text.Encoding.ASCII.GetBytes(_mensaje);
            e.Mensaje = bitselogo;
            e.Adjuntos = string.Join(" / ", adjunto.ToArray());
            e.Entidad = entidad;
            e.Enviado = enviado;
            e.Error = error;
            ecol.Save();

        }
        /// <summary>
        /// The list version for copy lists, joined with a semicolon after each entry like the
        /// client list version.
        /// </summary>
        private static void add_log_envios_correo_proveedor(string correo, List<string> adjunto, string _mensaje, string asunto, string entidad, List<string> cc, List<string> bcc, bool enviado, string error, int id_Proveedor, System.Net.Mail.MailMessage msg)
        {
            ErpProveedoresLogEnvioCollection ecol = new ErpProveedoresLogEnvioCollection();
            ErpProveedoresLogEnvio e = ecol.AddNew();
            e.IdProveedor = id_Proveedor;
            ErpProveedor eo = new ErpProveedor();
            eo.LoadByPrimaryKey(id_Proveedor);
            e.NombreProveedor = eo.ProveedorRazonSocial;
            e.FechaEnvio = DateTime.Now;
            e.DireccionEnvio = correo;
            string cc2 = "";
            foreach (string c in cc)
            {
                cc2 = cc2 + c + ";";
            }
            e.Cc = cc2;
            cc2 = "";
            foreach (string b in bcc)
            {
                cc2 = cc2 + b + ";";
            }
            e.Cco = cc2;
            e.Asunto = asunto;
            byte[] bitselogo = System.Text.Encoding.ASCII.GetBytes(_mensaje);
            e.Mensaje = bitselogo;
            e.Adjuntos = string.Join(" / ", adjunto.ToArray());
            e.Entidad = entidad;
            e.Enviado = enviado;
            e.Error = error;
            ecol.Save();

        }

        /// <summary>
        /// Stores today's date as the date sent to the client on every invoice whose id is in the
        /// list, using one load and one save. Any error is swallowed, so the caller cannot tell
        /// whether the dates were stored.
        /// </summary>
        public static void MarcaEnvio(List<int> idsfac)
        {
            try
            {
                // Only the date part is kept, so the stored value is midnight of the current day.
                DateTime fecha = DateTime.Now.Date;
                ErpFacturasEmitidasCollection emitidas = new ErpFacturasEmitidasCollection();
                // A command timeout of 0 means the load waits with no time limit.
                emitidas.Query.es.Connection.CommandTimeout = 0;
                emitidas.Query.Where(emitidas.Query.IdFactura.In(idsfac));
                // If no invoice matches, nothing is saved.
                if (emitidas.Query.Load())
                {
                    foreach (ErpFacturasEmitidas fra in emitidas)
                    {
                        fra.FechaEnvioCliente = fecha;
                    }
                    emitidas.Save();
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Renders a work order to PDF with the employee's own layout and mails it. It returns -1
        /// when the work order does not exist, 0 when the employee or its program user is not
        /// found, 1 when the user has no layout for this order type, 2 when no recipient is given,
        /// 3 when the send threw, and 4 when the mail was sent. The send uses EnviarCorreo, so the
        /// helper-process path can apply, and failures become 3 rather than exceptions.
        /// </summary>
        public static int Envia_Parte_App(int id_parte, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";
            int id_emple = 0;

            // This runs whenever the registration flag is false. It allows layouts stored as code
            // to be deserialized and lets report scripts run without permission limits. Both are
            // global DevExpress settings that stay in force for the process. The custom report
            // functions are registered afterwards.
            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            // CreateDocument runs on an empty report, before any data source or layout is set; the
            // pages it builds are cleared further down.
            XtraReport reporte = new XtraReport();
            reporte.CreateDocument();
            ErpParteTrabajoExtintores emp = new ErpParteTrabajoExtintores();
            // The work order is checked first, so an unknown order returns -1 before the employee
            // is looked at.
            if (emp.LoadByPrimaryKey(id_parte))
            {


                ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
                if (emple.LoadByPrimaryKey(id_emp))
                {
                    ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                    // The employee is matched to a program user through the cashier code and the
                    // current company. The user id selects the print layout and names the
                    // temporary PDF.
                    usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                    if (usucol.Query.Load())
                    {
                        id_emple = usucol.UsuarioId.GetValueOrDefault();
                    }
                    else
                        return 0;
                }
                else
                    return 0;
                // Type 0 is a pickup. Every other value, including a missing type, is treated as a
                // delivery.
                if (emp.ParteTrabajoTipo.GetValueOrDefault() == 0)
                {
                    nombre_parte = "Parte Recogida";
                    tipo_formato = "ParteRecogida";
                    ErpVistaRecogidaCollection recol = new ErpVistaRecogidaCollection();
                    recol.Query.Where(recol.Query.ParteFk == id_parte);
                    recol.Query.Load();
                    reporte.DataSource = recol;

                    ErpFormatosImpUsuariosCollection formcol = new ErpFormatosImpUsuariosCollection();
                    // The layout is looked up by type name and user, ignoring rows whose format id
                    // is -1; the first matching row is used.
                    formcol.Query.Where(formcol.Query.TipoFormato == "ParteRecogida" & formcol.Query.IdUsuario == id_emple & formcol.Query.IdFormato != -1);
                    if (formcol.Query.Load())
                    {
                        ErpFormatosImpresos form = new ErpFormatosImpresos();
                        form.LoadByPrimaryKey(formcol[0].IdFormato.GetValueOrDefault());
                        MemoryStream s = new MemoryStream(form.Archivo);
                        // The stored layout bytes are read into the report through a memory
                        // stream.
                        reporte.LoadLayout(s);
                    }
                    else
                        return 1;//No hay plantilla de impresion para este tipo
                    // Drops any pages built before the data and layout were in place.
                    reporte.PrintingSystem.ClearContent();
                    reporte.RequestParameters = true;
                }
                else
                {
                    // The delivery branch uses its own view and the ParteEntrega layout, with the
                    // same lookup rules as the pickup branch.
                    nombre_parte = "Parte Entrega";
                    tipo_formato = "ParteEntrega";
                    ErpVistaEntregaCollection recol = new ErpVistaEntregaCollection();
                    recol.Query.Where(recol.Query.ParteFk == id_parte);
                    recol.Query.Load();
                    reporte.DataSource = recol;

                    ErpFormatosImpUsuariosCollection formcol = new ErpFormatosImpUsuariosCollection();
                    formcol.Query.Where(formcol.Query.TipoFormato == "ParteEntrega" & formcol.Query.IdUsuario == id_emple & formcol.Query.IdFormato != -1);
                    if (formcol.Query.Load())
                    {
                        ErpFormatosImpresos form = new ErpFormatosImpresos();
                        form.LoadByPrimaryKey(formcol[0].IdFormato.GetValueOrDefault());
                        MemoryStream s = new MemoryStream(form.Archivo);
                        reporte.LoadLayout(s);
                    }
                    else
                        return 1;//No hay plantilla de impresion para este tipo
                    reporte.PrintingSystem.ClearContent();
                    reporte.RequestParameters = true;
                }
                ErpCliente cli = new ErpCliente();
                // The client is loaded from the work order. The next statement parses its code,
                // not its id, and that code is what the template filling uses. The parse sits
                // outside the try, so a non-numeric code throws to the caller instead of returning
                // 3.
                cli.LoadByPrimaryKey(emp.ParteTrabajoCliente.GetValueOrDefault());

                //****************Enviar correo

                int id_cli = int.Parse(cli.ClienteCodigo);
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                // The subject names the document. The entity text below is the default body until
                // a mail template replaces it.
                string asunto = "Documento adjunto: " + nombre_parte;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                // The recipient check comes after the report setup, so a missing layout returns 1
                // even when no address was given.
                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                // The first template flagged for the app becomes the body. The query has no
                // ordering, so when several templates are flagged the database decides which one
                // is used. With none, the default entity sentence is the body.
                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;

                cuerpo = entidad;

                List<string> adjuntos = new List<string>();

                // The path depends on report type and user: type ParteRecogida and user 7 give
                // ParteRecogida_tmp7.pdf in the startup folder. An old file with that name is
                // deleted first, then the export writes a new one, which is left in place after
                // the send.
                string adj = Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf";
                if (File.Exists(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf");
                }

                // The export writes the PDF to the same path that is added to the attachment list
                // below.
                reporte.ExportToPdf(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf", null);

                adjuntos.Add(adj);
                try
                {
                    // Placeholders are filled for the client code only, with supplier code 0 and
                    // no work order. When the client exists, the work-order placeholders therefore
                    // become empty.
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    // The log needs the client's id, so the code is mapped back to an id. Code 0
                    // keeps -1, and then no client row is logged.
                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    string correoempleado = emple.EmailEmpresa;

                    // The sender is the employee's company address, and EnviarCorreo reads any
                    // pipe suffix in it as the setup type. A failure throws, and the catch maps it
                    // to 3.
                    EnviarCorreo(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);
                }
                catch
                {
                    // Any exception from template filling, the id lookup or the send becomes 3;
                    // the PDF stays on disk.
                    return 3;
                }
            }
            else
                return -1;//No existe el parte
            // Reached only after the send returned normally.
            return 4;
        }

        /// <summary>
        /// Mails the report that CustomCargarClientesConSaldo builds for one client, using the
        /// employee's Clientes layout. It returns the same codes as Envia_Parte_App, with -1
        /// meaning the client does not exist. Unlike the work-order sender, it sends through
        /// EnviarCorreoDesdeAPP and lets an employee-specific template replace the app template.
        /// </summary>
        public static int Envia_Cliente_App(int id_cliente, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";
            int id_emple = 0;

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            XtraReport reporte = new XtraReport();
            reporte.CreateDocument();
            ErpCliente cli = new ErpCliente();
            if (cli.LoadByPrimaryKey(id_cliente))
            {


                ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
                if (emple.LoadByPrimaryKey(id_emp))
                {
                    ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                    usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                    if (usucol.Query.Load())
                    {
                        id_emple = usucol.UsuarioId.GetValueOrDefault();
                    }
                    else
                        return 0;
                }
                else
                    return 0;

                nombre_parte = "Clientes";
                tipo_formato = "Clientes";

                List<int> colint = new List<int>();
                colint.Add(id_cliente);
                ErpClienteProteccionCollection recol = new ErpClienteProteccionCollection();
                // The loader takes a list, so the single id is wrapped in one.
                recol.CustomCargarClientesConSaldo(colint);
                reporte.DataSource = recol;

                ErpFormatosImpUsuariosCollection formcol = new ErpFormatosImpUsuariosCollection();
                // The layout is looked up for type Clientes and the employee's program user; the
                // first row with a format id other than -1 is used.
                formcol.Query.Where(formcol.Query.TipoFormato == "Clientes" & formcol.Query.IdUsuario == id_emple & formcol.Query.IdFormato != -1);
                if (formcol.Query.Load())
                {
                    ErpFormatosImpresos form = new ErpFormatosImpresos();
                    form.LoadByPrimaryKey(formcol[0].IdFormato.GetValueOrDefault());
                    MemoryStream s = new MemoryStream(form.Archivo);
                    reporte.LoadLayout(s);
                }
                else
                    return 1;//No hay plantilla de impresion para este tipo
                reporte.PrintingSystem.ClearContent();
                reporte.RequestParameters = true;

                //****************Enviar correo

                int id_cli = int.Parse(cli.ClienteCodigo);
                // The client code parsed just above must be numeric. The parse runs outside the
                // try, so bad data throws to the caller rather than returning 3.
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                string asunto = "Documento adjunto: " + nombre_parte;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;
                // An employee-specific template of type 4 replaces the app template, but only when
                // its template id is not -1 and that template loads; otherwise the app template or
                // the default text stays.
                ErpEmpleadoPlantillas empmail = new ErpEmpleadoPlantillas();

                empmail.Query.es.Top = 1;
                empmail.Query.Where(empmail.Query.EmpPlantillaEmpFk == id_emp & empmail.Query.EmpPlantillaTipo == 4);
                if (empmail.Query.Load())
                {
                    if (empmail.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                    {
                        plantilla = new ErpPlantillasMail();
                        if (plantilla.LoadByPrimaryKey(empmail.EmpPlantillaPlanfk.GetValueOrDefault()))
                        {
                            entidad = plantilla.Plantilla;
                        }
                    }
                }




                cuerpo = entidad;

                List<string> adjuntos = new List<string>();

                // The temporary PDF is named Clientes_tmp plus the user id. It is recreated on
                // each call and left in place after sending.
                string adj = Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf";
                if (File.Exists(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf");
                }

                reporte.ExportToPdf(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf", null);

                adjuntos.Add(adj);

                try
                {
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    // The sender starts as the employee's company address and switches to the
                    // secondary address when the primary SSL field is true. That same field makes
                    // EnviarCorreoDesdeAPP pick the secondary server, provided one is filled in.
                    // If the secondary address is empty, the sender is empty and the send falls
                    // back to the setup's own sender.
                    string correoempleado = emple.EmailEmpresa;
                    bool enablessl = false;
                    object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (obj is bool)
                        enablessl = (bool)obj;
                    if (enablessl)
                    {
                        // Si existe el correo corporativo lo cargamos
                        correoempleado = emple.EmailSecundario;
                    }


                    // true means failure and is mapped to 3 below. Exceptions raised outside the
                    // send method's own try also end as 3 through the catch.
                    bool fallo = EnviarCorreoDesdeAPP(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);


                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe cliente
            return 4;
        }

        /// <summary>
        /// Appends the text and a line break to the file at the given path, creating the file if
        /// needed. Errors are only written to the console, so the caller never sees them.
        /// </summary>
        public static void AñadirEnFichero(string ruta, string contenido)
        {
            try
            {
                // AppendAllText: Añade el texto al final
                File.AppendAllText(ruta, contenido + Environment.NewLine);
                Console.WriteLine("Texto añadido correctamente al fichero.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al escribir en el fichero: " + ex.Message);
            }
        }

        /// <summary>
        /// Mails a report for the record loaded as ErpPartesAviso, rendered with the employee's
        /// PartesAviso layout, and returns the usual codes. It returns -99 when loading the stored
        /// layout throws TargetInvocationException. The employee-specific template used here is
        /// type 5.
        /// </summary>
        public static int Envia_Parte_Aviso_App(int id_parte, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";
            int id_emple = 0;

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            XtraReport reporte = new XtraReport();
            reporte.CreateDocument();
            ErpPartesAviso emp = new ErpPartesAviso();
            if (emp.LoadByPrimaryKey(id_parte))
            {


                ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
                if (emple.LoadByPrimaryKey(id_emp))
                {
                    ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                    usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                    if (usucol.Query.Load())
                    {
                        id_emple = usucol.UsuarioId.GetValueOrDefault();
                    }
                    else
                        return 0;
                }
                else
                    return 0;

                nombre_parte = "Parte Aviso";
                tipo_formato = "PartesAviso";
                ErpPartesAvisoCollection recol = new ErpPartesAvisoCollection();
                // The report data is loaded through CustomImprimirParteAvisos using the record's
                // own id.
                recol.CustomImprimirParteAvisos(emp.ParteId.GetValueOrDefault());
                reporte.DataSource = recol;

                ErpFormatosImpUsuariosCollection formcol = new ErpFormatosImpUsuariosCollection();
                formcol.Query.Where(formcol.Query.TipoFormato == "PartesAviso" & formcol.Query.IdUsuario == id_emple & formcol.Query.IdFormato != -1);
                if (formcol.Query.Load())
                {
                    // Only TargetInvocationException is mapped to -99; other exceptions from the
                    // layout load are not caught here.
                    try
                    {
                        ErpFormatosImpresos form = new ErpFormatosImpresos();
                        form.LoadByPrimaryKey(formcol[0].IdFormato.GetValueOrDefault());
                        MemoryStream s = new MemoryStream(form.Archivo);
                        reporte.LoadLayout(s);
                    }
                    catch (System.Reflection.TargetInvocationException)
                    {
                        return -99;
                    }
                }
                else
                    return 1;//No hay plantilla de impresion para este tipo

                reporte.PrintingSystem.ClearContent();
                reporte.RequestParameters = true;

                //****************Enviar correo

                int id_cli = int.Parse(emp.ParteClienteCodigo.GetValueOrDefault().ToString());
                // The client code parsed just above comes from the record. An empty code becomes
                // 0, which skips the client id lookup and leaves the template without client data,
                // so its placeholders stay as written.
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                string asunto = "Documento adjunto: " + nombre_parte;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;
                ErpEmpleadoPlantillas empmail = new ErpEmpleadoPlantillas();

                empmail.Query.es.Top = 1;
                // An employee template of type 5 replaces the app template when it is set and
                // found.
                empmail.Query.Where(empmail.Query.EmpPlantillaEmpFk == id_emp & empmail.Query.EmpPlantillaTipo == 5);
                if (empmail.Query.Load())
                {
                    if (empmail.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                    {
                        plantilla = new ErpPlantillasMail();
                        if (plantilla.LoadByPrimaryKey(empmail.EmpPlantillaPlanfk.GetValueOrDefault()))
                        {
                            entidad = plantilla.Plantilla;
                        }
                    }
                }




                cuerpo = entidad;

                List<string> adjuntos = new List<string>();

                string adj = Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf";
                if (File.Exists(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf");
                }

                reporte.ExportToPdf(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf", null);

                adjuntos.Add(adj);
                try
                {
                    // The record's id is not passed to the template filling, so its placeholders
                    // become empty when the client exists.
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    string correoempleado = emple.EmailEmpresa;
                    bool enablessl = false;
                    object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (obj is bool)
                        enablessl = (bool)obj;
                    if (enablessl)
                    {
                        // Si existe el correo corporativo lo cargamos
                        correoempleado = emple.EmailSecundario;
                    }

                    // A failure from EnviarCorreoDesdeAPP comes back as true and maps to 3.
                    bool fallo = EnviarCorreoDesdeAPP(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);

                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe el parte
            return 4;
        }

        /// <summary>
        /// Mails a client delivery note with the employee's AlbaranCliente layout. Unlike the other
        /// senders, it checks the employee before the document, so a missing employee returns 0
        /// even for an unknown delivery note; a known employee with an unknown note returns -1. The
        /// employee-specific template used here is type 0.
        /// </summary>
        public static int Envia_Albaran_App(int id_alb, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";
            int id_emple = 0;

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            XtraReport reporte = new XtraReport();
            reporte.CreateDocument();
            ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
            if (emple.LoadByPrimaryKey(id_emp))
            {
                ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                if (usucol.Query.Load())
                {
                    id_emple = usucol.UsuarioId.GetValueOrDefault();
                }
                else
                    return 0;
            }
            else
                return 0;



            ErpAlbaranCliente emp = new ErpAlbaranCliente();
            if (emp.LoadByPrimaryKey(id_alb))
            {
                nombre_parte = "Albarán";
                tipo_formato = "AlbaranCliente";
                ErpAlbaranClienteCollection recol = new ErpAlbaranClienteCollection();
                // Loads the delivery note with its delegations. When rows come back, the codes in
                // each row are swapped for display text before printing.
                if (recol.CustomCargaAlbaran_y_Delegaciones_por_id(id_alb))
                {
                    foreach (ErpAlbaranCliente cli in recol)
                    {
                        cli.cambiaCodigosPorTexto();
                    }
                }

                reporte.DataSource = recol;

                ErpFormatosImpUsuariosCollection formcol = new ErpFormatosImpUsuariosCollection();
                // The user layout lookup works as in the other senders, keyed by the type name
                // held in tipo_formato.
                formcol.Query.Where(formcol.Query.TipoFormato == tipo_formato & formcol.Query.IdUsuario == id_emple & formcol.Query.IdFormato != -1);
                if (formcol.Query.Load())
                {
                    ErpFormatosImpresos form = new ErpFormatosImpresos();
                    form.LoadByPrimaryKey(formcol[0].IdFormato.GetValueOrDefault());
                    MemoryStream s = new MemoryStream(form.Archivo);
                    reporte.LoadLayout(s);
                }
                else
                    return 1;//No hay plantilla de impresion para este tipo

                reporte.PrintingSystem.ClearContent();
                reporte.RequestParameters = true;

                //****************Enviar correo

                int id_cli = int.Parse(recol[0].AlbaranClienteCodCliente);
                // The client code parsed just above is read from the first loaded row, so the
                // custom load must have returned at least one row. Both that index and the parse
                // sit outside the try.
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                string asunto = "Documento adjunto: " + nombre_parte;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;

                ErpEmpleadoPlantillas empmail = new ErpEmpleadoPlantillas();

                empmail.Query.es.Top = 1;
                // An employee template of type 0 replaces the app template when it is set and
                // found.
                empmail.Query.Where(empmail.Query.EmpPlantillaEmpFk == id_emp & empmail.Query.EmpPlantillaTipo == 0);
                if (empmail.Query.Load())
                {
                    if (empmail.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                    {
                        plantilla = new ErpPlantillasMail();
                        if (plantilla.LoadByPrimaryKey(empmail.EmpPlantillaPlanfk.GetValueOrDefault()))
                        {
                            entidad = plantilla.Plantilla;
                        }
                    }
                }




                cuerpo = entidad;

                List<string> adjuntos = new List<string>();

                // The PDF is named AlbaranCliente_tmp plus the user id and lives in the startup
                // folder.
                string adj = Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf";
                if (File.Exists(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf");
                }
                reporte.ExportToPdf(Application.StartupPath + "\\" + tipo_formato + "_tmp" + id_emple.ToString() + ".pdf", null);
                adjuntos.Add(adj);
                try
                {
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    // The sender follows the same rule as in the client sender: the secondary
                    // employee address is used when the primary SSL field is on.
                    string correoempleado = emple.EmailEmpresa;
                    bool enablessl = false;
                    object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (obj is bool)
                        enablessl = (bool)obj;
                    if (enablessl)
                    {
                        // Si existe el correo corporativo lo cargamos
                        correoempleado = emple.EmailSecundario;
                    }

                    bool fallo = EnviarCorreoDesdeAPP(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);


                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe albaran
            return 4;
        }

        /// <summary>
        /// Sends an activity's text as a plain mail with no attachment and no template: the subject
        /// is the activity and the body its description. No client or supplier id is passed, so
        /// nothing is logged. It returns 0, -1, 2, 3 or 4 like the other senders; 1 cannot occur
        /// because no layout is used.
        /// </summary>
        public static int Envia_Cita_App_Sin_Plantilla_De_Mail(int id_cita, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            AñadirEnFichero("DEPUUUU.txt", "ACTUALIZADOOOO");
            string nombre_parte = "";
            int id_emple = 0;

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
            if (emple.LoadByPrimaryKey(id_emp))
            {
                ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                if (usucol.Query.Load())
                {
                    id_emple = usucol.UsuarioId.GetValueOrDefault();
                }
                else
                    return 0;
            }
            else
                return 0;
            // The activity is loaded only after the employee check, so a missing employee returns
            // 0 first.
            CrmActividades emp = new CrmActividades();
            if (emp.LoadByPrimaryKey(id_cita))
            {
                string cuerpo = "";
                string correo_envia = "";
                string asunto = emp.Actividad;
                string entidad = emp.Descripcion;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;


                // The description is sent as the body with no placeholder filling.
                cuerpo = entidad;

                List<string> adjuntos = new List<string>();

                try
                {
                    string correoempleado = emple.EmailEmpresa;
                    bool enablessl = false;
                    object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (obj is bool)
                        enablessl = (bool)obj;
                    if (enablessl)
                    {
                        // Si existe el correo corporativo lo cargamos
                        correoempleado = emple.EmailSecundario;
                    }

                    // The entity text is empty here, so an empty activity title makes the subject
                    // fall back to the company name followed only by a colon and a space.
                    bool fallo = EnviarCorreoDesdeAPP(correo_envia, adjuntos, cuerpo, asunto, nombre_parte, correo_copia, copia_oculta, -1, -1, correoempleado, -1);


                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe cita
            return 4;
        }

        /// <summary>
        /// Sends a templated mail about an activity. The subject is the activity title and the body
        /// is the app or employee template, filled for the activity's client. No report or
        /// attachment is produced, even though the default text mentions one. It uses employee
        /// template type 4, the same type as the client sender.
        /// </summary>
        public static int Envia_Cita_App_Con_Plantilla_De_Mail(int id_cita, int id_emp, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";
            int id_emple = 0;

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
            if (emple.LoadByPrimaryKey(id_emp))
            {
                ErpVistaUsuarios usucol = new ErpVistaUsuarios();
                usucol.Query.Where(usucol.Query.UsuarioCodCajero == emple.Codigo.GetValueOrDefault() & usucol.Query.UsuarioEmpresaFk == TiendaComun.EmpresaData.Empresa);
                if (usucol.Query.Load())
                {
                    id_emple = usucol.UsuarioId.GetValueOrDefault();
                }
                else
                    return 0;
            }
            else
                return 0;
            CrmActividades emp = new CrmActividades();
            if (emp.LoadByPrimaryKey(id_cita))
            {
                nombre_parte = "Clientes";
                tipo_formato = "Clientes";

                //****************Enviar correo

                int id_cli = emp.CodCli.GetValueOrDefault();
                // The client code comes from the activity. 0 means no client, so no client row is
                // logged and the placeholders stay as written.
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                string asunto = emp.Actividad;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;

                ErpEmpleadoPlantillas empmail = new ErpEmpleadoPlantillas();

                empmail.Query.es.Top = 1;
                empmail.Query.Where(empmail.Query.EmpPlantillaEmpFk == id_emp & empmail.Query.EmpPlantillaTipo == 4);
                if (empmail.Query.Load())
                {
                    if (empmail.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                    {
                        plantilla = new ErpPlantillasMail();
                        if (plantilla.LoadByPrimaryKey(empmail.EmpPlantillaPlanfk.GetValueOrDefault()))
                        {
                            entidad = plantilla.Plantilla;
                        }
                    }
                }





                cuerpo = entidad;

                // The list stays empty because no PDF is produced for activities.
                List<string> adjuntos = new List<string>();

                try
                {
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    string correoempleado = emple.EmailEmpresa;
                    bool enablessl = false;
                    object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (obj is bool)
                        enablessl = (bool)obj;
                    if (enablessl)
                    {
                        // Si existe el correo corporativo lo cargamos
                        correoempleado = emple.EmailSecundario;
                    }


                    // The entity passed is Clientes, which ends up in the client log row.
                    bool fallo = EnviarCorreoDesdeAPP(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);


                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe cita
            return 4;
        }

        /// <summary>
        /// Mails a delivery note on behalf of a carrier. The layout, template and sender all come
        /// from the carrier record instead of an employee, and the send uses the carrier password
        /// lookup. It returns 0 when the carrier does not exist and the usual codes otherwise.
        /// </summary>
        public static int Envia_Albaran_Trasportista_App(int id_alb, int id_tran, string correo, string correo_copia, string copia_oculta)
        {
            string nombre_parte = "";
            string tipo_formato = "";

            if (!Registrar_Funciones.registro)
            {
                DevExpress.XtraReports.Configuration.Settings.Default.AllowCodeDomLayoutDeserialization = true;
                DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance = new DevExpress.XtraReports.Security.ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
                Registrar_Funciones.Registrar_Funciones_Personalizadas();
            }

            XtraReport reporte = new XtraReport();
            reporte.CreateDocument();
            ErpTransportistas emple = new ErpTransportistas();
            if (!emple.LoadByPrimaryKey(id_tran))
            {

                return 0;
            }



            ErpAlbaranCliente emp = new ErpAlbaranCliente();
            if (emp.LoadByPrimaryKey(id_alb))
            {
                nombre_parte = "Albarán";
                tipo_formato = "AlbaranCliente";
                ErpAlbaranClienteCollection recol = new ErpAlbaranClienteCollection();
                if (recol.CustomCargaAlbaran_y_Delegaciones_por_id(id_alb))
                {
                    foreach (ErpAlbaranCliente cli in recol)
                    {
                        cli.cambiaCodigosPorTexto();
                    }
                }

                reporte.DataSource = recol;

                // A layout must be set on the carrier and must not be -1; otherwise 1 is returned.
                if (emple.FormatoAlb.HasValue && emple.FormatoAlb.GetValueOrDefault() != -1)
                {
                    ErpFormatosImpresos form = new ErpFormatosImpresos();
                    form.LoadByPrimaryKey(emple.FormatoAlb.GetValueOrDefault());
                    MemoryStream s = new MemoryStream(form.Archivo);
                    reporte.LoadLayout(s);
                }
                else
                    return 1;//No hay plantilla de impresion para este tipo

                reporte.PrintingSystem.ClearContent();
                reporte.RequestParameters = true;

                //****************Enviar correo

                int id_cli = int.Parse(recol[0].AlbaranClienteCodCliente);
                // The same precondition holds as in the employee delivery-note sender: the first
                // loaded row must exist and hold a numeric client code.
                int id_prov = 0;
                string cuerpo = "";
                string correo_envia = "";
                string asunto = "Documento adjunto: " + nombre_parte;
                string entidad = "Envío automatizado, documento adjunto " + nombre_parte;

                if (correo != "")
                    correo_envia = correo;
                else
                    return 2;

                ErpPlantillasMail plantilla = new ErpPlantillasMail();
                plantilla.Query.es.Top = 1;
                plantilla.Query.Where(plantilla.Query.AplicaApp == true);
                if (plantilla.Query.Load())
                    entidad = plantilla.Plantilla;

                // The carrier's own mail template replaces the app template when it is set, is not
                // -1 and loads.
                if (emple.PlantillaMail.HasValue && emple.PlantillaMail.GetValueOrDefault() != -1)
                {
                    plantilla = new ErpPlantillasMail();
                    if (plantilla.LoadByPrimaryKey(emple.PlantillaMail.GetValueOrDefault()))
                    {
                        entidad = plantilla.Plantilla;
                    }
                }




                cuerpo = entidad;

                List<string> adjuntos = new List<string>();
                int codtran = emple.IdTrans.GetValueOrDefault();
                // The PDF is named after the carrier number, for example
                // AlbaranCliente_tmpTran3.pdf, so carrier files never share a name with the
                // employee files.
                string adj = Application.StartupPath + "\\" + tipo_formato + "_tmpTran" + codtran.ToString() + ".pdf";
                if (File.Exists(Application.StartupPath + "\\" + tipo_formato + "_tmpTran" + codtran.ToString() + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + tipo_formato + "_tmpTran" + codtran.ToString() + ".pdf");
                }
                reporte.ExportToPdf(Application.StartupPath + "\\" + tipo_formato + "_tmpTran" + codtran.ToString() + ".pdf", null);
                adjuntos.Add(adj);
                try
                {
                    cuerpo = Sustituye_Valores_Plantilla(cuerpo, id_cli, id_prov, -1);

                    int id_prove = -1;
                    int id_cliente_envio = -1;

                    if (id_cli != 0)
                        id_cliente_envio = TiendaNegocio.ClienteCN.devuelve_id_cliente(id_cli.ToString());

                    // There is no SSL swap here; the carrier's company address is always the
                    // sender.
                    string correoempleado = emple.EmailEmpresa;

                    bool fallo = EnviarCorreoDesdeAPPTransportista(correo_envia, adjuntos, cuerpo, asunto, tipo_formato, correo_copia, copia_oculta, id_cliente_envio, -1, correoempleado, id_prove);


                    if (fallo)
                    {
                        return 3;
                    }
                }
                catch
                {
                    return 3;
                }
            }
            else
                return -1;//No existe albaran
            return 4;
        }
        /// <summary>
        /// Turns a decimal number of hours given as text into HH:MM, rounding any leftover seconds
        /// up to the next minute. "1.5" gives 01:30. "1.2525" is 1 h 15 min 9 s and gives 01:16.
        /// "25.5" gives 25:30, because hours are not wrapped at 24. Zero or negative values give
        /// 00:00. The text is parsed with the current culture.
        /// </summary>
        public static string formato_hora(string hora)
        {
            if (Convert.ToDecimal(hora) <= 0)
            {
                return "00:00";
            }

            TimeSpan ts = TimeSpan.FromHours(Convert.ToDouble(hora));

            // Only whole seconds count: any remaining full second adds one minute, while fractions
            // of a second are dropped.
            if (ts.Seconds > 0)
                ts = ts.Add(TimeSpan.FromMinutes(1));
            // TotalHours is truncated to an integer, so whole days are folded into the hour part.
            return string.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
        }

        /// <summary>
        /// Returns the time left between contracted and consumed hours as HH:MM. "10" and "7.75"
        /// give 02:15, and any result of zero or below gives 00:00. Seconds round up as in
        /// formato_hora.
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double contrato = Convert.ToDouble(hora_contrato);
            double consumo = Convert.ToDouble(hora_consumo);
            double resta = contrato - consumo;
            if (resta <= 0)
                return "00:00";

            TimeSpan ts = TimeSpan.FromHours(resta);
            if (ts.Seconds > 0)
                ts = ts.Add(TimeSpan.FromMinutes(1));
            return string.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
        }

        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, int cod_pro, int parte = -1)
        {
            bool existe = false;
            ErpCliente clienteAsociado = null;
            ErpProveedor proveedorAsociado = null;
            // *** DATOS ASOCIADOS AL CLIENTE/PROVEEDOR:
            string cabecera = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose;numero_parte;fecha_parte;contacto_parte;tipo_parte;parte_trabajo;parte_duracion;parte_atiende;parte_realiza";
            // The first seven placeholder names line up by position with these column lists.
            // Razon_Social is position 2, so it is filled from cliente_razonSocial or
            // proveedor_razonSocial.
            string cab_cliente = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact";
            string cab_proveedor = "proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;proveedor_localidad;proveedor_provincia";

            // ***** RELLENAMOS OBJETOS DEL CLIENTE
            string[] cabecerasplit = cabecera.Split(';');
            string[] abvsplit = null;
            // The client is found by its code, not its id, and existe records whether it loaded.
            if (cod_cli != 0)
            {
                abvsplit = cab_cliente.Split(';');
                clienteAsociado = new ErpCliente();
                clienteAsociado.Query.Where(clienteAsociado.Query.ClienteCodigo == cod_cli);
                existe = clienteAsociado.Query.Load();
            }
            // ***** RELLENAMOS OBJETOS DEL PROVEEDOR
            if (cod_pro != 0)
            {
                // When a supplier code is also given, its column list and its load result replace
                // the client's, so existe reflects the supplier lookup.
                abvsplit = cab_proveedor.Split(';');
                proveedorAsociado = new ErpProveedor();
                proveedorAsociado.Query.Where(proveedorAsociado.Query.ProveedorCodigo == cod_pro);
                existe = proveedorAsociado.Query.Load();
            }

            // *** COMPROBAMOS SI ALGUNO DE LOS OBJETOS EXISTE
            if (existe)
            {
                // Each name is tried once, in list order. Replace is case-sensitive and replaces
                // every occurrence in the body.
                for (int x = 0; x < cabecerasplit.Length; x++)
                {

                    // The Cliente_Bono_ names are filled only when a client was loaded; with only
                    // a supplier, they stay in the body.
                    if (cabecerasplit[x] == "Cliente_Bono_Contratado" || cabecerasplit[x] == "Cliente_Bono_Consumido" || cabecerasplit[x] == "Cliente_Bono_Disponible" || cabecerasplit[x] == "Cliente_Bono_Desglose")
                    {
                        if (clienteAsociado != null)
                        {
                            if ("Cliente_Bono_Disponible" == cabecerasplit[x])
                            {
                                // The available figure is the contracted total minus the consumed
                                // total, each 0 when its view has no row. 10 and 7.75 give 02:15.
                                // Equal totals give 00:00 without calling the formatter, and a
                                // negative difference also ends as 00:00.
                                Decimal total = 0;
                                ErpVistaBonoTotal bonol = new ErpVistaBonoTotal();
                                bonol.Query.Where(bonol.Query.ClienteId == clienteAsociado.ClienteId.GetValueOrDefault());
                                if (bonol.Query.Load())
                                {
                                    total = bonol.TotalBono.GetValueOrDefault();
                                }
                                Decimal total_con = 0;
                                ErpVistaBonoConsumido bonolcon = new ErpVistaBonoConsumido();
                                bonolcon.Query.Where(bonolcon.Query.ClienteFk == clienteAsociado.ClienteId.GetValueOrDefault());
                                if (bonolcon.Query.Load())
                                {
                                    total_con = bonolcon.BonoConsumido.GetValueOrDefault();
                                }
                                if (total - total_con != 0)
                                {
                                    // Both totals pass through "n4" text, with four decimals, into
                                    // the formatter.
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", formato_hora_resta(total.ToString("n4"), total_con.ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "00:00");
                            }
                            else if ("Cliente_Bono_Consumido" == cabecerasplit[x])
                            {
                                ErpVistaBonoConsumido bonolcon = new ErpVistaBonoConsumido();
                                bonolcon.Query.Where(bonolcon.Query.ClienteFk == clienteAsociado.ClienteId.GetValueOrDefault());
                                if (bonolcon.Query.Load())
                                {
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", formato_hora(bonolcon.BonoConsumido.GetValueOrDefault().ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "00:00");
                            }
                            else if ("Cliente_Bono_Contratado" == cabecerasplit[x])
                            {
                                ErpVistaBonoTotal bonol = new ErpVistaBonoTotal();
                                bonol.Query.Where(bonol.Query.ClienteId == clienteAsociado.ClienteId.GetValueOrDefault());
                                if (bonol.Query.Load())
                                {
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", formato_hora(bonol.TotalBono.GetValueOrDefault().ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "00:00");
                            }
                            else
                            {
                                // The breakdown writes one HTML block per service, ordered by
                                // available hours ascending, with contracted, consumed and
                                // available times. The service reference is included only when it
                                // is not blank. When no rows come back, the placeholder is
                                // replaced by empty text.
                                ErpVistaBonoServiciosCollection listabono = new ErpVistaBonoServiciosCollection();
                                listabono.Query.Where(listabono.Query.ClienteFk == clienteAsociado.ClienteId.GetValueOrDefault());
                                listabono.Query.OrderBy(listabono.Query.Bonodisponible.Ascending);
                                if (listabono.Query.Load())
                                {
                                    string cadena = "";
                                    foreach (ErpVistaBonoServicios b in listabono)
                                    {
                                        ErpServicios serv = new ErpServicios();
                                        serv.LoadByPrimaryKey(b.Id.GetValueOrDefault());
                                        ErpMaestroServicios ser = new ErpMaestroServicios();
                                        ser.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());

                                        if (serv.Descripcion != null && serv.Descripcion.Trim() != "")
                                            cadena += "<p>" + ser.Descripcion + " Ref:" + serv.Descripcion + "<p>Bono Contratado: " + formato_hora(b.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(b.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(b.Bono.GetValueOrDefault().ToString("n4"), b.BonoConsumido.GetValueOrDefault().ToString("n4"));
                                        else
                                            cadena += "<p>" + ser.Descripcion + "<p>Bono Contratado: " + formato_hora(b.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(b.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(b.Bono.GetValueOrDefault().ToString("n4"), b.BonoConsumido.GetValueOrDefault().ToString("n4"));

                                    }
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", cadena);
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                            }

                        }
                    }
                    else if (cabecerasplit[x] == "numero_parte" || cabecerasplit[x] == "fecha_parte" || cabecerasplit[x] == "contacto_parte" || cabecerasplit[x] == "tipo_parte" || cabecerasplit[x] == "parte_trabajo" || cabecerasplit[x] == "parte_duracion" || cabecerasplit[x] == "parte_atiende" || cabecerasplit[x] == "parte_realiza")
                    {
                        // These placeholders are filled from the ErpPartesAviso record whose id is
                        // passed; with -1 they are all replaced by empty text.
                        if (parte != -1)
                        {
                            ErpPartesAviso pa = new ErpPartesAviso();
                            pa.LoadByPrimaryKey(parte);

                            switch (cabecerasplit[x])
                            {
                                case "numero_parte":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", pa.ParteId.GetValueOrDefault().ToString());
                                    break;
                                case "fecha_parte":
                                    if (pa.ParteFechaalta.HasValue)
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", pa.ParteFechaalta.GetValueOrDefault().ToShortDateString());
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "contacto_parte":
                                    if (pa.PartePersonaAvisa != null)
                                    {
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", pa.PartePersonaAvisa.ToString());
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "tipo_parte":
                                    if (pa.ParteTipoFk.HasValue)
                                    {
                                        ErpTipoParte tipo = new ErpTipoParte();
                                        tipo.LoadByPrimaryKey(pa.ParteTipoFk.GetValueOrDefault());
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", tipo.TipoParteNombre);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_trabajo":
                                    if (pa.ParteSolucion != null)
                                    {
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", pa.ParteSolucion);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_duracion":
                                    if (pa.ParteTiempo.HasValue)
                                    {
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", formato_hora(pa.ParteTiempo.GetValueOrDefault().ToString("n4")) ?? "");
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_atiende":
                                    if (pa.ParteUsuarioCreaId.HasValue)
                                    {
                                        string datosempcre = "";
                                        // The employee's text is returned through the out
                                        // parameter and inserted as it is.
                                        TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(pa.ParteUsuarioCreaId.GetValueOrDefault(), out datosempcre);
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", datosempcre);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_realiza":
                                    if (pa.ParteUsuarioRealizaId.HasValue)
                                    {
                                        string datosemprel = "";
                                        TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(pa.ParteUsuarioRealizaId.GetValueOrDefault(), out datosemprel);
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", datosemprel);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                            }
                        }
                        else
                        {
                            switch (cabecerasplit[x])
                            {
                                case "numero_parte":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "fecha_parte":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "contacto_parte":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "tipo_parte":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_trabajo":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_duracion":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_atiende":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                                case "parte_realiza":
                                    cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", "");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Column placeholders are taken from the client when one was looked up,
                        // otherwise from the supplier. Position x selects the column name in
                        // abvsplit, and the value's ToString is inserted.
                        if (clienteAsociado != null)
                            cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", clienteAsociado.GetColumn(abvsplit[x]).ToString());
                        else if (proveedorAsociado != null)
                            cuerpo = cuerpo.Replace("@_" + cabecerasplit[x] + "_@", proveedorAsociado.GetColumn(abvsplit[x]).ToString());
                    }
                }
            }

            // The body comes back unchanged when neither lookup found a row.
            return cuerpo;
        }




    }
}
