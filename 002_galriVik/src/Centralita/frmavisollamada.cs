/*
 * Shows one tab per incoming call, each holding either a control for a recognised customer or one
 * for an unknown number, with the call id kept as text in the tab's Tag. Mostrar_Nueva_Llamada
 * resolves the phone number through encuentra_cliente, builds the tab and hooks its ControlRemoved
 * event to llamada_cazada. A tab goes away when its control is removed from it, or when
 * llamada_cazada_otro_usuaio receives its call id, and the form closes itself once no tabs are
 * left. On load the form places itself near the bottom-right corner of the screen.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;

namespace galriVik.Centralita
{
    public partial class frmavisollamada : ControlFormulario.FormBase
    {
        private TabControl tabControl1;
        private int contador = 0;
        /// <summary>
        /// Passed unchanged to every call control created below.
        /// </summary>
        private string url_webservice = "http://203.0.113.10:8080/wsplus/CentralitaMarcaAtend";

        public frmavisollamada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evento controlRemoved de la pagina
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llamada_cazada(object sender, ControlEventArgs e)
        {
            // The cast holds because this handler is only attached to the TabPage's own
            // ControlRemoved event, so the sender is always the page whose control was removed.
            TabPage a = (TabPage)sender;
            tabControl1.TabPages.Remove(a);
            if (tabControl1.TabPages.Count == 0)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Metodo que busca un tabpage y lo elimina cuando otro usuario ha atendido la llamada con su tabpage tambien abierto 
        /// </summary>
        /// <param name="idllamada"></param>
        public void llamada_cazada_otro_usuaio(string idllamada)
        {
            Console.WriteLine("Entra en llamada Cazada-->" + idllamada);
            foreach (TabPage  tabpage in tabControl1.TabPages)
            {
                Console.WriteLine("Busca-->" + idllamada + "  Actual-->" + tabpage.Tag.ToString());
                // Tags hold id_llamada.ToString(), so the id must arrive as the same decimal text,
                // e.g. "57", to match.
                if (tabpage.Tag.ToString() == idllamada)
                {
                    Console.WriteLine("La Encuentra");
                    tabControl1.TabPages.Remove(tabpage);
                }
                
            }
            // The form closes only when this removal empties the tab control; other pending calls
            // keep it open.
            if (tabControl1.TabPages.Count == 0)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Metodo que crea una tabpage y anade o un tabpage existente o una nueva linea(uera las gestionadas por callcentermanager)
        /// </summary>
        /// <param name="telefono"></param>
        /// <param name="id_llamada"></param>
        public void Mostrar_Nueva_Llamada(string telefono, int id_llamada)
        {
            //buscar cliente
            
            int codigo = encuentra_cliente(telefono);
            
            // Buscamos cliente
            if (codigo != -1)
            {
                // codigo is known to be a real customer here, because encuentra_cliente returns -1
                // whenever it finds none.
                ErpCliente cliente = ClienteCN.Devuelve_Cliente_x_codigo(codigo);
                TabPage tap = new TabPage(cliente.ClienteRazonSocial);
                tap.Name = "pag" + codigo.ToString();
                tap.Tag = id_llamada.ToString() ;
                Console.WriteLine("Tag ASignada cliente-->" + tap.Tag.ToString());
                ControlLlamada controllamda = new ControlLlamada(cliente, id_llamada, url_webservice);
                controllamda.Dock = DockStyle.Fill;
                controllamda.lblTitulo.Text = "LLamada de cliente:" + codigo.ToString() + " " + cliente.ClienteRazonSocial;
                tap.Controls.Add(controllamda);
                tabControl1.TabPages.Add(tap);
                // Removing the customer control from this page, for example once the call is
                // handled, triggers llamada_cazada, which drops the page.
                tap.ControlRemoved += new ControlEventHandler(llamada_cazada);
                contador++;
            }
            else
                    
                {
                    // Unknown numbers get a page named after the raw number and titled with it
                    // instead of a company name.
                    ControlNuevotelefonoCentralita controltelefono_nuevo = new ControlNuevotelefonoCentralita(telefono, id_llamada, url_webservice);
                    TabPage tap = new TabPage(telefono);
                    tap.Name = "pag" + telefono;
                    tap.Tag = id_llamada.ToString();
                    Console.WriteLine("Tag ASignada tlf-->" + tap.Tag.ToString());
                    controltelefono_nuevo.lblTitulo.Text = "LLamada Entrante:" + telefono;
                    controltelefono_nuevo.Dock = DockStyle.Fill;
                    tap.Controls.Add(controltelefono_nuevo);
                    tabControl1.TabPages.Add(tap);
                    tap.ControlRemoved += new ControlEventHandler(llamada_cazada);

                }
                }
        /// <summary>
        /// Returns the customer code for a phone number, or -1 when nothing matches. The lookup
        /// goes in three stages: an active customer with the number as Telefono1, Telefono2 or
        /// Movil; then, if only inactive customers carry it, another active customer sharing a
        /// fiscal id with one of them; then the separate phone table. int.Parse throws if the
        /// stored ClienteCodigo is not numeric.
        /// </summary>
        private int encuentra_cliente(string telefono)
        {
            int codigo = -1;

            ErpClienteCollection cliente = new ErpClienteCollection();
            cliente.Query.Where(cliente.Query.ClienteTelefono1.Equal(telefono) |
                cliente.Query.ClienteTelefono2.Equal(telefono) |
                cliente.Query.ClienteMovil.Equal(telefono));
            if (cliente.Query.Load())
            {
                // Buscamos si está de alta
                ErpClienteCollection clientedealta = new ErpClienteCollection();
                clientedealta.Query.Where((clientedealta.Query.ClienteTelefono1.Equal(telefono) |
                    clientedealta.Query.ClienteTelefono2.Equal(telefono) |
                    clientedealta.Query.ClienteMovil.Equal(telefono)) &
                    clientedealta.Query.ClienteActivo.Equal(true));
                // When several active customers share the number, the first one loaded is used.
                if (clientedealta.Query.Load())
                {
                    codigo = int.Parse(clientedealta[0].ClienteCodigo);
                }
                else
                {
                    //si no encuentra deberiamos buscar con el nif/ dninif

                    ErpClienteCollection colcliente = new ErpClienteCollection();

                    foreach (ErpCliente clienteorigen in cliente)

                    {
                        colcliente.QueryReset();
                        // ClienteId.NotEqual excludes the inactive record itself, so only a
                        // different, active record with the same fiscal id can match.
                        colcliente.Query.Where(colcliente.Query.ClienteIdentificacionFiscal.Equal(clienteorigen.Query.ClienteIdentificacionFiscal.ToString()) &
                            colcliente.Query.ClienteId.NotEqual(clienteorigen.Query.ClienteId) & colcliente.Query.ClienteActivo.Equal(true));
                        if (colcliente.Query.Load())
                        {
                            codigo = int.Parse(colcliente[0].ClienteCodigo);
                            break;
                        }
                    }
                }
            }
            if (codigo == -1)
            {
                ErpClienteTelefonosCollection telefonos = new ErpClienteTelefonosCollection();
                telefonos.Query.Where(telefonos.Query.Telefono.Equal(telefono));
                if (telefonos.Query.Load())
                {
                    cliente.QueryReset();
                    // The first phone row wins; a null customer key becomes 0 through
                    // GetValueOrDefault.
                    cliente.Query.Where(cliente.Query.ClienteId.Equal(telefonos[0].IdClientefk.GetValueOrDefault()));
                    if (cliente.Query.Load())
                    {
                        codigo = int.Parse(cliente[0].ClienteCodigo);

                    }
                }
            }

            return codigo;
        }

        private void frmavisollamada_Load(object sender, EventArgs e)
        {
            // Uses the full screen bounds, so the 40 pixels subtracted below leave room for the
            // taskbar. A 1920 by 1080 screen and a form 816 by 400 give Left 1104 and Top 640.
            Rectangle workingArea = Screen.FromControl(this).Bounds;
            Left = (workingArea.Width - Width);
            Top = (workingArea.Height - Height - 40);
        }

        private void frmavisollamada_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears any cancellation set earlier in the closing event, so the form always closes.
            e.Cancel = false;
        }
    }
}
