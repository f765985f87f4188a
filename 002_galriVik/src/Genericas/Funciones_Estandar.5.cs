using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Web;
using C1.Win.C1FlexGrid;
using galriVik.Agenda;

namespace galriVik.Genericas
{
	internal static partial class Funciones_Estandar
	{

		#region Funciones de lectura de datos de D:/CEFACTU/BD/TABLAS/Tabla


		/// <summary>
		///  Inserta productos en tabla de productos
		/// </summary>
		/// <param name="codigo">
		/// Id del producto
		/// </param>
		/// <param name="nombre">
		/// Descripcion
		/// </param>
		/// <param name="precio">
		/// Precio de venta
		/// </param>
		/// <param name="unidad">
		/// Unidad en que se vende
		/// </param>
		private static void Inserta_Producto(Bc3ProductosCollection tabla, string codigo, string Nombre, string fecha, 
						string Precio, string Unidad, List<string> padres, List<string> hijos, string Documento)
		{


			// A product belongs to a family when its code appears in hijos; the parent family code
			// sits at the same index in padres, so both lists must stay aligned.
			int familia = hijos.IndexOf(codigo);
			Bc3Familias f = new Bc3Familias();
			Bc3Productos c = tabla.AddNew();
			c.CodProducto = codigo;
		   
			c.Descripcion = Nombre;

			try{
				// A price that does not parse is silently left unset instead of aborting the
				// import.
				c.Precio = decimal.Parse(quita_comas_sustituye_punto(Precio));
			}catch{}

			c.Unidad = Unidad;

			 int hora = -1 , minutos = -1 , año = -1 ;

			if(fecha.Trim() != "")
			{
				try{
					// The date text must be at least six digits in the form DDMMYY, for example
					// "150306". A shorter or non-numeric string leaves the fields at -1.
					hora = int.Parse( fecha.Substring(0,2) );
					minutos = int.Parse( fecha.Substring(2,2) );
					año = int.Parse( fecha.Substring(4,2) );
				}
				catch 
				{
				}

				if (hora != -1 && minutos != -1 && año != -1)
				{
					// Two-digit years pivot at 80: "81" becomes 1981, while "80" and "05" become
					// 2080 and 2005.
					if (año > 80)
						año = 1900 + año;
					else
						año = 2000 + año;
				}
					
				
				// DateTime takes (year, month, day), so the first two digits are used as the day
				// and the next two as the month. If a substring failed to parse, the values stay
				// -1 and the constructor throws; the catch above does not cover this line.
				c.FechaMod = new DateTime(año, minutos, hora);
			}
			else
				c.FechaMod = DateTime.Now;

			c.Documento = Documento;


			// When no family row matches this code and document, IdFamilia stays unset and the
			// product is saved without a family.
			if (familia != -1)
			{
				f.Query.Where(f.Query.Codigo == padres[familia] & f.Query.Documento == Documento );
			
				if (f.Query.Load())
				{
					c.IdFamilia = f.IdFamilia;
				}
			}

			// Saves the whole collection each time a product is added, so rows added earlier are
			// saved again along with this one.
			tabla.Save();

		}

