/*
 * Bridges the invoicing screens with a native library kept in the application's startup folder,
 * which sends invoices, requests invoices for a period and opens a browser window. The envia_ and
 * Obtener_ methods first check that the library file exists and work out which certificate name to
 * use, from per-series configuration or the company record. When that name is "NINGUNO" they skip
 * the call; otherwise a *_carga_dinamica method loads the library, resolves one export, calls it
 * through a delegate and unloads it. The other static methods list user certificates, compare a
 * remote and a local Version.txt to detect an update, replace the library and version file, stamp
 * an installation date, and probe an HTTP endpoint and a UDP responder. Nothing is kept between
 * calls; everything comes from parameters and the shared settings in DBHelperBusiness, EmpresaData
 * and UsuarioData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Sockets;
namespace galriVik.Facturas
{
    /// <summary>
    /// Every member is static, so the class is used without creating an instance.
    /// </summary>
    class Verifactu
    {

        // Importaciones de funciones nativas de Windows para carga dinámica (LoadLibrary, GetProcAddress, FreeLibrary)
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        /// <summary>
        /// Returns IntPtr.Zero when the module has no export by that name; each loader then frees
        /// the module before returning false.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// Decrements the module's load count; the library is unmapped once that count reaches
        /// zero.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Only tests that a file is present at the path. Whether it loads and exports the needed
        /// function is checked later by the *_carga_dinamica methods.
        /// </summary>
        public static bool Existe_dll(string nombre)
        {
            return System.IO.File.Exists(nombre);
        }


        #region Funciones y callbacks
        // Delegados para las funciones exportadas de la DLL
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate void NavegadorDelegate(IntPtr hwnd, string url);

        /// <summary>
        /// The argument order must match the native Envio_Facturas export exactly. StdCall with
        /// Ansi passes each .NET string as a null-terminated ANSI pointer, so characters outside
        /// the system code page may not arrive intact.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate void EnvioFacturasDelegate(IntPtr hwnd, string servidor, string empresa, string usuario, string pass, string idEmpresa, string listaFac, string certificado);

        /// <summary>
        /// Twelve arguments, and their position, not their name, decides which native parameter
        /// receives each value. ObtenerFacturas_carga_dinamica must pass them in exactly this
        /// order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate void RecibirFacturasDelegate(IntPtr hwnd, string servidor, string empresa, string usuario, string pass, string idEmpresa, string certificado, string periodo, string ejercicio, string usrapp, string programa, string tipo_fac);

 
        // Método para cargar la DLL y llamar a la función Recibir_Facturas
        public static bool ObtenerFacturas_carga_dinamica(IntPtr hwnd, string servidor, string empresa, string usuario, string pass, string idEmpresa, string certificado, string periodo, string ejercicio, string tipo_fac)
        {
            // Ruta de la DLL
            string dllPath = Application.StartupPath + "\\DranoRia.dll";

            // Cargar la DLL dinámicamente
            IntPtr dllHandle = LoadLibrary(dllPath);
            // LoadLibrary returns IntPtr.Zero when the file is missing or cannot be loaded, for
            // example on a 32/64-bit mismatch. That is reported as false, with nothing to free.
            if (dllHandle == IntPtr.Zero)
            {
                return false;
            }

            // Obtener la función exportada 'Recibir_Facturas'
            IntPtr procAddress = GetProcAddress(dllHandle, "Recibir_Facturas");
            // The export is missing, so the module that was just loaded is unloaded before failing
            // and its handle is not left open.
            if (procAddress == IntPtr.Zero)
            {
                FreeLibrary(dllHandle);
                return false;
            }

            // Convertir el puntero de la función a un delegado
            RecibirFacturasDelegate recibirFacturas = (RecibirFacturasDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(RecibirFacturasDelegate));

            // Llamar a la función pasándole los parámetros
            recibirFacturas(hwnd, servidor, empresa, usuario, pass, idEmpresa, certificado, periodo, ejercicio, mainSGI.UsuarioActual.ToString(),"0", tipo_fac);

            // Liberar la DLL
            FreeLibrary(dllHandle);

            // The call above fills usrapp from mainSGI.UsuarioActual and programa with the fixed
            // "0", so callers never supply these two. A true result only means the export was
            // found and called; the native function returns nothing, so its outcome is not
            // reported.
            return true;
        }

        #endregion


        #region Llamadas_al_dll
        // Método para cargar la DLL y llamar al Navegador
        public static bool LlamarNavegador_carga_dinamica(IntPtr hwnd, string url)
        {
            // Ruta de la DLL
            string dllPath = Application.StartupPath+"\\DranoRia.dll";

            // Cargar la DLL dinámicamente
            IntPtr dllHandle = LoadLibrary(dllPath);
            // This is the same load, resolve, call and free sequence as the other loaders. The
            // library is loaded afresh on each call, so a file replaced by descarga_archivos is
            // used the next time.
            if (dllHandle == IntPtr.Zero)
            {
                return false;
            }

            // Obtener la función exportada por su nombre
            IntPtr procAddress = GetProcAddress(dllHandle, "Navegador");
            if (procAddress == IntPtr.Zero)
            {
                FreeLibrary(dllHandle);
                return false;
            }

            // Convertir el puntero de la función a un delegado
            NavegadorDelegate navegador = (NavegadorDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(NavegadorDelegate));

            // Llamar a la función
            navegador(hwnd, url);

            // Liberar la DLL
            FreeLibrary(dllHandle);

            // The native call runs synchronously and the module is unloaded right after it
            // returns, so anything it starts inside the module must be finished by then.
            return true;
        }



        // Método para cargar la DLL y llamar a la función Envio_Facturas
        public static bool LlamarEnvioFacturas_carga_dinamica(IntPtr hwnd, string servidor, string empresa, string usuario, string pass, string idEmpresa, string listaFac, string certificado)
        {
            // Ruta de la DLL
            string dllPath = Application.StartupPath + "\\DranoRia.dll";

            // Cargar la DLL dinámicamente
            IntPtr dllHandle = LoadLibrary(dllPath);
            // listaFac goes to the library unchanged. envia_factura_verifactu passes a single id
            // as text, while envia_bloque_facturas_verifactu passes whatever list string its
            // caller built.
            if (dllHandle == IntPtr.Zero)
            {
                return false;
            }

            // Obtener la función exportada 'Envio_Facturas'
            IntPtr procAddress = GetProcAddress(dllHandle, "Envio_Facturas");
            if (procAddress == IntPtr.Zero)
            {
                FreeLibrary(dllHandle);
                return false;
            }

            // Convertir el puntero de la función a un delegado
            EnvioFacturasDelegate envioFacturas = (EnvioFacturasDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(EnvioFacturasDelegate));

            // Llamar a la función pasándole los parámetros
            envioFacturas(hwnd, servidor, empresa, usuario, pass, idEmpresa, listaFac, certificado);

            // Liberar la DLL
            FreeLibrary(dllHandle);

            // Returns true once the export has been called; the result of the send itself is not
            // passed back.
            return true;
        }


        #endregion

        #region Envio_de_facturas
        /// <summary>
        /// Chooses the certificate in this order: a configured series equal to the invoice's series
        /// wins, giving its certificate if active or "" if inactive. Next comes the company's
        /// empresa_certificado_verifactu field when it is a non-blank string, and otherwise "".
        /// Example: invoice series "A" with an inactive row for "A" gives "", and the invoice is
        /// still sent because only "NINGUNO" stops it.
        /// </summary>
        public static void envia_factura_verifactu(int idfactura,IntPtr manejador)

        {
// Checked up front so no database queries run when the library is absent; the loader builds the
// same path again itself.
string dllpath = Application.StartupPath + "\\DranoRia.dll";
            

            if (Existe_dll(dllpath))
            {

                string certificado="";
                //*****************************************************************************
                //*****Vemos si la serie de la factura tiene un certificado distinto al de la empresa 
                //*****Primero cargamos todas las certificados de series que tiene la empresa
                ErpConfiSeriesVerifactuCollection series_con_certificados = new ErpConfiSeriesVerifactuCollection();
                // Series rows are filtered by DBHelperBusiness.empresa_id, while the company-level
                // fallback below keys on EmpresaData.Empresa.
                series_con_certificados.Query.Where(series_con_certificados.Query.IdEmpresa == DBHelperBusiness.empresa_id);
                if (series_con_certificados.Query.Load())
                {
                    // The invoice is loaded only in this branch, to read its SerieFactura for the
                    // comparison.
                    ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                    fact.LoadByPrimaryKey(idfactura);
                    bool encontrado = false;
                    // The loop does not stop at the first match, so if several rows share the
                    // series, the last one decides the certificate.
                    foreach(ErpConfiSeriesVerifactu serie in series_con_certificados)
                    {
                        if (serie.Serie == fact.SerieFactura)
                        {
                            if (serie.Activo == true)
                                certificado = serie.Certificado;
                            else
                                certificado = "";
                            encontrado = true;
                        }
                    }
                    // No configured series matched the invoice, so fall back to the company-wide
                    // certificate.
                    if (!(encontrado))
                    {
                        object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + EmpresaData.Empresa);
                        // Only a string result counts. DBNull or any other type, and blank or
                        // whitespace-only text, leave certificado as "".
                        if (oo is string){
                            if (oo.ToString().Trim() != "")
                            {
                                certificado = oo.ToString();
                            }
                        }  
                    }
                
                
                }else
                {
                    // No series rows were loaded, so the same company-level fallback applies.
                    object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + EmpresaData.Empresa);
                    if (oo is string)
                    {
                        if (oo.ToString().Trim() != "")
                        {
                            certificado = oo.ToString();
                        }
                    }  
                }
                //*****FIN*************************************************************************

                if (certificado.ToUpper()!= "NINGUNO")
                {
                    // ToUpper makes the "NINGUNO" test case-insensitive, so "ninguno" also
                    // suppresses the send. Any other value, including "", goes to the library
                    // together with the server, company, database user and password, and the
                    // loader's bool result is not checked here.
                    LlamarEnvioFacturas_carga_dinamica(manejador, DBHelperBusiness.dame_servidor(), UsuarioData.Empresa, DBHelperBusiness.userbd, DBHelperBusiness.contra, DBHelperBusiness.empresa_id.ToString(), idfactura.ToString() ,certificado);  
                }                
            }


        }

        /// <summary>
        /// Sends several invoices in one native call using only the company-level certificate;
        /// per-series certificates are not applied to a block. The facturas string is forwarded as
        /// received.
        /// </summary>
        public static void envia_bloque_facturas_verifactu(string facturas, IntPtr manejador)

        {
            string dllpath = Application.StartupPath + "\\DranoRia.dll";

            if (Existe_dll(dllpath))
            {

                string certificado = "";
                ErpConfiSeriesVerifactuCollection series_con_certificados = new ErpConfiSeriesVerifactuCollection();
                series_con_certificados.Query.Where(series_con_certificados.Query.IdEmpresa == DBHelperBusiness.empresa_id);

                // Same rules as the single-invoice fallback: a non-blank string replaces the empty
                // default, and anything else leaves "".
                object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + EmpresaData.Empresa);
                if (oo is string)
                {
                    if (oo.ToString().Trim() != "")
                    {
                        certificado = oo.ToString();
                    }
                }


                // The same case-insensitive "NINGUNO" rule as the single-invoice path decides
                // whether the block is sent.
                if (certificado.ToUpper() != "NINGUNO")
                {
                    LlamarEnvioFacturas_carga_dinamica(manejador, DBHelperBusiness.dame_servidor(), UsuarioData.Empresa, DBHelperBusiness.userbd, DBHelperBusiness.contra, DBHelperBusiness.empresa_id.ToString(), facturas, certificado);
                }
            }
        }


        #endregion

        /// <summary>
        /// Returns the simple name of each certificate in the current user's Personal (My) store,
        /// in store order. Duplicates are kept, so two certificates with the same subject name
        /// appear twice. The store is opened read-only and the finally block closes it even if
        /// enumeration throws.
        /// </summary>
        public static List<string> ObtenerCertificados()
        {
            List<string> nombres = new List<string>();

            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                certStore.Open(OpenFlags.ReadOnly);

                foreach (X509Certificate2 cert in certStore.Certificates)
                {
                    // With false, the name is taken from the subject rather than the issuer.
                    string nombre = cert.GetNameInfo(X509NameType.SimpleName, false);
                    nombres.Add(nombre);
                }
            }
            finally
            {
                certStore.Close();
            }

            return nombres;
        }


        /// <summary>
        /// Both files are expected to hold a date. An update is reported only when the remote date
        /// is strictly later than the local one; equal dates give false. A network error, a missing
        /// local file, blank content or unparsable text all leave the result false.
        /// </summary>
        public static bool hay_nueva_actualizacion_verifactu()
        {
            bool hay = false;
            string urlRemoteFile = @"https://actualizaciones.example/actverifactu/Version.txt";
            string remoteFileContent = "";
            string localFileContent = "";
            string archivolocal = Application.StartupPath + "\\Version.txt";
            try
            {
                using (WebClient client = new WebClient())
                {
                    string texto = client.DownloadString(urlRemoteFile);
                    remoteFileContent = texto;
                }
            }
            catch (WebException webEx)
            {

            }
            // Only a WebException from the download is swallowed, which leaves remoteFileContent
            // empty. The local read likewise swallows only IOException, which covers
            // FileNotFoundException, so a missing Version.txt gives empty local text.
            try
            {
                string texto = File.ReadAllText(archivolocal);
                localFileContent = texto;

            }
            catch (IOException ioEx)
            {

            }
            // Both sides must be non-blank, or no comparison is made and false is returned.
            if ((remoteFileContent.Trim() != "" && (localFileContent.Trim() != "")))
            {
                try
                {
                    // DateTime.Parse uses the current culture, so both files must be in a format
                    // this machine's culture accepts. A FormatException is swallowed by the empty
                    // catch and leaves false.
                    DateTime fecha_inst = DateTime.Parse(localFileContent);
                    DateTime fecha_actual = DateTime.Parse(remoteFileContent);
                    hay = fecha_actual > fecha_inst;
                }
                catch
                {
                }
            }



            return hay;
        }
        /// <summary>
        /// Shows a progress form on another thread and moves the current library and Version.txt
        /// aside under _old names. It then downloads fresh copies of both from the remote folder
        /// and returns true only if both files exist afterwards.
        /// </summary>
        public static bool descarga_archivos()
        {


            //El hilo se crea aquí para poder informarlo en el label
            HiloNuevoCN hilo = new HiloNuevoCN();
            // The progress form is started before any file work so it stays visible during the
            // downloads; FinalizarHilo further down ends it.
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Descargando actualización de la conexión con VERIFACTU"));





            bool todo_ok = false;

            string remoteUri = "https://actualizaciones.example/actverifactu/";
            string fileName = "";
            string localFilename = "";
            string localpath = Application.StartupPath;

            //Elimino el archivo old del dll si existe
            if (System.IO.File.Exists(localpath + "\\DranoRia_old.dll"))
            {
                // An earlier _old copy is deleted first, because File.Move throws when the
                // destination already exists.
                System.IO.File.Delete(localpath + "\\DranoRia_old.dll");
            }


            //Renombro el archivo dll actual a con el sufijo old
            if (System.IO.File.Exists(localpath + "\\DranoRia.dll"))
            {
                // Renaming instead of deleting keeps the previous library on disk under the _old
                // name.
                System.IO.File.Move(localpath + "\\DranoRia.dll", localpath + "\\DranoRia_old.dll");
            }
            //-------------------------------------------------------
            if (System.IO.File.Exists(localpath + "\\Version_old.txt"))
            {
                System.IO.File.Delete(localpath + "\\Version_old.txt");
            }
            if (System.IO.File.Exists(localpath + "\\Version.txt"))
            {
                // Until the new Version.txt arrives there is no local copy, so
                // hay_nueva_actualizacion_verifactu returns false in the meantime.
                System.IO.File.Move(localpath + "\\Version.txt", localpath + "\\Version_old.txt");
            }


            //Nos bajamos los archivos
            WebClient myWebClient;
            myWebClient = new WebClient();
            fileName = "DranoRia.dll";
            localFilename = localpath + "\\DranoRia.dll";
            // The library is downloaded before the version file. DownloadFile throws on failure
            // and nothing here catches it, so the exception reaches the caller with the previous
            // files still under their _old names.
            myWebClient.DownloadFile(remoteUri + fileName, localFilename);
            fileName = "Version.txt";
            localFilename = localpath + "\\Version.txt";
            myWebClient.DownloadFile(remoteUri + fileName, localFilename);

            // This checks only that the files exist; their contents are not verified.
            if (System.IO.File.Exists(localpath + "\\Version.txt") && System.IO.File.Exists(localpath + "\\DranoRia.dll"))
            {
                todo_ok = true;
            }

            hilo.FinalizarHilo(5000);




            return todo_ok;
        }
        /// <summary>
        /// Writes the current date and time into empresa_id_instala_verifactu only when the column
        /// exists and is still NULL, so later calls keep the first value. Rows[0] requires the
        /// query to return the company's row.
        /// </summary>
        public static void comprobar_y_actualizar_campo_fecha_instlacion_verifactu(int id_empresa)
        {
            DataSet ds = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.DBHelper.bd_comun, "Select * from ERP_EMPRESAS where empresa_id=" + id_empresa.ToString());
            if (ds != null)
            {
                if (ds.Tables[0].Columns.Contains("empresa_id_instala_verifactu"))
                {
                    DataRow fila = ds.Tables[0].Rows[0];
                    object fecha_instala = fila["empresa_id_instala_verifactu"];
                    if (fecha_instala == System.DBNull.Value)
                    {
                        // DateTime.Now.ToString() follows the current culture's format, and the
                        // database must accept that text for the column.
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_id_instala_verifactu='" + DateTime.Now.ToString() + "'", "empresa_id=" + id_empresa.ToString());
                    }
                }            
            }
        
        }



        /// <summary>
        /// Returns the endpoint's response body when HacerLlamada completes. Any exception, ending
        /// at the general Exception handler, turns into "ERROR", so "OK" comes back only when the
        /// server itself answers "OK".
        /// </summary>
        public static async Task<string> Comprobar_si_webservice_verifactu_esta_funcionando(string ip_servidor,string certificad)
        {
            var result_done = "OK";
            try
            {

                string resultado = await HacerLlamada(ip_servidor, certificad);
                return resultado;

            }
            catch (TaskCanceledException timeoutEx)
            {
                result_done = "ERROR";
            }
            catch (HttpRequestException httpEx)
            {
                result_done = "ERROR";
            }
            catch (Exception ex)
            {
                result_done = "ERROR";
            }

            return result_done;
        }
        static async Task<string> HacerLlamada(string ip_serv, string certificado)
        {
            using (HttpClient client = new HttpClient())
            {
               
                client.Timeout = TimeSpan.FromSeconds(15);               
                string url = "http://" + ip_serv + "/wsverifac/KeepAlive";      
                
                // Cadena con el parámetro que queremos enviar en el cuerpo
                string postData = "certificado=" + Uri.EscapeDataString(certificado);

                // Convertimos la cadena en array de bytes UTF-8
                byte[] data = System.Text.Encoding.UTF8.GetBytes(postData);

                // Creamos la petición HTTP
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the number of bytes written below. Because
                // EscapeDataString leaves only ASCII, the byte count equals the character count of
                // postData.
                request.ContentLength = data.Length;

                // Escribimos el cuerpo de la solicitud
                using (var reqStream = request.GetRequestStream())
                {
                    reqStream.Write(data, 0, data.Length);
                }
                // Obtenemos la respuesta
                string contenido = "";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    contenido = reader.ReadToEnd();
                }
                return contenido;

            }
        }





        /// <summary>
        /// Probes a responder over UDP by broadcasting a PING on puerto and listening for the reply
        /// on puerto+1. Example: puerto 5000 broadcasts to 5000 and listens on 5001. The result is
        /// false if the reply port is reported busy, if no "OK" arrives, or after 5 seconds.
        /// </summary>
        public static async Task<bool> Comprobar_Servicio_Verifactu_esta_funcionando(int puerto)
        {
            int puertoRespuesta = puerto+1;
            int puertoBroadcast = puerto;

            // 1) Comprobar si el puerto de respuesta está libre
            if (!Genericas.Funciones_Estandar.PuertoLibre(puertoRespuesta))
            {
                // When PuertoLibre reports the reply port as unavailable, return false without
                // sending anything.
                return false;
            }

            // 2) Envolver la llamada síncrona a ArrancaHiloVerifactu en una Task
            //    para poder usar await con un tiempo límite.
            Task<bool> tarea = Task.Run(() => ArrancaHiloVerifactu(puertoBroadcast, puertoRespuesta));

            // 3) Timeout de 5 segundos
            if (await Task.WhenAny(tarea, Task.Delay(5000)) == tarea)
            {
                // La app respondió (o falló con false)
                return tarea.Result;
            }
            else
            {
                // Timeout: no hubo respuesta a tiempo
                return false;
            }
        }


        /// <summary>
        /// The message is ASCII "PING|&lt;reply port&gt;", and only a reply whose trimmed text is
        /// exactly "OK" counts as success.
        /// </summary>
        private static bool ArrancaHiloVerifactu(int puertoBroadcast, int puertoRespuesta)
        {
            try
            {
                
                //1)Lanzo el broadcasting de envio
                using (var client = new UdpClient())
                {
                    // EnableBroadcast is required to send to IPAddress.Broadcast; without it Send
                    // throws SocketException.
                    client.EnableBroadcast = true;
                    // Enviamos a TODOS los equipos de la red
                    var ep = new IPEndPoint(IPAddress.Broadcast, puertoBroadcast);
                    byte[] request = Encoding.ASCII.GetBytes("PING|" + puertoRespuesta);
                    client.Send(request, request.Length, ep);
                }

                //2) Preparo el socket para escuchar la respuesta
                var localEp = new IPEndPoint(IPAddress.Any, puertoRespuesta);
                using (var server = new UdpClient(localEp)) {
                    server.EnableBroadcast = true;
                    // A 5000 ms ReceiveTimeout makes Receive throw instead of blocking forever,
                    // and the catch turns that into false. The caller's 5-second Task.Delay covers
                    // the same span, so whichever fires first yields false.
                    server.Client.ReceiveTimeout = 5000;
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    // Takes the first datagram arriving on this port from any sender; its source
                    // is not checked.
                    byte[] resp = server.Receive(ref sender);
                    string fromApp = Encoding.ASCII.GetString(resp).Trim();
                    return fromApp == "OK";
                }
            }
            catch
            {
                // Si salta SocketException (por timeout u otra cosa) o lo que sea, devolvemos false
                return false;
            }
        }



        /// <summary>
        /// Requests invoices of type tipo_fac for a period and fiscal year through the native
        /// Recibir_Facturas export. Unlike the single-invoice send, both branches end up using the
        /// company-level certificate.
        /// </summary>
        public static void Obtener_factura_verifactu(int tipo_fac, IntPtr manejador, int periodo, int ejercicio)
        {
            string dllpath = Application.StartupPath + "\\DranoRia.dll";


            if (Existe_dll(dllpath))
            {

                string certificado = "";
                //*****************************************************************************
                //*****Primero cargamos todas las certificados de series que tiene la empresa
                ErpConfiSeriesVerifactuCollection series_con_certificados = new ErpConfiSeriesVerifactuCollection();
                series_con_certificados.Query.Where(series_con_certificados.Query.IdEmpresa == DBHelperBusiness.empresa_id);
                if (series_con_certificados.Query.Load())
                {
                    bool encontrado = false;
                    if (!(encontrado))
                    {
                        object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + EmpresaData.Empresa);
                        if (oo is string)
                        {
                            if (oo.ToString().Trim() != "")
                            {
                                certificado = oo.ToString();
                            }
                        }
                    }


                }
                else
                {
                    object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + EmpresaData.Empresa);
                    if (oo is string)
                    {
                        if (oo.ToString().Trim() != "")
                        {
                            certificado = oo.ToString();
                        }
                    }
                }
                //*****FIN*************************************************************************

                if (certificado.ToUpper() != "NINGUNO")
                {
                    // periodo, ejercicio and tipo_fac are passed as decimal text, and the same
                    // case-insensitive "NINGUNO" rule decides whether the request is made.
                    ObtenerFacturas_carga_dinamica(manejador, DBHelperBusiness.dame_servidor(), UsuarioData.Empresa, DBHelperBusiness.userbd, DBHelperBusiness.contra, DBHelperBusiness.empresa_id.ToString(), certificado, periodo.ToString(), ejercicio.ToString(),tipo_fac.ToString());
                }
            }
        }
    }

}
