using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using galriVik.Genericas;

namespace galriVik.Oportunidad.PartesAviso
{
    public class FrmFiltroParte : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only bAceptar_Click sets these result fields, so they hold defaults until the dialog is
        /// accepted.
        /// </summary>
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        /// <summary>
        /// Client bounds are kept as text. An empty bound becomes "0" or "99999999", which is the
        /// widest range the eight-digit numeric mask on the edit boxes allows.
        /// </summary>
        public string cliente_ini;
        public string cliente_fin;
        /// <summary>
        /// Only when this is true does Load restore the saved filter and set default dates.
        /// </summary>
        public bool primero = false;
        
        public int tipo = 0;
        public bool Nofinalizados = false;
        public bool No_iso = false;
        private DateTimePicker dtFDesde;
        private Label label2;
        private DateTimePicker dtFHasta;
        private Label label3;
        private Label lblFecha;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private ToolStripButton bguarda;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxParte;
        private CheckBox checkBoxnoiso;
        private CheckBox checkBoxNofinalizados;
        private Panel panelfecha;
        private Panel pncliente;
        public bool todos_clientes = true;
        private DevExpress.XtraEditors.TextEdit editCltHasta; 
        private DevExpress.XtraEditors.TextEdit editCltDesde; 
        private Label lblDescCliente2;
        private Label lblDescCliente1;
        private Label lblImpHasta;
        private Label lblImpDesde;
        private Label lblCliente;
        private CheckBox cbCliente; 

        /// <summary>
        /// InitializeComponent runs first. primero is only read later, in the Load handler.
        /// </summary>
        public FrmFiltroParte(bool primero_ = false)
        {
            InitializeComponent();
            primero = primero_;
        }

