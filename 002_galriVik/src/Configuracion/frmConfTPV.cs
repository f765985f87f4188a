/*
 * Edits the point-of-sale settings held in the static TpvData, which is read from and written to
 * the application's startup folder. On load, the form first binds the cash register combo from
 * CajaCN, then reads TpvData into the checkboxes and text boxes. Saving copies the controls back
 * into TpvData, persists it, reloads it and closes with _cancelar false, while exiting closes with
 * _cancelar true. Key presses are routed to the same button handlers, and the search button and
 * Validating handlers look up client and product codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Configuracion
{
    public class frmConfTPV : FormBase
    {
        /// <summary>
        /// Public so the code that opened the form can read the outcome after it closes: true after
        /// exit, false after a save, and left at its default false if the form closes any other
        /// way.
        /// </summary>
        public bool _cancelar;
        private System.Windows.Forms.CheckBox chStock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chVentaRapida;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chsolicitacajero;
        private System.Windows.Forms.CheckBox chmodificaticket;
        private System.Windows.Forms.CheckBox chpreciosiva;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtclientecontado;
        private System.Windows.Forms.Label lblclientecontado;
        private System.Windows.Forms.ComboBox cmbCaja;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bAplicar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.CheckBox chVRapidaTactil;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox tDigitosCB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tDescVarios;
        private System.Windows.Forms.TextBox tCodVarios;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.IContainer components = null;

        public frmConfTPV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo shows caja_descripcion and returns caja_id as its value; both members are set
        /// before DataSource so the first binding already uses them.
        /// </summary>
        private void cargaCajas()
        {
            CajaDS DsCaja = new CajaDS();

            CajaCN.ObtenerTodasCajas(DsCaja);

            if (DsCaja.ERP_CAJA.Count > 0)
            {
                cmbCaja.DisplayMember = DsCaja.ERP_CAJA.caja_descripcionColumn.ColumnName;
                cmbCaja.ValueMember = DsCaja.ERP_CAJA.caja_idColumn.ColumnName;
                cmbCaja.DataSource = DsCaja.ERP_CAJA;
            }
            else
            {
                // Close does not stop frmTPV_Load, so the settings are still read into the
                // controls after this returns.
                MessageBox.Show("Debe dar de alta alguna caja primero antes de poder configurar los parámetros de TPV");
                Close();
            }
        }

        private void frmTPV_Load(object sender, EventArgs e)
        {
            cargaCajas();
            // Must run before the properties below are read, or the controls would show whatever
            // TpvData held before.
            TpvData.CargarDatos(Application.StartupPath);
            chVentaRapida.Checked = TpvData.VentaRapida;
            chmodificaticket.Checked = TpvData.ModificaTicket;
            chsolicitacajero.Checked = TpvData.PreguntaCajero;
            chStock.Checked = TpvData.DebajoStock;
            chpreciosiva.Checked = TpvData.PrecioIVA;
            chVRapidaTactil.Checked = TpvData.VRapidaTactil;
            tDigitosCB.Text = TpvData.DigitosCB;
            // Only the code is restored; tDescVarios is filled only by search or validation.
            tCodVarios.Text = TpvData.CodVarios;
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            _cancelar = true;
            Close();
        }

        /// <summary>
        /// Writes all eight values back in one pass, saves them to the startup folder and then
        /// reloads from that same folder after the confirmation message.
        /// </summary>
        private void bAplicar_Click(object sender, EventArgs e)
        {
            TpvData.VentaRapida = chVentaRapida.Checked;
            TpvData.ModificaTicket = chmodificaticket.Checked;
            TpvData.PreguntaCajero = chsolicitacajero.Checked;
            TpvData.DebajoStock = chStock.Checked;
            TpvData.PrecioIVA = chpreciosiva.Checked;
            TpvData.VRapidaTactil = chVRapidaTactil.Checked;
            // The "00" mask limits this to at most two digits, stored as the typed string, for
            // example "13".
            TpvData.DigitosCB = tDigitosCB.Text;
            TpvData.CodVarios = tCodVarios.Text;

            TpvData.GuardarDatos(Application.StartupPath);
            MessageBox.Show("Datos guardados");
            TpvData.CargarDatos(Application.StartupPath);

            _cancelar = false;

            Close();
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Dispatches on the name of the focused control; a search with focus anywhere other
            // than these two boxes does nothing.
            switch (this.ActiveControl.Name)
            {
                case "txtclientecontado":
                    txtclientecontado.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Clientes);

                    // An empty code from the selector leaves the description label as it was.
                    if (txtclientecontado.Text != "")
                        lblclientecontado.Text = ClienteCN.ClienteToString(txtclientecontado.Text);
                    break;

                case "tCodVarios":
                    tCodVarios.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Productos);

                    if (tCodVarios.Text != "")
                        tDescVarios.Text = ProductoCN.ProductoToString(tCodVarios.Text);
                    break;
            }

        }

        private void frmConfTPV_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key is ignored while Control is held, so a Control combination with it does
            // not save.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.bAplicar_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.bSalir_Click(sender, e);
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                // Honours the button's Enabled state so the key cannot trigger a search the
                // toolbar has disabled.
                if (this.bBuscar.Enabled)
                {
                    this.bBuscar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Unlike tCodVarios, an empty client code also cancels, so focus cannot leave this box
        /// while it is empty.
        /// </summary>
        private void txtclientecontado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtclientecontado.Text != "")
            {
                if (ClienteCN.ExisteCodigo(txtclientecontado.Text))
                    lblclientecontado.Text = ClienteCN.ClienteToString(txtclientecontado.Text);
                else
                {
                    MessageBox.Show("El cliente seleccionado no existe");
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void tCodVarios_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty product code passes validation and leaves tDescVarios unchanged.
            if (tCodVarios.Text != "")
            {
                if (ProductoCN.ExisteCodigo(tCodVarios.Text))
                    tDescVarios.Text = ProductoCN.ProductoToString(tCodVarios.Text);
                else
                {
                    MessageBox.Show("El código de varios indicado no existe");
                    e.Cancel = true;
                }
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

        #region InitializeComponent
        /// <summary>
        /// gradientPanel1, pannel3, lblTitulo and botonbusqueda are not declared in this class and
        /// come from FormBase. The caja, cliente de contado and varios controls are all created
        /// with Visible set to false, so only the checkboxes, the digits box and the toolbar are
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.chStock = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chVentaRapida = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chsolicitacajero = new System.Windows.Forms.CheckBox();
            this.chmodificaticket = new System.Windows.Forms.CheckBox();
            this.chpreciosiva = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtclientecontado = new System.Windows.Forms.TextBox();
            this.lblclientecontado = new System.Windows.Forms.Label();
            this.cmbCaja = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAplicar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.chVRapidaTactil = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tDigitosCB = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tCodVarios = new System.Windows.Forms.TextBox();
            this.tDescVarios = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tDescVarios);
            this.gradientPanel1.Controls.Add(this.tCodVarios);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tDigitosCB);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.chVRapidaTactil);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.chStock);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.chVentaRapida);
            this.gradientPanel1.Controls.Add(this.label18);
            this.gradientPanel1.Controls.Add(this.label79);
            this.gradientPanel1.Controls.Add(this.label17);
            this.gradientPanel1.Controls.Add(this.label16);
            this.gradientPanel1.Controls.Add(this.label15);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.chsolicitacajero);
            this.gradientPanel1.Controls.Add(this.chmodificaticket);
            this.gradientPanel1.Controls.Add(this.chpreciosiva);
            this.gradientPanel1.Controls.Add(this.label70);
            this.gradientPanel1.Controls.Add(this.txtclientecontado);
            this.gradientPanel1.Controls.Add(this.lblclientecontado);
            this.gradientPanel1.Controls.Add(this.cmbCaja);
            this.gradientPanel1.Controls.Add(this.label58);
            this.gradientPanel1.Size = new System.Drawing.Size(525, 266);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label58, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbCaja, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblclientecontado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtclientecontado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label70, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chpreciosiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chmodificaticket, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chsolicitacajero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label16, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label79, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chVentaRapida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chVRapidaTactil, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDigitosCB, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodVarios, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescVarios, 0);
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(525, 33);
            this.lblTitulo.Text = "Configuración TPV";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(525, 266);
            // 
            // chStock
            // 
            this.chStock.AutoSize = true;
            this.chStock.Location = new System.Drawing.Point(204, 140);
            this.chStock.Name = "chStock";
            this.chStock.Size = new System.Drawing.Size(15, 14);
            this.chStock.TabIndex = 193;
            this.chStock.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(20, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 13);
            this.label2.TabIndex = 194;
            this.label2.Text = "Permitir vender por debajo de stock";
            // 
            // chVentaRapida
            // 
            this.chVentaRapida.AutoSize = true;
            this.chVentaRapida.Location = new System.Drawing.Point(204, 49);
            this.chVentaRapida.Name = "chVentaRapida";
            this.chVentaRapida.Size = new System.Drawing.Size(15, 14);
            this.chVentaRapida.TabIndex = 191;
            this.chVentaRapida.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(49, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(149, 13);
            this.label18.TabIndex = 183;
            this.label18.Text = "Solicitar cajero en cada venta";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label79.Location = new System.Drawing.Point(130, 49);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(68, 13);
            this.label79.TabIndex = 192;
            this.label79.Text = "Venta rápida";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(80, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(118, 13);
            this.label17.TabIndex = 184;
            this.label17.Text = "Permitir modificar ticket";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(315, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 185;
            this.label16.Text = "Caja actual";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(279, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 186;
            this.label15.Text = "Cliente de contado";
            this.label15.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(40, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 187;
            this.label10.Text = "Los precios aparecerán con IVA";
            // 
            // chsolicitacajero
            // 
            this.chsolicitacajero.AutoSize = true;
            this.chsolicitacajero.Location = new System.Drawing.Point(204, 72);
            this.chsolicitacajero.Name = "chsolicitacajero";
            this.chsolicitacajero.Size = new System.Drawing.Size(15, 14);
            this.chsolicitacajero.TabIndex = 178;
            this.chsolicitacajero.UseVisualStyleBackColor = true;
            // 
            // chmodificaticket
            // 
            this.chmodificaticket.AutoSize = true;
            this.chmodificaticket.Location = new System.Drawing.Point(204, 94);
            this.chmodificaticket.Name = "chmodificaticket";
            this.chmodificaticket.Size = new System.Drawing.Size(15, 14);
            this.chmodificaticket.TabIndex = 179;
            this.chmodificaticket.UseVisualStyleBackColor = true;
            // 
            // chpreciosiva
            // 
            this.chpreciosiva.AutoSize = true;
            this.chpreciosiva.Location = new System.Drawing.Point(204, 117);
            this.chpreciosiva.Name = "chpreciosiva";
            this.chpreciosiva.Size = new System.Drawing.Size(15, 14);
            this.chpreciosiva.TabIndex = 182;
            this.chpreciosiva.UseVisualStyleBackColor = true;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Red;
            this.label70.Location = new System.Drawing.Point(258, 80);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(12, 13);
            this.label70.TabIndex = 190;
            this.label70.Text = "*";
            this.label70.Visible = false;
            // 
            // txtclientecontado
            // 
            this.txtclientecontado.BackColor = System.Drawing.Color.White;
            this.txtclientecontado.ForeColor = System.Drawing.Color.Navy;
            this.txtclientecontado.Location = new System.Drawing.Point(382, 98);
            this.txtclientecontado.Name = "txtclientecontado";
            this.txtclientecontado.ReadOnly = true;
            this.txtclientecontado.Size = new System.Drawing.Size(60, 21);
            this.txtclientecontado.TabIndex = 181;
            this.txtclientecontado.Tag = "B";
            this.txtclientecontado.Visible = false;
            this.txtclientecontado.Validating += new System.ComponentModel.CancelEventHandler(this.txtclientecontado_Validating);
            // 
            // lblclientecontado
            // 
            this.lblclientecontado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblclientecontado.Location = new System.Drawing.Point(448, 98);
            this.lblclientecontado.Name = "lblclientecontado";
            this.lblclientecontado.Size = new System.Drawing.Size(230, 21);
            this.lblclientecontado.TabIndex = 188;
            this.lblclientecontado.Visible = false;
            // 
            // cmbCaja
            // 
            this.cmbCaja.DisplayMember = "caja_descripcion";
            this.cmbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaja.FormattingEnabled = true;
            this.cmbCaja.Location = new System.Drawing.Point(382, 72);
            this.cmbCaja.Name = "cmbCaja";
            this.cmbCaja.Size = new System.Drawing.Size(100, 21);
            this.cmbCaja.TabIndex = 180;
            this.cmbCaja.ValueMember = "caja_id";
            this.cmbCaja.Visible = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Location = new System.Drawing.Point(258, 103);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(12, 13);
            this.label58.TabIndex = 189;
            this.label58.Text = "*";
            this.label58.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAplicar,
            this.toolStripSeparator2,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 237);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(525, 29);
            this.toolStrip1.TabIndex = 203;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAplicar
            // 
            this.bAplicar.Image = Resource22.media_floppy;
            this.bAplicar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAplicar.Name = "bAplicar";
            this.bAplicar.Size = new System.Drawing.Size(167, 26);
            this.bAplicar.Text = "F3 Guardar configuración";
            this.bAplicar.Click += new System.EventHandler(this.bAplicar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // chVRapidaTactil
            // 
            this.chVRapidaTactil.AutoSize = true;
            this.chVRapidaTactil.Location = new System.Drawing.Point(204, 166);
            this.chVRapidaTactil.Name = "chVRapidaTactil";
            this.chVRapidaTactil.Size = new System.Drawing.Size(15, 14);
            this.chVRapidaTactil.TabIndex = 204;
            this.chVRapidaTactil.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(101, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 205;
            this.label1.Text = "Venta rápida Táctil";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(61, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 206;
            this.label3.Text = "Dígitos cód. barras balanza";
            // 
            // tDigitosCB
            // 
            this.tDigitosCB.Location = new System.Drawing.Point(204, 189);
            this.tDigitosCB.Mask = "00";
            this.tDigitosCB.Name = "tDigitosCB";
            this.tDigitosCB.Size = new System.Drawing.Size(23, 21);
            this.tDigitosCB.TabIndex = 207;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(258, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 208;
            this.label4.Text = "Cód. Artículo de varios";
            this.label4.Visible = false;
            // 
            // tCodVarios
            // 
            this.tCodVarios.Location = new System.Drawing.Point(382, 122);
            this.tCodVarios.Name = "tCodVarios";
            this.tCodVarios.Size = new System.Drawing.Size(60, 21);
            this.tCodVarios.TabIndex = 209;
            this.tCodVarios.Visible = false;
            this.tCodVarios.Validating += new System.ComponentModel.CancelEventHandler(this.tCodVarios_Validating);
            // 
            // tDescVarios
            // 
            this.tDescVarios.Location = new System.Drawing.Point(448, 122);
            this.tDescVarios.Name = "tDescVarios";
            this.tDescVarios.Size = new System.Drawing.Size(230, 21);
            this.tDescVarios.TabIndex = 210;
            this.tDescVarios.Tag = "I";
            this.tDescVarios.Visible = false;
            // 
            // frmConfTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(525, 266);
            this.Name = "frmConfTPV";
            this.Text = "Configuración TPV";
            this.Titulo = "Configuración TPV";
            this.Load += new System.EventHandler(this.frmTPV_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConfTPV_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
