using System;
using System.Windows.Forms;

using galriVik.Genericas;
using galriVik.Facturas;
using TiendaComun;
using galriVik.Configuracion;
using System.Collections.Generic;
using TiendaNegocio;
using TiendaNegocioAlmacen;

namespace galriVik.Obras
{
    public class FrmFiltroObra : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set by the constructor; only when true does Load restore the saved checkbox states and
        /// prefill both exercise boxes with the current exercise.
        /// </summary>
        public bool primero = false;
        public bool ejercicios = true;
        public bool clientes = true;
        public bool Nocerrados = false;

        public string cod_cliente = "";
        public string ejer_ini = "";
        public string ejer_fin = "";


       
        System.Windows.Forms.Label lblFecha;
        System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        System.Windows.Forms.ToolStripButton bAceptar;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripButton bSalir;
        System.Windows.Forms.ToolStripButton bguarda;
        private System.Windows.Forms.CheckBox checkBoxNofinalizados;
        private System.Windows.Forms.Panel panelfecha;
        private System.Windows.Forms.CheckBox cbEjercicio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtejerhasta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtejerdesde;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pncliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.CheckBox cbCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Label lblDescCliente;
        private System.ComponentModel.IContainer components = null;

        public FrmFiltroObra(bool primero_=false)
        {
            InitializeComponent();
            primero = primero_;
        }
        private void FrmFiltroObra_Load(object sender, EventArgs e)
        {
            if (primero)
            {
                try
                {
                    string[] split = TiendaComun.UsuarioData.CampoBusquedaObra.Split(new Char[] { '-' });
                    try { if (int.Parse(split[0]) == 1) cbEjercicio.Checked = true; else cbEjercicio.Checked = false; }
                    catch { cbEjercicio.Checked = true; }

                    try { if (int.Parse(split[1]) == 1) cbCliente.Checked = true; else cbCliente.Checked = false; }
                    catch { cbCliente.Checked = true; }

                    try { if (int.Parse(split[2]) == 1) checkBoxNofinalizados.Checked = true; else checkBoxNofinalizados.Checked = false; }
                    catch { checkBoxNofinalizados.Checked = false; }
                    
                    
                    // Called directly because setting `Checked` to the value it already has (both
                    // start true) raises no `CheckedChanged`. Without these calls the panels would
                    // not be enabled or disabled to match.
                    cbCliente_CheckedChanged(sender, new EventArgs());

                    cbEjercicio_CheckedChanged(sender, new EventArgs());
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtCodCliente.Text = "";
                    
                }
                catch
                {
                    // Reached when the whole restore fails, for example when `CampoBusquedaObra`
                    // is null and `Split` throws. The same defaults are then applied by hand.
                    cbEjercicio.Checked = true;
                    cbCliente.Checked = true;
                    cbCliente_CheckedChanged(sender, new EventArgs());

                    cbEjercicio_CheckedChanged(sender, new EventArgs());
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtCodCliente.Text = "";
                    checkBoxNofinalizados.Checked = false;
                }
            }
        }
        private void bAceptar_Click(object sender, EventArgs e)
        {
            // `Validate` runs the Validating handler of the focused control. An unknown client
            // code in `txtCodCliente` cancels it, and the dialog stays open.
            if (!Validate())
                return;

            ejercicios = cbEjercicio.Checked;
            clientes = cbCliente.Checked;
            Nocerrados = checkBoxNofinalizados.Checked;

            cod_cliente = "";
            ejer_ini = "";
            ejer_fin = "";
           

            // An empty or blank code returns before `DialogResult` is set, so the form stays open
            // for correction.
            if (!clientes) { if (txtCodCliente.Text.Trim() == "") { MessageBox.Show("Rellene el cliente"); return; } cod_cliente = txtCodCliente.Text.Trim(); }
            if (!ejercicios)
            {
                if (txtejerdesde.Text.Trim() == "") { MessageBox.Show("Rellene ejercicio inicial"); return; }
                ejer_ini = txtejerdesde.Text.Trim();
                if (txtejerhasta.Text.Trim() == "") { MessageBox.Show("Rellene ejercicio final"); return; }
                ejer_fin = txtejerhasta.Text.Trim();
            }
            
            // Setting `DialogResult` on a form shown modally closes it.
            DialogResult = DialogResult.OK;          
        }