		/// <summary>
		/// Actualiza la descripcion ampliada de un producto
		/// </summary>
		/// <param name="codigo"> Codigo articulo 
		/// </param>
		/// <param name="desc_amp"> Descripcion ampliada
		/// </param>
		private static void Actualiza_Descripcion_Ampliada(string codigo, string desc_amp, string documento)
		{

			Bc3Productos pro = new Bc3Productos();

			// Only the first product matching both code and document is loaded and updated; if
			// there is no match, nothing happens.
			pro.Query.Where(pro.Query.CodProducto == codigo & pro.Query.Documento == documento );

			if (pro.Query.Load())
			{
				pro.DescAmpliada = desc_amp;
				pro.Save();
			}
		}
		/// <summary>
		/// Crea Escandallo 
		/// </summary>
		/// <param name="codigo"> Código de producto principal.
		/// </param>
		/// <param name="escandallo"> Productos desglose.
		/// </param>
		private static void Crea_Escandallo(Bc3EscandalloCollection tabla, string codigo, string escandallo)
		{

			// The breakdown text is a backslash-separated list of triples (code, factor, yield); a
			// trailing incomplete triple is ignored by the loop condition.
			string[] porpiedades = escandallo.Split('\\');

			

			int x = 0;

			// The condition x + 3 < Length also skips a final complete triple when nothing follows
			// it, e.g. six fields yield only the first triple.
			while (x + 3 < porpiedades.Length)
			{

				Bc3Productos produ_escandallo = new Bc3Productos();

				// The parent is looked up by code alone, without filtering by document, on every
				// iteration.
				produ_escandallo.Query.Where(produ_escandallo.Query.CodProducto == codigo);
				if (produ_escandallo.Query.Load())
				{

					int id_padre = produ_escandallo.IdProducto.Value;

					// Resets the query so the same entity can be reused to load the component
					// product.
					produ_escandallo.QueryReset();

					produ_escandallo.Query.Where(produ_escandallo.Query.CodProducto == porpiedades[x]);
					// A component whose code is not found adds no line, but the collection is
					// still saved below.
					if (produ_escandallo.Query.Load())
					{
						Bc3Escandallo escandallo_l = tabla.AddNew();

						escandallo_l.IdArticulo = id_padre;
						escandallo_l.IdDesglose = produ_escandallo.IdProducto;
						escandallo_l.CodDesglose = produ_escandallo.CodProducto;
						escandallo_l.NomDesglose = produ_escandallo.Descripcion;
						escandallo_l.Precio = produ_escandallo.Precio;

						try
						{
							// Factor and yield that fail to parse are left unset on the line.
							escandallo_l.Factor = decimal.Parse(quita_comas_sustituye_punto(porpiedades[x + 1] ));
						}catch{}
						try
						{
							escandallo_l.Rendimiento = decimal.Parse(quita_comas_sustituye_punto( porpiedades[x + 2]) );
						}catch{}
					}

					tabla.Save();
				}

				x += 3;
			}
		}


