namespace galriVik.Facturas
{
	partial class FrmCambiosFactura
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiosFactura));
			this.edtnombreclt = new DevExpress.XtraEditors.TextEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.edtserie = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.edtnumero = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.memoObser = new DevExpress.XtraEditors.MemoEdit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bAceptar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.edtcodclt = new DevExpress.XtraEditors.TextEdit();
			this.albaranCliente_FechaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tAgente = new System.Windows.Forms.TextBox();
			this.tCodAgente = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.editlicitacion = new DevExpress.XtraEditors.TextEdit();
			this.editreferencia = new DevExpress.XtraEditors.TextEdit();
			this.edittitulo = new DevExpress.XtraEditors.TextEdit();
			this.editrazon = new DevExpress.XtraEditors.TextEdit();
			System.Windows.Forms.Label albaranCliente_FechaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label42 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label43 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label44 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtcodclt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editlicitacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editreferencia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edittitulo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editrazon.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.editrazon);
			this.gradientPanel1.Controls.Add(label2);
			this.gradientPanel1.Controls.Add(this.editlicitacion);
			this.gradientPanel1.Controls.Add(label42);
			this.gradientPanel1.Controls.Add(this.editreferencia);
			this.gradientPanel1.Controls.Add(label43);
			this.gradientPanel1.Controls.Add(this.edittitulo);
			this.gradientPanel1.Controls.Add(label44);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.label7);
			this.gradientPanel1.Controls.Add(this.tAgente);
			this.gradientPanel1.Controls.Add(this.tCodAgente);
			this.gradientPanel1.Controls.Add(this.albaranCliente_FechaDateTimePicker);
			this.gradientPanel1.Controls.Add(albaranCliente_FechaLabel);
			this.gradientPanel1.Controls.Add(this.edtcodclt);
			this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
			this.gradientPanel1.Controls.Add(this.memoObser);
			this.gradientPanel1.Controls.Add(this.labelControl6);
			this.gradientPanel1.Controls.Add(this.edtnombreclt);
			this.gradientPanel1.Controls.Add(this.labelControl5);
			this.gradientPanel1.Controls.Add(this.labelControl1);
			this.gradientPanel1.Controls.Add(this.labelControl2);
			this.gradientPanel1.Controls.Add(this.edtserie);
			this.gradientPanel1.Controls.Add(this.labelControl3);
			this.gradientPanel1.Controls.Add(this.edtnumero);
			this.gradientPanel1.Controls.Add(this.labelControl4);
			this.gradientPanel1.Controls.Add(this.edtejercicio);
			this.gradientPanel1.Size = new System.Drawing.Size(772, 473);
			this.gradientPanel1.Controls.SetChildIndex(this.edtejercicio, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtnumero, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtserie, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtnombreclt, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.memoObser, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtcodclt, 0);
			this.gradientPanel1.Controls.SetChildIndex(albaranCliente_FechaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.albaranCliente_FechaDateTimePicker, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tCodAgente, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tAgente, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(label44, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edittitulo, 0);
			this.gradientPanel1.Controls.SetChildIndex(label43, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editreferencia, 0);
			this.gradientPanel1.Controls.SetChildIndex(label42, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editlicitacion, 0);
			this.gradientPanel1.Controls.SetChildIndex(label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editrazon, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(772, 33);
			this.lblTitulo.Text = "Datos Factura";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(772, 473);
			// 
			// albaranCliente_FechaLabel
			// 
			albaranCliente_FechaLabel.AutoSize = true;
			albaranCliente_FechaLabel.Location = new System.Drawing.Point(41, 99);
			albaranCliente_FechaLabel.Name = "albaranCliente_FechaLabel";
			albaranCliente_FechaLabel.Size = new System.Drawing.Size(40, 13);
			albaranCliente_FechaLabel.TabIndex = 69;
			albaranCliente_FechaLabel.Text = "Fecha:";
			// 
			// label42
			// 
			label42.AutoSize = true;
			label42.Location = new System.Drawing.Point(27, 155);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(54, 13);
			label42.TabIndex = 167;
			label42.Text = "Licitación:";
			// 
			// label43
			// 
			label43.AutoSize = true;
			label43.Location = new System.Drawing.Point(19, 181);
			label43.Name = "label43";
			label43.Size = new System.Drawing.Size(65, 13);
			label43.TabIndex = 165;
			label43.Text = "Expediente:";
			// 
			// label44
			// 
			label44.AutoSize = true;
			label44.Location = new System.Drawing.Point(44, 129);
			label44.Name = "label44";
			label44.Size = new System.Drawing.Size(37, 13);
			label44.TabIndex = 162;
			label44.Text = "Título:";
			// 
			// edtnombreclt
			// 
			this.edtnombreclt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CliRazonSocial", true));
			this.edtnombreclt.Location = new System.Drawing.Point(506, 70);
			this.edtnombreclt.Name = "edtnombreclt";
			this.edtnombreclt.Properties.ReadOnly = true;
			this.edtnombreclt.Size = new System.Drawing.Size(209, 20);
			this.edtnombreclt.TabIndex = 64;
			this.edtnombreclt.TabStop = false;
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpFacturasEmitidasCollection1;
			// 
			// erpFacturasEmitidasCollection1
			// 
			this.erpFacturasEmitidasCollection1.AllowDelete = true;
			this.erpFacturasEmitidasCollection1.AllowEdit = true;
			this.erpFacturasEmitidasCollection1.AllowNew = true;
			this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
			this.erpFacturasEmitidasCollection1.Filter = "";
			this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpFacturasEmitidasCollection1.Sort = "";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(389, 73);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(37, 13);
			this.labelControl5.TabIndex = 63;
			this.labelControl5.Text = "Cliente:";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(11, 49);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(65, 13);
			this.labelControl1.TabIndex = 56;
			this.labelControl1.Text = "Factura :       ";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(50, 73);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(31, 13);
			this.labelControl2.TabIndex = 58;
			this.labelControl2.Text = " Serie:";
			// 
			// edtserie
			// 
			this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SerieFactura", true));
			this.edtserie.Location = new System.Drawing.Point(87, 70);
			this.edtserie.Name = "edtserie";
			this.edtserie.Properties.ReadOnly = true;
			this.edtserie.Size = new System.Drawing.Size(33, 20);
			this.edtserie.TabIndex = 57;
			this.edtserie.TabStop = false;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(126, 73);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(44, 13);
			this.labelControl3.TabIndex = 59;
			this.labelControl3.Text = " Número:";
			// 
			// edtnumero
			// 
			this.edtnumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumeroFactura", true));
			this.edtnumero.Location = new System.Drawing.Point(176, 70);
			this.edtnumero.Name = "edtnumero";
			this.edtnumero.Properties.ReadOnly = true;
			this.edtnumero.Size = new System.Drawing.Size(80, 20);
			this.edtnumero.TabIndex = 60;
			this.edtnumero.TabStop = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(270, 73);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(46, 13);
			this.labelControl4.TabIndex = 61;
			this.labelControl4.Text = "Ejercicio :";
			// 
			// edtejercicio
			// 
			this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EjercicioFactura", true));
			this.edtejercicio.Location = new System.Drawing.Point(328, 70);
			this.edtejercicio.Name = "edtejercicio";
			this.edtejercicio.Properties.ReadOnly = true;
			this.edtejercicio.Size = new System.Drawing.Size(53, 20);
			this.edtejercicio.TabIndex = 62;
			this.edtejercicio.TabStop = false;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(11, 241);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(90, 13);
			this.labelControl6.TabIndex = 65;
			this.labelControl6.Text = "Observaciones:     ";
			// 
			// memoObser
			// 
			this.memoObser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
			this.memoObser.Location = new System.Drawing.Point(50, 260);
			this.memoObser.Name = "memoObser";
			this.memoObser.Size = new System.Drawing.Size(665, 138);
			this.memoObser.TabIndex = 3;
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
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 444);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(772, 29);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 67;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
			// 
			// bAceptar
			// 
			this.bAceptar.Image = Resource22.aceptar;
			this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAceptar.Name = "bAceptar";
			this.bAceptar.Size = new System.Drawing.Size(89, 26);
			this.bAceptar.Text = "F4 Aceptar";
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
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// edtcodclt
			// 
			this.edtcodclt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodCliente", true));
			this.edtcodclt.Location = new System.Drawing.Point(432, 70);
			this.edtcodclt.Name = "edtcodclt";
			this.edtcodclt.Properties.ReadOnly = true;
			this.edtcodclt.Size = new System.Drawing.Size(68, 20);
			this.edtcodclt.TabIndex = 68;
			this.edtcodclt.TabStop = false;
			// 
			// albaranCliente_FechaDateTimePicker
			// 
			this.albaranCliente_FechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FechaFactura", true));
			this.albaranCliente_FechaDateTimePicker.Location = new System.Drawing.Point(87, 96);
			this.albaranCliente_FechaDateTimePicker.Mask = "00/00/0000";
			this.albaranCliente_FechaDateTimePicker.Name = "albaranCliente_FechaDateTimePicker";
			this.albaranCliente_FechaDateTimePicker.Size = new System.Drawing.Size(73, 21);
			this.albaranCliente_FechaDateTimePicker.TabIndex = 2;
			this.albaranCliente_FechaDateTimePicker.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(169, 100);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(46, 13);
			this.label7.TabIndex = 73;
			this.label7.Text = "Agente:";
			// 
			// tAgente
			// 
			this.tAgente.Location = new System.Drawing.Point(270, 96);
			this.tAgente.Name = "tAgente";
			this.tAgente.Size = new System.Drawing.Size(180, 21);
			this.tAgente.TabIndex = 72;
			this.tAgente.TabStop = false;
			this.tAgente.Tag = "I";
			// 
			// tCodAgente
			// 
			this.tCodAgente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Agente", true));
			this.tCodAgente.Location = new System.Drawing.Point(220, 96);
			this.tCodAgente.MaxLength = 10;
			this.tCodAgente.Name = "tCodAgente";
			this.tCodAgente.Size = new System.Drawing.Size(44, 21);
			this.tCodAgente.TabIndex = 1;
			this.tCodAgente.Tag = "B";
			this.tCodAgente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodAgente_KeyUp);
			this.tCodAgente.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAgente_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(15, 412);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(745, 14);
			this.label1.TabIndex = 74;
			this.label1.Text = "Nota: Sí Modifica la Fecha de la Factura, la Númeración de las Facturas Puede Dejar de Ser Correlativa en Fecha y Número.";
			// 
			// editlicitacion
			// 
			this.editlicitacion.Location = new System.Drawing.Point(88, 152);
			this.editlicitacion.Name = "editlicitacion";
			this.editlicitacion.Properties.MaxLength = 250;
			this.editlicitacion.Size = new System.Drawing.Size(410, 20);
			this.editlicitacion.TabIndex = 164;
			this.editlicitacion.TabStop = false;
			// 
			// editreferencia
			// 
			this.editreferencia.Location = new System.Drawing.Point(88, 178);
			this.editreferencia.Name = "editreferencia";
			this.editreferencia.Properties.MaxLength = 250;
			this.editreferencia.Size = new System.Drawing.Size(410, 20);
			this.editreferencia.TabIndex = 166;
			// 
			// edittitulo
			// 
			this.edittitulo.Location = new System.Drawing.Point(88, 126);
			this.edittitulo.Name = "edittitulo";
			this.edittitulo.Properties.MaxLength = 250;
			this.edittitulo.Size = new System.Drawing.Size(410, 20);
			this.edittitulo.TabIndex = 163;
			// 
			// editrazon
			// 
			this.editrazon.Location = new System.Drawing.Point(90, 204);
			this.editrazon.Name = "editrazon";
			this.editrazon.Properties.MaxLength = 250;
			this.editrazon.Size = new System.Drawing.Size(410, 20);
			this.editrazon.TabIndex = 169;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(15, 207);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(69, 13);
			label2.TabIndex = 168;
			label2.Text = "Razon Legal:";
			// 
			// FrmCambiosFactura
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 473);
			this.Name = "FrmCambiosFactura";
			this.Text = "Datos Factura";
			this.Titulo = "Datos Factura";
			this.Load += new System.EventHandler(this.FrmCambiosFactura_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiosFactura_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtcodclt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editlicitacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editreferencia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edittitulo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editrazon.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit edtnombreclt;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit edtserie;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit edtnumero;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit edtejercicio;
		private DevExpress.XtraEditors.MemoEdit memoObser;
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
		private DevExpress.XtraEditors.TextEdit edtcodclt;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.MaskedTextBox albaranCliente_FechaDateTimePicker;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tAgente;
		private System.Windows.Forms.TextBox tCodAgente;
		private DevExpress.XtraEditors.TextEdit editlicitacion;
		private DevExpress.XtraEditors.TextEdit editreferencia;
		private DevExpress.XtraEditors.TextEdit edittitulo;
		private DevExpress.XtraEditors.TextEdit editrazon;
	}
}