        private void FrmFiltroParte_Load(object sender, EventArgs e)
        {
            // With primero false nothing is restored and the combo has no selection (index -1).
            // The handler call at the end of Load then enables the date panel.
            if (primero)
            {
                editCltDesde.Enabled = false;                                
                editCltHasta.Enabled = false;
                cbCliente.Checked = true;
                try
                {
                    // The setting looks like "2-1-0": the combo index, then the not-finished flag,
                    // then the ISO flag. A bad or out-of-range index, or a null setting, jumps to
                    // the outer catch. A missing flag part such as in "3" is caught locally and
                    // leaves that box unchecked.
                    string[] campos = TiendaComun.UsuarioData.CampoBusquedaParte.Split('-');
                    comboBoxParte.SelectedIndex = int.Parse(campos[0]);

                    try
                    {
                        if (int.Parse(campos[1]) == 1) checkBoxNofinalizados.Checked = true;
                        else checkBoxNofinalizados.Checked = false;
                    }
                    catch { checkBoxNofinalizados.Checked = false; }
                    try
                    {
                        if (int.Parse(campos[2]) == 1) checkBoxnoiso.Checked = true;
                        else checkBoxnoiso.Checked = false;
                    }
                    catch { checkBoxnoiso.Checked = false; }
                    try
                    {
                        dtFHasta.Value = DateTime.Now;
                        dtFDesde.Value = DateTime.Now;
                        // The date range is only widened when filtro_fecha_defecto is 4 or less
                        // and Soy_Syvavo is set; otherwise both pickers stay on today.
                        if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 4   && TiendaComun.KeyData.Soy_Syvavo)
                        {
                            
                            // The day count is negated so AddDays moves Desde into the past while
                            // Hasta stays on today. For example, 30 days back from today.
                            dtFDesde.Value = DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto) * -1);
                        }
                    }
                    catch
                    {
                        dtFHasta.Value = DateTime.Now;
                        dtFDesde.Value = DateTime.Now;
                    }

                    
                }
                catch
                {
                    comboBoxParte.SelectedIndex = 0;
                    try
                    {
                        dtFHasta.Value = DateTime.Now;
                        dtFDesde.Value = DateTime.Now;
                        if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 4 && TiendaComun.KeyData.Soy_Syvavo)
                        {

                            dtFDesde.Value = DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto) * -1);
                        }
                    }
                    catch
                    {
                        dtFHasta.Value = DateTime.Now;
                        dtFDesde.Value = DateTime.Now;
                    }
                }
                
                if (ControlFormulario.FormBase.Existe_cfg("ticketparte.cfg"))
                {
                    while (comboBoxParte.Items.Count > 2 )
                    {
                        comboBoxParte.Items.RemoveAt(comboBoxParte.Items.Count-1 );
                    }
                    lblFecha.Text = "Fecha Tickets";
                    checkBoxnoiso.Visible = false;
                    checkBoxNofinalizados.Text = "No Mostrar Tickets Finalizados";
                }
            }
            // Called directly so panelfecha's Enabled state matches the selection on every path
            // through Load.
            comboBoxParte_SelectedIndexChanged(sender, new EventArgs());


        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            //Cargamos el filtro en las variables a enviar
            tipo = comboBoxParte.SelectedIndex;
            // The dates are copied even when tipo is 0 and the date panel is disabled.
            fecha_ini = dtFDesde.Value;
            fecha_fin = dtFHasta.Value;
            Nofinalizados = checkBoxNofinalizados.Checked;
            No_iso = checkBoxnoiso.Checked;
            if (cbCliente.Checked)
            {
                todos_clientes = true;
                cliente_ini = "0";
                cliente_fin = "99999999";
            }
            else
            {
                todos_clientes = false;
                if (editCltDesde.Text.Trim() != "")
                {
                    cliente_ini = editCltDesde.Text.Trim();
                }
                else
                {
                    cliente_ini = "0";
                }
                if (editCltHasta.Text.Trim() != "")
                {
                    cliente_fin = editCltHasta.Text.Trim();
                }
                else
                {
                    cliente_fin = "99999999";
                }
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and tells the caller the
            // fields are filled.
            DialogResult = DialogResult.OK;
        }

        public void posicionForm(object formu, bool centrado)
        {
            
        }
        /// <summary>
        /// Escape closes the form without setting OK. Return hands off to the base class's
        /// mcontrol(1). The configured edit key runs the same path as the Filtrar button.
        /// </summary>
        private void FrmFiltroParte_KeyUp(object sender, KeyEventArgs e)
        {
            //Si pulsa ESC cerramos la pantalla.
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
            if (e.KeyCode == Keys.Return) { e.Handled = true; this.mcontrol(1); }
            //Con la tecla de edición aplicamos el filtro.
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);                
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The "Guardar Filtro" button is shown while a client code box has focus and hidden when
        /// focus leaves it.
        /// </summary>
        private void editCltDesde_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }

        private void editCltDesde_Leave(object sender, EventArgs e)
        {
            bguarda.Visible = false;
        }

        private void editCltHasta_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }

        private void editCltHasta_Leave(object sender, EventArgs e)
        {

            bguarda.Visible = false;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
        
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

        private void editNumSerie_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Only the combo index and the two checkboxes are saved, in the format Load parses; for
        /// example index 3, not-finished checked and ISO unchecked gives "3-1-0". The dates and
        /// client range are not stored. The user record is then saved under the application's
        /// startup path.
        /// </summary>
        private void bguarda_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Desea guardar el filtro de buqueda ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                int valor1 = 0, valor2 = 0;
                if (checkBoxNofinalizados.Checked) valor1 = 1;
                else valor1 = 0;

                if (checkBoxnoiso.Checked) valor2 = 1;
                else valor2 = 0;


                TiendaComun.UsuarioData.CampoBusquedaParte = comboBoxParte.SelectedIndex.ToString()+"-"+valor1.ToString()+"-"+valor2.ToString();
                TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, TiendaComun.UsuarioData.Id_Usuario
                    
                    );
                MessageBox.Show("Se ha guardado correctamente");

            }
        }

        private void comboBoxParte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxParte.SelectedIndex == 0)
            {
                panelfecha.Enabled = false;
            }
            else
            {
                panelfecha.Enabled = true;
                dtFDesde.Focus();
            }
        }

        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
            editCltDesde.Enabled = !cbCliente.Checked;
            editCltHasta.Enabled = !cbCliente.Checked;
        }

        /// <summary>
        /// F5 opens the client selector. An empty result leaves the current text as it is.
        /// </summary>
        private void editCltDesde_KeyUp(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.F5)
            {
                string seleccionado = Genericas.Funciones_Estandar.Selecciona_cliente();
                if (seleccionado != "")
                {
                    editCltDesde.Text = seleccionado;
                }
            }
        }

        private void editCltHasta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                string seleccionado = Genericas.Funciones_Estandar.Selecciona_cliente();
                if (seleccionado != "")
                {
                    editCltHasta.Text = seleccionado;
                }
            }
        }

        private void editCltDesde_Validating(object sender, CancelEventArgs e)
        {
            if (editCltDesde.Text.Trim() != "")
            {
                e.Cancel =  !TiendaNegocio.ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente1.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    editCltHasta.Text = editCltDesde.Text;
                    lblDescCliente2.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    cbCliente.Checked = false;
                }
                else
                {
                    editCltDesde.Text = "";
                    lblDescCliente1.Text = "F12 - Seleccione Cliente";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }

        private void editCltHasta_Validating(object sender, CancelEventArgs e)
        {
            if (editCltHasta.Text.Trim() != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente2.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltHasta.Text.Trim());                    
                    cbCliente.Checked = false;
                }
                else
                {
                    editCltHasta.Text = "";
                    lblDescCliente2.Text = "F12 - Seleccione Cliente";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroParte));
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxParte = new System.Windows.Forms.ComboBox();
            this.panelfecha = new System.Windows.Forms.Panel();
            this.checkBoxNofinalizados = new System.Windows.Forms.CheckBox();
            this.checkBoxnoiso = new System.Windows.Forms.CheckBox();
            this.pncliente = new System.Windows.Forms.Panel();
            this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
            this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
            this.lblDescCliente2 = new System.Windows.Forms.Label();
            this.lblDescCliente1 = new System.Windows.Forms.Label();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.panelfecha.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.checkBoxnoiso);
            this.gradientPanel1.Controls.Add(this.checkBoxNofinalizados);
            this.gradientPanel1.Controls.Add(this.panelfecha);
            this.gradientPanel1.Controls.Add(this.comboBoxParte);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(436, 389);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxParte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxNofinalizados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxnoiso, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(436, 33);
            this.lblTitulo.Text = "Filtrar Partes de Aviso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(436, 389);
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(59, 32);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 65;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "De";
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(172, 32);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "a";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(13, 9);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(113, 13);
            this.lblFecha.TabIndex = 64;
            this.lblFecha.Text = "Fecha Parte de Aviso:";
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 360);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(436, 29);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "Tipo Filtro Fecha:";
            // 
            // comboBoxParte
            // 
            this.comboBoxParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParte.FormattingEnabled = true;
            this.comboBoxParte.Items.AddRange(new object[] {
            "Todos",
            "Fecha Alta",
            "Fecha Previsión de Inicio",
            "Fecha Previsión de Fin",
            "Fecha Inicio Realización",
            "Fecha Fin"});
            this.comboBoxParte.Location = new System.Drawing.Point(108, 55);
            this.comboBoxParte.Name = "comboBoxParte";
            this.comboBoxParte.Size = new System.Drawing.Size(178, 21);
            this.comboBoxParte.TabIndex = 1;
            this.comboBoxParte.TabStop = false;
            this.comboBoxParte.SelectedIndexChanged += new System.EventHandler(this.comboBoxParte_SelectedIndexChanged);
            // 
            // panelfecha
            // 
            this.panelfecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelfecha.Controls.Add(this.lblFecha);
            this.panelfecha.Controls.Add(this.label3);
            this.panelfecha.Controls.Add(this.dtFHasta);
            this.panelfecha.Controls.Add(this.label2);
            this.panelfecha.Controls.Add(this.dtFDesde);
            this.panelfecha.Location = new System.Drawing.Point(26, 82);
            this.panelfecha.Name = "panelfecha";
            this.panelfecha.Size = new System.Drawing.Size(378, 61);
            this.panelfecha.TabIndex = 2;
            this.panelfecha.TabStop = true;
            // 
            // checkBoxNofinalizados
            // 
            this.checkBoxNofinalizados.AutoSize = true;
            this.checkBoxNofinalizados.Location = new System.Drawing.Point(15, 262);
            this.checkBoxNofinalizados.Name = "checkBoxNofinalizados";
            this.checkBoxNofinalizados.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNofinalizados.TabIndex = 145;
            this.checkBoxNofinalizados.Text = "No Mostrar Partes Finalizados";
            this.checkBoxNofinalizados.UseVisualStyleBackColor = true;
            // 
            // checkBoxnoiso
            // 
            this.checkBoxnoiso.AutoSize = true;
            this.checkBoxnoiso.Location = new System.Drawing.Point(15, 285);
            this.checkBoxnoiso.Name = "checkBoxnoiso";
            this.checkBoxnoiso.Size = new System.Drawing.Size(251, 17);
            this.checkBoxnoiso.TabIndex = 146;
            this.checkBoxnoiso.Text = "No Mostrar Partes Que No Cumplen Norma ISO";
            this.checkBoxnoiso.UseVisualStyleBackColor = true;
            // 
            // pncliente
            // 
            this.pncliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pncliente.Controls.Add(this.editCltHasta);
            this.pncliente.Controls.Add(this.editCltDesde);
            this.pncliente.Controls.Add(this.lblDescCliente2);
            this.pncliente.Controls.Add(this.lblDescCliente1);
            this.pncliente.Controls.Add(this.lblImpHasta);
            this.pncliente.Controls.Add(this.lblImpDesde);
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Location = new System.Drawing.Point(7, 155);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(418, 89);
            this.pncliente.TabIndex = 3;
            this.pncliente.TabStop = true;
            // 
            // editCltHasta
            // 
            this.editCltHasta.Location = new System.Drawing.Point(64, 62);
            this.editCltHasta.Name = "editCltHasta";
            this.editCltHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltHasta.Properties.Mask.EditMask = "[0-9]+";
            this.editCltHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltHasta.Properties.MaxLength = 8;
            this.editCltHasta.Size = new System.Drawing.Size(84, 20);
            this.editCltHasta.TabIndex = 32;
            this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
            this.editCltHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltHasta_KeyUp);
            // 
            // editCltDesde
            // 
            this.editCltDesde.Location = new System.Drawing.Point(64, 34);
            this.editCltDesde.Name = "editCltDesde";
            this.editCltDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltDesde.Properties.Mask.EditMask = "[0-9]+";
            this.editCltDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltDesde.Properties.MaxLength = 8;
            this.editCltDesde.Size = new System.Drawing.Size(84, 20);
            this.editCltDesde.TabIndex = 31;
            this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
            this.editCltDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltDesde_KeyUp);
            // 
            // lblDescCliente2
            // 
            this.lblDescCliente2.AutoSize = true;
            this.lblDescCliente2.Location = new System.Drawing.Point(154, 65);
            this.lblDescCliente2.Name = "lblDescCliente2";
            this.lblDescCliente2.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente2.TabIndex = 62;
            this.lblDescCliente2.Text = "F12 - Seleccione Cliente";
            // 
            // lblDescCliente1
            // 
            this.lblDescCliente1.AutoSize = true;
            this.lblDescCliente1.Location = new System.Drawing.Point(154, 35);
            this.lblDescCliente1.Name = "lblDescCliente1";
            this.lblDescCliente1.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente1.TabIndex = 61;
            this.lblDescCliente1.Text = "F12 - Seleccione Cliente";
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(19, 65);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
            this.lblImpHasta.TabIndex = 60;
            this.lblImpHasta.Text = "Hasta:";
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(17, 35);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 59;
            this.lblImpDesde.Text = "Desde:";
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
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(64, 11);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 30;
            this.cbCliente.TabStop = false;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
            // 
            // FrmFiltroParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 389);
            this.Name = "FrmFiltroParte";
            this.Text = "Filtrar Partes de Aviso";
            this.Titulo = "Filtrar Partes de Aviso";
            this.Load += new System.EventHandler(this.FrmFiltroParte_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroParte_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