		/// <summary>
		/// Actualiza el evento de agenda en el que se incluye el parte de aviso asociado
		/// </summary>
		/// <param name="id_parte">Id del parte de aviso</param>
        public static bool Actualiza_Evento_Agenda_Parte_Aviso(int id_parte, string dependientes)
		{
			ErpPartesAviso parte = new ErpPartesAviso();

			// Returns false when the service call does not exist; no appointment is touched.
			if (parte.LoadByPrimaryKey(id_parte) == false)
				return false;

			AppointmentsCollection eventos = new AppointmentsCollection();
			Appointments evento = new Appointments();


			// Only the first appointment already linked to the service call is reused; otherwise a
			// new one is created, so each call keeps one agenda entry.
			eventos.Query.Where(eventos.Query.IdParteAviso.Equal(id_parte));
			if (eventos.Query.Load())
			{
				evento = eventos[0];
			}
			else
			{
				evento = eventos.AddNew();
			}
			
			// Default label and status values, used when no default row is configured in the
			// lookup tables below.
			evento.Label = 1;
			
			evento.Status = 1;
			evento.TipoRecurrencia = 0;
			evento.AllDay = false;
			try
			{
				if (EstadoPartesAvisoCN.EsEstadoFinalizado(parte.ParteEstadoId.GetValueOrDefault().ToString() ))
				{
					// A finished support call is shown on its completion date, running until 23:55
					// of that day.
					if (parte.ParteEsSoporte.GetValueOrDefault())
					{
						evento.StartDate = parte.ParteFechaFin.GetValueOrDefault();
							// The end time is built by rebuilding the text of the start date, so
							// it depends on the current culture's short date format.
							evento.EndDate = Convert.ToDateTime(evento.StartDate.GetValueOrDefault().ToShortDateString() + " 23:55");
						
					}
					else
					{
						// ParteFechaprevista.Value throws when there is no expected date; the
						// catch then turns this into a false result without saving.
						evento.StartDate = parte.ParteFechaprevista.Value;

						if (parte.ParteFechaPrevistaFin.HasValue)
							evento.EndDate = parte.ParteFechaPrevistaFin.Value;
						else
							evento.EndDate = parte.ParteFechaprevista.Value;
					}

					ErpAgendaEstados est = new ErpAgendaEstados();
					// Finished calls take the status flagged as final; open calls, below, take the
					// status flagged as default.
					est.Query.Where(est.Query.Final == true);
					if (est.Query.Load())
						evento.Status = est.Codigo.GetValueOrDefault();
				}
				else
				{
					if (parte.ParteEsSoporte.GetValueOrDefault())
					{
						evento.StartDate = parte.ParteFechaprevista.Value;
						evento.EndDate = Convert.ToDateTime(evento.StartDate.GetValueOrDefault().ToShortDateString() + " 23:55");
						
					}
					else
					{
						evento.StartDate = parte.ParteFechaprevista.Value;

						if (parte.ParteFechaPrevistaFin.HasValue)
							evento.EndDate = parte.ParteFechaPrevistaFin.Value;
						else
							evento.EndDate = parte.ParteFechaprevista.Value;
					}

					ErpAgendaEstados est = new ErpAgendaEstados();
					est.Query.Where(est.Query.Defecto == true);
					if (est.Query.Load())
						evento.Status = est.Codigo.GetValueOrDefault();
				}

				ErpAgendaEtiquetas eti = new ErpAgendaEtiquetas();
				eti.Query.Where(eti.Query.Defecto == true);
				if (eti.Query.Load())
				{
					evento.Label = eti.Codigo.GetValueOrDefault();
				}
			}
			catch{ return false; }

			// Builds the resource list XML for the scheduler from the pipe-separated employee ids,
			// e.g. "3|7" gives two ResourceId entries. An empty string still yields one entry with
			// an empty value.
			string depe = "<ResourceIds>";
			string[] dep = dependientes.Split('|');
			foreach (string d in dep)
			{
				depe += "<ResourceId Type=\"System.Int32\" Value=\"" + d + "\" />";
			}
			depe += "</ResourceIds>";

			evento.ResourceIDs = depe;
			evento.Type = 0;
			evento.Subject = "Parte de Aviso: (" + parte.ParteId.ToString() + ") " + parte.ParteConcepto + "\r\n -  Cliente :("
							+ parte.ParteClienteCodigo.ToString() + ") " + ClienteCN.ClienteToString(parte.ParteClienteCodigo.GetValueOrDefault().ToString());
			evento.Description = parte.ParteProblema; 
			evento.Solucion = parte.ParteSolucion;
			evento.IdParteAviso = id_parte;
			evento.PrioriadadFk = parte.PartePrioridadFk;

			
			// Saves through the collection, which covers both a reused appointment and a newly
			// added one.
			eventos.Save();

			return true;

		}

		/// <summary>
		/// Carga fichero de texto en lst
		/// </summary>
		/// <param name="Fichero">Fichero a cargar</param>
		/// <returns>Lista de las líneas del fichero</returns>
		public static List<string> Carga_Archivo_Texto(string Fichero)
		{
			List<string> ret = new List<string>();

			if (existe_Archivo(Fichero))
			{
				using (StreamReader sr = new StreamReader(Fichero))
				{
					// Reads until Peek reports end of stream; a missing file gives an empty list
					// instead of an error.
					while (sr.Peek() >= 0)
						ret.Add(sr.ReadLine());
				}
			}

			return ret;
		}


		/// <summary>
		/// Mira si existe el catálogo en la tabla de productos
		/// </summary>
		/// <param name="doc">Nombre del catálogo</param>
		/// <returns>True/False</returns>
		private static bool Existe_Catalogo(string doc)
		{
			Bc3FamiliasCollection tabla = new Bc3FamiliasCollection();

			// Only existence matters, so at most one row is loaded.
			tabla.Query.es.Top = 1;

			tabla.Query.Where(tabla.Query.Documento == doc);

			return tabla.Query.Load();
		}

