using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using System.Globalization;
using BusinessObjects;

namespace galriVik.PedCliente
{
	/// <summary>
	/// Descripción breve de frmFiltraPedido.
	/// </summary>
	/// 
	public class frmFiltraPedido : ControlFormulario.FormBase
	{
		/// <summary>
		/// The caller's filter object: Load reads from it and bttFiltrar_Click writes to it, so the
		/// caller's instance receives the chosen filters.
		/// </summary>
		private PedClienteDS _pedidoDS;
		

		private System.Windows.Forms.DateTimePicker dtFHasta;
		private System.Windows.Forms.DateTimePicker dtFDesde;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtImpHasta;
		private System.Windows.Forms.Label lblImpHasta;


		private System.Windows.Forms.TextBox txtImpDesde;
		private System.Windows.Forms.Label lblImpDesde;
		private System.Windows.Forms.CheckBox cbImporte;
		private System.Windows.Forms.Label lblImporte;
		private System.Windows.Forms.Label lblDescCliente;
		private System.Windows.Forms.TextBox txtCodCliente;
		private System.Windows.Forms.CheckBox cbCliente;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.CheckBox cbFechas;
		private System.Windows.Forms.Label lblFecha;

		private System.Windows.Forms.TextBox txtejerhasta;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtejerdesde;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox cbEjercicio;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel pncliente;
		/// <summary>
		/// Used only as a toolbar that hosts the Filtrar, Buscar and Salir buttons;
		/// InitializeComponent sets all its navigation items to null.
		/// </summary>
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel3;
        private Label label1;
        private CheckBox cbEstado;
        private TextBox txtCodEstado;
        private Label lblDescEstado;
        private CheckBox cbOcultarFinalizados;
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When cambiCliente is false the client panel is disabled, so the client filter keeps
        /// whatever pedidoDS already holds.
        /// </summary>
        public frmFiltraPedido(PedClienteDS pedidoDS, bool cambiCliente)
		{
			_decimales = TiendaComun.EmpresaData.DECIMALES;
			InitializeComponent();
			_pedidoDS = pedidoDS;
			pncliente.Enabled = cambiCliente;
		}

  
		#region Controles de Eventos
	 

