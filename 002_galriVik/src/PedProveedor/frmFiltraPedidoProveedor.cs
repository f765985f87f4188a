using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using System.Globalization;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.PedProveedor
{
    public class frmFiltraPedidoProveedor : FormBase
    {
        /// <summary>
        /// Caller-owned dataset that is both the source of the initial filter values and the target
        /// of the applied ones.
        /// </summary>
        PedProveedorDS _pedidoDS;
        private TextBox txtejerhasta;
        private Label label4;
        private TextBox txtejerdesde;
        private Label label5;
        /// <summary>
        /// Like cbFechas, cbImporte and cbproveedor, this box is checked at design time, so every
        /// filter starts off unless Load or user input unchecks it.
        /// </summary>
        private CheckBox cbEjercicio;
        private Label label6;
        private DateTimePicker dtFHasta;
        private DateTimePicker dtFDesde;
        private Label label3;
        private Label label2;
        private TextBox txtImpHasta;
        private Label lblImpHasta;
        private TextBox txtImpDesde;
        private Label lblImpDesde;
        private CheckBox cbImporte;
        private Label lblImporte;
        private CheckBox cbFechas;
        private Label lblFecha;
        private Panel pnproveedor;
        private Label lblCliente;
        private CheckBox cbproveedor;
        private TextBox txtCodproveedor;
        private Label lblDescProveedor;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When cambiProveedor is false the supplier panel is disabled, yet bttFiltrar still writes
        /// the supplier filter from whatever the panel holds.
        /// </summary>
        public frmFiltraPedidoProveedor( PedProveedorDS pedidoDS, bool cambiProveedor)
        {
            InitializeComponent();
            _pedidoDS = pedidoDS;
            pnproveedor.Enabled = cambiProveedor;
        }

        private void frmFiltraPedidoProveedor_Load(object sender, EventArgs e)
        {
            // Read before any control is set; when true, the block at the end of Load forces the
            // year filter on and disables its controls.
            bool bno_permite = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(UsuarioData.Id_Usuario);
            cbEjercicio.Enabled = true;
            txtejerdesde.Enabled = true;
            txtejerhasta.Enabled = true;
            // A previously applied year filter is restored as is; otherwise a default may be
            // loaded from the user's stored year bounds.
            if (_pedidoDS.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                txtejerdesde.Text = _pedidoDS.ejerDesde;
                txtejerhasta.Text = _pedidoDS.ejerHasta;
            }
            else
            {
                // A filtro_fecha_defecto of 4 picks a year-range default; values up to 3 pick a
                // date default further down, so at most one default applies.
                if (UsuarioData.filtro_fecha_defecto == 4 && KeyData.Soy_Syvavo)
                {
                    cbEjercicio.Checked = false;
                    Object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + UsuarioData.Id_Usuario.ToString());
                    // A non-int result, null included, falls back to the current year in
                    // UsuarioData.Ejercicio.
                    if (o != null && o is int)
                    {
                        txtejerdesde.Text = o.ToString();
                    }
                    else
                        txtejerdesde.Text = UsuarioData.Ejercicio;
                    o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + UsuarioData.Id_Usuario.ToString());
                    if (o != null && o is int)
                    {
                        txtejerhasta.Text = o.ToString();
                    }
                    else
                        txtejerhasta.Text = UsuarioData.Ejercicio;
                }
            }
            if (_pedidoDS.FiltroFechas)
            {
                cbFechas.Checked = false;
                // DateTime.MinValue marks an unset bound; DateTimePicker rejects values below its
                // minimum date, so such bounds keep the picker's current date.
                if(_pedidoDS.FechaDesde != DateTime.MinValue)
                    dtFDesde.Value =_pedidoDS.FechaDesde;
                if(_pedidoDS.FechaHasta != DateTime.MinValue)
                    dtFHasta.Value =_pedidoDS.FechaHasta;
            }
            else
            {
                if (UsuarioData.filtro_fecha_defecto <= 3 && KeyData.Soy_Syvavo)
                {
                    cbFechas.Checked = false;
                    // Moves the start date back by the number of days returned for the user's
                    // default, e.g. 7 days gives now minus 7 days; dtFDesde_ValueChanged also
                    // unchecks cbFechas.
                    dtFDesde.Value = DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(UsuarioData.filtro_fecha_defecto) * -1);
                }
            }
            if (_pedidoDS.FiltroProveedor)
            {
                cbproveedor.Checked = false;
                txtCodproveedor.Text = _pedidoDS.CodigoProveedor;
                lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodproveedor.Text);
            }
            if (_pedidoDS.FiltraImportes)
            {
                cbImporte.Checked = false;
                // A zero bound is left blank, and bttFiltrar stores a blank box back as 0, so zero
                // round-trips as "no bound".
                if(_pedidoDS.ImporteDesde != 0)
                {
                    // Currency format with EmpresaData.DECIMALES places, e.g. "c2"; bttFiltrar
                    // parses it back with NumberStyles.Currency.
                    txtImpDesde.Text =  _pedidoDS.ImporteDesde.ToString("c" +EmpresaData.DECIMALES.ToString());
                }
                if(_pedidoDS.ImporteHasta != 0)
                {
                    txtImpHasta.Text = _pedidoDS.ImporteHasta.ToString("c" +EmpresaData.DECIMALES.ToString());
                }
            }
            if (pnproveedor.Enabled)
            {
                txtCodproveedor.Focus();
            }
            // Runs last so it overrides the earlier year settings: if either box is empty, both
            // get the current year, and the controls are then locked until Ctrl+E.
            if (bno_permite){
                cbEjercicio.Checked = false;
                if (txtejerdesde.Text.Trim() == "")
                {
                    txtejerdesde.Text = UsuarioData.Ejercicio;
                    txtejerhasta.Text = UsuarioData.Ejercicio;
                }
                if (txtejerhasta.Text.Trim() == "")
                {
                    txtejerdesde.Text = UsuarioData.Ejercicio;
                    txtejerhasta.Text = UsuarioData.Ejercicio;
                }
                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
                txtejerhasta.Enabled = false;
            }
        }

        /// <summary>
        /// Copies each range into _pedidoDS only when its checkbox is unchecked; a checked box just
        /// clears that range's flag and leaves its old bounds in place.
        /// </summary>
        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            if (!cbEjercicio.Checked)
            {   // Filtrar por Ejercicio
                // Year texts are stored exactly as typed.
                _pedidoDS.ejerDesde = txtejerdesde.Text;
                _pedidoDS.ejerHasta = txtejerhasta.Text;
                _pedidoDS.FiltraEjercicio = true;
            }
            else
            {
                _pedidoDS.FiltraEjercicio = false;
            }
            if (!cbFechas.Checked)
            {   // Filtrar por fechas
                _pedidoDS.FechaDesde = dtFDesde.Value;
                _pedidoDS.FechaHasta = dtFHasta.Value;
                _pedidoDS.FiltroFechas = true;
            }
            else
            {
                _pedidoDS.FiltroFechas = false;
            }
            if (!cbproveedor.Checked)
            {   // Filtrar por Proveedor
                _pedidoDS.FiltroProveedor = true;
                _pedidoDS.CodigoProveedor = txtCodproveedor.Text;
            }
            else
            {
                _pedidoDS.FiltroProveedor = false;
            }
            if (!cbImporte.Checked)
            {
                _pedidoDS.FiltraImportes = true;
                // Decimal.Parse relies on txtImpDesde_Validating having accepted only text that
                // parses with this same style.
                if (txtImpDesde.Text != "")
                {
                    _pedidoDS.ImporteDesde = Decimal.Parse(txtImpDesde.Text, NumberStyles.Currency);
                }
                else
                {
                    _pedidoDS.ImporteDesde = 0;
                }
                if (txtImpHasta.Text != "")
                {
                    _pedidoDS.ImporteHasta = Decimal.Parse(txtImpHasta.Text, NumberStyles.Currency);
                }
                else
                {
                    _pedidoDS.ImporteHasta = 0;
                }
            }
            else
            {
                _pedidoDS.FiltraImportes = false;
            }

            // Runs after every filter property is written; setting DialogResult then closes the
            // modal dialog.
            _pedidoDS.CargarBusqueda();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The key checks are separate ifs, not else-ifs, so a key that matches more than one of
        /// them runs each matching action.
        /// </summary>
        private void frmFiltraPedidoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // On Return this calls mcontrol(1).
                mcontrol(1);
            }
            // key aceptar
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                // The tedita key applies the filter just like the F4 button.
                bttFiltrar_Click(sender, new EventArgs());
            }
            // Salir 'Escape'
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, new EventArgs());
            }
            // control + e 
            if (e.Control)
                if (e.KeyCode == Keys.E)
                {
                    e.Handled = true;
                    cbEjercicio.Enabled = true;
                    txtejerdesde.Enabled = true;
                    txtejerhasta.Enabled = true;
                }
        }

        private void bttBusqProveedor_Click(object sender, EventArgs e)
        {
            string seleccion = "";
            // An empty result means nothing was selected, and the current code is kept.
            seleccion = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);

            if (seleccion != "")
            {
                txtCodproveedor.Text = seleccion;
                lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(this.txtCodproveedor.Text);
                cbproveedor.Checked = false;
            }
        }

        /// <summary>
        /// A non-empty unknown code cancels validation, which keeps focus in the box; an empty code
        /// switches the supplier filter off.
        /// </summary>
        private void txtCodproveedor_Validating(object sender, CancelEventArgs e)
        {
            if(txtCodproveedor.Text != "")
	            {
                    // A known code shows the supplier's description and turns the filter on.
                    e.Cancel = TiendaNegocio.ProveedorCN.ExisteCodigo(txtCodproveedor.Text) == false;
                    if (!e.Cancel)
                    {
                        lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodproveedor.Text);
                        cbproveedor.Checked = false;
                    }
                    
	            }else
                    cbproveedor.Checked = true;
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the start picker is wired, so changing just the end date does not turn the date
        /// filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }

        /// <summary>
        /// Wired only to txtejerdesde, but it checks both boxes, so a filled end year with an empty
        /// start still counts as filtering.
        /// </summary>
        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {
            if (txtejerdesde.Text.Trim().Length == 0 && txtejerhasta.Text.Trim().Length == 0)
                cbEjercicio.Checked = true;
            else
                cbEjercicio.Checked = false;
        }

        /// <summary>
        /// Shared by both amount boxes. Invalid text keeps focus and checks cbImporte, turning the
        /// filter off, while valid text unchecks it. An empty box leaves the checkbox unchanged.
        /// </summary>
        private void txtImpDesde_Validating(object sender, CancelEventArgs e)
        {
            TextBox m = sender as TextBox;
            if (m.Text != "")
            {
                decimal cantidad;
                e.Cancel = !Decimal.TryParse(m.Text, NumberStyles.Currency, null, out cantidad);
                cbImporte.Checked = e.Cancel;
            }
        }

        /// <summary>
        /// Reached from the toolbar, the tbusca key, and the base form's botonbusqueda property set
        /// in InitializeComponent.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            bttBusqProveedor_Click(sender, e);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the binding navigator.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImpHasta = new System.Windows.Forms.TextBox();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.txtImpDesde = new System.Windows.Forms.TextBox();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.cbImporte = new System.Windows.Forms.CheckBox();
            this.lblImporte = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.pnproveedor = new System.Windows.Forms.Panel();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbproveedor = new System.Windows.Forms.CheckBox();
            this.txtCodproveedor = new System.Windows.Forms.TextBox();
            this.lblDescProveedor = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pnproveedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.txtejerhasta);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.pnproveedor);
            this.gradientPanel1.Controls.Add(this.cbImporte);
            this.gradientPanel1.Controls.Add(this.txtImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImporte);
            this.gradientPanel1.Controls.Add(this.lblImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImpDesde);
            this.gradientPanel1.Controls.Add(this.txtImpDesde);
            this.gradientPanel1.Size = new System.Drawing.Size(278, 328);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnproveedor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(278, 33);
            this.lblTitulo.Text = "Filtra Pedido Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(278, 328);
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(203, 262);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 94;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(162, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "Hasta:";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(98, 262);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 93;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(62, 239);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 92;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 103;
            this.label6.Text = "Ejercicio:";
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(85, 89);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 88;
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(85, 62);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 87;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "a:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "De:";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(203, 212);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 91;
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(162, 215);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
            this.lblImpHasta.TabIndex = 100;
            this.lblImpHasta.Text = "Hasta:";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(98, 212);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 90;
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(53, 215);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 99;
            this.lblImpDesde.Text = "Desde:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(62, 185);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 89;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(9, 186);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 98;
            this.lblImporte.Text = "Importe:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(60, 38);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 86;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(14, 39);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 96;
            this.lblFecha.Text = "Fecha:";
            // 
            // pnproveedor
            // 
            this.pnproveedor.Controls.Add(this.lblCliente);
            this.pnproveedor.Controls.Add(this.cbproveedor);
            this.pnproveedor.Controls.Add(this.txtCodproveedor);
            this.pnproveedor.Controls.Add(this.lblDescProveedor);
            this.pnproveedor.Location = new System.Drawing.Point(11, 116);
            this.pnproveedor.Name = "pnproveedor";
            this.pnproveedor.Size = new System.Drawing.Size(251, 63);
            this.pnproveedor.TabIndex = 106;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 7);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(61, 13);
            this.lblCliente.TabIndex = 71;
            this.lblCliente.Text = "Proveedor:";
            // 
            // cbproveedor
            // 
            this.cbproveedor.AutoSize = true;
            this.cbproveedor.Checked = true;
            this.cbproveedor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbproveedor.Location = new System.Drawing.Point(70, 7);
            this.cbproveedor.Name = "cbproveedor";
            this.cbproveedor.Size = new System.Drawing.Size(55, 17);
            this.cbproveedor.TabIndex = 62;
            this.cbproveedor.Text = "Todos";
            this.cbproveedor.UseVisualStyleBackColor = true;
            // 
            // txtCodproveedor
            // 
            this.txtCodproveedor.Location = new System.Drawing.Point(49, 31);
            this.txtCodproveedor.Name = "txtCodproveedor";
            this.txtCodproveedor.Size = new System.Drawing.Size(53, 21);
            this.txtCodproveedor.TabIndex = 63;
            this.txtCodproveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodproveedor_Validating);
            // 
            // lblDescProveedor
            // 
            this.lblDescProveedor.AutoSize = true;
            this.lblDescProveedor.Location = new System.Drawing.Point(108, 34);
            this.lblDescProveedor.Name = "lblDescProveedor";
            this.lblDescProveedor.Size = new System.Drawing.Size(138, 13);
            this.lblDescProveedor.TabIndex = 72;
            this.lblDescProveedor.Text = "F12 - Seleccione Proveedor";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 299);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(278, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 107;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bttFiltrar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // frmFiltraPedidoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(278, 328);
            this.Name = "frmFiltraPedidoProveedor";
            this.Text = "Filtra Pedido Proveedor";
            this.Titulo = "Filtra Pedido Proveedor";
            this.Load += new System.EventHandler(this.frmFiltraPedidoProveedor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltraPedidoProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pnproveedor.ResumeLayout(false);
            this.pnproveedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