		#endregion
		#region W2003 / XP Funciones Multimedia(CD, DVD) / Envio webservice
		/// <summary>
		/// Envía por POST los datos indicados al servicio web y devuelve la respuesta
		/// </summary>
		/// <param name="urlservidor">Url servidor Web</param>
		/// <param name="service">Nombre del servicio a invocar</param>
		/// <param name="objects">Parámetros a enviar</param>
		/// <returns>Cuerpo de la respuesta o null si no es correcta</returns>
		public static string Post(string urlservidor,string service, IDictionary<string, string> objects)
		{
			WebRequest webrequest = WebRequest.Create(urlservidor + service);
			webrequest.Method = "POST";
			StringBuilder strbuilder = new StringBuilder();
			foreach (System.Collections.Generic.KeyValuePair<string, string> pair in objects)
				strbuilder.Append(HttpUtility.UrlEncode(pair.Key)).Append("=").Append(HttpUtility.UrlEncode(pair.Value ?? "")).Append("&");
			// Removes the trailing '&' left by the loop; with no parameters the body is empty.
			string s = strbuilder.Length > 0 ? strbuilder.ToString(0, strbuilder.Length - 1) : "";

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);
			webrequest.ContentType = "application/x-www-form-urlencoded";
			// ContentLength must match the UTF-8 byte count, not the character count, or the
			// request is cut off or rejected.
			webrequest.ContentLength = bytes.Length;

			Stream s1 = webrequest.GetRequestStream();
			s1.Write(bytes, 0, bytes.Length);
			s1.Close();

			WebResponse response = webrequest.GetResponse();

			// Only 200 is accepted as success, and in that case the response is not closed. Other
			// error statuses usually throw from GetResponse instead.
			if (((HttpWebResponse)response).StatusCode != HttpStatusCode.OK) return null;

			Stream resp = response.GetResponseStream();


			StreamReader sr = new StreamReader(resp);
			// echo the HTML we just received
			string body = sr.ReadToEnd();
			Console.WriteLine(body);

			// close everything up
			sr.Close();
			resp.Close();
			response.Close();


			return body;

		}

