using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using BusinessObjects;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using TiendaComun;
using System.Data;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using Newtonsoft.Json;
using EntitySpaces.Core;

namespace galriVik.Genericas
{
    internal static partial class Funciones_Estandar
    {
        /// <summary>
        /// Esta funcion se utilizará cuando un usuario coja una llamada. De esta forma comprobaremos si hay algun formulario
        /// de aviso de llamada abierto en los demas puestos. Si lo hay lo cerramos.
        /// </summary>
        public static void elimina_llamada(string pestana)
        {
            Form frmlocalizado = Existe_Formulario();

            Centralita.frmavisollamada ventana = null; 

            //Si es diferente de nulo es que se ha localizado el formulario.
            if (frmlocalizado != null)
            {
                ventana = (Centralita.frmavisollamada)frmlocalizado;

                ventana.llamada_cazada_otro_usuaio(pestana);
            }
            else
            {
                //No hay ningun formulario activo con ese nombre, ahora hay que comprobar si hay algún formulario de aviso a multitareas activo.

            }
        }

        /// <summary>
        /// Esta función comprobará si el formulario aviso de llamada está activo y devolverá la direccion del mismo
        /// </summary>
        private static Form Existe_Formulario()
        {
            Form formulario=null;

            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(Centralita.frmavisollamada))
                {
                    formulario = frm;
                    break;
                }
            }
            return formulario;
        }

        /// <summary>
        /// Esta función comprobará si el formulario aviso de CHAT está activo y devolverá la direccion del mismo
        /// </summary>
        private static Form Existe_Formulario_Chat()
        {
            Form formulario = null;

            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(Chat.Centralita.frmavisomensaje))
                {
                    formulario = frm;
                    break;
                }
            }
            return formulario;
        }

        /// <summary>
        /// Funcion que comprueba si un usuario está asignado al hilo del chat
        /// </summary>
        /// <param name="idusuario">Identificador del usuario</param>
        public static bool Es_Usuario_Hilo_Chat(int idusuario)
        {
            bool resp = false;
            try
            {
                ErpObrMaestroEmpleados registro = new ErpObrMaestroEmpleados();
                registro.Query.Where(registro.Query.Codigo == idusuario);
                if (registro.Query.Load())
                {
                    resp = registro.DemonioChat.GetValueOrDefault();
                }
            }
            catch
            {
            }

            return resp;
        }

        /// <summary>
        /// Función que arranca el hilo para los mensajes del chat
        /// </summary>
        public static void HiloChat()
        {
            if (PuertoLibre(6005))
            {
                Thread hilo_aux;
                hilo_aux = new Thread(new ThreadStart(ArrancaHiloChat));
                hilo_aux.Name = "Hilo Chat";
                hilo_aux.Start();
            }
        }
        private static void ArrancaHiloChat()
        {
            IPEndPoint localEp = new IPEndPoint(IPAddress.Any, 6005);
            UdpClient client = new UdpClient(localEp);
            try
            {
                while (!terminado_demonio_chat)
                {

                    Application.DoEvents();
                    var resultado = client.Receive(ref localEp);
                    string returnData = Encoding.UTF8.GetString(resultado, 0, resultado.Length);

                    if (returnData.Trim() != "")
                    {
                        mainSGI.mensajeJSON.Add(returnData.Trim());
                    }

                }
            }
            catch (SocketException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { client.Close(); }
        }

        /// <summary>
        /// Esta función obliga al hilo DEMONIO DE CHAT  a que finalice su tarea
        /// </summary>
        public static void FinalizarHiloChat()
        {
            terminado_demonio_chat = true;
            //Mandamos una petición UDP para que el bucle receive de la función CUALQUIERA termine
            UdpClient udp = new UdpClient();
            IPEndPoint remoteEp_envio = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 6005);
            var senddata = Encoding.ASCII.GetBytes("");
            udp.Send(senddata, senddata.Length, remoteEp_envio);

            // Close the udp server to release resources
            udp.Close();
        }

        /// <summary>
        /// Función que genera el ID de sesión de chat para las conversaciones
        /// </summary>
        /// <param name="nif">NIF del cliente</param>
        public static string GenerarIdSesion(string nif)
        {
            string id_sesion = "";
            //El NIF no estará asignado por lo que no lo podemos tomar como referencia para 
            //otra conversación con el mismo cliente
            if (Char.IsDigit(nif[nif.Length - 1]))
            {
                id_sesion += nif.Substring(nif.Length - 4);
            }
            else
            {
                id_sesion += nif.Substring(nif.Length - 5, 4);
            }
            //Junto al NIF ponemos la fecha y hora para que sea único
            var fecha = DateTime.Now;
            id_sesion += fecha.Day.ToString();
            id_sesion += fecha.Month.ToString();
            id_sesion += fecha.Year.ToString();
            id_sesion += fecha.Hour.ToString();
            id_sesion += fecha.Minute.ToString();
            id_sesion += fecha.Second.ToString();
            id_sesion += fecha.Millisecond.ToString();

            return id_sesion;
        }

        /// <summary>
        /// Función que ejecuta la  apertura de formulario para la notificación de nuevo mensaje
        /// </summary>
        public static void ParseNuevoMensaje(string jsonRecibido, Form padre)
        {
            Chat.ChatMensaje mensaje;
            mensaje = JsonConvert.DeserializeObject<Chat.ChatMensaje>(jsonRecibido);

            string comprobarAgente = ComprobarConversacionAgente(mensaje.idSesion, "0", $"{mainSGI.DependActual}");
            if (comprobarAgente != "-1")
            {
                if (comprobarAgente != $"{mainSGI.DependActual}") return;
            }

            Nuevo_mensaje(mensaje, padre, comprobarAgente);
        }

        public static string ComprobarConversacionAgente(string idSesion, string asignar, string idAgente)
        {
            List<string> validaciones = new List<string>
                {
                    "idsesion",
                    "asignar",
                    "idagente"
                };

            List<string> valores = new List<string>
            {
                idSesion,
                asignar,
                idAgente
            };

            string respuesta = llamar_funcion_api_webservice("http://192.168.3.101:8080/wsplus/CompruebaChat", validaciones, valores);

            return respuesta;
        }

        /// <summary>
        /// Función que recibe los datos del mensaje y arranca el formulario
        /// </summary>
        /// <param name="mensajeRecibido">Mensaje recibido</param>
        /// <param name="padre">Formulario padre</param>
        /// <param name="agente">Agente asignado a la conversación</param>
        public static void Nuevo_mensaje(Chat.ChatMensaje mensajeRecibido, Form padre, string agente)
        {

            Form frmlocalizado = Existe_Formulario_Chat();

            Chat.Centralita.frmavisomensaje ventana = frmlocalizado as Chat.Centralita.frmavisomensaje;

            if (ventana != null)
            {
                ventana = (Chat.Centralita.frmavisomensaje)frmlocalizado;

                ventana.Mostrar_Nuevo_Mensaje(mensajeRecibido, agente);
                ventana.Activate();
                if (ventana.WindowState == FormWindowState.Minimized) ventana.WindowState = FormWindowState.Normal;
                ventana.TopMost = true;
                ventana.BringToFront();
                CentrarFormulario(ventana, padre);
                ventana.TopMost = false;
            }
            else
            {
                ventana = new Chat.Centralita.frmavisomensaje();
                ventana.Mostrar_Nuevo_Mensaje(mensajeRecibido, agente);
                ventana.TopMost = true;
                ventana.Show(padre);
                CentrarFormulario(ventana, padre);
                ventana.TopMost = false;
            }
        }

        /// <summary>
        /// Función que controla el cerrado de la notificación de llegada de nuevo mesaje al haber sido trabajado
        /// por parte de otro agente
        /// </summary>
        /// <param name="pestana">Cadena que contiene el id de la conversación</param>
        public static void elimina_mensaje(string pestana)
        {
            Form frmlocalizado = Existe_Formulario_Chat();

            Chat.Centralita.frmavisomensaje ventana = frmlocalizado as Chat.Centralita.frmavisomensaje;

            if (ventana != null)
            {
                ventana.Mensaje_Cazado_Otro_Usuario(pestana);
            }
        }

        /// <summary>
        /// Función que agrega un agente a la notificación de chat en curso por parte de otro agente
        /// </summary>
        public static void asignar_mensaje(string usuario, string pestana)
        {
            Form frmlocalizado = Existe_Formulario_Chat();

            Chat.Centralita.frmavisomensaje ventana = frmlocalizado as Chat.Centralita.frmavisomensaje;

            if (ventana != null)
            {
                ventana.Mensaje_Asignado_Otro_Usuario(usuario, pestana);
            }
        }

        /// <summary>
        /// Función que procesa la recuperación de mensajes enviados al agente mientras esta estaba desconectado
        /// </summary>
        public static void recoger_mensajes_perdidos(string json, Form padre)
        {
            try
            {
                List<Chat.ChatMensaje> mensajesRecibidos = JsonConvert.DeserializeObject<List<Chat.ChatMensaje>>(json);
                if (mensajesRecibidos == null) return;

                foreach (var item in mensajesRecibidos)
                {
                    Nuevo_mensaje(item, padre, "-1");
                }


                return;
            }
            catch { }


        }

        /// <summary>
        /// Esta funcion atiende todas las peticiones del hilo demonio asincrono que haya pendiente en eñ ERP_DEMON_ASINC
        /// </summary>
        static public void procesa_pendiente()
        {
            ErpDemonAsincCollection registros = new ErpDemonAsincCollection();
            registros.Query.Where(registros.Query.Procesado != true);

            if (registros.Query.Load())
            {

                foreach (ErpDemonAsinc registro in registros)
                {
                  
                    switch ((DEMONIO_ASINCRONO)registro.TipoOperacion.GetValueOrDefault())
                    {
                        case DEMONIO_ASINCRONO.GENERA_ALBARAN:
                            TiendaNegocio.AlbaranClienteCN.genera_albaran_desde_pedido(int.Parse(registro.Parametros), registro.ParamExtra, mainSGI.DependActual);
                            registro.Procesado = true; registros.Save();
                            break;
                        case DEMONIO_ASINCRONO.IMPRIME_ALBARAN:
                            Imprime_Albaran(int.Parse(registro.Parametros));
                            registro.Procesado = true; registros.Save();
                            break;
                        case DEMONIO_ASINCRONO.CONVIERTE_PEDIDO:
                            int cod_albaran = TiendaNegocio.AlbaranClienteCN.genera_albaran_desde_pedido(int.Parse(registro.Parametros), registro.ParamExtra, mainSGI.DependActual);
                            Imprime_Albaran(cod_albaran);
                            registro.Procesado = true; registros.Save();
                            break;
                        case DEMONIO_ASINCRONO.FACTURAR_PARTE_OBRAS:

                            String serie = "F";
                            object serieObj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_serieObra", "empresa_id=" + EmpresaData.Empresa.ToString());
                                  
                            try
                            {
                                serie = (string)serieObj;
                            }
                            catch
                            {

                            }

                            int cod_parte = int.Parse(registro.Parametros);
                            ErpPartesAviso parte = new ErpPartesAviso();
                            parte.LoadByPrimaryKey(cod_parte);

                            ErpTipoParte tipoParte = new ErpTipoParte();
                            tipoParte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());

                            if (tipoParte.ParteSerieDefecto != null && tipoParte.ParteSerieDefecto.Trim() != "")
                            {
                                serie = tipoParte.ParteSerieDefecto;
                            }
                            
                            int dependiente = mainSGI.DependActual;
                            try
                            {
                                dependiente = int.Parse(registro.ParamExtra);
                            }
                            catch
                            {

                            }

                            //En vez de por defecto la ponemos sgún lo que tenga la ficha del cliente
                            string fpago = "1";

                            try
                            {
                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == parte.ParteClienteCodigo);
                                cliente.Query.Load();
                                fpago = cliente.ClienteCondicionPagoFk.GetValueOrDefault().ToString();

                            }
                            catch { }

                            var parametrosAlbaran = new Dictionary<string, string>
                                {
                                        {"Serie", serie},
                                        {"Fpago", fpago},
                                        {"Dependiente", dependiente.ToString()},
                                        {"Fecha", DateTime.Now.Date.ToShortDateString()},
                                        {"Materiales", "1"},
                                        {"ManoObra", "1" },
                                        { "Gastos","1" },
                                        { "Maquinaria","1"},
                                        { "Tercero","1" },
                                        { "DesCargo","1"},
                                        { "UNICO","1"},
                                        { "Presupuesto","0"},
                                        { "AgrupArt","0"},
                                        { "AgrupApart","0"},
                                        { "AgrupNoMaterial","0"},
                                        { "PrecioMaterial","6" },
                                        { "PrecioManoObra","12"},
                                        { "PrecioMaquinaria","3" },
                                        { "PrecioGasto","1"},
                                        { "PrecioTercero","3"}
                                };
                            
                            try
                            {
                               
                                int cod_albaran_parte = TiendaNegocio.CargoObraCN.AlbaranearParte(cod_parte, false, parametrosAlbaran, mainSGI.DependActual);
                                
                            }
                            catch { }

                            registro.Procesado = true; registros.Save();
                            break;
                    }


                }

            }
        }


        static public void Imprime_Albaran(int albaran)
        {
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            albaranes.Query.Where(albaranes.Query.AlbaranClienteId == albaran);
            albaranes.Query.Load();

            Informes2.AlbaranCliente.inf01_albaran_venta_valorado informe = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
            int iduser = -1;
            object result = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id",
                "usuario_codCajero=" + (albaranes as ErpAlbaranClienteCollection)[0].AlbaranClienteAgenteFk.GetValueOrDefault().ToString()
                + " and usuario_empresa_fk = " + EmpresaData.Empresa.ToString());
            if (result is int)
            {
                iduser = (int)result;
            }

            string impresora = "";

            informe.DataSource = albaranes;
            DataSet confxml = new DataSet();
            confxml = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.DBHelper.bd_comun, "Select * from ERP_CONF_XML where id_usuario_fk=" + iduser.ToString());
            if (confxml != null && confxml.Tables[0].Rows.Count != 0)
            {
                DataRow R = confxml.Tables[0].Rows[0];
                impresora = R["ImpresoraInformes"].ToString();
            }
            //Miramos cual es el tipo de formato que hay que cargar para VENDEDORES

            ErpFormatosImpUsuariosCollection impresoras = new ErpFormatosImpUsuariosCollection();
            ErpFormatosImpresos tipoimpresora = new ErpFormatosImpresos();
            impresoras.Query.Where(impresoras.Query.TipoFormato == "AlbaranCliente" & impresoras.Query.IdUsuario == iduser &
                impresoras.Query.IdFormato != -1);
            if (impresoras.Query.Load())
            {
                tipoimpresora.LoadByPrimaryKey(impresoras[0].IdFormato.GetValueOrDefault());
            }

            Informes2.ImprimirInforme imp = new Informes2.ImprimirInforme(informe, "AlbaranCliente", tipoimpresora.NombreArchivo,
                                 impresora, 1, true);
            imp.ShowDialog();
            imp.Dispose();
        }





        /// <summary>
        /// Función que comprueba si un usuario está asignado al hilo demonio asincrono
        /// </summary>
        /// <param name="idusuario">Identificador del usuario</param>
        public static bool Es_Usuario_Hilo_Asincrono(int idusuario)
        {
            bool resp = false;
            try
            {
                ErpObrMaestroEmpleados registro = new ErpObrMaestroEmpleados();
                registro.Query.Where(registro.Query.Codigo == idusuario);
                if (registro.Query.Load())
                {
                    resp = registro.DemonioAsincrono.GetValueOrDefault();
                }
            }
            catch
            {
            }

            return resp;
        }


        /// <summary>
        /// Esta función recibe 1 valor de tipo sesion = Entrada o sesion = Salida que sera insertado junto a la fecha y hora
        /// de estas acciones. 
        /// </summary>
        static public void Inserta_en_log_acceso(int id_usuario, string nombre, string tipo)
        {
            ErpLogAccesoCollection regis = new ErpLogAccesoCollection();
            ErpLogAcceso itemreg = regis.AddNew();
            itemreg.IdUsuario = id_usuario;
            itemreg.Nombre = nombre;
            itemreg.TipoAcceso = tipo;
            itemreg.FechaHora = DateTime.Now;
            try
            {
                regis.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Funcion que comprueba si un usuario está asignado al hilo centralita
        /// </summary>
        /// <param name="idusuario">Identificador del usuario</param>
        public static bool Es_Usuario_Hilo_Centralita(int idusuario)
        {
            bool resp = false;
            try
            {
                ErpObrMaestroEmpleados registro = new ErpObrMaestroEmpleados();
                registro.Query.Where(registro.Query.Codigo == idusuario);
                if (registro.Query.Load())
                {
                    resp = registro.DemonioCentralita.GetValueOrDefault();
                }
            }
            catch
            {
            }

            return resp;
        }

        public static int Inserta_Registro_En_Log(string tabla, string operacion, esEntity registro, int id_cabecera)
        {
            int ret = -1;
            switch (tabla)
            {
                case "cabalbaranescli":

                    LogErpAlbaranCliente log_alb_cli = new LogErpAlbaranCliente();
                    log_alb_cli.FechaRegistro = System.DateTime.Now;
                    log_alb_cli.Operacion = operacion;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_alb_cli.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_alb_cli.Save();
                    ret = log_alb_cli.Id.GetValueOrDefault();
                    break;
                case "linalbaranescli":
                    LogErpAlbaranClienteLineas log_alb_lin_cli = new LogErpAlbaranClienteLineas();
                    log_alb_lin_cli.IdLogfk = id_cabecera;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_alb_lin_cli.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_alb_lin_cli.Save();


                    break;

                case "cabfacturascli":

                    LogErpFacturasEmitidas log_fac_cli = new LogErpFacturasEmitidas();
                    log_fac_cli.FechaRegistro = System.DateTime.Now;
                    log_fac_cli.Operacion = operacion;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_fac_cli.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_fac_cli.Save();
                    ret = log_fac_cli.Id.GetValueOrDefault();
                    break;

                case "linfacturascli":
                    LogErpFacturasEmitidasLineas log_fac_lin_cli = new LogErpFacturasEmitidasLineas();
                    log_fac_lin_cli.IdLogfk = id_cabecera;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_fac_lin_cli.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_fac_lin_cli.Save();


                    break;


                case "cabalbaranespro":

                    LogErpAlbaranProveedor log_alb_pro = new LogErpAlbaranProveedor();
                    log_alb_pro.FechaRegistro = System.DateTime.Now;
                    log_alb_pro.Operacion = operacion;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_alb_pro.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_alb_pro.Save();

                    ret = log_alb_pro.Id.GetValueOrDefault();
                    break;

                case "linalbaranespro":
                    LogErpAlbProvLineas log_alb_lin_pro = new LogErpAlbProvLineas();
                    log_alb_lin_pro.IdLogfk = id_cabecera;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_alb_lin_pro.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_alb_lin_pro.Save();


                    break;

                case "cabfacturaspro":

                    LogErpFacturasProveedor log_fac_pro = new LogErpFacturasProveedor();
                    log_fac_pro.FechaRegistroLog = System.DateTime.Now;
                    log_fac_pro.Operacion = operacion;
                    for (int i = 0; i < registro.es.Meta.Columns.Count; i++)
                    {
                        log_fac_pro.SetColumn(registro.es.Meta.Columns[i].Name, registro.GetColumn(registro.es.Meta.Columns[i].Name));
                    }

                    log_fac_pro.Save();
                    break;


            }
            return ret;


        }


        public static bool envia_factura_desde_dll()
        {
            List<string> sec = new List<string>();

            TiendaCorreo.CorreoCN.EnviarCorreo("soporte@proveedor.example", sec, "", "Este es el Asunto",
                 "FacturasCliente", "", "", -1, -1, "usuario@proveedor.example", -1);

            return true;
        }

        #region API

        /// <summary>
        /// Función para llamar a una función del servicio web mediante POST
        /// </summary>
        /// <param name="url">Dirección de la función a ejecutar</param>
        /// <param name="n_campos">Lista con los nombres de los campos del formulario</param>
        /// <param name="v_campos">Lista con los valores de validación del formulario</param>
        /// <returns>Cadena de texto formateada con al información solicitada por la función</returns>
        public static string llamar_funcion_api_webservice(string url, List<string> n_campos, List<string> v_campos)
        {
            if (n_campos.Count != v_campos.Count)
            {
                return null; // Número de campos y valores no coincide.
            }

            try
            {
                // Crear una solicitud HTTP POST al servidor web
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded"; // Content-Type para los campos del formulario

                // Construir la cadena de datos a enviar con los campos y valores del formulario
                StringBuilder postData = new StringBuilder();

                for (int i = 0; i < n_campos.Count; i++)
                {
                    if (i == 0)
                    {
                        postData.Append(n_campos[i] + "=" + System.Net.WebUtility.UrlEncode(v_campos[i]));
                    }
                    else
                    {
                        postData.Append("&" + n_campos[i] + "=" + Uri.EscapeDataString(v_campos[i]));
                    }
                }

                var data = postData.ToString();
                var byteArray = Encoding.ASCII.GetBytes(data);
                request.ContentLength = byteArray.Length;

                // Escribir los datos del formulario en el cuerpo de la solicitud
                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(byteArray, 0, byteArray.Length);
                }

                // Obtener la respuesta del servidor
                var response = (HttpWebResponse)request.GetResponse();

                // Leer los datos de respuesta
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string respuesta = reader.ReadToEnd();


                    return respuesta; // Retornar la respuesta al cliente webservice
                }
            }
            catch (WebException ex)
            {
                // Manejo de errores en la solicitud POST
                Console.WriteLine("Error al realizar la solicitud POST: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Llama a una función API vía HTTP GET de forma asíncrona (sin bloquear el hilo de UI).
        /// </summary>
        /// <param name="url">URL completa con parámetros.</param>
        /// <returns>Contenido de la respuesta o null si ocurre un error o timeout.</returns>
        public static async Task<string> LlamarFuncionApiWebService_GET(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return null;

            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    // Timeout corto para que no cuelgue tu app si el server no responde
                    client.Timeout = TimeSpan.FromSeconds(30);

                    var response = await client.GetAsync(url).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode) return null;

                    return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            catch
            {
                // Silenciamos errores para no afectar al flujo de la app.
                return null;
            }
        }

        #endregion

        #region NETWORK

        /// <summary>
        /// Función que comprueba la IP introducida con la función PING
        /// </summary>
        /// <param name="ip">Cadena con la IP válida</param>
        /// <returns>True si responde
        /// False si NO responde</returns>
        public static bool hacer_ping(string ip)
        {
            bool resp = false;
            hilo_finalizado = false;
            Thread hilo_ping = new Thread(() => PingHost(ip, ref resp));

            hilo_ping.Start();

            while (!hilo_finalizado)
            {
                Application.DoEvents();
            }

            return resp;
        }

        /// <summary>
        /// Función asíncrona que hace la llamada a PING
        /// </summary>
        /// <param name="host">Cadena con la IP correcta</param>
        public static void PingHost(string host, ref bool resp)
        {
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();

            try
            {
                System.Net.NetworkInformation.PingReply reply = ping.Send(host);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    resp = true;
                }
            }
            catch (System.Net.NetworkInformation.PingException)
            {


            }
            hilo_finalizado = true;
        }


        public static string obtener_ip_publica()
        {
            string dev = "";
            hilo_finalizado = false;
            Thread hilo_ip_publica = new Thread(() => ObtenerIpPublica(ref dev));

            hilo_ip_publica.Start();

            while (!hilo_finalizado)
            {
                Application.DoEvents();
            }

            return dev;
        }

        /// <summary>
        /// Función asíncrona que obtiene la IP pública del equipo que ejecuta la app
        /// </summary>
        private static void ObtenerIpPublica(ref string dev)
        {
            try
            {

                string url = "http://api.ipify.org";
                System.Net.WebRequest request = System.Net.WebRequest.Create(url);

                System.Net.WebResponse response = request.GetResponse();
                using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    dev = reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
            }


            hilo_finalizado = true;
        }


        #endregion


        #region Comprobación nornelor
        /// <summary>
        /// Función que comprueba si hay conexión con los servidores de NorneLor y comunica estado
        /// </summary>
        static public void  Nornelor()
        {

             byte[] base64EncodedBytes = Convert.FromBase64String("Mi4xMzYuMjQwLjgx");
             string port = Encoding.UTF8.GetString(base64EncodedBytes);

            string ip_publica = "";
            string cfg_activo = "";
            string s_formulario = "";
            string n_formulario = "";

            if (hacer_ping(port))
            {
                //Obtiene la IP pública del equipo
                ObtenerIpPublica(ref ip_publica);
                //Recibe nombres de los fichero cfg activados
                cfg_activo=devuelve_cfg_activos();
                // Recibe el contenido del fichero kersec.cnf
                s_formulario=devuelve_datos_fichero(Application.StartupPath + "\\kersec.cnf");
                // Recibe el contenido del fichero kermode.cnf
                n_formulario=devuelve_datos_fichero (Application.StartupPath + "\\kermode.cnf");

                List<string> n_campos = new List<string>();
                List<string> v_campos = new List<string>();   
                n_campos.Add("ip");
                v_campos.Add(ip_publica);
                n_campos.Add("formu");
                v_campos.Add(s_formulario);
                n_campos.Add("no_formu");
                v_campos.Add(n_formulario );
                n_campos.Add("cfg");
                v_campos.Add(cfg_activo );

                llamar_funcion_api_webservice("http://192.168.3.124:8080/wsplus/Nornelor", n_campos, v_campos);
            }

        }

        /// <summary>
        /// Devuelve la descripcion de los los ficheros de configuración que están realmente activos 
        /// para tenerlo en cuenta en NORNELOR
        /// </summary>
        static private string devuelve_cfg_activos()
        {
            string dev = "";
            ErpConfiCfgCollection confcoll = new ErpConfiCfgCollection();

            confcoll.Query.Where(confcoll.Query.Activado == 1);

            if(confcoll.Query.Load())
            {
                foreach(ErpConfiCfg reg in confcoll)
                {
                    dev = dev + reg.NombreCfg + '\n';

                }
            }


            //También obtenemos los activos dentro de la tabla de opciones de Usuario

            ErpOpcionesContenidasCollection opccoll = new ErpOpcionesContenidasCollection();
            opccoll.Query.Where(opccoll.Query.Contiene==1);
            if(opccoll.Query.Load())
            {
                foreach(ErpOpcionesContenidas reg in opccoll)
                {
                    dev = dev + reg.Nombre + '\n';
                }
            }



            return dev;
        }

        #endregion
    }
}
