/*
 * Shows incoming chat conversations in tabs, one per session id, and reports changes to other
 * instances by broadcasting ASCII UDP datagrams from local port 6006 to port 6005.
 * Mostrar_Nuevo_Mensaje either creates a tab or passes the message to an existing one. Removing a
 * tab's conversation control triggers Mensaje_Cazado, which disposes the tab and broadcasts a
 * delete. The Otro_Usuario methods apply changes made elsewhere without broadcasting, and the form
 * closes itself once no tabs remain.
 */
namespace galriVik.Chat.Centralita
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;
    using ControlFormulario;
    using galriVik.Chat;

    public class frmavisomensaje : FormBase
    {
        private TabControl tabControl1;
        /// <summary>
        /// Bound to local port 6006 as soon as the form is constructed, and released only in
        /// FormClosing.
        /// </summary>
        private UdpClient udpelimina = new UdpClient(6006);
        /// <summary>
        /// Limited broadcast address, so each datagram goes to port 6005 on every host of the local
        /// network segment.
        /// </summary>
        private IPEndPoint ip = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 6005);
        private int contador = 0;
        private IContainer components = (IContainer)null;

        public frmavisomensaje()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hooked to each tab page's ControlRemoved, so sender is the page that lost its
        /// conversation control. Disposing the page runs its Disposed handler, which calls onExit
        /// on the conversation. The page's Name, which is the session id, is then broadcast as
        /// "DEL@&lt;id&gt;".
        /// </summary>
        private void Mensaje_Cazado(object sender, ControlEventArgs e)
        {
            TabPage tabPage = (TabPage)sender;
            this.tabControl1.TabPages.Remove(tabPage);
            tabPage.Dispose();
            byte[] bytes = Encoding.ASCII.GetBytes("DEL@" + tabPage.Name);
            this.udpelimina.Send(bytes, bytes.Length, this.ip);
            // The form closes and disposes itself only when the last tab is gone.
            if (this.tabControl1.TabPages.Count != 0)
                return;
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Broadcasts "&lt;usuario&gt;@&lt;idSesion&gt;" with no DEL prefix; for example, user 7
        /// and session abc send "7@abc".
        /// </summary>
        public void Mensaje_Asignar(string usuario, string idSesion)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(usuario + "@" + idSesion);
            this.udpelimina.Send(bytes, bytes.Length, this.ip);
        }

        /// <summary>
        /// Applies a removal announced by another instance: the tab keyed by that session id is
        /// removed and nothing is broadcast, and a key with no tab leaves the tabs unchanged.
        /// </summary>
        public void Mensaje_Cazado_Otro_Usuario(string nombre)
        {
            this.tabControl1.TabPages.RemoveByKey(nombre);
            if (this.tabControl1.TabPages.Count != 0)
                return;
            this.Close();
            this.Dispose();
        }

        public void Mensaje_Asignado_Otro_Usuario(string usuario, string pestana)
        {
            (this.tabControl1.TabPages[this.tabControl1.TabPages.IndexOfKey(pestana)].Controls[0] as ChatConversacion).ConversacionAsignada(usuario);
            // Returns when the assigned user is the current one (mainSGI.DependActual as text);
            // for any other user the conversation is locked.
            if (!(usuario != mainSGI.DependActual.ToString()))
                return;
            (this.tabControl1.TabPages[this.tabControl1.TabPages.IndexOfKey(pestana)].Controls[0] as ChatConversacion).BloquearTodo();
        }

        public void Mostrar_Nuevo_Mensaje(ChatMensaje mensajeRecibido, string agente)
        {
            // Tabs are keyed by session id through TabPage.Name, so later messages for the same
            // session reach the existing conversation.
            if (this.tabControl1.TabPages.ContainsKey(mensajeRecibido.idSesion))
            {
                (this.tabControl1.TabPages[this.tabControl1.TabPages.IndexOfKey(mensajeRecibido.idSesion)].Controls[0] as ChatConversacion).RecibirMensaje(mensajeRecibido);
            }
            else
            {
                ChatConversacion mensaje = new ChatConversacion(mensajeRecibido.idSesion, agente);
                TabPage mensaje1 = new TabPage(mensajeRecibido.usuario);
                mensaje1.Name = mensajeRecibido.idSesion;
                mensaje.Dock = DockStyle.Fill;
                mensaje1.Controls.Add(mensaje);
                this.tabControl1.TabPages.Add(mensaje1);
                // Removing the conversation control from this page later starts Mensaje_Cazado for
                // it.
                mensaje1.ControlRemoved += new ControlEventHandler(this.Mensaje_Cazado);
                mensaje1.Disposed += new EventHandler((object s, EventArgs ev) =>
                {
                    mensaje.onExit();
                });
            }
        }

        /// <summary>
        /// Places the form at the right edge, 40 pixels above the bottom of the screen. For
        /// example, a 1920×1080 screen and a 794×768 form give Left 1126 and Top 272. Full screen
        /// bounds are used, not the working area.
        /// </summary>
        private void frmavisomensaje_Load(object sender, EventArgs e)
        {
            Rectangle bounds = Screen.FromControl((Control)this).Bounds;
            this.Left = bounds.Width - this.Width;
            this.Top = bounds.Height - this.Height - 40;
        }

        private void frmavisomensaje_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases port 6006 so it can be bound again.
            this.udpelimina.Close();
            e.Cancel = false;
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmavisomensaje));
            this.tabControl1 = new TabControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Size = new Size(794, 768);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new Size(794, 33);
            this.lblTitulo.Text = "Control de Chats Entrantes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(794, 768);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(794, 735);
            this.tabControl1.TabIndex = 29;
            // 
            // frmavisomensaje
            // 
            this.Appearance.BackColor = Color.Gainsboro;
            this.Appearance.ForeColor = Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 768);
            this.IconOptions.Icon = (Icon)resources.GetObject("frmavisomensaje.IconOptions.Icon");
            this.IconOptions.ShowIcon = false;
            this.Name = "frmavisomensaje";
            this.Text = "Control de Chats Entrantes";
            this.Titulo = "Control de Chats Entrantes";
            this.FormClosing += new FormClosingEventHandler(this.frmavisomensaje_FormClosing);
            this.Load += new EventHandler(this.frmavisomensaje_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