        public void posicionForm(object formu, bool centrado)
        {}

        private void FrmFiltroObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                // Closing here leaves `DialogResult` unset, so the caller sees no OK.
                Close();
            }

            if (e.KeyCode == KeyData.tbusca && txtCodCliente.Enabled)
            {
                bBuscar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;

                // Return inside one of the three text boxes goes to `mcontrol(1)` instead of
                // accepting. From any other control it accepts the filter.
                if ((ActiveControl.Name == "txtejerdesde" || ActiveControl.Name == "txtejerhasta") ||  ActiveControl.Name == "txtCodCliente")
                {
                    mcontrol(1);
                }
                else
                    bAceptar_Click(sender, e);
            }
        }
        /// <summary>
        /// Closes without `DialogResult.OK`, like Escape.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void editCltDesde_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }
        private void editCltDesde_Leave(object sender, EventArgs e)
        {
            bguarda.Visible = false;
        }
        private void editCltDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void editCltHasta_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }
        private void editCltHasta_Leave(object sender, EventArgs e)
        {
            bguarda.Visible = false;
        }
        private void editCltHasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void bBuscar_Click(object sender, EventArgs e)
        { 
            string emp_sel = "";
            switch (ActiveControl.Name)
            {
                case "txtCodCliente":
                    emp_sel = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (emp_sel != "")
                    {
                        txtCodCliente.Text = emp_sel;
                        lblDescCliente.Text = (ClienteCN.ClienteToString(txtCodCliente.Text));
                        cbCliente.Checked = false;
                    }
                    break;          
               
            }
        }

        private void editNumSerie_Leave(object sender, EventArgs e)
        {
              bguarda.Visible = false;
        }

        private void editNumSerie_Enter(object sender, EventArgs e)
        {
              bguarda.Visible = true;
        }

        private void cbNumserie_CheckedChanged(object sender, EventArgs e)
        {
              
        }
        private void editNumSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
              
        }
        private void bguarda_Click(object sender, EventArgs e)
        {
            // Only the three checkbox states are saved, each as 1 or 0, joined by dashes. The
            // exercise range and the client code are not kept.
            if (mbox.msgbox("¿ Desea guardar el filtro de buqueda ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int ejercicios = 0;
                int clientes = 0;
                int nocerradas = 0;


                if (cbEjercicio.Checked) ejercicios = 1; else ejercicios = 0;
                if (cbCliente.Checked) clientes = 1; else clientes = 0;
                if (checkBoxNofinalizados.Checked) nocerradas = 1; else nocerradas = 0;

               
                TiendaComun.UsuarioData.CampoBusquedaObra = ejercicios.ToString() + "-" + clientes.ToString() + "-" + nocerradas.ToString();
                TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, TiendaComun.UsuarioData.Id_Usuario);
                MessageBox.Show("Se ha guardado correctamente");
            }

        }
        private void comboBoxObra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {
            if (panelfecha.Enabled)
            {
                if (txtejerdesde.Text.Trim().Length==0 && txtejerhasta.Text.Trim().Length == 0)
                {
                    cbEjercicio.Checked = true;
                }
                else
                {
                    cbEjercicio.Checked = false;
                }   
            }
        }

        private void txtejerhasta_TextChanged(object sender, EventArgs e)
        {
            if (panelfecha.Enabled)
            {
                if (txtejerdesde.Text.Trim().Length == 0 && txtejerhasta.Text.Trim().Length == 0)
                {
                    cbEjercicio.Checked = true;
                }
                else
                {
                    cbEjercicio.Checked = false;
                }
            }

        }

        private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCodCliente.Enabled)
            {
                if (txtCodCliente.Text != "")
                {
                    e.Cancel = !ClienteCN.ExisteCodigo(txtCodCliente.Text);
                    if (!e.Cancel)
                    {
                        lblDescCliente.Text = (ClienteCN.ClienteToString(txtCodCliente.Text));
                        cbCliente.Checked = false;
                    }
                }
                else
                {
                    cbCliente.Checked = true;
                }

            }



        }

        private void cbEjercicio_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEjercicio.Checked)
            {
                panelfecha.Enabled = false;
            }
            else
            {
                panelfecha.Enabled = true;
                txtejerdesde.Focus();

            }
           

        }

        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCliente.Checked)
            {

                txtCodCliente.Enabled = false;
                txtCodCliente.Text = "";
                lblDescCliente.Text = "";
                
                
            }
            else
            {
                txtCodCliente.Enabled = true;
                lblDescCliente.Text = "F12 - Seleccione Cliente";
                txtCodCliente.Focus();

            }
           

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` holds the binding navigator, so it is disposed before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroObra));
            this.lblFecha = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panelfecha = new System.Windows.Forms.Panel();
            this.checkBoxNofinalizados = new System.Windows.Forms.CheckBox();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pncliente = new System.Windows.Forms.Panel();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.lblDescCliente = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.panelfecha.SuspendLayout();
            this.pncliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.checkBoxNofinalizados);
            this.gradientPanel1.Controls.Add(this.panelfecha);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(379, 320);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxNofinalizados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(379, 33);
            this.lblTitulo.Text = "Filtrar Obras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(379, 320);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(13, 9);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(77, 13);
            this.lblFecha.TabIndex = 64;
            this.lblFecha.Text = "Ejercicio Obra:";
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
            this.bguarda,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 291);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(379, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 110;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bguarda
            // 
            this.bguarda.Image = global::galriVik.Resource22.media_floppy;
            this.bguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bguarda.Name = "bguarda";
            this.bguarda.Size = new System.Drawing.Size(105, 26);
            this.bguarda.Text = "Guardar Filtro";
            this.bguarda.Click += new System.EventHandler(this.bguarda_Click);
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
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panelfecha
            // 
            this.panelfecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelfecha.Controls.Add(this.txtejerhasta);
            this.panelfecha.Controls.Add(this.label1);
            this.panelfecha.Controls.Add(this.txtejerdesde);
            this.panelfecha.Controls.Add(this.label5);
            this.panelfecha.Controls.Add(this.lblFecha);
            this.panelfecha.Location = new System.Drawing.Point(26, 72);
            this.panelfecha.Name = "panelfecha";
            this.panelfecha.Size = new System.Drawing.Size(321, 61);
            this.panelfecha.TabIndex = 144;
            // 
            // checkBoxNofinalizados
            // 
            this.checkBoxNofinalizados.AutoSize = true;
            this.checkBoxNofinalizados.Location = new System.Drawing.Point(15, 226);
            this.checkBoxNofinalizados.Name = "checkBoxNofinalizados";
            this.checkBoxNofinalizados.Size = new System.Drawing.Size(158, 17);
            this.checkBoxNofinalizados.TabIndex = 145;
            this.checkBoxNofinalizados.Text = "No Mostrar Obras Cerradas";
            this.checkBoxNofinalizados.UseVisualStyleBackColor = true;
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(68, 51);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 146;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            this.cbEjercicio.CheckedChanged += new System.EventHandler(this.cbEjercicio_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 147;
            this.label4.Text = "Ejercicio:";
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(187, 30);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 66;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerhasta_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "Hasta";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(81, 30);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 65;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Desde:";
            // 
            // pncliente
            // 
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Controls.Add(this.txtCodCliente);
            this.pncliente.Controls.Add(this.lblDescCliente);
            this.pncliente.Location = new System.Drawing.Point(7, 149);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(340, 64);
            this.pncliente.TabIndex = 148;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(6, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 23;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(53, 4);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 3;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(49, 28);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(53, 21);
            this.txtCodCliente.TabIndex = 1;
            this.txtCodCliente.Tag = "B";
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.AutoSize = true;
            this.lblDescCliente.Location = new System.Drawing.Point(114, 31);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente.TabIndex = 26;
            this.lblDescCliente.Text = "F12 - Seleccione Cliente";
            // 
            // FrmFiltroObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 320);
            this.Name = "FrmFiltroObra";
            this.Text = "Filtrar Obras";
            this.Titulo = "Filtrar Obras";
            this.Load += new System.EventHandler(this.FrmFiltroObra_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.panelfecha.ResumeLayout(false);
            this.panelfecha.PerformLayout();
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            this.ResumeLayout(false);

        }

       
    }
}
