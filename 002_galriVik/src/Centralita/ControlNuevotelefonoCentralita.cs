/*
 * A user control that handles an incoming call from a phone number not linked to any client. The
 * user types a client code or picks one with the editor button. Validating the code shows the
 * client's name and loads that client's contracted services into the grid. From the toolbar the
 * user can link the number to that client, or close the call by notifying the web service and then
 * removing the control from its TabPage, optionally opening the support form or a new CRM
 * activity. Double-clicking a service row opens support for that contract instead. The constructor
 * arguments and edtcli.Text are the state that every handler reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Genericas;

namespace galriVik.Centralita
{
    /// <summary>
    /// Must be placed directly on a TabPage: the closing handlers cast Parent to TabPage and remove
    /// this control from it, so any other parent makes the cast throw.
    /// </summary>
    public class ControlNuevotelefonoCentralita : UserControl
    {
        /// <summary>
        /// The incoming number, shown in lbltelefono on Load and stored as the client's new phone
        /// when the number is linked to a client.
        /// </summary>
        private string telefono;
        /// <summary>
        /// Base address of the call-tracking endpoint. Each closing action appends
        /// "?idllama=&lt;id_llamada&gt;&amp;usuario=&lt;current user&gt;" and issues a GET.
        /// </summary>
        private string url_webservice = "";
        /// <summary>
        /// Call identifier. It is sent to the web service and also handed to the CRM activity form.
        /// </summary>
        public int id_llamada;
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        public LabelControl lblTitulo;
        private BindingNavigator eRP_FAMILIABindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripSeparator toolStripSeparator1;
        private ButtonEdit edtcli;
        private TextBox lblDescCliente;
        private ToolStripButton toolStripButton1;
        private Label label1;
        private Label label2;
        private Label lbltelefono;
        private Panel panel3;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDesServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodClt;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreClt;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn ColFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAvisarRenovacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoServiciosFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioFac;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colPfac;
        private DevExpress.XtraGrid.Columns.GridColumn coltiposer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddep;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredep;
        private DevExpress.XtraGrid.Columns.GridColumn colemaildefecto;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colbancodefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colprecioart;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciorenova;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciototal;
        private DevExpress.XtraGrid.Columns.GridColumn colplazos;
        private DevExpress.XtraGrid.Columns.GridColumn colimpfac;
        private DevExpress.XtraGrid.Columns.GridColumn colprod;
        private DevExpress.XtraGrid.Columns.GridColumn colproddes;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colemailser;
        private DevExpress.XtraGrid.Columns.GridColumn colemalcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietarionombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietariocodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnsoporte;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Refilled on every successful client lookup. It is bound to the grid through
        /// bindingSource1 only when it holds rows.
        /// </summary>
        private ErpServiciosCollection erpServiciosCollection1;
        private BindingSource bindingSource1;

        /// <summary>
        /// InitializeComponent runs first so the child controls exist. The arguments are only
        /// stored here, and the number label is filled later in Load.
        /// </summary>
        public ControlNuevotelefonoCentralita(string _telefono, int _id_llamada, string _url_webservice)
        {
            InitializeComponent();
            telefono = _telefono;
            id_llamada = _id_llamada;
            url_webservice = _url_webservice;
        }

        /// <summary>
        /// Turning off the default look-and-feel lets edtcli use its own appearance instead of the
        /// application-wide skin.
        /// </summary>
        private void ControlNuevotelefonoCentralita_Load(object sender, EventArgs e)
        {
            lbltelefono.Text = telefono;
            edtcli.LookAndFeel.UseDefaultLookAndFeel = false;
        }

        /// <summary>
        /// A non-empty pick is validated at once, so the name and grid refresh without the user
        /// leaving the field. An empty result only clears the text and leaves the name and grid as
        /// they were.
        /// </summary>
        private void edtprov_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string aux = Funciones_Estandar.Selecciona_cliente();
            if (aux != "")
            {
                edtcli.Text = aux;
                edtcli_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                edtcli.Text = "";
            }
        }

        /// <summary>
        /// Checks run in order: the text is not blank, it parses as an int, and a client with that
        /// code exists. int.Parse accepts surrounding spaces, so " 15" passes and looks up client
        /// 15.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (edtcli.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtcli.Text);
                }
                catch
                {
                    MessageBox.Show("El código de cliente es incorrecto");
                    return;
                }
                ErpCliente clientevalidar = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo(int.Parse(edtcli.Text));
                if (clientevalidar != null)
                {
                    // Saves a single new phone row pointing at the client's ClienteId. A null
                    // ClienteId becomes 0 through GetValueOrDefault.
                    ErpClienteTelefonosCollection col = new ErpClienteTelefonosCollection();
                    ErpClienteTelefonos item = col.AddNew();
                    item.IdClientefk = clientevalidar.ClienteId.GetValueOrDefault();
                    item.Telefono = this.telefono;
                    col.Save();
                    // Hiding the "not associated" message and disabling the button stops a second
                    // click from saving another row for the same call.
                    this.label2.Visible = false;
                    this.lbltelefono.Visible = false;
                    toolStripButton1.Enabled = false;
                }
                else
                {
                    MessageBox.Show("No se encontró el cliente especificado");
                }
            }
            else
            {
                MessageBox.Show("El código de cliente no puede ser vacío");
            }
        }

        /// <summary>
        /// "Llamada Atendida": reports the call to the web service first, then takes this control
        /// off its tab.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
            TabPage tb = (TabPage)this.Parent;
            tb.Controls.Remove(this);
        }

        /// <summary>
        /// Looks the client up by the trimmed text compared as a code. On success it shows the
        /// business name and reloads that client's services. On failure it shows "Sin Asignar" and
        /// clears the code, but the grid keeps the services of the previous client.
        /// </summary>
        private void edtcli_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo.Equal(edtcli.Text.Trim()));
            if (cli.Query.Load())
            {
                lblDescCliente.Text = cli.ClienteRazonSocial;
                //Presentamos los Servicios contratados
                this.erpServiciosCollection1.QueryReset();
                this.erpServiciosCollection1.CustomCargarServiciosContratados("", "", cli.ClienteCodigo, cli.ClienteCodigo, "0", "999999999", "");
                 try {
                     // An empty result binds null rather than an empty collection. Any exception
                     // while binding is swallowed, and ResetBindings below still runs so the grid
                     // re-reads its source.
                     if (this.erpServiciosCollection1.Count != 0)
                         this.bindingSource1.DataSource = this.erpServiciosCollection1;
                     else
                         this.bindingSource1.DataSource = null;
                 }catch{
                 }
                this.bindingSource1.ResetBindings(false);
            }
            else
            {
                lblDescCliente.Text = "Sin Asignar";
                edtcli.Text = "";
            }
        }

        /// <summary>
        /// Enter runs the same lookup while focus stays in the field. The CancelEventArgs created
        /// here is discarded, so setting Cancel would have no effect.
        /// </summary>
        private void edtcli_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                edtcli_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Returns the first open form anywhere in the application whose exact type is
        /// FrmNuevaActividad, or null if there is none.
        /// </summary>
        private static Form Existe_Formulario_Citas()
        {
            Form Frm = null;
            foreach (Form frmChild in Application.OpenForms)
            {
                if (frmChild.GetType() == typeof(CRM.FrmNuevaActividad))
                {
                    Frm = frmChild;
                    break;
                }
            }
            return Frm;
        }

        /// <summary>
        /// Reuses the open support form or creates one as an MDI child of the main form, then
        /// passes the client code when one is typed. A non-numeric code makes int.Parse throw here.
        /// </summary>
        private void Muestra_Formulario_Soporte()
        {
            Form soporte = this.Existe_Formulario_MDI<Administracion.FrmSoporte>();

            Form mainForm = GetMainMdiParent();

            if (soporte == null)
            {
                soporte = new Administracion.FrmSoporte();
                soporte.MdiParent = mainForm;
                soporte.Show();
                if (!string.IsNullOrWhiteSpace(edtcli.Text))
                    ((Administracion.FrmSoporte)soporte).nuevoClt(int.Parse(edtcli.Text.Trim()));
            }
            else
            {
                soporte.BringToFront();
                soporte.Activate();
                if (!string.IsNullOrWhiteSpace(edtcli.Text))
                    ((Administracion.FrmSoporte)soporte).nuevoClt(int.Parse(edtcli.Text.Trim()));
            }
        }
        /// <summary>
        /// Same reuse-or-create path as above, but it hands a contract id to the support form
        /// instead of a client code.
        /// </summary>
        private void Muestra_Formulario_Soporte_Contrato(int contrato)
        {
            Form soporte = this.Existe_Formulario_MDI<Administracion.FrmSoporte>();
            Form mainForm = GetMainMdiParent();

            if (soporte == null)
            {
                soporte = new Administracion.FrmSoporte();
                soporte.MdiParent = mainForm;
                soporte.Show();
                ((Administracion.FrmSoporte)soporte).nuevoContrato(contrato);

            }
            else
            {
                soporte.BringToFront();
                soporte.Activate();
                ((Administracion.FrmSoporte)soporte).nuevoContrato(contrato);
            }
        }

        /// <summary>
        /// Finds the first open mainSGI form. It returns null when none is open, and a support form
        /// created then has no MDI parent.
        /// </summary>
        private Form GetMainMdiParent()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is mainSGI) return f;
            }
            return null;
        }

        /// <summary>
        /// Searches only the main form's MDI children. Because the test uses `is`, forms derived
        /// from T also match.
        /// </summary>
        private Form Existe_Formulario_MDI<T>() where T : Form
        {
            Form mainForm = GetMainMdiParent();
            if (mainForm == null) return null;

            foreach (Form frmChild in mainForm.MdiChildren)
            {
                if (frmChild is T) return frmChild;
            }
            return null;
        }

        /// <summary>
        /// Reports the call and closes any open activity form, so only the new one remains. A typed
        /// code is sent with tipo "R". With no code, the potential-client picker supplies the
        /// client and tipo "P", even if it returns nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
            Form citas = null;
            citas = Existe_Formulario_Citas();
            if (citas != null)
            {
                citas.Close();
            }

            CRM.FrmNuevaActividad NuevoActividad = new CRM.FrmNuevaActividad(-1, true,id_llamada);
            if (edtcli.Text.Trim() != "")
            {
                NuevoActividad.cliente = edtcli.Text.Trim();
                NuevoActividad.tipo = "R";
            }
            else
            {
                string cliente = Funciones_Estandar.Selecciona_cliente_poteciales();
                NuevoActividad.cliente = cliente;
                NuevoActividad.tipo = "P";
            }

           NuevoActividad.BringToFront();
           // StartPosition is set before Show because it only affects where the form first
           // appears.
           NuevoActividad.StartPosition = FormStartPosition.CenterScreen;
           NuevoActividad.Show();

            TabPage tb= (TabPage)this.Parent;
            tb.Controls.Remove(this);
        }

        /// <summary>
        /// Validate raises edtcli's Validating when edtcli has focus, so a typed but unconfirmed
        /// code is looked up first. If that code is not found, the lookup clears it, and the check
        /// below shows the message instead of opening support.
        /// </summary>
        private void btnsoporte_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            if (edtcli.Text.Trim() != "")
            {
                Funciones_Estandar.LlamarFuncionApiWebService_GET(url_webservice + "?idllama=" + id_llamada.ToString() + "&usuario=" + mainSGI.UsuarioActual.ToString());
                this.Muestra_Formulario_Soporte();
                TabPage tb = (TabPage)this.Parent;
                tb.Controls.Remove(this);
            }
            else
            {
                mbox.msgbox("Seleccione el Cliente para realizar un nuevo registro en soporte", false);
            }

        }

        private void GridServicios_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Multi-select is on, but only the focused row is used. A row with a null Id opens
        /// contract 0.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpServicios sv = (ErpServicios)gridView1.GetFocusedRow();
                this.Muestra_Formulario_Soporte_Contrato(sv.Id.GetValueOrDefault());
                TabPage tb = (TabPage)this.Parent;
                tb.Controls.Remove(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the toolbar, editor and grid events. The navigator's
        /// standard items are nulled, so it serves only as a toolbar. Grid columns bind by
        /// FieldName, and three are computed by expressions. The service total uses preciosinivaart
        /// when preciorenova is true, otherwise Precio. For example, Precio 100, Descuento 10 and
        /// Cantidad 2 give (100 − 10) × 2 = 180.00. The billing amount divides that by Plazos, so 3
        /// instalments give 60.00.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsoporte = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.edtcli = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDescCliente = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbltelefono = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodClt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreClt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvisarRenovacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoServiciosFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiposer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombredep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemaildefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbancodefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecioart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciorenova = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciototal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplazos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproddes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemalcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcifcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpropietarionombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpropietariocodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpServiciosCollection1 = new BusinessObjects.ErpServiciosCollection();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 37);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 2);
            this.panel2.TabIndex = 26;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(774, 37);
            this.lblTitulo.TabIndex = 27;
            this.lblTitulo.Text = "Texto";
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.btnsoporte,
            this.toolStripSeparator3,
            this.toolStripButton2});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 271);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(774, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 34;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 26);
            this.bindingNavigatorAddNewItem.Text = "LLamada Atendida";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(167, 26);
            this.toolStripButton1.Text = "Asignar teléfono a cliente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnsoporte
            // 
            this.btnsoporte.Image = global::galriVik.Resource22._1272916723_highlight_icon22;
            this.btnsoporte.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsoporte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsoporte.Name = "btnsoporte";
            this.btnsoporte.Size = new System.Drawing.Size(174, 26);
            this.btnsoporte.Text = "Nuevo Registro en Soporte";
            this.btnsoporte.Click += new System.EventHandler(this.btnsoporte_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.format_justify_fill;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(159, 26);
            this.toolStripButton2.Text = "Nuevo Registro en CRM";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // edtcli
            // 
            this.edtcli.Location = new System.Drawing.Point(116, 43);
            this.edtcli.Name = "edtcli";
            this.edtcli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcli.Size = new System.Drawing.Size(90, 20);
            this.edtcli.TabIndex = 1;
            this.edtcli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtcli.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcli_KeyUp);
            this.edtcli.Validating += new System.ComponentModel.CancelEventHandler(this.edtcli_Validating);
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.Location = new System.Drawing.Point(212, 43);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(467, 20);
            this.lblDescCliente.TabIndex = 36;
            this.lblDescCliente.TabStop = false;
            this.lblDescCliente.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Código de Cliente";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(469, 15);
            this.label2.TabIndex = 38;
            this.label2.Text = "Llamada entrante de un número que no está asociado a ningún cliente :";
            // 
            // lbltelefono
            // 
            this.lbltelefono.AutoSize = true;
            this.lbltelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltelefono.ForeColor = System.Drawing.Color.DarkRed;
            this.lbltelefono.Location = new System.Drawing.Point(500, 10);
            this.lbltelefono.Name = "lbltelefono";
            this.lbltelefono.Size = new System.Drawing.Size(55, 15);
            this.lbltelefono.TabIndex = 39;
            this.lbltelefono.Text = "999999";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lbltelefono);
            this.panel3.Controls.Add(this.edtcli);
            this.panel3.Controls.Add(this.lblDescCliente);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 37);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(774, 79);
            this.panel3.TabIndex = 40;
            // 
            // GridServicios
            // 
            this.GridServicios.DataSource = this.bindingSource1;
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 116);
            this.GridServicios.MainView = this.gridView1;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridServicios.Size = new System.Drawing.Size(774, 155);
            this.GridServicios.TabIndex = 41;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridServicios.Click += new System.EventHandler(this.GridServicios_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCodServicio,
            this.colDesServicio,
            this.colCodClt,
            this.colNombreClt,
            this.colFechaContrato,
            this.colFechaVencimiento,
            this.colPeriodoNombre,
            this.colEstado,
            this.colPrecio,
            this.colCantidad,
            this.colDescuento,
            this.colObservaciones,
            this.ColFormaPago,
            this.colServicioFk,
            this.colClienteFk,
            this.colAvisarRenovacion,
            this.colPeriodoFk,
            this.colEstadoServiciosFk,
            this.colFormaPagoFk,
            this.colPrecioFac,
            this.colTipo,
            this.colObra,
            this.colApartado,
            this.colPfac,
            this.coltiposer,
            this.colNumSerie,
            this.colcoddelega,
            this.coldelega,
            this.colcontacto,
            this.colcoddep,
            this.colnombredep,
            this.colemaildefecto,
            this.coltelefono1,
            this.colTelefono2,
            this.colbancodefecto,
            this.colprecioart,
            this.colpreciorenova,
            this.colpreciototal,
            this.colplazos,
            this.colimpfac,
            this.colprod,
            this.colproddes,
            this.colmovil,
            this.colemailser,
            this.colemalcliente,
            this.colfechaaviso,
            this.colrazon,
            this.colcifcliente,
            this.colpropietarionombre,
            this.colpropietariocodigo});
            this.gridView1.GridControl = this.GridServicios;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Contrato";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 63;
            // 
            // colCodServicio
            // 
            this.colCodServicio.Caption = "Servicio";
            this.colCodServicio.FieldName = "CodServicio";
            this.colCodServicio.Name = "colCodServicio";
            this.colCodServicio.Visible = true;
            this.colCodServicio.VisibleIndex = 2;
            // 
            // colDesServicio
            // 
            this.colDesServicio.Caption = "Descripcion";
            this.colDesServicio.FieldName = "DesServicio";
            this.colDesServicio.Name = "colDesServicio";
            this.colDesServicio.Visible = true;
            this.colDesServicio.VisibleIndex = 3;
            this.colDesServicio.Width = 150;
            // 
            // colCodClt
            // 
            this.colCodClt.Caption = "Cliente";
            this.colCodClt.FieldName = "CodClt";
            this.colCodClt.Name = "colCodClt";
            this.colCodClt.Visible = true;
            this.colCodClt.VisibleIndex = 5;
            // 
            // colNombreClt
            // 
            this.colNombreClt.Caption = "Nombre Cliente";
            this.colNombreClt.FieldName = "NombreClt";
            this.colNombreClt.Name = "colNombreClt";
            this.colNombreClt.Visible = true;
            this.colNombreClt.VisibleIndex = 6;
            this.colNombreClt.Width = 150;
            // 
            // colFechaContrato
            // 
            this.colFechaContrato.Caption = "Ult.Renova";
            this.colFechaContrato.FieldName = "FechaContrato";
            this.colFechaContrato.Name = "colFechaContrato";
            this.colFechaContrato.Visible = true;
            this.colFechaContrato.VisibleIndex = 10;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Vto.Contrato";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 12;
            // 
            // colPeriodoNombre
            // 
            this.colPeriodoNombre.Caption = "Periodo";
            this.colPeriodoNombre.FieldName = "Periodo";
            this.colPeriodoNombre.Name = "colPeriodoNombre";
            this.colPeriodoNombre.Width = 62;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 14;
            this.colEstado.Width = 80;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio Especial";
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            // 
            // colDescuento
            // 
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Width = 48;
            // 
            // ColFormaPago
            // 
            this.ColFormaPago.Caption = "Forma Pago";
            this.ColFormaPago.Name = "ColFormaPago";
            this.ColFormaPago.Width = 51;
            // 
            // colServicioFk
            // 
            this.colServicioFk.FieldName = "ServicioFk";
            this.colServicioFk.Name = "colServicioFk";
            this.colServicioFk.Width = 48;
            // 
            // colClienteFk
            // 
            this.colClienteFk.FieldName = "ClienteFk";
            this.colClienteFk.Name = "colClienteFk";
            this.colClienteFk.Width = 48;
            // 
            // colAvisarRenovacion
            // 
            this.colAvisarRenovacion.FieldName = "AvisarRenovacion";
            this.colAvisarRenovacion.Name = "colAvisarRenovacion";
            this.colAvisarRenovacion.Width = 48;
            // 
            // colPeriodoFk
            // 
            this.colPeriodoFk.FieldName = "PeriodoFk";
            this.colPeriodoFk.Name = "colPeriodoFk";
            this.colPeriodoFk.Width = 48;
            // 
            // colEstadoServiciosFk
            // 
            this.colEstadoServiciosFk.FieldName = "EstadoServiciosFk";
            this.colEstadoServiciosFk.Name = "colEstadoServiciosFk";
            this.colEstadoServiciosFk.Width = 48;
            // 
            // colFormaPagoFk
            // 
            this.colFormaPagoFk.FieldName = "FormaPagoFk";
            this.colFormaPagoFk.Name = "colFormaPagoFk";
            this.colFormaPagoFk.Width = 48;
            // 
            // colPrecioFac
            // 
            this.colPrecioFac.FieldName = "PrecioFac";
            this.colPrecioFac.Name = "colPrecioFac";
            this.colPrecioFac.Width = 48;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Actividad";
            this.colTipo.FieldName = "Actividad";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 13;
            // 
            // colObra
            // 
            this.colObra.Caption = "Obra";
            this.colObra.FieldName = "Obra";
            this.colObra.Name = "colObra";
            this.colObra.Visible = true;
            this.colObra.VisibleIndex = 7;
            this.colObra.Width = 150;
            // 
            // colApartado
            // 
            this.colApartado.Caption = "Apartado";
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Visible = true;
            this.colApartado.VisibleIndex = 8;
            this.colApartado.Width = 150;
            // 
            // colPfac
            // 
            this.colPfac.Caption = "P.Facturacion";
            this.colPfac.FieldName = "Pfac";
            this.colPfac.Name = "colPfac";
            this.colPfac.Visible = true;
            this.colPfac.VisibleIndex = 11;
            this.colPfac.Width = 100;
            // 
            // coltiposer
            // 
            this.coltiposer.Caption = "Tipo";
            this.coltiposer.FieldName = "Tipo";
            this.coltiposer.Name = "coltiposer";
            this.coltiposer.Visible = true;
            this.coltiposer.VisibleIndex = 4;
            // 
            // colNumSerie
            // 
            this.colNumSerie.Caption = "Numero Serie";
            this.colNumSerie.FieldName = "NumSerie";
            this.colNumSerie.Name = "colNumSerie";
            this.colNumSerie.Visible = true;
            this.colNumSerie.VisibleIndex = 1;
            this.colNumSerie.Width = 125;
            // 
            // colcoddelega
            // 
            this.colcoddelega.Caption = "Cod.Delega";
            this.colcoddelega.FieldName = "Coddelega";
            this.colcoddelega.Name = "colcoddelega";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Delegacion";
            this.coldelega.FieldName = "Delegacion";
            this.coldelega.Name = "coldelega";
            this.coldelega.Visible = true;
            this.coldelega.VisibleIndex = 9;
            // 
            // colcontacto
            // 
            this.colcontacto.Caption = "Contacto";
            this.colcontacto.FieldName = "Contacto";
            this.colcontacto.Name = "colcontacto";
            // 
            // colcoddep
            // 
            this.colcoddep.Caption = "Cod.Dependiente";
            this.colcoddep.FieldName = "Coddepen";
            this.colcoddep.Name = "colcoddep";
            // 
            // colnombredep
            // 
            this.colnombredep.Caption = "Dependiente";
            this.colnombredep.FieldName = "Depen";
            this.colnombredep.Name = "colnombredep";
            // 
            // colemaildefecto
            // 
            this.colemaildefecto.Caption = "Email Cliente Defecto";
            this.colemaildefecto.FieldName = "Emailclientedefecto";
            this.colemaildefecto.Name = "colemaildefecto";
            // 
            // coltelefono1
            // 
            this.coltelefono1.Caption = "Clt.Telefono1";
            this.coltelefono1.FieldName = "Telefono1";
            this.coltelefono1.Name = "coltelefono1";
            // 
            // colTelefono2
            // 
            this.colTelefono2.Caption = "Clt.Telefono2";
            this.colTelefono2.FieldName = "Telefono2";
            this.colTelefono2.Name = "colTelefono2";
            // 
            // colbancodefecto
            // 
            this.colbancodefecto.Caption = "Clt.Cuenta Defecto";
            this.colbancodefecto.FieldName = "colbancodefecto";
            this.colbancodefecto.Name = "colbancodefecto";
            this.colbancodefecto.UnboundExpression = "[bancoclienteiban]+ \'-\'+ [bancoclientecodigo]+ \'-\'+ [bancoclienteoficina]+ \'-\'+ [" +
    "bancoclientedc]+ \'-\'+ [bancoclientecuenta]";
            this.colbancodefecto.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colprecioart
            // 
            this.colprecioart.Caption = "Precio Articulo";
            this.colprecioart.FieldName = "preciosinivaart";
            this.colprecioart.Name = "colprecioart";
            // 
            // colpreciorenova
            // 
            this.colpreciorenova.Caption = "Utiliza.PreArt";
            this.colpreciorenova.FieldName = "colpreciorenova";
            this.colpreciorenova.Name = "colpreciorenova";
            this.colpreciorenova.UnboundExpression = "Iif([preciorenova],\'SI\'  ,\'NO\' )";
            this.colpreciorenova.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colpreciototal
            // 
            this.colpreciototal.Caption = "Precio Servicio Total";
            this.colpreciototal.FieldName = "colpreciototal";
            this.colpreciototal.Name = "colpreciototal";
            this.colpreciototal.UnboundExpression = "Iif([preciorenova],Round(([preciosinivaart]-([preciosinivaart] * ([Descuento] / 1" +
    "00)))*[Cantidad],2 )  , Round(([Precio]-([Precio] * ([Descuento] / 100)))*[Canti" +
    "dad], 2) )";
            this.colpreciototal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colplazos
            // 
            this.colplazos.Caption = "Plazos";
            this.colplazos.FieldName = "Plazos";
            this.colplazos.Name = "colplazos";
            // 
            // colimpfac
            // 
            this.colimpfac.Caption = "Importe Facturacion";
            this.colimpfac.FieldName = "colimpfac";
            this.colimpfac.Name = "colimpfac";
            this.colimpfac.UnboundExpression = "Iif([preciorenova],Round((([preciosinivaart]-([preciosinivaart] * ([Descuento] / " +
    "100)))*[Cantidad]) / [Plazos],2 )  , Round((([Precio]-([Precio] * ([Descuento] /" +
    " 100)))*[Cantidad]) / [Plazos], 2) )";
            this.colimpfac.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colprod
            // 
            this.colprod.Caption = "Cod.Producto";
            this.colprod.FieldName = "Codprod";
            this.colprod.Name = "colprod";
            // 
            // colproddes
            // 
            this.colproddes.Caption = "Prod.Descrip";
            this.colproddes.FieldName = "Proddes";
            this.colproddes.Name = "colproddes";
            // 
            // colmovil
            // 
            this.colmovil.Caption = "Clt.Movil";
            this.colmovil.FieldName = "Movil";
            this.colmovil.Name = "colmovil";
            // 
            // colemailser
            // 
            this.colemailser.Caption = "Email Servicio";
            this.colemailser.FieldName = "Emailservicio";
            this.colemailser.Name = "colemailser";
            // 
            // colemalcliente
            // 
            this.colemalcliente.Caption = "Email Ficha Cliente";
            this.colemalcliente.FieldName = "Emailcliente";
            this.colemalcliente.Name = "colemalcliente";
            // 
            // colfechaaviso
            // 
            this.colfechaaviso.Caption = "Fecha Aviso";
            this.colfechaaviso.FieldName = "Fechaaviso";
            this.colfechaaviso.Name = "colfechaaviso";
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Razón Social";
            this.colrazon.FieldName = "Razon";
            this.colrazon.Name = "colrazon";
            // 
            // colcifcliente
            // 
            this.colcifcliente.Caption = "Identificación Fiscal";
            this.colcifcliente.FieldName = "Cif";
            this.colcifcliente.Name = "colcifcliente";
            // 
            // colpropietarionombre
            // 
            this.colpropietarionombre.Caption = "Nombre Propietario";
            this.colpropietarionombre.FieldName = "Nombrepropietario";
            this.colpropietarionombre.Name = "colpropietarionombre";
            // 
            // colpropietariocodigo
            // 
            this.colpropietariocodigo.Caption = "Código Propietario";
            this.colpropietariocodigo.FieldName = "Codpropietario";
            this.colpropietariocodigo.Name = "colpropietariocodigo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpServiciosCollection1
            // 
            this.erpServiciosCollection1.AllowDelete = true;
            this.erpServiciosCollection1.AllowEdit = true;
            this.erpServiciosCollection1.AllowNew = true;
            this.erpServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpServiciosCollection1.Filter = "";
            this.erpServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpServiciosCollection1.Sort = "";
            // 
            // ControlNuevotelefonoCentralita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.Controls.Add(this.panel1);
            this.Name = "ControlNuevotelefonoCentralita";
            this.Size = new System.Drawing.Size(774, 300);
            this.Load += new System.EventHandler(this.ControlNuevotelefonoCentralita_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
