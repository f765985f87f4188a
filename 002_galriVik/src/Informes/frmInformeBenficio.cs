/*
 * Collects report criteria and opens a profit detail form built from a freshly loaded
 * TiendaDatos.BeneficioDS. The criteria are a date range or the whole period, an optional customer
 * code, and a choice of delivery notes or invoices. bttInforme_Click reads the controls, fills the
 * dataset and shows frmDetalleBeneficio or frmDetBenfFactura. The detail form becomes an MDI child
 * when this form is one. The customer box is filled by the search dialog or by typing, and typed
 * codes are checked against ClienteCN on Validating.
 */
using System.Windows.Forms;
using galriVik.Properties;
using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
namespace galriVik.Informes
{
    public class frmInformeBenficio : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbEjercicio;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Button bttBusqCliente;
        private System.Windows.Forms.Label lblInformeCliente;
        private System.Windows.Forms.RadioButton rbAlbaran;
        private System.Windows.Forms.RadioButton rbFacturas;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.ComponentModel.IContainer components = null;

        public frmInformeBenficio()
        {
            InitializeComponent();
        }

        #region Métodos privados
        /// <summary>
        /// Called just before Show, because StartPosition only takes effect when a form is first
        /// shown.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            if (centrado)
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
            else
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion 
        #region Controladores de eventos
        private void frmInformeBenficio_Load(object sender, System.EventArgs e)
        {

        }

