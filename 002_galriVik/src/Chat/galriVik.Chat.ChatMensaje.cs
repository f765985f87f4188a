/*
 * Holds one chat message (session, client, text, time, direction and optional attachment) and can
 * fill itself from either of two business objects. The display name usuario is derived as "Nombre
 * (NIF)" and is rebuilt whenever clienteNombre or clienteNif is set. The full constructor and
 * ParseAdd write it or its backing fields directly instead.
 */
namespace galriVik.Chat
{
    using System;

    public class ChatMensaje : IEquatable<ChatMensaje>
    {
        private string _clienteNif;
        private string _clienteNombre;

        public string idSesion { get; set; }

        public string usuario { get; set; }

        public string clienteNif
        {
            get
            {
                return this._clienteNif;
            }
            set
            {
                this._clienteNif = value;
                // Rebuilt from both parts on every set, and a part not yet set is concatenated as
                // empty; setting only clienteNif to "123" gives " (123)".
                this.usuario = this._clienteNombre + " (" + this._clienteNif + ")";
            }
        }

        public string clienteNombre
        {
            get
            {
                return this._clienteNombre;
            }
            set
            {
                this._clienteNombre = value;
                this.usuario = this._clienteNombre + " (" + this._clienteNif + ")";
            }
        }

        public string mensaje { get; set; }

        public DateTime fecha { get; set; }

        public bool esMio { get; set; }

        public bool esFecha { get; set; }

        public byte[] adjunto { get; set; }

        public string extensionAdjunto { get; set; }

        public ChatMensaje()
        {
        }

        /// <summary>
        /// Writes the backing fields directly, so this constructor leaves usuario unset even when a
        /// name and NIF are given. clienteCif fills clienteNif and fileExtension fills
        /// extensionAdjunto.
        /// </summary>
        public ChatMensaje(string idSesion = "", string clienteCif = "", string clienteNombre = "", string mensaje = "", DateTime fecha = default(DateTime), bool esMio = false, bool esFecha = false, string fileExtension = "")
        {
            this.idSesion = idSesion;
            this._clienteNif = clienteCif;
            this._clienteNombre = clienteNombre;
            this.mensaje = mensaje;
            this.fecha = fecha;
            this.esMio = esMio;
            this.esFecha = esFecha;
            this.extensionAdjunto = fileExtension;
        }

        /// <summary>
        /// An object of any other type is ignored. usuario is built here without touching
        /// clienteNombre or clienteNif. Fecha and EsMio must have values, since reading Value of an
        /// empty nullable throws InvalidOperationException.
        /// </summary>
        public void ParseAdd(object mensaje)
        {
            if (!(mensaje is BusinessObjects.ErpVistaChat) && !(mensaje is BusinessObjects.ErpChatBandejaEntrada))
                return;
            BusinessObjects.ErpVistaChat erpVistaChat = mensaje as BusinessObjects.ErpVistaChat;
            this.idSesion = erpVistaChat.IdSesion;
            this.usuario = erpVistaChat.ClienteNombre + " (" + erpVistaChat.ClienteNif + ")";
            this.mensaje = erpVistaChat.Mensaje;
            this.fecha = erpVistaChat.Fecha.Value;
            this.esMio = erpVistaChat.EsMio.Value;
            this.adjunto = erpVistaChat.Adjunto;
            this.extensionAdjunto = erpVistaChat.ExtensionAdjunto;
        }

        /// <summary>
        /// Two messages are equal when session, text and timestamp all match; direction, flags and
        /// attachment are not compared.
        /// </summary>
        public bool Equals(ChatMensaje other)
        {
            return this.idSesion == other.idSesion && this.mensaje == other.mensaje && this.fecha == other.fecha;
        }
    }
}