		/// <summary>
		/// Busca si hay alguna impresora con la misma ruta de red y en 
		/// terminal server devuelve un nombre
		/// </summary>
		/// <param name="impresora"> Impresora a buscar
		/// </param>
		/// <returns>
		/// Nombre de la impresora
		/// </returns>
		public static string Busca_impresora_sesion_terminal(string impresora)
		{
			string ret = "";

			foreach (string impr_line in PrinterSettings.InstalledPrinters)
				
			{
				if (impr_line.Length >= impresora.Length)
				{  
					// Matches by prefix, so the first installed printer whose name starts with the
					// given text wins, e.g. a session-suffixed terminal printer name. An empty
					// string is returned when none matches.
					if (impr_line.Substring(0, impresora.Length) == impresora)
					{     
						ret = impr_line;
						break;
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Guarda un correo en formato .eml
		/// </summary>
		/// <param name="Message">Mail a guardar</param>
		/// <param name="FileName">Nombre archivo .eml</param>
		public static void guarda_Correo(System.Net.Mail.MailMessage Message, string FileName)
		{
			Save(Message, FileName);
		}

		
		/// <summary>
		/// Guarda correo del tipo whatever.eml
		/// </summary>
		/// <param name="Message"> Correo a guardar
		/// </param>
		/// <param name="FileName"> Ruta y nombre del fichero
		/// </param>

		public static void Save(this System.Net.Mail.MailMessage Message, string FileName)
		{
			// MailMessage has no public way to write to a file; the internal MailWriter and Send
			// members are reached through reflection and depend on the framework's internal member
			// names.
			System.Reflection.Assembly _assembly = typeof(System.Net.Mail.SmtpClient).Assembly;

			//Use reflection to gain access to MailWriter class
			Type _mailWriterType = _assembly.GetType("System.Net.Mail.MailWriter");

			using (FileStream _fileStream = new FileStream(FileName, FileMode.Create))
			{
				//Get reference to MailWriter that accepts a Stream
				System.Reflection.ConstructorInfo _mailWriterContructor =
					_mailWriterType.GetConstructor(
						System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
						null,
						new Type[]{typeof(Stream)},
						null);

				//Construct MailWriter
				object _mailWriter = _mailWriterContructor.Invoke(
					new object[]{ _fileStream });

				//Get reference to private method Send in MailMessage
				System.Reflection.MethodInfo _sendMethod = typeof(System.Net.Mail.MailMessage).GetMethod(
					"Send",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

				//Invoke Send(MailWriter, sendEnvelope) method on MailMessage
				_sendMethod.Invoke(Message,
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
					null,
					new object[]{_mailWriter, true},
					null
				);

				// Closing the writer flushes the message into the file stream before the using
				// block disposes it.
				System.Reflection.MethodInfo _closeMethod = _mailWriter.GetType().GetMethod(
					"Close",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

				//Close mail writer
				_closeMethod.Invoke(
					_mailWriter,
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
					null,
					new object[]{},
					null
				);
			}
		}

		/// <summary>
		/// Aplica el tamaño por defecto al logotipo de las firmas
		/// </summary>
		/// <param name="img">Ruta de la imagen a adaptar</param>
		/// <returns>Imagen del logotipo</returns>
		public static System.Drawing.Image reescala_imagen(string img)
		{
			System.Drawing.Bitmap logo_final = null;

			// Si no existe el archivo salimos
			if (!File.Exists(img))
				return logo_final;

			// The file stays locked while the returned image, built from Original, is in use,
			// since Original is never disposed.
			Image Original = System.Drawing.Image.FromFile(img);

			int ancho = 0;
			int alto = 0;
			if (Original.Width > Original.Height)
			{
				//Es apaisada la imagen
				ancho = 150;
				// The aspect ratio is kept in whole percent, e.g. 300x200 gives r1 = 66, so the
				// height is 150 * 66 / 100 = 99.
				long r1 = Original.Height * 100 / Original.Width;
				alto = (int)(150 * r1) / 100;
			}
			else
			{
				//Es vertical la imagen
				alto = 150;
				long r1 = Original.Width * 100 / Original.Height;
				ancho = (int)(150 * r1) / 100;
			}

			logo_final = new Bitmap(Original, new Size(ancho, alto));

			return logo_final;
		}

		/// <summary>
		/// Adapta una imagen al tamaño máximo establecido por la variable en una función
		/// y devuelve la imagen
		/// </summary>
		/// <param name="Original">Imagen a adaptar</param>
		/// <param name="max">Tamaño máximo en píxeles</param>
		/// <returns>
		/// Imagen adaptada
		/// </returns>
		public static System.Drawing.Image reescala_imagen(Image Original, int max)
		{
			System.Drawing.Bitmap logo_final = null;

			int ancho = 0;
			int alto = 0;
			if (Original.Width > Original.Height)
			{
				//Es apaisada la imagen
				ancho = max;
				// Same integer-percent scaling as above: with max 200 and a 400x100 image, r1 = 25
				// gives a height of 50. Very thin images can reach 0 and make the Bitmap
				// constructor throw.
				long r1 = Original.Height * 100 / Original.Width;
				alto = (int)(max * r1) / 100;
			}
			else
			{
				//Es vertical la imagen
				alto = max;
				long r1 = Original.Width * 100 / Original.Height;
				ancho = (int)(max * r1) / 100;
			}

			logo_final = new Bitmap(Original, new Size(ancho, alto));

			return logo_final;
		}

			
		#endregion 
		/// <summary>
		/// Habilita o deshabilita todos los opciones de un BarSubItem del MDI para cuando está vacía la tabla de documentos
		/// </summary>
		public static void Habilita_Todas_Opciones_Menu(DevExpress.XtraBars.BarSubItem Opcion_Menu,bool Hab)
		{
		   
			// Only items linked directly to this submenu change; nested submenus keep their own
			// items' state.
			foreach(DevExpress.XtraBars.BarItemLink b in Opcion_Menu.ItemLinks)
			{
				b.Item.Enabled = Hab;
		 
			}
		}

        #region Genera Recordatorios para la agenda segun servicio
        public static bool Genera_recordatorios_Agenda_Renovacion_Servicio(int id_servicio, bool no_muestra = false)
        {
            bool ret = false;
            ErpServicios servicios = new ErpServicios();
            if (servicios.LoadByPrimaryKey(id_servicio))
            {
                // Only services with a reminder template assigned generate reminders.
                if (servicios.IdRecordatorio.HasValue & servicios.IdRecordatorio.GetValueOrDefault() > 0)
                {
                    ErpEstadoServicios estado = ServiciosCN.Devuelve_estado_Servicios(servicios.EstadoServiciosFk.Value);

                    // Services that are cancelled or inactive get no reminders.
                    if (!estado.Baja.GetValueOrDefault() && !estado.Inactivo.GetValueOrDefault())
                    {

                        //Cogemos el detalle de marlas recordatorios
                        ErpRecordatoriosAgendaDetalleCollection recordatorios_detalle =
                            new ErpRecordatoriosAgendaDetalleCollection();
                        recordatorios_detalle.Query.Where(recordatorios_detalle.Query.IdMaestroFk == servicios.IdRecordatorio.Value);
                        if (recordatorios_detalle.Query.Load())
                        {
                            //Calculo de la fecha inicio

                            DateTime fecha_inicio = DateTime.Now;
                            DateTime fecha_fin = servicios.FechaVencimiento.Value;

                            //borramos lo que ya tenemos de la temporal
                            ErpTmpRecordatoriosCollection col_tmp_recordatorios = new ErpTmpRecordatoriosCollection();
                            // The temporary reminder table is per user; its earlier rows are
                            // cleared only in interactive mode, so silent calls add to what is
                            // already there.
                            col_tmp_recordatorios.Query.Where(col_tmp_recordatorios.Query.IdUsuario == UsuarioData.Id_Usuario);
                            if (col_tmp_recordatorios.Query.Load())
                            {
                                if (!no_muestra)
                                {
                                    col_tmp_recordatorios.MarkAllAsDeleted();
                                    col_tmp_recordatorios.Save();
                                }
                            }

                            foreach (ErpRecordatoriosAgendaDetalle recordatorio in recordatorios_detalle)
                            {
                                DateTime fecha_primera_repetición = DateTime.Now;

                                //Generamos la primera fecha de repeticion dependiendo de de su variable tipo
                                switch (recordatorio.TipoPrimRep.GetValueOrDefault())
                                {
                                    case 0:

                                        // Fixed-date reminders use the day and month of this year,
                                        // moved to next year when they fall before now or on or
                                        // after the expiry date. The built text is parsed with the
                                        // current culture's date order.
                                        string fecha_pri = recordatorio.DiaEvento.Value + "/" + recordatorio.MesEvento.Value + "/" + DateTime.Now.Year;

                                        fecha_primera_repetición = Convert.ToDateTime(fecha_pri);

                                        // si la fecha queda fuera del periodo del contrato cogemos 
                                        // fecha del proximo año
                                        if(fecha_primera_repetición < fecha_inicio || fecha_primera_repetición >= fecha_fin)
                                        {
                                            fecha_pri = recordatorio.DiaEvento.Value + "/" + recordatorio.MesEvento.Value + "/" + DateTime.Now.AddYears(1).Year;

                                            fecha_primera_repetición = Convert.ToDateTime(fecha_pri);
                                        }

                                        break;

                                    case 1:
                                        fecha_primera_repetición = servicios.FechaContrato.GetValueOrDefault();
                                        break;

                                    case 2:
                                        fecha_primera_repetición = servicios.FechaContrato.GetValueOrDefault().AddDays(recordatorio.DiasRepeticion.GetValueOrDefault());
                                        break;
                                    default:
                                        break;
                                }

                                // generamos el número de repertición

                                int num_rep = recordatorio.Repeticiones.GetValueOrDefault();

                                // With no repetition count set, the count is the contract length
                                // divided by the interval, e.g. 365 days every 30 days gives 12.
                                if (num_rep == 0 && recordatorio.DiasRepeticion.GetValueOrDefault() != 0)
                                {
                                    int diferencia_dias = (fecha_fin - servicios.FechaContrato.GetValueOrDefault()).Days;
                                    num_rep = diferencia_dias / (recordatorio.DiasRepeticion.GetValueOrDefault());
                                }

                                ErpCliente Cliente = ClienteCN.Devuelve_Cliente_x_id(servicios.ClienteFk.Value);

                                string texto_cabecera = "Recordatorio agenda generado automáticamente " +
                                    "\n\nCliente : " + Cliente.ClienteRazonSocial + " (" + Cliente.ClienteNombre +
                                    ")Descripción :" + recordatorio.Descripcion +
                                    "";

                                // creamos los registros

                                for (int x = -1; x < num_rep; x++)
                                {
                                    TimeSpan ts_hora_ini = new TimeSpan(8,0,0);

                                    if(servicios.DependienteFk.HasValue)
                                        ts_hora_ini = AgendaCN.Hora_Ultimo_Evento_Dia(fecha_primera_repetición, servicios.DependienteFk.Value.ToString());

                                    // Keeps the unshifted date so the next repetition counts from
                                    // the original date, not from the week-adjusted one.
                                    DateTime fecha_prima_rep = fecha_primera_repetición;
                                    DateTime fecha_prima_rep_sin_sumar = fecha_primera_repetición;
                                    // comprobamos si tiene marcado ponerlo en la semana siguiente

                                    switch (recordatorio.MarcarSemana.GetValueOrDefault())
                                    {
                                        case 1:
                                            fecha_primera_repetición = fecha_primera_repetición.AddDays(dame_dia(fecha_primera_repetición, 1,0));
                                            fecha_prima_rep = fecha_prima_rep.AddDays(dame_dia(fecha_prima_rep, 5,1));
                                            break;
                                        case 2:
                                            fecha_primera_repetición = fecha_primera_repetición.AddDays(dame_dia(fecha_primera_repetición, 1,0));
                                            fecha_prima_rep = fecha_prima_rep.AddDays(dame_dia(fecha_prima_rep, 7,1));
                                            break;
                                    }

                                    ErpTmpRecordatorios recor = new ErpTmpRecordatorios();
                                    recor.IdUsuario = UsuarioData.Id_Usuario;
                                    recor.NumRec = x + 1;
                                    recor.FechaInicio = fecha_primera_repetición + ts_hora_ini;
                                    recor.FechaFin = fecha_prima_rep + ts_hora_ini;
                                    recor.FechaFin = recor.FechaFin.Value.AddHours((double)recordatorio.HorasEstimadas.GetValueOrDefault());
                                    recor.Texto = texto_cabecera;
                                    recor.Idcontrato = id_servicio;
                                    recor.CreaParte = recordatorio.EnlaceParte.GetValueOrDefault();
                                    recor.TipoParte = recordatorio.IdTipoParte.GetValueOrDefault();
                                    recor.Empleado = servicios.DependienteFk.GetValueOrDefault() ;
                                    recor.Asunto = recordatorio.Descripcion;
                                    recor.Lugar = recordatorio.Lugar.GetValueOrDefault();

                                    recor.Save();

                                    //calculamos la siguiente fecha de repetición

                                    fecha_primera_repetición = fecha_prima_rep_sin_sumar.AddDays(recordatorio.DiasRepeticion.GetValueOrDefault());
                                }
                            }

                            if (!no_muestra)
                            {
                                // llamamos a las funciones de asignar usuarios y la propia para generar eventos


                                List<ItemsChecked> elementos_selec = new List<ItemsChecked>();

                                frmTmpRecordatorios fr2 = new frmTmpRecordatorios(UsuarioData.Id_Usuario);

                                if (fr2.ShowDialog() == DialogResult.OK)
                                {
                                    elementos_selec = fr2.seleccionados;

                                    // Reloads the temporary rows after the dialog, because the
                                    // user may have edited them there.
                                    col_tmp_recordatorios.QueryReset();

                                    col_tmp_recordatorios.Query.Where(col_tmp_recordatorios.Query.IdUsuario == UsuarioData.Id_Usuario);
                                    if (col_tmp_recordatorios.Query.Load())
                                    {
                                        foreach (ErpTmpRecordatorios tmp in col_tmp_recordatorios)
                                        {
                                            int id_evento = AgendaCN.Genera_Evento(tmp, id_servicio, elementos_selec);

                                            // Stores the id of the created event on the temporary
                                            // row; -1 means no event was created.
                                            if (id_evento != -1)
                                                tmp.IDEvento = id_evento;
                                        }

                                        col_tmp_recordatorios.Save();
                                    }
                                }

                                fr2.Dispose();
                            }
                        }
                    }
                }
            }

            // Always returns false, whatever has been generated.
            return ret;
        }
        #endregion
    }
}