        private void bttInforme_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A new dataset is created on every click, so filter values from an earlier run never
            // carry over.
            TiendaDatos.BeneficioDS infBenfDS = new TiendaDatos.BeneficioDS();
            if(rbAlbaran.Checked) 
            {
                // Picks a CargaInforme overload from two flags. Whole period with no customer uses
                // no arguments. Dates with no customer use the two dates. Dates with a customer
                // use all three. Whole period with a customer, say "C1", reaches the final else
                // and passes only the code.
                if(cbEjercicio.Checked && txtCodCliente.Text == "")
                    infBenfDS.CargaInforme();
                else if(!cbEjercicio.Checked && txtCodCliente.Text == "")
                    infBenfDS.CargaInforme(dtpDesde.Value, dtpHasta.Value);
                else if(!cbEjercicio.Checked && txtCodCliente.Text != "")
                    infBenfDS.CargaInforme(dtpDesde.Value, dtpHasta.Value, txtCodCliente.Text);
                else
                    infBenfDS.CargaInforme(txtCodCliente.Text);


                // Shown without ShowDialog, so several report windows can be open at once.
                Informes.frmDetalleBeneficio det = new frmDetalleBeneficio(infBenfDS);
                if(this.MdiParent != null)
                    det.MdiParent = this.MdiParent;
                this.posicionForm(det, true);
                det.Show();
            } 
            if(rbFacturas.Checked)
            {

                // In this branch filters are set as properties before GenerarInformeFacturacion
                // runs, instead of being passed as overload arguments.
                infBenfDS.FiltraPeriodo = cbEjercicio.Checked;
                if(!cbEjercicio.Checked)
                {
                    //entre fechas
                    infBenfDS.FiltroFechas = true;
                    infBenfDS.FechaDesde = dtpDesde.Value;
                    infBenfDS.FechaHasta= dtpHasta.Value;
                }
                
                // An empty box means every customer; only a non-empty code turns the customer
                // filter on.
                infBenfDS.FiltroCliente = (txtCodCliente.Text != "");
                if (infBenfDS.FiltroCliente)
                {
                    infBenfDS.CodigoCliente = txtCodCliente.Text;
                }
                infBenfDS.GenerarInformeFacturacion();


                Informes.frmDetBenfFactura det = new frmDetBenfFactura(infBenfDS);
                if (this.MdiParent != null)
                    det.MdiParent = this.MdiParent;
                this.posicionForm(det, true);
                det.Show();
            }
            Cursor = Cursors.Arrow;
      }


			private void bttCancelar_Click(object sender, System.EventArgs e)
			{
				this.Close();
			}

      private void bttBusqCliente_Click(object sender, System.EventArgs e)
      {
        string Codigo = "";
        // An empty result leaves both the box and the label untouched.
        Codigo = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
        if(Codigo != "" )
        {
          this.txtCodCliente.Text = Codigo;
          this.lblInformeCliente.Text = ClienteCN.ClienteToString(this.txtCodCliente.Text);
        }
      }

      /// <summary>
      /// An empty box passes. An unknown code cancels validation, so focus stays in the box. The
      /// search button has CausesValidation off, so it can still be clicked while the code is
      /// invalid.
      /// </summary>
      private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
        if(this.txtCodCliente.Text == "")
        {
          return;
        }
        e.Cancel = !ClienteCN.ExisteCodigo(this.txtCodCliente.Text);
        if(!e.Cancel)
        {
          this.lblInformeCliente.Text = ClienteCN.ClienteToString(this.txtCodCliente.Text);
        }

      }

      private void txtCodCliente_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
      {
        // The key held in KeyData.tedita opens the same customer search as the button.
        if(e.KeyCode == KeyData.tedita)
        {
          this.bttBusqCliente_Click(sender,new System.EventArgs());
          e.Handled = true;
        }
      }

      /// <summary>
      /// Keeps the two options mutually exclusive. Setting the other button raises its handler,
      /// which sets this one to the value it already has. No further CheckedChanged fires, so the
      /// loop stops.
      /// </summary>
      private void rbAlbaran_CheckedChanged(object sender, System.EventArgs e)
      {
        if(rbAlbaran.Checked)
          rbFacturas.Checked = false;
        else
          rbFacturas.Checked = true;
      }

      private void rbFacturas_CheckedChanged(object sender, System.EventArgs e)
      {
        if(rbFacturas.Checked)
          rbAlbaran.Checked = false;
        else
          rbAlbaran.Checked = true;
      }

      private void frmInformeBenficio_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
      {
        if (e.KeyCode == System.Windows.Forms.Keys.Escape)
          this.Close();

        // The same key on the form runs the report, matching the "F4 Ver Informe" toolbar button,
        // while Escape closes the form.
        if (e.KeyCode == KeyData.tedita)
          this.bttInforme_Click(sender, e);
      }
    #endregion

        #region Código generado por el Diseñador de Windows Forms
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer starts with cbEjercicio and rbAlbaran checked. Clicking the report at once
        /// therefore loads the whole-period delivery-note report for all customers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformeBenficio));
            this.label1 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.bttBusqCliente = new System.Windows.Forms.Button();
            this.lblInformeCliente = new System.Windows.Forms.Label();
            this.rbAlbaran = new System.Windows.Forms.RadioButton();
            this.rbFacturas = new System.Windows.Forms.RadioButton();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.rbFacturas);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.rbAlbaran);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.dtpHasta);
            this.gradientPanel1.Controls.Add(this.dtpDesde);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.bttBusqCliente);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.txtCodCliente);
            this.gradientPanel1.Size = new System.Drawing.Size(294, 238);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.txtCodCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbAlbaran, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbFacturas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(294, 33);
            this.lblTitulo.Text = "Informe Beneficios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(294, 238);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Seleccione Intervalo Fechas:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(45, 109);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(103, 17);
            this.cbEjercicio.TabIndex = 2;
            this.cbEjercicio.Text = "Todo el ejercicio";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(68, 59);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(102, 21);
            this.dtpDesde.TabIndex = 0;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(68, 82);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(102, 21);
            this.dtpHasta.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "De";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "a";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Cliente:";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(66, 137);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(100, 21);
            this.txtCodCliente.TabIndex = 3;
            this.txtCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyUp);
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // bttBusqCliente
            // 
            this.bttBusqCliente.AutoSize = true;
            this.bttBusqCliente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqCliente.CausesValidation = false;
            this.bttBusqCliente.Image = global::galriVik.Properties.Resources._23;
            this.bttBusqCliente.Location = new System.Drawing.Point(172, 136);
            this.bttBusqCliente.Name = "bttBusqCliente";
            this.bttBusqCliente.Size = new System.Drawing.Size(22, 22);
            this.bttBusqCliente.TabIndex = 8;
            this.bttBusqCliente.TabStop = false;
            this.bttBusqCliente.UseVisualStyleBackColor = true;
            this.bttBusqCliente.Click += new System.EventHandler(this.bttBusqCliente_Click);
            // 
            // lblInformeCliente
            // 
            this.lblInformeCliente.AutoSize = true;
            this.lblInformeCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformeCliente.Location = new System.Drawing.Point(52, 164);
            this.lblInformeCliente.Name = "lblInformeCliente";
            this.lblInformeCliente.Size = new System.Drawing.Size(0, 13);
            this.lblInformeCliente.TabIndex = 11;
            // 
            // rbAlbaran
            // 
            this.rbAlbaran.AutoSize = true;
            this.rbAlbaran.Checked = true;
            this.rbAlbaran.Location = new System.Drawing.Point(19, 164);
            this.rbAlbaran.Name = "rbAlbaran";
            this.rbAlbaran.Size = new System.Drawing.Size(73, 17);
            this.rbAlbaran.TabIndex = 4;
            this.rbAlbaran.TabStop = true;
            this.rbAlbaran.Text = "Albaranes";
            this.rbAlbaran.UseVisualStyleBackColor = true;
            this.rbAlbaran.CheckedChanged += new System.EventHandler(this.rbAlbaran_CheckedChanged);
            // 
            // rbFacturas
            // 
            this.rbFacturas.AutoSize = true;
            this.rbFacturas.Location = new System.Drawing.Point(103, 164);
            this.rbFacturas.Name = "rbFacturas";
            this.rbFacturas.Size = new System.Drawing.Size(67, 17);
            this.rbFacturas.TabIndex = 5;
            this.rbFacturas.Text = "Facturas";
            this.rbFacturas.UseVisualStyleBackColor = true;
            this.rbFacturas.CheckedChanged += new System.EventHandler(this.rbFacturas_CheckedChanged);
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
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 209);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(294, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 73;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.system_search;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(110, 26);
            this.bAceptar.Text = "F4 Ver Informe";
            this.bAceptar.Click += new System.EventHandler(this.bttInforme_Click);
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
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // frmInformeBenficio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 238);
            this.Controls.Add(this.lblInformeCliente);
            this.Name = "frmInformeBenficio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Informe Beneficios";
            this.Load += new System.EventHandler(this.frmInformeBenficio_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInformeBenficio_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.lblInformeCliente, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
  }
}
