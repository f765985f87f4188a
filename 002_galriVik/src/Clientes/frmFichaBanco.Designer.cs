namespace galriVik.Clientes
{
    partial class frmFichaBanco
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label bancoCliente_defectoLabel;
            System.Windows.Forms.Label bancocliente_codigoLabel;
            System.Windows.Forms.Label bancoCliente_oficinaLabel;
            System.Windows.Forms.Label bancoCliente_DCLabel;
            System.Windows.Forms.Label bancoCliente_cuentaLabel;
            System.Windows.Forms.Label bancoCliente_observacionLabel;
            this.clienteDS_ERP_CLIENTE_BANCORowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.bancocliente_codigoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.eRP_CLIENTE_BANCOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clienteDS = new TiendaDatos.ClienteDS();
            this.bancoCliente_defectoCheckBox = new System.Windows.Forms.CheckBox();
            this.bancoCliente_cuentaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoCliente_DCTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoCliente_oficinaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblDescBanco = new System.Windows.Forms.TextBox();
            this.bancoCliente_observacionTextBox = new System.Windows.Forms.TextBox();
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.eRP_CLIENTE_BANCOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            bancoCliente_defectoLabel = new System.Windows.Forms.Label();
            bancocliente_codigoLabel = new System.Windows.Forms.Label();
            bancoCliente_oficinaLabel = new System.Windows.Forms.Label();
            bancoCliente_DCLabel = new System.Windows.Forms.Label();
            bancoCliente_cuentaLabel = new System.Windows.Forms.Label();
            bancoCliente_observacionLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDS_ERP_CLIENTE_BANCORowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCOBindingNavigator)).BeginInit();
            this.eRP_CLIENTE_BANCOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(bancoCliente_defectoLabel);
            this.gradientPanel1.Controls.Add(this.bancoCliente_defectoCheckBox);
            this.gradientPanel1.Controls.Add(bancoCliente_observacionLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_cuentaLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_DCLabel);
            this.gradientPanel1.Controls.Add(bancocliente_codigoLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_oficinaLabel);
            this.gradientPanel1.Controls.Add(this.bancoCliente_observacionTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(507, 284);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoCliente_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_oficinaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancocliente_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_DCLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_cuentaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoCliente_defectoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_defectoLabel, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(507, 33);
            this.lblTitulo.Text = "Cuentas bancarias del cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(507, 284);
            // 
            // bancoCliente_defectoLabel
            // 
            bancoCliente_defectoLabel.AutoSize = true;
            bancoCliente_defectoLabel.Location = new System.Drawing.Point(12, 156);
            bancoCliente_defectoLabel.Name = "bancoCliente_defectoLabel";
            bancoCliente_defectoLabel.Size = new System.Drawing.Size(99, 13);
            bancoCliente_defectoLabel.TabIndex = 39;
            bancoCliente_defectoLabel.Text = "Banco por defecto:";
            // 
            // bancocliente_codigoLabel
            // 
            bancocliente_codigoLabel.AutoSize = true;
            bancocliente_codigoLabel.Location = new System.Drawing.Point(67, 44);
            bancocliente_codigoLabel.Name = "bancocliente_codigoLabel";
            bancocliente_codigoLabel.Size = new System.Drawing.Size(44, 13);
            bancocliente_codigoLabel.TabIndex = 32;
            bancocliente_codigoLabel.Text = "Código:";
            // 
            // bancoCliente_oficinaLabel
            // 
            bancoCliente_oficinaLabel.AutoSize = true;
            bancoCliente_oficinaLabel.Location = new System.Drawing.Point(67, 72);
            bancoCliente_oficinaLabel.Name = "bancoCliente_oficinaLabel";
            bancoCliente_oficinaLabel.Size = new System.Drawing.Size(44, 13);
            bancoCliente_oficinaLabel.TabIndex = 35;
            bancoCliente_oficinaLabel.Text = "Oficina:";
            // 
            // bancoCliente_DCLabel
            // 
            bancoCliente_DCLabel.AutoSize = true;
            bancoCliente_DCLabel.Location = new System.Drawing.Point(86, 100);
            bancoCliente_DCLabel.Name = "bancoCliente_DCLabel";
            bancoCliente_DCLabel.Size = new System.Drawing.Size(25, 13);
            bancoCliente_DCLabel.TabIndex = 36;
            bancoCliente_DCLabel.Text = "DC:";
            // 
            // bancoCliente_cuentaLabel
            // 
            bancoCliente_cuentaLabel.AutoSize = true;
            bancoCliente_cuentaLabel.Location = new System.Drawing.Point(65, 128);
            bancoCliente_cuentaLabel.Name = "bancoCliente_cuentaLabel";
            bancoCliente_cuentaLabel.Size = new System.Drawing.Size(46, 13);
            bancoCliente_cuentaLabel.TabIndex = 37;
            bancoCliente_cuentaLabel.Text = "Cuenta:";
            // 
            // bancoCliente_observacionLabel
            // 
            bancoCliente_observacionLabel.AutoSize = true;
            bancoCliente_observacionLabel.Location = new System.Drawing.Point(34, 185);
            bancoCliente_observacionLabel.Name = "bancoCliente_observacionLabel";
            bancoCliente_observacionLabel.Size = new System.Drawing.Size(82, 13);
            bancoCliente_observacionLabel.TabIndex = 38;
            bancoCliente_observacionLabel.Text = "Observaciones:";
            // 
            // clienteDS_ERP_CLIENTE_BANCORowBindingSource
            // 
            this.clienteDS_ERP_CLIENTE_BANCORowBindingSource.AllowNew = true;
            this.clienteDS_ERP_CLIENTE_BANCORowBindingSource.DataSource = typeof(TiendaDatos.ClienteDS.ERP_CLIENTE_BANCORow);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // bancocliente_codigoTextBox
            // 
            this.bancocliente_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancocliente_codigo", true));
            this.bancocliente_codigoTextBox.Location = new System.Drawing.Point(122, 41);
            this.bancocliente_codigoTextBox.Mask = "0000";
            this.bancocliente_codigoTextBox.Name = "bancocliente_codigoTextBox";
            this.bancocliente_codigoTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancocliente_codigoTextBox.TabIndex = 1;
            this.bancocliente_codigoTextBox.Tag = "B";
            this.bancocliente_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancocliente_codigoTextBox_Validating);
            // 
            // eRP_CLIENTE_BANCOBindingSource
            // 
            this.eRP_CLIENTE_BANCOBindingSource.DataMember = "ERP_CLIENTE_BANCO";
            this.eRP_CLIENTE_BANCOBindingSource.DataSource = this.clienteDS;
            // 
            // clienteDS
            // 
            this.clienteDS.DataSetName = "ClienteDS";
            this.clienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bancoCliente_defectoCheckBox
            // 
            this.bancoCliente_defectoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancoCliente_defecto", true));
            this.bancoCliente_defectoCheckBox.Location = new System.Drawing.Point(122, 152);
            this.bancoCliente_defectoCheckBox.Name = "bancoCliente_defectoCheckBox";
            this.bancoCliente_defectoCheckBox.Size = new System.Drawing.Size(104, 24);
            this.bancoCliente_defectoCheckBox.TabIndex = 5;
            // 
            // bancoCliente_cuentaTextBox
            // 
            this.bancoCliente_cuentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancoCliente_cuenta", true));
            this.bancoCliente_cuentaTextBox.Location = new System.Drawing.Point(122, 125);
            this.bancoCliente_cuentaTextBox.Mask = "0000000000";
            this.bancoCliente_cuentaTextBox.Name = "bancoCliente_cuentaTextBox";
            this.bancoCliente_cuentaTextBox.Size = new System.Drawing.Size(76, 21);
            this.bancoCliente_cuentaTextBox.TabIndex = 4;
            this.bancoCliente_cuentaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_cuentaTextBox_Validating);
            // 
            // bancoCliente_DCTextBox
            // 
            this.bancoCliente_DCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancoCliente_DC", true));
            this.bancoCliente_DCTextBox.Location = new System.Drawing.Point(122, 97);
            this.bancoCliente_DCTextBox.Mask = "00";
            this.bancoCliente_DCTextBox.Name = "bancoCliente_DCTextBox";
            this.bancoCliente_DCTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancoCliente_DCTextBox.TabIndex = 3;
            this.bancoCliente_DCTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_DCTextBox_Validating);
            // 
            // bancoCliente_oficinaTextBox
            // 
            this.bancoCliente_oficinaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancoCliente_oficina", true));
            this.bancoCliente_oficinaTextBox.Location = new System.Drawing.Point(122, 70);
            this.bancoCliente_oficinaTextBox.Mask = "0000";
            this.bancoCliente_oficinaTextBox.Name = "bancoCliente_oficinaTextBox";
            this.bancoCliente_oficinaTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancoCliente_oficinaTextBox.TabIndex = 2;
            this.bancoCliente_oficinaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_oficinaTextBox_Validating);
            // 
            // lblDescBanco
            // 
            this.lblDescBanco.Location = new System.Drawing.Point(162, 41);
            this.lblDescBanco.Name = "lblDescBanco";
            this.lblDescBanco.Size = new System.Drawing.Size(313, 21);
            this.lblDescBanco.TabIndex = 40;
            this.lblDescBanco.Tag = "I";
            // 
            // bancoCliente_observacionTextBox
            // 
            this.bancoCliente_observacionTextBox.AcceptsReturn = true;
            this.bancoCliente_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDS_ERP_CLIENTE_BANCORowBindingSource, "bancoCliente_observacion", true));
            this.bancoCliente_observacionTextBox.Location = new System.Drawing.Point(122, 182);
            this.bancoCliente_observacionTextBox.MaxLength = 250;
            this.bancoCliente_observacionTextBox.Multiline = true;
            this.bancoCliente_observacionTextBox.Name = "bancoCliente_observacionTextBox";
            this.bancoCliente_observacionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.bancoCliente_observacionTextBox.Size = new System.Drawing.Size(353, 66);
            this.bancoCliente_observacionTextBox.TabIndex = 6;
            this.bancoCliente_observacionTextBox.Tag = "M";
            // 
            // eRP_CLIENTE_BANCOBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.Name = "eRP_CLIENTE_BANCOBindingNavigatorSaveItem";
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem.Click += new System.EventHandler(this.clienteDS_ERP_CLIENTE_BANCORowBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // eRP_CLIENTE_BANCOBindingNavigator
            // 
            this.eRP_CLIENTE_BANCOBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.BindingSource = this.eRP_CLIENTE_BANCOBindingSource;
            this.eRP_CLIENTE_BANCOBindingNavigator.CountItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTE_BANCOBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTE_BANCOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_CLIENTE_BANCOBindingNavigator.Location = new System.Drawing.Point(0, 255);
            this.eRP_CLIENTE_BANCOBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.Name = "eRP_CLIENTE_BANCOBindingNavigator";
            this.eRP_CLIENTE_BANCOBindingNavigator.PositionItem = null;
            this.eRP_CLIENTE_BANCOBindingNavigator.Size = new System.Drawing.Size(507, 29);
            this.eRP_CLIENTE_BANCOBindingNavigator.TabIndex = 27;
            this.eRP_CLIENTE_BANCOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmFichaBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(507, 284);
            this.Controls.Add(this.bancocliente_codigoTextBox);
            this.Controls.Add(this.bancoCliente_cuentaTextBox);
            this.Controls.Add(this.bancoCliente_DCTextBox);
            this.Controls.Add(this.bancoCliente_oficinaTextBox);
            this.Controls.Add(this.lblDescBanco);
            this.Controls.Add(this.eRP_CLIENTE_BANCOBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFichaBanco";
            this.Titulo = "Cuentas bancarias del cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFichaBanco_FormClosing);
            this.Load += new System.EventHandler(this.frmFichaBanco_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaBanco_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_CLIENTE_BANCOBindingNavigator, 0);
            this.Controls.SetChildIndex(this.lblDescBanco, 0);
            this.Controls.SetChildIndex(this.bancoCliente_oficinaTextBox, 0);
            this.Controls.SetChildIndex(this.bancoCliente_DCTextBox, 0);
            this.Controls.SetChildIndex(this.bancoCliente_cuentaTextBox, 0);
            this.Controls.SetChildIndex(this.bancocliente_codigoTextBox, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clienteDS_ERP_CLIENTE_BANCORowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCOBindingNavigator)).EndInit();
            this.eRP_CLIENTE_BANCOBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTE_BANCOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource clienteDS_ERP_CLIENTE_BANCORowBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.MaskedTextBox bancocliente_codigoTextBox;
        private System.Windows.Forms.BindingSource eRP_CLIENTE_BANCOBindingSource;
        private TiendaDatos.ClienteDS clienteDS;
        private System.Windows.Forms.CheckBox bancoCliente_defectoCheckBox;
        private System.Windows.Forms.MaskedTextBox bancoCliente_cuentaTextBox;
        private System.Windows.Forms.MaskedTextBox bancoCliente_DCTextBox;
        private System.Windows.Forms.MaskedTextBox bancoCliente_oficinaTextBox;
        private System.Windows.Forms.TextBox lblDescBanco;
        private System.Windows.Forms.TextBox bancoCliente_observacionTextBox;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTE_BANCOBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTE_BANCOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
