/*
 * A user control, hosted in a TabPage, for an incoming call. The constructor shows the given
 * client's code and name in read-only boxes and loads that client's contracted services into the
 * grid. Each of the three toolbar actions first sends a GET request to the web-service URL with
 * the call id and the current user. It may then open a support form or a CRM activity form, and
 * finally removes the control from its tab. Double-clicking a grid row opens the support form on
 * that contract and removes the control without calling the web service. Every handler casts
 * Parent to TabPage, so the control must sit directly in one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.CRM;
using galriVik.Genericas;
using BusinessObjects;
using EntitySpaces.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Centralita
{
    public partial class ControlLlamada : UserControl
    {
        /// <summary>
        /// Base URL for the web service. The handlers append the query string to it.
        /// </summary>
        private string url_webservice = "";
        /// <summary>
        /// Sent as idllama in every web-service call and also passed to FrmNuevaActividad.
        /// </summary>
        public int id_llamada;

        public ControlLlamada(ErpCliente _cli, int _id_llamada, string _url_webservice)
        {
            InitializeComponent();
            ErpCliente cli = _cli;
            url_webservice = _url_webservice;
            textBox1.Text = cli.ClienteCodigo;
            textBox2.Text = cli.ClienteRazonSocial;
            erpServiciosCollection1.QueryReset();
            erpServiciosCollection1.CustomCargarServiciosContratados("", "", cli.ClienteCodigo, cli.ClienteCodigo, "0", "999999999","");
            try
            {
                // An empty result sets DataSource to null, so the grid shows no rows.
                if (erpServiciosCollection1.Count != 0)
                {
                    bindingSource1.DataSource = erpServiciosCollection1;
                }
                else
                {
                    bindingSource1.DataSource = null;
                }
            }
            catch { }
            // Makes the bound grid re-read its rows. false means the list's schema is treated as
            // unchanged.
            bindingSource1.ResetBindings(false);
            id_llamada = _id_llamada;
        }




        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // With base URL U, call 42 and user 7, the request is U?idllama=42&usuario=7.
            Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
            TabPage tp = (TabPage)this.Parent;
            // Only this control leaves the tab; the TabPage itself stays in place.
            tp.Controls.Remove(this);
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void GridServicios_Click(object sender, EventArgs e)
        {

        }

        private void btnsoporte_Click(object sender, EventArgs e)
        {
                // If validation of the focused control fails, nothing is sent or opened.
                if (!Validate()) return;
                Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
                Muestra_Formulario_Soporte();
                TabPage tp = (TabPage)this.Parent;
                tp.Controls.Remove(this);

            
        }

        /// <summary>
        /// Reuses an open FrmSoporte MDI child or creates one under the main form. It then passes
        /// the client code through nuevoClt. Int32.Parse throws FormatException if the code is not
        /// numeric.
        /// </summary>
        private void Muestra_Formulario_Soporte()
        {

            //Comprueba si ya existe una instancia de la FichaSoporte
            Form existente = Existe_Formulario_MDI<galriVik.Administracion.FrmSoporte>();
            Form mdiPadre = GetMainMdiParent();
            if (existente == null)
            {
                existente = new galriVik.Administracion.FrmSoporte();

                existente.MdiParent = mdiPadre;
                existente.Show();
                if (!(string.IsNullOrWhiteSpace(textBox1.Text)))
                    ((galriVik.Administracion.FrmSoporte)existente).nuevoClt(Int32.Parse(textBox1.Text.Trim()));
            }
            else
            {
                existente.BringToFront();
                existente.Activate();
                if (!(string.IsNullOrWhiteSpace(textBox1.Text)))
                    ((galriVik.Administracion.FrmSoporte)existente).nuevoClt(Int32.Parse(textBox1.Text.Trim()));
            }
        }
        /// <summary>
        /// Same reuse-or-create path as Muestra_Formulario_Soporte, but it always passes the
        /// contract id through nuevoContrato.
        /// </summary>
        private void Muestra_Formulario_Soporte_Contrato(int contrato)
        {

            //Comprueba si ya existe una instancia de la FichaSoporte
            Form existente = Existe_Formulario_MDI<galriVik.Administracion.FrmSoporte>();
            Form mdiPadre = GetMainMdiParent();
            if (existente == null)
            {
                existente = new galriVik.Administracion.FrmSoporte();

                existente.MdiParent = mdiPadre;
                existente.Show();
                
                    ((galriVik.Administracion.FrmSoporte)existente).nuevoContrato(contrato);
            }
            else
            {
                existente.BringToFront();
                existente.Activate();
                
                    ((galriVik.Administracion.FrmSoporte)existente).nuevoContrato(contrato);
            }
        }
        /// <summary>
        /// Returns the first open mainSGI form, or null. With null, a new FrmSoporte gets no MDI
        /// parent.
        /// </summary>
        private Form GetMainMdiParent()
        {
            foreach (var f in Application.OpenForms)
            {
                
                if (f is mainSGI)
                    return (Form)f;
            }
            return null; // Si no lo encuentra (raro).
        }
        /// <summary>
        /// Searches only the main form's MDI children, so a T form opened outside it is not found.
        /// </summary>
        private Form Existe_Formulario_MDI<T>() where T : Form
        {
           
            //Obtengo el MDI padre
            Form mdiPadre = GetMainMdiParent();
            if (mdiPadre == null) return null;

            foreach (Form hijo in mdiPadre.MdiChildren)
            {
                if (hijo is T)
                    return hijo;
            }
            

            return null;
        }

        /// <summary>
        /// Searches every open form and matches the exact type, so subclasses of FrmNuevaActividad
        /// are not matched.
        /// </summary>
        private static Form Existe_Formulario_Citas()
        {
            Form existente = null;
            foreach (Form existing in Application.OpenForms)
                if (existing.GetType() == typeof(galriVik.CRM.FrmNuevaActividad))
                {
                    existente = existing;
                    break;
                }
            return existente;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
            //Comprueba si ya existe una instancia de las Actividad
            Form existente = Existe_Formulario_Citas();
            if (existente != null)
            {
                // Closes any existing activity form first, so the new one is the only one open.
                existente.Close();
            }

            galriVik.CRM.FrmNuevaActividad cita = new galriVik.CRM.FrmNuevaActividad(-1, true, id_llamada);
            // A non-empty code opens the activity for that client with tipo "R". Otherwise the
            // user picks a potential client and tipo is "P".
            if(textBox1.Text.Trim()!="")
            {
            cita.cliente = textBox1.Text.Trim();
            cita.tipo = "R"; 
            }
            else
            {
               string codigocliente= galriVik.Genericas.Funciones_Estandar.Selecciona_cliente_poteciales();
                cita.cliente = codigocliente;
                cita.tipo = "P"; 
            }
            cita.BringToFront();
            cita.StartPosition = FormStartPosition.CenterScreen;
            cita.Show();
            TabPage tp = (TabPage)this.Parent;
            tp.Controls.Remove(this);
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {

            // The check counts selected rows, but the row used is the focused one. A null Id
            // becomes 0.
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpServicios ser= (ErpServicios)gridView1.GetFocusedRow();
                Muestra_Formulario_Soporte_Contrato(ser.Id.GetValueOrDefault()) ;
                TabPage tp = (TabPage)this.Parent;
                tp.Controls.Remove(this);
            }
        }

        private void ControlLlamada_Load(object sender, EventArgs e)
        {
            // Lets each edit's own look-and-feel settings apply instead of the application
            // default.
            textBox1.LookAndFeel.UseDefaultLookAndFeel = false;
            textBox2.LookAndFeel.UseDefaultLookAndFeel = false;

        }
    }
}
