/*
 * Runs one chat conversation inside a DevExpress user control: it shows the message history in an
 * HTML-templated ItemsView and sends typed text, with an optional file attachment, through
 * web-service calls. The parameterless constructor starts a new session for the logged-in company
 * and polls the service every 10 seconds. The two-argument constructor opens an existing session
 * for an agent and shows or enforces who owns it. Incoming, loaded and locally sent messages all
 * go through AddMensaje, which inserts day-separator rows and hides repeated sender names.
 * Attachment state (path, bytes, name, extension) is shared by the typing box, the send path and
 * the open handlers, and QuitarAdjunto resets it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Html;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Views.Items;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using galriVik.Administracion;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Linq;
using galriVik.Genericas;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraGrid.Views.Items;
using DevExpress.Utils.Html;

namespace galriVik.Chat {
	public partial class ChatConversacion : DevExpress.XtraEditors.XtraUserControl {
		/// <summary>
		/// Rows bound to the grid, in display order, including the date-separator rows (esFecha
		/// true); AddMensaje compares each new message with the last entry here, so order matters.
		/// </summary>
		BindingList<ChatMensaje> mensajes = new BindingList<ChatMensaje>();
		/// <summary>
		/// Session key passed to every web-service call and embedded in the temporary attachment
		/// file name.
		/// </summary>
		public string idSesionChat;
		string clienteNif;
		string clienteNombre;
		/// <summary>
		/// Sender identity used when esSyvavo is true; ConversacionAsignada replaces empresaNif and
		/// the Load handler resets both.
		/// </summary>
		public string empresaNif = "B00000000";
		public string empresaNombre = "Syvavo SL";
		/// <summary>
		/// Parallel name/value lists filled by PrepararEnvio and read by EnviarMensaje; the name at
		/// index i pairs with the value at index i.
		/// </summary>
		List<string> envioNombreCampo = new List<string>();
		List<string> envioValorCampo = new List<string>();
		/// <summary>
		/// Set only by the constructors: true for the agent constructor. It picks the sender
		/// identity and turns on the assignment check before sending.
		/// </summary>
		bool esSyvavo;
		/// <summary>
		/// Loop condition of MyTimer; onExit clears it to stop polling.
		/// </summary>
		bool timerBool;
		/// <summary>
		/// Pending attachment: filePath is set by drag-drop or the file dialog, and its bytes are
		/// read into fileAEnviar only when a message is sent.
		/// </summary>
		string filePath;
		string fileNombre;
		byte [] fileAEnviar;
		string fileExtension;
		/// <summary>
		/// Temporary file written when an attachment is opened; each open handler overwrites it and
		/// onExit deletes it.
		/// </summary>
		string rutaAdjunto;
		/// <summary>
		/// Scratch string rebuilt by OnQueryItemTemplate for each row before being assigned to that
		/// row's template.
		/// </summary>
		string mensajeHTML;
		string hccHTML;
		string hccCSS;
		/// <summary>
		/// CSS display value for the attachment chip in the typing box: "none" hides it, "flex"
		/// shows it. It is injected into hccCSS by SetHcc.
		/// </summary>
		string displayAdjunto = "none";

		/// <summary>
		/// Styles for the user's own messages: right-aligned (align-items flex-end, 70px left
		/// margin) with the bubble's top-right corner square.
		/// </summary>
		readonly string miMensajeCSS = "\r\n        .mensaje {\r\n        \tfont-size: 14px;\r\n        \tline-height: 21px;\r\n        \tcolor: @WindowText;\r\n        \tdisplay: flex;\r\n        \tflex-direction: column;\r\n        \talign-items: flex-end;\r\n        \tpadding: 2px 16px;\r\n        \tmargin-left: 70px;\r\n            weight: auto;\r\n        }   \r\n        \r\n        .name {\r\n    \t    font-weight: bold;\r\n    \t    color: @DisabledText;\r\n    \t    margin-bottom: 2px;\r\n    \t    margin-top: 8px;\r\n        }\r\n        \r\n        .fecha {\r\n    \t    color: @DisabledText;\r\n            font-size: 10px;\r\n            line-height: 18px;\r\n            margin-top: 5px;\r\n            text-align: right;\r\n        }\r\n    \r\n        .text {\r\n    \t    background-color: @HotTrackedColor;\r\n            padding: 12px 16px;\r\n            border-radius: 8px 0px 8px 8px;\r\n            overflow-wrap: anywhere;\r\n            white-space: pre-line;\r\n        }\r\n\r\n        .btn-img-text {\r\n            display: flex;\r\n            align-items: center;\r\n            gap: 8px; /* separación entre imagen y texto */\r\n            padding: 8px 6px;\r\n            margin: 0px;\r\n            background-color: #A0BEF2;\r\n            color: black;\r\n            border: none;\r\n            border-radius: 6px;\r\n            cursor: pointer;\r\n            font-size: 16px;\r\n            transition: background 0.3s ease;\r\n            user-select: none;\r\n        }\r\n        \r\n        .btn-img-text img {\r\n            width: 24px;\r\n            height: 24px;\r\n            user-select: none;\r\n        }\r\n\r\n        .btn-img-text span {\r\n            user-select: none;\r\n        }\r\n        \r\n        .btn-img-text:hover {\r\n            background-color: #7FA4E3;\r\n        }\r\n";

		/// <summary>
		/// Styles for the other side's messages: left-aligned with a 70px right margin and the
		/// top-left corner square.
		/// </summary>
		readonly string mensajeCSS = "\r\n        .mensaje {\r\n        \tfont-size: 14px;\r\n        \tline-height: 21px;\r\n        \tcolor: @WindowText;\r\n        \tdisplay: flex;\r\n        \tflex-direction: column;\r\n        \talign-items: flex-start;\r\n        \tpadding: 2px 16px;\r\n        \tmargin-right: 70px;\r\n            weight: auto;\r\n        }\r\n        \r\n        .name {\r\n    \t    font-weight: bold;\r\n    \t    color: @DisabledText;\r\n    \t    margin-bottom: 2px;\r\n    \t    margin-top: 8px;\r\n        }\r\n        \r\n        .fecha {\r\n    \t    color: @DisabledText;\r\n    \t    font-size: 10px;\r\n    \t    line-height: 18px;\r\n    \t    margin-top: 5px;\r\n            text-align: right;\r\n        }\r\n        \r\n        \r\n        .text {\r\n    \t    background-color: LightBlue;\r\n            padding: 12px 16px;\r\n            border-radius: 0px 8px 8px 8px;\r\n            overflow-wrap: anywhere;\r\n            white-space: pre-line;\r\n        }\r\n\r\n        .btn-img-text {\r\n            display: flex;\r\n            align-items: center;\r\n            gap: 8px; /* separación entre imagen y texto */\r\n            padding: 8px 6px;\r\n            margin: 0px;\r\n            background-color: #A0BEF2;\r\n            color: black;\r\n            border: none;\r\n            border-radius: 6px;\r\n            cursor: pointer;\r\n            font-size: 16px;\r\n            transition: background 0.3s ease;\r\n            user-select: none;\r\n        }\r\n        \r\n        .btn-img-text img {\r\n            width: 24px;\r\n            height: 24px;\r\n            user-select: none;\r\n        }\r\n\r\n        .btn-img-text span {\r\n            user-select: none;\r\n        }\r\n        \r\n        .btn-img-text:hover {\r\n            background-color: #7FA4E3;\r\n        }\r\n\r\n        ";

		/// <summary>
		/// Template for separator rows; the ${fecha:dd-MM-yyyy} placeholder prints the row's date
		/// only.
		/// </summary>
		readonly string fechaHTML = "\r\n            <div class='mensaje'>\r\n                <div class='fecha'>${fecha:dd-MM-yyyy}</div>\r\n            </div>";

		/// <summary>
		/// Centered grey pill style used only with fechaHTML.
		/// </summary>
		readonly string fechaCSS = "\r\n        .mensaje {\r\n        \tfont-size: 11px;\r\n        \tcolor: Gray;\r\n        \tdisplay: flex;\r\n        \tflex-direction: column;\r\n        \talign-items: center;\r\n            weight: auto;\r\n            margin-top: 5px;\r\n        }   \r\n    \r\n        .fecha {\r\n    \t    background-color: LightGray;\r\n            padding: 5px 5px;\r\n            border-radius: 8px 8px 8px 8px;\r\n            overflow-wrap: anywhere;\r\n        }\r\n";

		/// <summary>
		/// Starts a new session for the logged-in company. NuevoChat must run before
		/// InitializeStyle, because InitializeStyle builds rutaAdjunto from idSesionChat. Only this
		/// constructor starts the polling loop.
		/// </summary>
		public ChatConversacion() {
			esSyvavo = false;
			NuevoChat();
			InitializeComponent();
			InitializeStyle();
			InitializeMessageEdit();
			CrearTimer();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
        }

		/// <summary>
		/// Opens an existing session for an agent. An agente of "-1" means nobody owns the
		/// conversation yet. Any other id is shown as the owner, and the control is locked when
		/// that id differs from the current user's mainSGI.DependActual.
		/// </summary>
		public ChatConversacion(string idsesion, string agente) {
			esSyvavo = true;
			idSesionChat = idsesion;
			InitializeComponent();
			InitializeStyle();
			InitializeMessageEdit();
			InitBindingNavigator();

			if (agente != "-1") {
				ConversacionAsignada(agente);

				if (agente != $"{mainSGI.DependActual}") {
					BloquearTodo();
				}
			}

            FuncionesComponentes.InicializaDiccionario(spellChecker1);
        }

        /// <summary>
        /// Load runs after the constructor, so the empresaNif and empresaNombre assignments here
        /// replace any value ConversacionAsignada stored earlier. DoSomethingAsync is not awaited,
        /// so the scroll happens about 500 ms later while Load returns at once.
        /// </summary>
        private void ChatConversacion_Load(object sender, EventArgs e) {
			InitializeDataSource();
			DoSomethingAsync(500);
			empresaNif = "B00000000";
			empresaNombre = "Syvavo SL";

			spellChecker1.SetSpellCheckerOptions(messageEdit, new OptionsSpelling());
			spellChecker1.SetSpellCheckerOptions(typingBox, new OptionsSpelling());
			spellChecker1.SpellCheckMode = SpellCheckMode.AsYouType;
			spellChecker1.Check(messageEdit);
			spellChecker1.Check(typingBox);
		}

		/// <summary>
		/// Wires the typing box and the message rows to the same SVG collection, so img src names
		/// such as 'Foto', 'X' and 'Archivo' resolve to its entries. It also sets the key and
		/// per-row template handlers and a default .pdf attachment path for this session.
		/// </summary>
		private void InitializeStyle() {
			SetHcc();
			typingBox.HtmlImages = svgImageCollection;
			messagesItemsView.HtmlImages = svgImageCollection;

			messageEdit.KeyDown += OnCtrlEnterDown;
			messageEdit.KeyUp += OnCtrlEnterUp;
			messagesItemsView.QueryItemTemplate += OnQueryItemTemplate;

			rutaAdjunto = TiendaComun.UsuarioData.Ruta_Servidor + "\\archivo" + idSesionChat + ".pdf";
			openFileDialog.InitialDirectory = TiendaComun.UsuarioData.Ruta_Servidor;
		}

		/// <summary>
		/// With auto-height on, the memo grows with its text, and each height change resizes
		/// typingBox to its HTML content so the AutoSize table row follows.
		/// </summary>
		private void InitializeMessageEdit() {
			IAutoHeightControlEx autoHeightEdit = messageEdit;
			autoHeightEdit.AutoHeightEnabled = true;
			autoHeightEdit.HeightChanged += OnMessageEditHeightChanged;
		}

		/// <summary>
		/// Loads the stored history for idSesionChat. A reply of "-1" skips parsing. Each parsed
		/// message goes through the single-message AddMensaje, so separators and duplicate checks
		/// apply, and the first message supplies the client NIF and name. A parse failure is
		/// swallowed. A null result returns before the binding below is refreshed.
		/// </summary>
		private void InitializeDataSource() {
			gridControl.DataSource = bindingSource;
			string res = Funciones_Estandar.llamar_funcion_api_webservice("http://192.168.3.101:8080/wsplus/ComprobarMensajes", new List<string>() { "idsesion" }, new List<string>() { idSesionChat });

			if(res != "-1") {
				try {
					List<ChatMensaje> mensajesParseados = JsonConvert.DeserializeObject<List<ChatMensaje>>(res);
					if(mensajesParseados == null) return;
					foreach(var mensaje in mensajesParseados) {
						AddMensaje(mensaje);
					}
					clienteNif = mensajesParseados[0].clienteNif;
					clienteNombre = mensajesParseados[0].clienteNombre;
				}
				catch {
				}
			}
			bindingSource.DataSource = mensajes;
			bindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Makes the last table row, which holds the toolbar, visible; only the agent constructor
		/// calls this.
		/// </summary>
		private void InitBindingNavigator() {
			tablePanel.Rows[tablePanel.Rows.Count - 1].Visible = true;
		}

		/// <summary>
		/// Looks up the logged-in company by its code, derives a new session id from its CIF, and
		/// uses that company as the client identity.
		/// </summary>
		private void NuevoChat() {
			ErpVistaEmpresa empresaLogin = new ErpVistaEmpresa();
			empresaLogin.Query
				.Select(empresaLogin.Query.EmpresaCif, empresaLogin.Query.EmpresaNombre)
				.Where(empresaLogin.Query.EmpresaCodigo.Equal(TiendaComun.UsuarioData.Empresa))
				.Load();

			idSesionChat = Funciones_Estandar.GenerarIdSesion(empresaLogin.EmpresaCif);
			clienteNif = empresaLogin.EmpresaCif;
			clienteNombre = empresaLogin.EmpresaNombre;
		}

		/// <summary>
		/// ModifierKeys must equal Control exactly, so Ctrl+Shift+Enter does not send. Handled
		/// stops the memo from processing the Enter key.
		/// </summary>
		private void OnCtrlEnterDown(object sender, KeyEventArgs e) {
			if(Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Enter) {
				Enviar();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Clears the editor again on key release; this also empties it when Enviar skipped
		/// sending, for example after BloquearTodo.
		/// </summary>
		private void OnCtrlEnterUp(object sender, KeyEventArgs e) {
			if(Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Enter) {
				messageEdit.EditValue = "";
				e.Handled = true;
			}
		}

		/// <summary>
		/// GetContentSize measures the whole HTML layout, so the typing box height follows the memo
		/// plus its padding and attachment chip.
		/// </summary>
		private void OnMessageEditHeightChanged(object sender, EventArgs e) {
			Size contentSize = typingBox.GetContentSize();
			typingBox.Height = contentSize.Height;
		}

		/// <summary>
		/// Builds each row's HTML on demand. Separator rows get fechaHTML, rows with esMio true get
		/// the right-aligned style, and all others get the left-aligned style.
		/// </summary>
		private void OnQueryItemTemplate(object sender, QueryItemTemplateEventArgs e) {
			ChatMensaje chatMessage = e.Row as ChatMensaje;
			if(chatMessage == null) return;
			// Splits on single spaces and wraps each word starting with "http" in an anchor. The
			// result is written back into mensaje. On a later query the wrapped text splits into
			// pieces such as "<a" and "href=...", none of which starts with "http", so links are
			// not wrapped twice.
			string [] splitmsgs = chatMessage.mensaje.Split(' ');
			for(int i = 0; i < splitmsgs.Length; i++) {
				if(splitmsgs[i].StartsWith("http")) {
					splitmsgs[i] = "<a href=\"" + splitmsgs[i] + "\" target=\"_blank\">" + splitmsgs[i] + "</a>";
				}
			}
			chatMessage.mensaje = string.Join(" ", splitmsgs);

			// The message text is inserted as raw HTML, while ${usuario} is bound from the row;
			// AddMensaje blanks usuario for consecutive messages from the same side.
			mensajeHTML = "<div class='mensaje'>\r\n                <div id='name' class='name'>${usuario}</div>\r\n                <div class='text'>" + chatMessage.mensaje;

			// A non-empty extension adds a button whose onclick names OnArchivoClick; the button
			// label is the extension itself, for example ".pdf".
			if(chatMessage.extensionAdjunto != "" && chatMessage.extensionAdjunto != null) {
				mensajeHTML += "\r\n                <div class='btn-img-text' onclick='OnArchivoClick'>\r\n                    <img src='Archivo' alt='icono'/>\r\n                    <span>" + chatMessage.extensionAdjunto + "</span>\r\n                </div>";
			}

			mensajeHTML += "<div id='fecha' class='fecha'>${fecha:HH:mm}</div></div></div>";

			if(chatMessage.esFecha == true) {
				e.Template.Template = fechaHTML;
				e.Template.Styles = fechaCSS;
			}
			else if(chatMessage.esMio == true) {
				e.Template.Template = mensajeHTML;
				e.Template.Styles = miMensajeCSS;
			}
			else {
				e.Template.Template = mensajeHTML;
				e.Template.Styles = mensajeCSS;
			}
		}

		private void OnFocusMsgEdit(object sender, DxHtmlElementMouseEventArgs args) {
			messageEdit.Focus();
		}

		private void OnEnviarClick(object sender, DxHtmlElementMouseEventArgs args) {
			Enviar();
		}

		/// <summary>
		/// The order matters. The text and file bytes are captured first, the message is shown
		/// locally, then serialized and posted, and only then is the attachment cleared. An
		/// attachment without text is never sent, because an empty message returns early.
		/// </summary>
		private void Enviar() {
			string mensajeAEnviar;
			PreEnviarMensaje(out mensajeAEnviar);
			if(mensajeAEnviar == "") return;

			EnviarMensajeLocal(mensajeAEnviar);
			PrepararEnvio(mensajeAEnviar);
			EnviarMensaje();
			PostEnviarMensaje();
		}

		/// <summary>
		/// Returns "" to cancel. For agents, a conversation owned by someone else locks the
		/// control. The file is read only now, so a file changed after being picked is sent as it
		/// is at send time.
		/// </summary>
		private void PreEnviarMensaje(out string mensajeAEnviar) {
			mensajeAEnviar = "";

			if(esSyvavo) {
				string res = ComprobarAsignarAgente(); //FUNCION COMPRUEBA SI ES AGENTE ASIGNADO A LA CONVERSACION
				if(res != "-1" && res != $"{mainSGI.DependActual}") {
					BloquearTodo();
					return;
				}
			}

			if(messageEdit.EditValue == null || messageEdit.EditValue.ToString() == "") return;
			mensajeAEnviar = messageEdit.EditValue.ToString();

			if(filePath == null || filePath == "") return;
			FileToBytes();
		}

		/// <summary>
		/// The local copy always has esMio true so it renders right-aligned, whichever side is
		/// sending.
		/// </summary>
		private void EnviarMensajeLocal(string mensajeAEnviar) {
			ChatMensaje chatMessage = new ChatMensaje();
			chatMessage.idSesion = idSesionChat;
			chatMessage.mensaje = mensajeAEnviar;
			chatMessage.fecha = DateTime.Now;
			chatMessage.esFecha = false;
			chatMessage.esMio = true;
			chatMessage.clienteNif = esSyvavo ? empresaNif : clienteNif;
			chatMessage.clienteNombre = esSyvavo ? empresaNombre : clienteNombre;
			chatMessage.adjunto = fileAEnviar;
			chatMessage.extensionAdjunto = fileExtension;
			AddMensaje(chatMessage);
		}

		/// <summary>
		/// Unlike the local copy, the posted message sets esMio to esSyvavo, so the stored message
		/// records which side wrote it. The shared lists are cleared first so fields from a
		/// previous send are not reused.
		/// </summary>
		private void PrepararEnvio(string mensajeAEnviar) {
			ChatMensaje chatMessage = new ChatMensaje();
			chatMessage.idSesion = idSesionChat;
			chatMessage.mensaje = mensajeAEnviar;
			chatMessage.fecha = DateTime.Now;
			chatMessage.clienteNif = esSyvavo ? empresaNif : clienteNif;
			chatMessage.clienteNombre = esSyvavo ? empresaNombre : clienteNombre;
			chatMessage.esFecha = false;
			chatMessage.esMio = esSyvavo;
			chatMessage.adjunto = fileAEnviar;
			chatMessage.extensionAdjunto = fileExtension;
			string messageSerialized = JsonConvert.SerializeObject(chatMessage);

			envioNombreCampo.Clear();
			envioValorCampo.Clear();
			envioNombreCampo.Add("body");
			envioNombreCampo.Add("esSyvavo");
			envioValorCampo.Add(messageSerialized);
			envioValorCampo.Add(esSyvavo ? "1" : "0");
		}

		/// <summary>
		/// The presence of ceg_debug.cfg selects which endpoint receives the post.
		/// </summary>
		private void EnviarMensaje() {
			string res = "";
			if(TiendaComun.Funciones.Existe_cfg("ceg_debug.cfg"))
				res = Funciones_Estandar.llamar_funcion_api_webservice("http://192.168.3.101:8080/wsplus/EnviarMensaje", envioNombreCampo, envioValorCampo);
			else
				res = Funciones_Estandar.llamar_funcion_api_webservice("http://203.0.113.10:8080/wsplus/EnviarMensaje", envioNombreCampo, envioValorCampo);
		}

		/// <summary>
		/// Runs after both message copies have taken fileAEnviar and fileExtension, so clearing
		/// them here does not affect what was sent or displayed.
		/// </summary>
		private void PostEnviarMensaje() {
			QuitarAdjunto();
			messageEdit.EditValue = "";
			messageEdit.Focus();
		}

		/// <summary>
		/// A millisecond part of 500 or more pushes the time forward one second, so 10:59:59.700
		/// shows as 11:00. Messages already present, as judged by ChatMensaje's Equals, are
		/// skipped. A separator row is added when the list is empty or the day of year differs from
		/// the last row, for example a message on 4 March after one on 3 March.
		/// </summary>
		private void AddMensaje(ChatMensaje parsearMensaje) {
			if(parsearMensaje.fecha.Millisecond >= 500) parsearMensaje.fecha = parsearMensaje.fecha.AddSeconds(1);
			parsearMensaje.fecha.AddMilliseconds(-parsearMensaje.fecha.Millisecond);

			if(mensajes.Contains(parsearMensaje)) return;

			gridControl.BeginUpdate();

			if(mensajes.Count == 0 || parsearMensaje.fecha.DayOfYear != mensajes.Last().fecha.DayOfYear)
				mensajes.Add(new ChatMensaje("", "", "", "", parsearMensaje.fecha, parsearMensaje.esMio, true, ""));

			// When the previous row is from the same side and is not a separator, the sender name
			// is blanked so it appears once per run. A new separator resets this, so the first
			// message of a day keeps its name.
			if(parsearMensaje.esMio == mensajes.Last().esMio && !mensajes.Last().esFecha)
				parsearMensaje.usuario = "";

			mensajes.Add(parsearMensaje);
			gridControl.EndUpdate();
			bindingSource.ResetBindings(false);
			ScrollDown();
		}

		/// <summary>
		/// The bulk path used by polling. It has no await, so it runs synchronously. Unlike the
		/// single-message overload, it skips the millisecond rounding, stamps empresaNif and
		/// empresaNombre on every message, and logs exceptions to the console instead of throwing
		/// them.
		/// </summary>
		private async Task AddMensaje(List<ChatMensaje> parsearMensajes) {
			try {
				gridControl.BeginUpdate();
				foreach(ChatMensaje mensaje in parsearMensajes) {
					if(mensajes.Contains(mensaje)) continue;

					mensaje.clienteNif = empresaNif;
					mensaje.clienteNombre = empresaNombre;
					if(mensajes.Count == 0 || mensaje.fecha.DayOfYear != mensajes.Last().fecha.DayOfYear)
						mensajes.Add(new ChatMensaje("", "", "", "", mensaje.fecha, mensaje.esMio, true, ""));
					if(mensaje.esMio == mensajes.Last().esMio && !mensajes.Last().esFecha)
						mensaje.usuario = "";
					mensajes.Add(mensaje);
				}
				ScrollDown();
				gridControl.EndUpdate();
				bindingSource.ResetBindings(false);
			}
			catch(Exception e) {
				Console.WriteLine("Ayuda: " + e.ToString());
			}
		}

		/// <summary>
		/// MoveLast focuses the last row, which brings the newest message into view.
		/// </summary>
		public void ScrollDown() {
			messagesItemsView.MoveLast();
		}

		/// <summary>
		/// Awaiting on the UI thread resumes there, so ScrollDown runs on the control's thread
		/// after the delay.
		/// </summary>
		private async Task DoSomethingAsync(int milliseconds) {
			await Task.Delay(milliseconds);
			ScrollDown();
		}

		/// <summary>
		/// Public entry point for pushed messages; the client identity is taken from each received
		/// message after it is added.
		/// </summary>
		public void RecibirMensaje(ChatMensaje mensaje) {
			AddMensaje(mensaje);
			clienteNif = mensaje.clienteNif;
			clienteNombre = mensaje.clienteNombre;
		}

		/// <summary>
		/// MyTimer is async void and not awaited, so the constructor returns while the loop keeps
		/// running on the UI thread.
		/// </summary>
		private void CrearTimer() {
			timerBool = true;
			MyTimer();
		}

		/// <summary>
		/// Each cycle awaits the poll and then waits 10 seconds, so polls are 10 seconds apart plus
		/// the request time. Clearing timerBool ends the loop after the current wait.
		/// </summary>
		private async void MyTimer() {
			int intervalMilliseconds = 10000;

			while(timerBool) {
				await OnTimerEvent();

				await Task.Delay(intervalMilliseconds);
			}
		}

		/// <summary>
		/// Asks the service for new messages for this session. An empty or null reply, the text "No
		/// hay mensajes para ti", or any reply containing "error SQL" is ignored. Anything else is
		/// parsed as a JSON list of ChatMensaje, and a parse failure is logged.
		/// </summary>
		private async Task OnTimerEvent() {
			List<string> envCampo = new List<string>();
			List<string> envValor = new List<string>();

			envCampo.Add("idsesion");
			envValor.Add(idSesionChat);

			string res = "";

			if(TiendaComun.Funciones.Existe_cfg("ceg_debug.cfg"))
				res = Funciones_Estandar.llamar_funcion_api_webservice("http://192.168.3.101:8080/wsplus/PreguntaMensaje", envCampo, envValor);
			else
				res = Funciones_Estandar.llamar_funcion_api_webservice("http://203.0.113.10:8080/wsplus/PreguntaMensaje", envCampo, envValor);

			try {
				if(res == "No hay mensajes para ti" || res == "" || res == null) { }
				else if(res.Contains("error SQL")) { }
				else {
					List<ChatMensaje> listaMensajes = JsonConvert.DeserializeObject<List<ChatMensaje>>(res);
					await AddMensaje(listaMensajes);
				}
			}
			catch(Exception ex) {
				Console.WriteLine("No puede transformar: " + ex.ToString());
			}
		}

		/// <summary>
		/// Assumes the control sits directly in a TabPage; the cast throws for any other parent.
		/// </summary>
		private void btnCerrar(object sender, System.EventArgs e) {
			TabPage padre = (TabPage)Parent;
			padre.Controls.Remove(this);
		}

		/// <summary>
		/// Finds the active client whose fiscal id equals clienteNif and uses the first match.
		/// num_serie_sel is read after the modal dialog closes and before Dispose; -1 means no
		/// series was chosen. A choice opens support for that contract and closes the chat tab.
		/// </summary>
		private void btnServicios(object sender, System.EventArgs e) {
			ErpClienteCollection clientes = new ErpClienteCollection();
			clientes.Query.Where(clientes.Query.ClienteIdentificacionFiscal.Equal(clienteNif) & clientes.Query.ClienteActivo.Equal(1));

			if(clientes.Query.Load()) {
				int numServicio = -1;
				ErpCliente cliente = clientes [0];
				Servicios.FrmSeriesServicios formulario = new Servicios.FrmSeriesServicios(1, cliente.ClienteId.GetValueOrDefault(), false);
				formulario.ShowDialog();
				numServicio = formulario.num_serie_sel;
				formulario.Dispose();
				if(numServicio != -1) {
					Muestra_Formulario_Soporte_Contrato(numServicio);
					btnCerrar(this, new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// The client code must parse as an int; if it does not, nothing opens and the tab stays
		/// open.
		/// </summary>
		private void btnNuevoSoporte(object sender, System.EventArgs e) {
			ErpClienteCollection clientes = new ErpClienteCollection();
			clientes.Query.Where(clientes.Query.ClienteIdentificacionFiscal.Equal(clienteNif) & clientes.Query.ClienteActivo.Equal(1));

			if(clientes.Query.Load()) {
				ErpCliente cliente = clientes [0];
				if(int.TryParse(cliente.ClienteCodigo, out int cCode)) {
					Muestra_Formulario_Soporte(cCode);
					btnCerrar(this, new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// The returned id is not needed here, because ComprobarAsignarAgente updates the banner
		/// and the lock itself.
		/// </summary>
		private void btnRecibirCliente(object sender, EventArgs e) {
			ComprobarAsignarAgente();
		}

		/// <summary>
		/// The service returns the client's last timestamp. The banner shows when now minus that
		/// timestamp is at least minus 8 minutes. For example, a timestamp 2 minutes ago gives +2
		/// minutes and shows the banner, while one 10 minutes in the future gives -10 minutes and
		/// hides it. A reply of "-1" or a reply that does not parse leaves the banner unchanged.
		/// </summary>
		private void btnRecargarCliente(object sender, EventArgs e) {
			string res = Funciones_Estandar.llamar_funcion_api_webservice("http://192.168.3.101:8080/wsplus/CompruebaCliente", new List<string>() { "idsesion" }, new List<string>() { idSesionChat });

			if(res != "-1") {
				DateTime date = DateTime.Now;
				DateTime timestamp;

				if(DateTime.TryParse(res, out timestamp)) {
					DateTime compare = date;
					TimeSpan tiempoEspera;
					tiempoEspera = default(TimeSpan);
					tiempoEspera = TimeSpan.FromMinutes(-8);
					Console.WriteLine(compare - timestamp);

					if(TimeSpan.Compare(compare - timestamp, tiempoEspera) >= 0) {
						tablePanel.Rows[1].Visible = true;
						keepAliveCliente.Text = "El cliente hace más de 1 minuto que no está.";
						keepAliveCliente.Enabled = true;
						keepAliveCliente.Visible = true;
					}
					else {
						tablePanel.Rows[1].Visible = false;
						keepAliveCliente.Enabled = false;
						keepAliveCliente.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Reuses an open FrmSoporte MDI child or creates one under the main form. Show is called
		/// before nuevoContrato so the form is live when it receives the contract.
		/// </summary>
		private void Muestra_Formulario_Soporte_Contrato(int contrato) {
			Form existente_soporte = Existe_Formulario_MDI<FrmSoporte>();
			Form padre = GetMainMdiParent();
			if(existente_soporte == null) {
				existente_soporte = new FrmSoporte();
				existente_soporte.MdiParent = padre;
				existente_soporte.Show();
				((FrmSoporte)existente_soporte).nuevoContrato(contrato);
			}
			else {
				existente_soporte.BringToFront();
				existente_soporte.Activate();
				((FrmSoporte)existente_soporte).nuevoContrato(contrato);
			}
		}

		/// <summary>
		/// Same reuse-or-create flow as above, but it passes the client code to nuevoClt.
		/// </summary>
		private void Muestra_Formulario_Soporte(int clienteId) {
			Form existente_soporte = Existe_Formulario_MDI<FrmSoporte>();
			Form padre = GetMainMdiParent();
			if(existente_soporte == null) {
				existente_soporte = new FrmSoporte();
				existente_soporte.MdiParent = padre;
				existente_soporte.Show();
				((FrmSoporte)existente_soporte).nuevoClt(clienteId);
			}
			else {
				existente_soporte.BringToFront();
				existente_soporte.Activate();
				((FrmSoporte)existente_soporte).nuevoClt(clienteId);
			}
		}

		/// <summary>
		/// Returns the first open mainSGI form, or null when none is open.
		/// </summary>
		private Form GetMainMdiParent() {
			foreach(Form form in Application.OpenForms) {
				if(form is mainSGI)
					return (Form)form;
			}
			return null;
		}

		/// <summary>
		/// Returns the first MDI child of the main form that is of type T. It returns null when
		/// there is no main form or no such child.
		/// </summary>
		private Form Existe_Formulario_MDI<T>() where T : System.Windows.Forms.Form {
			Form padre = GetMainMdiParent();
			if(padre == null) return null;

			foreach(Form formHijo in padre.MdiChildren) {
				if(formHijo is T)
					return formHijo;
			}
			return null;
		}

		/// <summary>
		/// Deletes only the file last written to rutaAdjunto and stops the polling loop; the owner
		/// must call this, as closing the tab does not.
		/// </summary>
		public void onExit() {
			System.IO.File.Delete(rutaAdjunto);
			timerBool = false;
		}

		/// <summary>
		/// Reads the whole file into memory, so the attachment size is limited by available memory
		/// and by the JSON payload.
		/// </summary>
		private void FileToBytes() {
			byte [] bytes = System.IO.File.ReadAllBytes(filePath);
			fileAEnviar = bytes;
		}

		private void BytesToFile(byte [] archivoBytes) {
			System.IO.File.WriteAllBytes(rutaAdjunto, archivoBytes);
		}

		/// <summary>
		/// Only file drops get a Link effect; other data leaves the effect unset, so no drop is
		/// raised for them.
		/// </summary>
		private void Form1_DragEnter(object sender, DragEventArgs e) {
			if(e.Data.GetDataPresent(DataFormats.FileDrop)) {
				e.Effect = DragDropEffects.Link;
			}
		}

		/// <summary>
		/// Only the first of several dropped files is kept.
		/// </summary>
		private void Form1_DragDrop(object sender, DragEventArgs e) {
			string [] files = (string [])e.Data.GetData(DataFormats.FileDrop);
			filePath = files [0];
			GetFileNameAndExtension();
		}

		/// <summary>
		/// Referenced by name from the onclick of btnAdjunto in the typing box template, like the
		/// other DxHtmlElementMouseEventArgs handlers.
		/// </summary>
		public void OnBuscarArchivoClick(object sender, DxHtmlElementMouseEventArgs args) {
			if(openFileDialog.ShowDialog() == DialogResult.OK) {
				filePath = openFileDialog.FileName;
				GetFileNameAndExtension();
			}
		}

		public void OnQuitarAdjuntoClick(object sender, DxHtmlElementMouseEventArgs args) {
			QuitarAdjunto();
		}

		/// <summary>
		/// Previews the pending attachment by copying it to the session's temporary path with its
		/// own extension and opening that copy with Process.Start.
		/// </summary>
		public void OnAbrirAdjuntoClick(object sender, DxHtmlElementMouseEventArgs args) {
			rutaAdjunto = TiendaComun.UsuarioData.Ruta_Servidor + "\\archivo" + idSesionChat + fileExtension;
			FileToBytes();
			BytesToFile(fileAEnviar);
			System.Diagnostics.Process.Start(rutaAdjunto);
		}

		/// <summary>
		/// The clicked row comes from the ItemsView event args. An extension containing invalid
		/// file-name characters aborts the open, while a null extension gives a path with no
		/// extension. The bytes overwrite rutaAdjunto before the file is opened.
		/// </summary>
		public void OnArchivoClick(object sender, DxHtmlElementMouseEventArgs args) {
			byte [] pdfBytes = ((ChatMensaje) ((ItemsViewHtmlElementMouseEventArgs) args).Row).adjunto;
			string ext = ((ChatMensaje) ((ItemsViewHtmlElementMouseEventArgs) args).Row).extensionAdjunto;
			if(ext != null && ext.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0) return;
			rutaAdjunto = TiendaComun.UsuarioData.Ruta_Servidor + "\\archivo" + idSesionChat + ext;
			BytesToFile(pdfBytes);
			System.Diagnostics.Process.Start(rutaAdjunto);
		}

		/// <summary>
		/// Rebuilds the typing box template so the current displayAdjunto and fileNombre are
		/// applied, and reassigning Template and Styles makes the control render again. The input
		/// named messageEdit places the MemoEdit child inside the bordered container.
		/// </summary>
		private void SetHcc() {
			hccCSS = "\r\n        .typingBox {\r\n\t        padding: 32px 16px 16px 16px;\r\n\t        background-color: @Control;\r\n            z-index: 5;\r\n        }\r\n\r\n        .container {\r\n\t        background-color: @Window;\r\n\t        color: @WindowText;\r\n\t        display: flex;\r\n\t        flex-direction: row;\r\n\t        align-items: center;\r\n\t        justify-content: space-between;\r\n\t        align-self: center;\r\n\t        padding: 5px 8px 5px 13px;\r\n\t        border-style: solid;\r\n\t        border-color: @WindowText/0.2;\r\n\t        border-width: 1px;\r\n\t        border-radius: 8px 8px 0px 8px;\r\n            z-index: 5;\r\n            position: relative;\r\n        }\r\n\r\n        .mensaje {\r\n\t        max-height: 60px;\r\n\t        flex-grow: 1;\r\n            z-index: 5;\r\n        }\r\n\r\n        .mensaje:disabled {background-color: green;}\r\n\r\n        .separator-Container {\r\n\t        width: 1px;\r\n\t        height: 39px;\r\n\t        background-color: @WindowText/0.1;\r\n\t        margin: 6px 16px;\r\n            z-index: 5;\r\n        }\r\n\r\n        .button {\r\n\t        width: 23px;\r\n\t        height: 23px;\r\n\t        padding: 8px;\r\n\t        opacity:0.5;\r\n            z-index: 5;\r\n            cursor:pointer;\r\n        }\r\n\r\n\t    .button:hover {\r\n\t\t    border-radius: 4px;\r\n\t\t    background-color: @Control;\r\n            z-index: 5;\r\n\t    }\r\n\r\n\t    .button:disabled {\r\n\t\t    opacity: 0.25;\r\n\t\t    background-color: #00000000;\r\n            z-index: 5;\r\n\t    }\r\n        \r\n        .adjunto{\r\n            display: " + displayAdjunto + ";\r\n            position: absolute;\r\n            right: 16px;\r\n            top: 0px;\r\n            z-index: 0;\r\n            width: 130px;\r\n            height: 40px;\r\n            background-color: @Window;\r\n            color: @WindowText;\r\n\t        border-style: solid;\r\n\t        border-color: @WindowText/0.2;\r\n\t        border-width: 1px;\r\n\t        border-radius: 8px 8px 0px 8px;\r\n\t        flex-direction: row;\r\n            padding: 3px\r\n        }\r\n        .textoAdjunto{\r\n            width: 110px;\r\n            overflow: hidden;\r\n            overflow-wrap: anywhere;\r\n            \r\n        }\r\n        .textoAdjunto:hover {\r\n            border-radius: 4px;\r\n\t\t    background-color: @Control;\r\n        }\r\n        .buttonCerrar {\r\n\t        width: 18px;\r\n\t        height: 18px;\r\n\t        padding: 4px;\r\n\t        opacity:0.5;\r\n            z-index: 5;\r\n        }\r\n\r\n\t    .buttonCerrar:hover {\r\n\t\t    border-radius: 4px;\r\n\t\t    background-color: @Control;\r\n            z-index: 5;\r\n\t    }\r\n";
			hccHTML = "\r\n            <div class='typingBox'>\r\n                <div class='adjunto'><span class='textoAdjunto' onclick='OnAbrirAdjuntoClick'>" + fileNombre + "</span> <img id='btnQuitarAdjunto' src='X' class='buttonCerrar' onclick='OnQuitarAdjuntoClick' /></div>\r\n                <div class='container' for='mensajeEdit' onclick='OnFocusMsgEdit'>\r\n                    <input name='messageEdit' id='mensajeEdit'  class='mensaje'/>\r\n                    <img id='btnAdjunto' src='BuscarArchivo' class='button' onclick='OnBuscarArchivoClick' />\r\n                    <div class='separator-Container'></div>\r\n                    <img id='btnEnviar' src='Foto' class='button' onclick='OnEnviarClick' />\r\n                </div>\r\n            </div>";
			typingBox.HtmlTemplate.Template = hccHTML;
			typingBox.HtmlTemplate.Styles = hccCSS;
		}

		/// <summary>
		/// A path ending in informe.pdf gives fileNombre "informe.pdf" and fileExtension ".pdf",
		/// and the attachment chip becomes visible.
		/// </summary>
		private void GetFileNameAndExtension() {
			fileNombre = System.IO.Path.GetFileName(filePath);
			fileExtension = System.IO.Path.GetExtension(filePath);

			displayAdjunto = "flex";
			SetHcc();
		}

		/// <summary>
		/// Resets all pending attachment state and hides the chip; runs after every send and from
		/// the chip's close button.
		/// </summary>
		private void QuitarAdjunto() {
			filePath = null;
			fileAEnviar = null;
			fileNombre = "";
			fileExtension = "";
			displayAdjunto = "none";
			SetHcc();
		}

		/// <summary>
		/// Asks the service to claim or report the owner of the session for the current user. "-1"
		/// is returned as is. If the owner is the current user, the notice form five parents up is
		/// told and the banner shown. If another user owns it, the banner is shown and the control
		/// locked. Any exception, including a failed parse or a missing parent, returns "-1".
		/// </summary>
		private string ComprobarAsignarAgente() {
			string res;
			int resInt;

			try {
				res = Funciones_Estandar.ComprobarConversacionAgente(idSesionChat, "1", $"{mainSGI.DependActual}");
				resInt = Int32.Parse(res);
				if(resInt == -1) {
					return res;
				}
				else if(resInt == mainSGI.DependActual) {
					(Parent.Parent.Parent.Parent.Parent as Centralita.frmavisomensaje).Mensaje_Asignar(res, idSesionChat);
					ConversacionAsignada(res);
					return res;
				}
				else {
					ConversacionAsignada(res);
					BloquearTodo();
					return res;
				}
			}
			catch {
				return "-1";
			}
		}

		/// <summary>
		/// Disables every toolbar button except Cerrar, and disables the typing box so no message
		/// can be typed or sent.
		/// </summary>
		public void BloquearTodo() {
			bttnRecibirCliente.Enabled = false;
			bttnServicios.Enabled = false;
			bttnSoporte.Enabled = false;
			bttnRefrescarCliente.Enabled = false;
			typingBox.Enabled = false;

		}

		/// <summary>
		/// usuario must be a numeric employee id, because Int32.Parse throws otherwise. It shows
		/// the owner banner in table row 0 and disables claiming. The employee's Nombre is stored
		/// in empresaNif, which the send path uses as the sender NIF when esSyvavo is true.
		/// </summary>
		public void ConversacionAsignada(string usuario) {
			ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
			emp.LoadByPrimaryKey(Int32.Parse(usuario));

			tablePanel.Rows[0].Visible = true;
			agenteAsociado.Text = $"Conversación asignada al id de empleado: {emp.Nombre}";
			agenteAsociado.Enabled = true;
			agenteAsociado.Visible = true;
			bttnRecibirCliente.Enabled = false;

			empresaNif = emp.Nombre;
		}
	}
}
