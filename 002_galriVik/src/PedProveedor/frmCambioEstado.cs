/*
 * A modal dialog for choosing a supplier-order state and, depending on the constructor, also a
 * date, a series, a supplier delivery-note number and optionally a work (obra) with one of its
 * sections (apartados). The constructors set the mode flags: solo_estado hides the series and date
 * fields and skips validation, while muestra_obra shows the work panel. On load the state list is
 * filled from the business layer, a default state is preselected and the initial series is
 * checked. On accept the chosen values are left in the public fields and DialogResult becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
namespace galriVik.PedProveedor
{
    public class frmCambioEstado :  ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the selected state id after accepting; bSalir_Click sets it back to 0.
        /// </summary>
        public int estado = 0;
        
        /// <summary>
        /// -1 means no work is assigned; the four-argument constructor turns 0 into -1.
        /// </summary>
        public int id_obra = -1;
        public int apartado = -1;
        /// <summary>
        /// Set only by the single-argument constructor; when true, series, date and number are
        /// neither shown nor read.
        /// </summary>
        private bool solo_estado = false;
        public string fecha;
        public string serie;
        public string numero = "";
        private ComboBox cbEstado;
        private Label label1;
        private BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private TextBox edtnombreobr;
        private LinkLabel linkLabelobra;
        private Label labeldatosobra;
        private ComboBox cmbapartados;
        private Label label13;
        private Label labeltextobra;
        private Panel panelobra;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private MaskedTextBox editfecha;
        private ToolStripButton bBuscar;
        private Label albProveedor_NumAlbProveedorLabel;
        private TextBox numalb;
        private bool muestra_obra = false;
        /// <summary>
        /// -1 means no state is preselected on load.
        /// </summary>
        private int est_defecto = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Series mode without the work panel; the series is checked on load.
        /// </summary>
        public frmCambioEstado(string _serie, int estado_)
        {
            InitializeComponent();
            serie = _serie;
            est_defecto = estado_;
        }
        /// <summary>
        /// State-only mode: only the state combo stays visible and only estado is filled on accept.
        /// </summary>
        public frmCambioEstado(int estado_)
        {
            InitializeComponent();
            solo_estado = true;
            est_defecto = estado_;
        }
        /// <summary>
        /// Zero inputs become -1. For example, obra_ = 0 gives id_obra = -1, so the panel starts
        /// with "Asignar Obra" and an empty section list.
        /// </summary>
        public frmCambioEstado(int obra_, int apartado_, string _serie, int estado_)
        {
            InitializeComponent(); 
            muestra_obra = true;
            if (obra_ == 0) id_obra = -1;
            else id_obra = obra_;
            if (apartado_ == 0) apartado = -1;
            else apartado = apartado_;
            serie = _serie;
            est_defecto = estado_;
        }
        private void frmCambioEstado_Load(object sender, EventArgs e)
        {
            TiendaNegocio.EstPedProvCN.CargarEstados(estadoPedProveedorDS1);
            // With no states defined, the dialog is cancelled, but the rest of this handler still
            // runs.
            if (estadoPedProveedorDS1.ERP_ESTADO_PEDIDOS_PROVEEDOR.Count == 0)
            {
                mbox.msgbox("Debe definir primero los estados de pedido del proveedor", false);
                DialogResult = DialogResult.Cancel;
            }
            if (muestra_obra)
            {
                panelobra.Visible = true;
                rellena_datos_obra(id_obra);
                Carga_Combo_Apartados();
                if (id_obra != -1)
                {
                    cmbapartados.SelectedValue = apartado;
                }
            }
            else
            {
                panelobra.Visible = false;
            }
            if (!solo_estado)
            {
                editserie.Text = serie;
                // Runs the validating handler directly to fill the series description; its cancel
                // result is ignored here.
                editserie_Validating(sender, new System.ComponentModel.CancelEventArgs());
                // The current culture's short date has to fit the editfecha mask 00/00/0000.
                editfecha.Text = DateTime.Now.ToShortDateString();
            }
            else
            {
                editserie.Visible = false;
                editfecha.Visible = false;
                edtseriedes.Visible = false;
                label2.Visible = false;
                albProveedor_NumAlbProveedorLabel.Visible = false;
                numalb.Visible = false;
            }
            // The states were loaded above, so the combo can resolve this value.
            if(est_defecto!=-1)
            {
                cbEstado.SelectedValue = est_defecto;
            }
        }

        /// <summary>
        /// Shows the work's "client code / number" and name, or clears the fields and offers
        /// assignment when id_obra is -1.
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == -1)
            {
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                BusinessObjects.ErpObras os = new ErpObras();
                os.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = os.ObraCodCliente + " / " + os.ObraNumero.ToString();
                edtnombreobr.Text = os.ObraNombre;
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            estado = 0;
            DialogResult = DialogResult.Cancel;
        }
        private void bAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!solo_estado)
                {
                    // Validate returns false when a Validating handler such as
                    // editserie_Validating cancels, and the dialog then stays open.
                    if (!Validate())
                        return;
                }
               // A null SelectedValue throws here; the outer catch shows the invalid-state message
               // and cancels the dialog.
               estado= int.Parse(cbEstado.SelectedValue.ToString());

                // Cancelled states are rejected and the dialog stays open so another can be
                // chosen.
                if (TiendaNegocio.EstPedProvCN.es_cancelado(estado.ToString()))
                {
                    MessageBox.Show("Ha seleccionado un Estado Cancelado, imposible realizar la operación desde está opción");
                    return;
                }
               if (!solo_estado)
               {
                   try
                   {
                       // The masked text is parsed with the current culture; blanks or impossible
                       // dates throw and keep the dialog open.
                       fecha = Convert.ToDateTime(editfecha.Text).ToShortDateString();
                   }
                   catch
                   {
                       MessageBox.Show("Fecha Incorrecta");
                       return;
                   }
                   // Without a work, apartado keeps whatever value it already had.
                   if (id_obra > 0)
                   {
                       // The unboxing cast works because ValueMember is the integer ObraFaseId,
                       // including the synthetic -1 row.
                       apartado = (int)cmbapartados.SelectedValue;
                   }
                   serie = editserie.Text;
                   numero = numalb.Text.Trim();
               }
               DialogResult = DialogResult.OK;
            }
            catch { mbox.msgbox("Debe seleccionar un estado de pedido del proveedor válido", false); DialogResult = DialogResult.Cancel; }
        }
        /// <summary>
        /// Escape cancels, the save key without Ctrl accepts, Return calls mcontrol(1), and the
        /// search key works only while bBuscar is visible, which means while editserie has focus.
        /// </summary>
        private void frmCambioEstado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if(e.KeyCode==Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

        }
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears an assigned work. Otherwise it opens the work selector, where seleccionado =
            // -1 means nothing was picked.
            if (id_obra > 0)
            {
                id_obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra fsp = new galriVik.FacturasProv.frmSeleccionaObra();
                fsp.ShowDialog();
                fsp.Dispose();
                if (fsp.seleccionado != -1)
                {
                    int seleccionar;
                    seleccionar = fsp.seleccionado;
                    BusinessObjects.ErpObras ps = new ErpObras();
                    ps.LoadByPrimaryKey(seleccionar);
                    id_obra = seleccionar;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = ps.ObraCodCliente + " / " + ps.ObraNumero.ToString();
                    edtnombreobr.Text = ps.ObraNombre;
                }
            }
            // Reloads the sections so the list always matches the current id_obra.
            Carga_Combo_Apartados();
        }
        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection opi = new ErpObrasFaseCollection();
            if (id_obra > 0)
            {
                opi.Query.Where(opi.Query.ObraFaseObraFk == id_obra);
                opi.Query.Load();
                ErpObrasFase fila_nueva = opi.AddNew();
                fila_nueva.ObraFaseId = -1;
                fila_nueva.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = opi;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                // The DataSource is detached first because a bound combo's Items cannot be
                // cleared.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }
        /// <summary>
        /// The check runs only while editserie is enabled. An empty or unknown code cancels
        /// validation with a message. A match shows the series description.
        /// </summary>
        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    BusinessObjects.ErpSeries os = new ErpSeries();
                    os.Query.Where(os.Query.SerieCodigo == editserie.Text.Trim());
                    
                    if (os.Query.Load())
                    {
                        edtseriedes.Text = os.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Hiding bBuscar on leave disables the search key in frmCambioEstado_KeyUp.
        /// </summary>
        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }
        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;

        }
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The active control's parent name is matched, so the case applies when the focused
            // control sits inside editserie.
            switch (ActiveControl.Parent.Name)
            {
                case "editserie":
                    editserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    // Focus moves on only when the selector returned a code.
                    if (editserie.Text != "")
                    {
                        edtseriedes.Focus();
                    }
                    break;
            }
        }
        private void cbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container along with the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: cbEstado is bound to ERP_ESTADO_PEDIDOS_PROVEEDOR (estprob_desc shown,
        /// estprov_id as value), and editfecha uses the 00/00/0000 mask that bAceptar_Click parses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.estadoPedProveedorDS1 = new TiendaDatos.EstadoPedProveedorDS();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labeldatosobra = new System.Windows.Forms.Label();
            this.panelobra = new System.Windows.Forms.Panel();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.albProveedor_NumAlbProveedorLabel = new System.Windows.Forms.Label();
            this.numalb = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            this.panelobra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albProveedor_NumAlbProveedorLabel);
            this.gradientPanel1.Controls.Add(this.numalb);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Controls.Add(this.panelobra);
            this.gradientPanel1.Controls.Add(this.cbEstado);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(482, 359);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.numalb, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_NumAlbProveedorLabel, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(482, 33);
            this.lblTitulo.Text = "Datos del Albarán";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(482, 359);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(29, 156);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 194;
            label7.Text = "Serie:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(23, 130);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 193;
            label14.Text = "Fecha:";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir,
            this.bBuscar});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 330);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(482, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 29;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = galriVik.Properties.Resources.media_floppy;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Seleccione estado del pedido:";
            // 
            // cbEstado
            // 
            this.cbEstado.DataSource = this.estadoPedProveedorDS1;
            this.cbEstado.DisplayMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR.estprob_desc";
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(26, 70);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(349, 21);
            this.cbEstado.TabIndex = 1;
            this.cbEstado.ValueMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR.estprov_id";
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.cbEstado_SelectedIndexChanged);
            // 
            // estadoPedProveedorDS1
            // 
            this.estadoPedProveedorDS1.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(27, 51);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Size = new System.Drawing.Size(90, 20);
            this.edtnumobra.TabIndex = 183;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(123, 50);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(253, 21);
            this.edtnombreobr.TabIndex = 184;
            this.edtnombreobr.Tag = "I";
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(382, 54);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(70, 13);
            this.linkLabelobra.TabIndex = 185;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Asignar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Location = new System.Drawing.Point(19, 32);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(35, 13);
            this.labeltextobra.TabIndex = 186;
            this.labeltextobra.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(27, 95);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(346, 21);
            this.cmbapartados.TabIndex = 187;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 188;
            this.label13.Text = "Apartado :";
            // 
            // labeldatosobra
            // 
            this.labeldatosobra.AutoSize = true;
            this.labeldatosobra.Location = new System.Drawing.Point(12, 10);
            this.labeldatosobra.Name = "labeldatosobra";
            this.labeldatosobra.Size = new System.Drawing.Size(145, 13);
            this.labeldatosobra.TabIndex = 189;
            this.labeldatosobra.Text = "Seleccione Datos de la Obra:";
            // 
            // panelobra
            // 
            this.panelobra.Controls.Add(this.labeldatosobra);
            this.panelobra.Controls.Add(this.labeltextobra);
            this.panelobra.Controls.Add(this.cmbapartados);
            this.panelobra.Controls.Add(this.linkLabelobra);
            this.panelobra.Controls.Add(this.label13);
            this.panelobra.Controls.Add(this.edtnombreobr);
            this.panelobra.Controls.Add(this.edtnumobra);
            this.panelobra.Location = new System.Drawing.Point(11, 183);
            this.panelobra.Name = "panelobra";
            this.panelobra.Size = new System.Drawing.Size(458, 123);
            this.panelobra.TabIndex = 5;
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(143, 153);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(326, 20);
            this.edtseriedes.TabIndex = 195;
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(69, 153);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(67, 20);
            this.editserie.TabIndex = 4;
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(69, 126);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(67, 21);
            this.editfecha.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "Seleccione datos del albarán:";
            // 
            // albProveedor_NumAlbProveedorLabel
            // 
            this.albProveedor_NumAlbProveedorLabel.AutoSize = true;
            this.albProveedor_NumAlbProveedorLabel.Location = new System.Drawing.Point(140, 131);
            this.albProveedor_NumAlbProveedorLabel.Name = "albProveedor_NumAlbProveedorLabel";
            this.albProveedor_NumAlbProveedorLabel.Size = new System.Drawing.Size(141, 13);
            this.albProveedor_NumAlbProveedorLabel.TabIndex = 198;
            this.albProveedor_NumAlbProveedorLabel.Text = "Número Albaran Proveedor:";
            // 
            // numalb
            // 
            this.numalb.Location = new System.Drawing.Point(287, 127);
            this.numalb.Name = "numalb";
            this.numalb.Size = new System.Drawing.Size(100, 21);
            this.numalb.TabIndex = 3;
            // 
            // frmCambioEstado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 359);
            this.Name = "frmCambioEstado";
            this.Text = "Datos del Albarán";
            this.Titulo = "Datos del Albarán";
            this.Load += new System.EventHandler(this.frmCambioEstado_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCambioEstado_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            this.panelobra.ResumeLayout(false);
            this.panelobra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