		private void frmFiltraPedido_Load(object sender, System.EventArgs e)
		{
            // The lock this value drives is applied near the end of Load, after the other filters
            // are filled, so it can see whether the exercise boxes ended up empty.
            Boolean permiso_no_cambiar_ejer = UsuarioCN.devuelve_no_permite_change_ejercicio(UsuarioData.Id_Usuario);
            cbEjercicio.Enabled = true;
            txtejerdesde.Enabled = true;
            txtejerhasta.Enabled = true;
            // Setting these texts also raises txtejerdesde_TextChanged, which leaves cbEjercicio
            // unchecked unless both boxes are blank.
            if (_pedidoDS.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                txtejerdesde.Text = _pedidoDS.ejerDesde;
                txtejerhasta.Text = _pedidoDS.ejerHasta;
            }
            else
            {                
                // With no stored exercise filter, a filtro_fecha_defecto of 4 together with
                // Soy_Syvavo gives a default exercise range. Values of 3 or less go to the date
                // branch below, so at most one of the two defaults applies.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto == 4 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbEjercicio.Checked = false;
                    Object resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario.ToString());
                    // Any result that is not an Int32, including null or DBNull, falls back to the
                    // user's current Ejercicio; the end year below follows the same rule.
                    if (resultado != null && resultado is Int32)
                    {
                        txtejerdesde.Text = resultado.ToString(); 
                        
                    }
                    else txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario.ToString());
                    if (resultado != null && resultado is Int32)
                    {
                        txtejerhasta.Text = resultado.ToString(); 
                    }
                    else txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
            }
            if (_pedidoDS.FiltroFechas)
			{
				cbFechas.Checked = false;
				// DateTime.MinValue marks an unset bound, so the picker keeps its own value for
				// that side.
				if (_pedidoDS.FechaDesde != DateTime.MinValue) dtFDesde.Value = _pedidoDS.FechaDesde;
				if (_pedidoDS.FechaHasta != DateTime.MinValue) dtFHasta.Value = _pedidoDS.FechaHasta;
			}
            else 
            {
                // Only the start date moves back, by the number of days devuelve_dias returns for
                // this setting; if it returns 30, dtFDesde becomes now minus 30 days. Setting
                // Value also raises dtFDesde_ValueChanged, which unchecks cbFechas again.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 3 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbFechas.Checked = false;

                    dtFDesde.Value = DateTime.Now.AddDays(UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto) * -1);
                }
            }
			if (_pedidoDS.FiltroCliente)
			{
				cbCliente.Checked = false; 
				txtCodCliente.Text = _pedidoDS.CodigoCliente;
				lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
			}
			if (_pedidoDS.FiltraImportes)
			{
				cbImporte.Checked = false;
				// A zero amount means no bound and leaves the box blank. Otherwise it is shown as
				// currency with EmpresaData.DECIMALES places (with 2 the format is "{0:C2}"), and
				// bttFiltrar_Click parses it back with NumberStyles.Currency.
				if (_pedidoDS.ImporteDesde != 0) 
				{
                    txtImpDesde.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _pedidoDS.ImporteDesde);
					
				}
				if (_pedidoDS.ImporteHasta != 0) 
				{
					txtImpHasta.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _pedidoDS.ImporteHasta); 
					
				}
			}
            // When the user may not change the exercise, the exercise filter is forced on. If
            // either box is still empty, both are set to the current Ejercicio, and then the
            // checkbox and both boxes are disabled. Ctrl+E in frmFiltraPedido_KeyUp enables them
            // again.
            if (permiso_no_cambiar_ejer)
            {
                cbEjercicio.Checked = false;
                if (txtejerdesde.Text.Trim() == "")
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;

                }
                if (txtejerhasta.Text.Trim() == "")
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
                txtejerhasta.Enabled = false;
            }
            if (pncliente.Enabled)
            {
                txtCodCliente.Focus();
            }
		}

		private void bttFiltrar_Click(object sender, System.EventArgs e)
		{
            // Each group below uses the same rule: an unchecked checkbox turns the filter on with
            // the control values. A checked one only switches the filter off and leaves the stored
            // values as they are.
            _pedidoDS.OcultaFinalizados = cbOcultarFinalizados.Checked;
            if (!cbEjercicio.Checked)
            {
                _pedidoDS.ejerDesde =txtejerdesde.Text;                
                _pedidoDS.ejerHasta =txtejerhasta.Text;                
                _pedidoDS.FiltraEjercicio = true; 
            }
            else _pedidoDS.FiltraEjercicio = false;
			if (!cbFechas.Checked) 
			{
				_pedidoDS.FechaDesde = dtFDesde.Value;
				_pedidoDS.FechaHasta = dtFHasta.Value;
				_pedidoDS.FiltroFechas = true;
			}
            else _pedidoDS.FiltroFechas = false;
			if (!cbCliente.Checked)
			{
				_pedidoDS.FiltroCliente = true;
				_pedidoDS.CodigoCliente = txtCodCliente.Text;
			}
            else _pedidoDS.FiltroCliente = false;
			if (!cbImporte.Checked)
			{
				_pedidoDS.FiltraImportes = true;
				// An empty amount box is stored as 0, which Load reads back as no bound.
				if (txtImpDesde.Text != "")
				{
                    _pedidoDS.ImporteDesde = Decimal.Parse(txtImpDesde.Text, NumberStyles.Currency); 
				}
				else _pedidoDS.ImporteDesde = 0;

				if (txtImpHasta.Text != "")
				{
					_pedidoDS.ImporteHasta = Decimal.Parse(txtImpHasta.Text, NumberStyles.Currency); 
				}
				else _pedidoDS.ImporteHasta = 0;
			}
            else _pedidoDS.FiltraImportes = false;

            if (!cbEstado.Checked)
            {
                _pedidoDS.FiltraEstado = true;

                // A non-numeric state code shows a message and returns before CargarBusqueda and
                // DialogResult are reached, so the dialog stays open. The filters assigned above
                // are already written to _pedidoDS.
                try
                {
                    _pedidoDS.CodigoEstado = int.Parse(txtCodEstado.Text);
                }

                catch
                {
                    MessageBox.Show("Ha seleccionado seleccionar un estado, debe especificar un código de estado válido");
                    return;
                }
            
            }
            else _pedidoDS.FiltraEstado = false;

			// The search runs here, before the dialog closes; setting DialogResult is what closes
			// a modal form.
			_pedidoDS.CargarBusqueda();
            DialogResult = DialogResult.OK;
		}


		#endregion

        private void frmFiltraPedido_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData.tedita filters, Escape closes, KeyData.tbusca opens the selector for the
            // focused field, and Ctrl+E re-enables the exercise controls that Load may have
            // disabled.
            if (e.KeyCode == KeyData.tedita)
            {
                bttFiltrar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                e.Handled = true;
                cbEjercicio.Enabled = true;
                txtejerdesde.Enabled = true;
                txtejerhasta.Enabled = true;
            }
        }

        #region Buscadore#
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string codigo = "";
            codigo = Genericas.Funciones_Estandar.Selecciona_cliente();
            // An empty code from the selector means nothing was chosen and leaves the fields
            // untouched; a choice also turns the client filter on.
            if (codigo != "")
            {
                this.txtCodCliente.Text = codigo;
                this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodCliente.Text);
                this.cbCliente.Checked = false;
            }
        }

        private void buscarEstado()
        {
            string codigo = "";
            codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.EstPedCliente, false, false);
            if (codigo != "")
            {
                this.txtCodEstado.Text = codigo;
                // The chosen state code goes through int.Parse to look up its description.
                this.lblDescEstado.Text = EstadoPedClienteCN.EstadoToString(int.Parse(this.txtCodEstado.Text));
                this.cbEstado.Checked = false;
            }

        }
        #endregion Buscadore


        private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty code that does not exist cancels validation and keeps focus in the box;
            // an empty box switches the client filter off.
            if (txtCodCliente.Text != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(txtCodCliente.Text);
                if (!e.Cancel)
                {
                    lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
                    cbCliente.Checked = false;
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }
        

        /// <summary>
        /// Shared by both amount boxes. Text that fails currency parsing cancels validation and
        /// checks cbImporte, switching the amount filter off; valid text unchecks it. Empty text
        /// changes nothing.
        /// </summary>
        private void txtImpDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox mitxtbox = sender as TextBox;
			if (mitxtbox.Text != "")
			{
				decimal myDecimal;  
				e.Cancel = !Decimal.TryParse(mitxtbox.Text, NumberStyles.Currency, null, out myDecimal); 
				cbImporte.Checked = e.Cancel;
			}	
		}

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both date pickers: any change, including those made in Load, turns the date
        /// filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }

        /// <summary>
        /// Shared by both exercise boxes: the filter goes off only when both are blank.
        /// </summary>
        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {
            if (txtejerdesde.Text.Trim().Length == 0 && txtejerhasta.Text.Trim().Length==0)
            {
                cbEjercicio.Checked = true;
            }
            else cbEjercicio.Checked = false;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Dispatches on the focused control's Name; only the client and state code boxes open
            // a selector, and any other control does nothing.
            switch (this.ActiveControl.Name)
            { 
                case "txtCodCliente":
                    bttBusqCliente_Click(sender, e);
                    break; 
                case "txtCodEstado":
                    buscarEstado();
                    break;
                default : 
                    break; 
            }
        }

        private void txtCodEstado_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as the client code: an unknown code keeps focus, a known one shows its
            // description and turns the state filter on, and an empty box turns it off.
            if (txtCodEstado.Text != "")
            {
                e.Cancel = !TiendaNegocio.EstadoPedClienteCN.ExisteCodigo(txtCodEstado.Text);
                if (!e.Cancel)
                {
                    lblDescEstado.Text = EstadoPedClienteCN.EstadoToString(int.Parse(txtCodEstado.Text));
                    cbEstado.Checked = false;
                }
            }
            else
            {
                cbEstado.Checked = true;
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Both date pickers share dtFDesde_ValueChanged, both amount boxes share
        /// txtImpDesde_Validating, and both exercise boxes share txtejerdesde_TextChanged. Every
        /// filter checkbox starts checked, so all filters begin off. gradientPanel1, pannel3 and
        /// lblTitulo are inherited from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.lblDescCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pncliente = new System.Windows.Forms.Panel();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbOcultarFinalizados = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.CheckBox();
            this.txtCodEstado = new System.Windows.Forms.TextBox();
            this.lblDescEstado = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.txtejerhasta);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.cbImporte);
            this.gradientPanel1.Controls.Add(this.txtImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImporte);
            this.gradientPanel1.Controls.Add(this.lblImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImpDesde);
            this.gradientPanel1.Controls.Add(this.txtImpDesde);
            this.gradientPanel1.Size = new System.Drawing.Size(343, 470);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(343, 33);
            this.lblTitulo.Text = "Filtrar Pedidos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(343, 470);
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(210, 173);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 61;
            this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(89, 173);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 60;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(185, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 76;
            this.label2.Text = "De";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(210, 292);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 66;
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(168, 295);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(35, 13);
            this.lblImpHasta.TabIndex = 75;
            this.lblImpHasta.Text = "Hasta";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(104, 292);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 65;
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(57, 295);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 74;
            this.lblImpDesde.Text = "Desde:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(66, 270);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 64;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(14, 270);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 73;
            this.lblImporte.Text = "Importe:";
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.AutoSize = true;
            this.lblDescCliente.Location = new System.Drawing.Point(113, 35);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(93, 13);
            this.lblDescCliente.TabIndex = 72;
            this.lblDescCliente.Text = "Seleccione Cliente";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(49, 31);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(53, 21);
            this.txtCodCliente.TabIndex = 63;
            this.txtCodCliente.Tag = "B";
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(49, 7);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 62;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 7);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 71;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(67, 150);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 59;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(26, 150);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 70;
            this.lblFecha.Text = "Fecha:";
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(209, 342);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 69;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 345);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 83;
            this.label4.Text = "Hasta";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(105, 342);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 68;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 342);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(66, 319);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 67;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 319);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 81;
            this.label6.Text = "Ejercicio:";
            // 
            // pncliente
            // 
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Controls.Add(this.txtCodCliente);
            this.pncliente.Controls.Add(this.lblDescCliente);
            this.pncliente.Location = new System.Drawing.Point(17, 201);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(251, 63);
            this.pncliente.TabIndex = 84;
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 441);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(343, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 85;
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
            // panel3
            // 
            this.panel3.Controls.Add(this.cbOcultarFinalizados);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cbEstado);
            this.panel3.Controls.Add(this.txtCodEstado);
            this.panel3.Controls.Add(this.lblDescEstado);
            this.panel3.Location = new System.Drawing.Point(17, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(251, 86);
            this.panel3.TabIndex = 86;
            // 
            // cbOcultarFinalizados
            // 
            this.cbOcultarFinalizados.AutoSize = true;
            this.cbOcultarFinalizados.Checked = true;
            this.cbOcultarFinalizados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOcultarFinalizados.Location = new System.Drawing.Point(49, 30);
            this.cbOcultarFinalizados.Name = "cbOcultarFinalizados";
            this.cbOcultarFinalizados.Size = new System.Drawing.Size(148, 17);
            this.cbOcultarFinalizados.TabIndex = 73;
            this.cbOcultarFinalizados.Text = "No mostrar los finalizados";
            this.cbOcultarFinalizados.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Estado:";
            // 
            // cbEstado
            // 
            this.cbEstado.AutoSize = true;
            this.cbEstado.Checked = true;
            this.cbEstado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEstado.Location = new System.Drawing.Point(49, 10);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(107, 17);
            this.cbEstado.TabIndex = 62;
            this.cbEstado.Text = "Cualquier estado";
            this.cbEstado.UseVisualStyleBackColor = true;
            // 
            // txtCodEstado
            // 
            this.txtCodEstado.Location = new System.Drawing.Point(49, 55);
            this.txtCodEstado.Name = "txtCodEstado";
            this.txtCodEstado.Size = new System.Drawing.Size(53, 21);
            this.txtCodEstado.TabIndex = 63;
            this.txtCodEstado.Tag = "B";
            this.txtCodEstado.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodEstado_Validating);
            // 
            // lblDescEstado
            // 
            this.lblDescEstado.AutoSize = true;
            this.lblDescEstado.Location = new System.Drawing.Point(113, 59);
            this.lblDescEstado.Name = "lblDescEstado";
            this.lblDescEstado.Size = new System.Drawing.Size(93, 13);
            this.lblDescEstado.TabIndex = 72;
            this.lblDescEstado.Text = "Seleccione Estado";
            // 
            // frmFiltraPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(343, 470);
            this.Name = "frmFiltraPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Pedidos";
            this.Titulo = "Filtrar Pedidos";
            this.Load += new System.EventHandler(this.frmFiltraPedido_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltraPedido_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
