using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using BusinessObjects;

namespace galriVik.Presupuestos
{
    public class frmFiltroPresup : ControlFormulario.FormBase
    {
        #region vbles

        /// <summary>
        /// Shared with the caller, not copied: Load reads its filter flags and bounds, and
        /// bttFiltrar_Click overwrites them.
        /// </summary>
        TiendaDatos.PresupuestoDS _presupuestoDS;

        #endregion

        #region constructor
        /// <summary>
        /// cambioCli only enables or disables the customer panel; Load still fills it from the
        /// instance, and filtering still writes the customer flag from cbCliente.
        /// </summary>
        public frmFiltroPresup(TiendaDatos.PresupuestoDS presupuestoDS, bool cambioCli)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            _presupuestoDS = presupuestoDS;
            this.pncliente.Enabled = cambioCli;
        }
        #endregion

        #region eventos
         private void frmFiltroPresup_Load(object sender, EventArgs e)
        {
            // When this returns true, the year section is forced on and its controls are locked at
            // the end of Load.
            bool permiso_fecha = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(TiendaComun.UsuarioData.Id_Usuario);
            this.cbEjercicio.Enabled = true;
            this.txtejerdesde.Enabled = true;
            this.txtejerhasta.Enabled = true;
            // An existing year filter is restored as text. Otherwise defaults apply only when
            // filtro_fecha_defecto is 4 and Soy_Syvavo is set, reading the user's start and end
            // year from ERP_USUARIO.
            if (_presupuestoDS.FiltraEjercicio)
            {
                this.cbEjercicio.Checked = false;
                this.txtejerdesde.Text = _presupuestoDS.ejerDesde;
                this.txtejerhasta.Text = _presupuestoDS.ejerHasta;
            }
            else
            {
                if (TiendaComun.UsuarioData.filtro_fecha_defecto==4 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    this.cbEjercicio.Checked = false;
                    object resu = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO","usuario_ejerini","usuario_id="+TiendaComun.UsuarioData.Id_Usuario.ToString());
                    // Any result that is not an Int32, including null, falls back to the user's
                    // current Ejercicio.
                    if (resu!=null && resu is Int32)
                    {
                         txtejerdesde.Text = resu.ToString();
                    }
                    else this.txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    resu = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO","usuario_ejerfin","usuario_id="+TiendaComun.UsuarioData.Id_Usuario.ToString());
                    if (resu!=null && resu is Int32)
                    {
                         txtejerhasta.Text = resu.ToString();
                    }
                    else this.txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
            }

            if (_presupuestoDS.FiltroFechas)
            {
                this.cbFechas.Checked = false;
                // DateTime.MinValue marks an unset bound and is below the picker's lowest allowed
                // date, so assigning it would throw; the picker keeps its own value instead.
                if (_presupuestoDS.FechaDesde != DateTime.MinValue) this.dtFDesde.Value = _presupuestoDS.FechaDesde;
                if (_presupuestoDS.FechaHasta != DateTime.MinValue) this.dtFHasta.Value = _presupuestoDS.FechaHasta;
            }
            else
            {
                // For defaults 0 to 3 the from-date is moved back by the number of days
                // devuelve_dias returns, e.g. 30 days gives today minus 30. The to-date keeps the
                // picker's default.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto<=3 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    this.cbFechas.Checked = false;
                    this.dtFDesde.Value = System.DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto)*-1);
                }
            }
            
            if (_presupuestoDS.FiltroCliente)
            {
                this.cbCliente.Checked = false;
                txtCodCliente.Text = _presupuestoDS.CodigoCliente;
                lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
            }

            if (_presupuestoDS.FiltraImportes)
            {
                this.cbImporte.Checked = false;
                // Zero means no bound and leaves the box as the designer set it. Otherwise the
                // value is shown as currency with the company's decimals, e.g. DECIMALES 2 gives
                // format "{0:C2}", which the Validating handler and bttFiltrar_Click parse back
                // with NumberStyles.Currency.
                if (_presupuestoDS.ImporteDesde != 0)
                {
                    txtImpDesde.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _presupuestoDS.ImporteDesde);
                }
                
                if (_presupuestoDS.ImporteHasta != 0)
                {
                    txtImpHasta.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _presupuestoDS.ImporteHasta);
                }
            }
            // Runs last so it overrides everything above: the year filter is turned on, and a
            // blank start or end year resets both to the current Ejercicio. Ctrl+E in
            // frmFiltroPresup_KeyUp can re-enable these controls.
            if (permiso_fecha)
            {
                this.cbEjercicio.Checked = false;
                if (txtejerdesde.Text.Trim() == "") {
                txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
                if (txtejerhasta.Text.Trim()=="") {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
                txtejerhasta.Enabled = false;
                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
            }
        }
        /// <summary>
        /// Also wired to both amount boxes to highlight whichever box has focus.
        /// </summary>
        private void txtCodCliente_Enter(object sender, EventArgs e)
        {
            TextBox mtxt = sender as TextBox;
            mtxt.BackColor = SystemColors.Info;
        }

        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            TextBox mtxt = sender as TextBox;
            mtxt.BackColor = SystemColors.Window;
        }

        private void txtCodCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // The search shortcut opens customer selection only while the customer panel is
            // enabled.
            if (e.KeyCode == TiendaComun.KeyData.tbusca && this.pncliente.Enabled )
            {
                this.bttBusqCliente_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttFiltrar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// A non-empty code that does not exist cancels validation so focus stays in the box. A
        /// valid code shows its description and turns the customer filter on. An empty box turns
        /// the filter off.
        /// </summary>
        private void txtCodCliente_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtCodCliente.Text != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(this.txtCodCliente.Text);
                if (!e.Cancel)
                {
                    lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodCliente.Text);
                    cbCliente.Checked = false;
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }

        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string codcliente = "";
            codcliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();

            // An empty return means nothing was selected, so the current code and label stay
            // unchanged.
            if (codcliente != "")
            {
                this.txtCodCliente.Text = codcliente;
                lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodCliente.Text);
                cbCliente.Checked = false;
            }

        }
        
        private void txtImpDesde_Validating(object sender, CancelEventArgs e)
        {
            TextBox mtxt  = sender as TextBox;
            if (mtxt.Text != "")
            {
                decimal valor;
                valor = 0;
                e.Cancel = !decimal.TryParse(mtxt.Text, System.Globalization.NumberStyles.Currency, null, out valor);
                cbImporte.Checked = e.Cancel;
            }
        }

        /// <summary>
        /// For each section, an unchecked box copies the values and sets the flag. A checked box
        /// only clears the flag and leaves the old bounds on the instance. Year texts are stored as
        /// typed, without parsing.
        /// </summary>
        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            if (!cbEjercicio.Checked)
            {
                _presupuestoDS.ejerDesde = this.txtejerdesde.Text;
                _presupuestoDS.ejerHasta = this.txtejerhasta.Text;
                _presupuestoDS.FiltraEjercicio = true;
            }
            else
            {
                _presupuestoDS.FiltraEjercicio = false;
            }
            if (!cbFechas.Checked)
            {
                _presupuestoDS.FechaDesde = dtFDesde.Value;
                _presupuestoDS.FechaHasta = dtFHasta.Value;
                _presupuestoDS.FiltroFechas=true;
            }
            else
            {
                _presupuestoDS.FiltroFechas = false;
            }
            if (!cbCliente.Checked)
            {
                _presupuestoDS.FiltroCliente = true;
                _presupuestoDS.CodigoCliente = txtCodCliente.Text;
            }
            else
            {
                _presupuestoDS.FiltroCliente=false;
            }
            if (!cbImporte.Checked)
            {
                _presupuestoDS.FiltraImportes = true;
                // A blank box stores 0, which Load reads back as no bound.
                if (txtImpDesde.Text != "")
                {
                    _presupuestoDS.ImporteDesde = decimal.Parse(txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                }
                else _presupuestoDS.ImporteDesde = 0;

                if (txtImpHasta.Text != "")
                {
                    _presupuestoDS.ImporteHasta = decimal.Parse(txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                }
                else _presupuestoDS.ImporteHasta = 0;
            }
            else
            {
                _presupuestoDS.FiltraImportes = false;
            }

            // The search is reloaded before DialogResult is set; setting DialogResult then closes
            // the dialog when it is shown modally.
            this._presupuestoDS.CargarBusqueda();
            this.DialogResult = DialogResult.OK;
        }
        
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles both pickers, so any change to either date, including changes made during Load,
        /// turns the date filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            this.cbFechas.Checked = false;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            this.bttBusqCliente_Click(sender, e);
        }
       
        #endregion

        private void frmFiltroPresup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bttCancelar_Click(sender,e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                e.Handled = true;
                bttFiltrar_Click(sender, e);
            }
            // The search key reaches customer selection only while bBuscar is enabled.
            if (e.KeyCode == TiendaComun.KeyData.tbusca && this.bBuscar.Enabled)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            // Ctrl+E re-enables the year controls, undoing the lock that Load applies when
            // permiso_fecha is true.
            if (e.Control && e.KeyCode == Keys.E)
            {
                e.Handled = true;
                    this.cbEjercicio.Enabled = true;
                    this.txtejerdesde.Enabled = true;
                    this.txtejerhasta.Enabled = true;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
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
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.label5);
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
            this.gradientPanel1.Size = new System.Drawing.Size(280, 339);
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
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(280, 33);
            this.lblTitulo.Text = "Filtro Presupuestos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(280, 339);
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(171, 70);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 38;
            this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(58, 70);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 37;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "De";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(201, 218);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 43;
            this.txtImpHasta.Text = " ";
            this.txtImpHasta.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtImpHasta.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(159, 221);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(35, 13);
            this.lblImpHasta.TabIndex = 56;
            this.lblImpHasta.Text = "Hasta";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(95, 218);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 42;
            this.txtImpDesde.Text = " ";
            this.txtImpDesde.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtImpDesde.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(48, 222);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 55;
            this.lblImpDesde.Text = "Desde:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(58, 198);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 41;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(7, 198);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 54;
            this.lblImporte.Text = "Importe:";
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.AutoSize = true;
            this.lblDescCliente.Location = new System.Drawing.Point(108, 38);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente.TabIndex = 53;
            this.lblDescCliente.Text = "F12 - Seleccione Cliente";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(49, 35);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(53, 21);
            this.txtCodCliente.TabIndex = 40;
            this.txtCodCliente.Tag = "B";
            this.txtCodCliente.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyUp);
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(49, 11);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 39;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 11);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 52;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(58, 46);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 35;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(12, 46);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 51;
            this.lblFecha.Text = "Fecha:";
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(201, 269);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 274);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Hasta";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(96, 270);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 60;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 274);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(58, 245);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 59;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 245);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "Ejercicio:";
            // 
            // pncliente
            // 
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Controls.Add(this.txtCodCliente);
            this.pncliente.Controls.Add(this.lblDescCliente);
            this.pncliente.Location = new System.Drawing.Point(9, 123);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(250, 64);
            this.pncliente.TabIndex = 65;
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 310);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(280, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 108;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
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
            this.bBuscar.Image = Resource22.system_search;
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
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // frmFiltroPresup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(280, 339);
            this.Name = "frmFiltroPresup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro Presupuestos";
            this.Titulo = "Filtro Presupuestos";
            this.Load += new System.EventHandler(this.frmFiltroPresup_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltroPresup_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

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
        /// Used as a toolbar only: the designer nulls all of its navigation items, leaving the
        /// filter, search and exit buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

    }
}
