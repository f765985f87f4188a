namespace galriVik.Expedientes
{
    partial class frmcontrolcomisiones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcontrolcomisiones));
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbplataforma = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtfechafin = new System.Windows.Forms.DateTimePicker();
            this.edtfichaini = new System.Windows.Forms.DateTimePicker();
            this.ControlGastos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.comisiones = new BusinessObjects.ERPVistaExpedientesSaldosCollection();
            this.VistaGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescexp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExpFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRecursoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiporecurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpPlataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPlataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComisionGastoGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Asignado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGastos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaGastos)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlGastos);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1201, 560);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlGastos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1201, 33);
            this.lblTitulo.Text = "Comisiones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1201, 560);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.cmbplataforma);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.edtfechafin);
            this.panel3.Controls.Add(this.edtfichaini);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1201, 76);
            this.panel3.TabIndex = 28;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1075, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Filtrar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbplataforma
            // 
            this.cmbplataforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplataforma.FormattingEnabled = true;
            this.cmbplataforma.Location = new System.Drawing.Point(437, 29);
            this.cmbplataforma.Name = "cmbplataforma";
            this.cmbplataforma.Size = new System.Drawing.Size(332, 21);
            this.cmbplataforma.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(365, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Plataforma :";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha Final :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fecha Inicial:";
            // 
            // edtfechafin
            // 
            this.edtfechafin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechafin.Location = new System.Drawing.Point(117, 44);
            this.edtfechafin.Name = "edtfechafin";
            this.edtfechafin.Size = new System.Drawing.Size(200, 21);
            this.edtfechafin.TabIndex = 1;
            // 
            // edtfichaini
            // 
            this.edtfichaini.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfichaini.Location = new System.Drawing.Point(117, 17);
            this.edtfichaini.Name = "edtfichaini";
            this.edtfichaini.Size = new System.Drawing.Size(200, 21);
            this.edtfichaini.TabIndex = 0;
            // 
            // ControlGastos
            // 
            this.ControlGastos.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlGastos.DataSource = this.bindingSource1;
            this.ControlGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlGastos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.ControlGastos.Location = new System.Drawing.Point(0, 109);
            this.ControlGastos.MainView = this.VistaGastos;
            this.ControlGastos.Margin = new System.Windows.Forms.Padding(2);
            this.ControlGastos.Name = "ControlGastos";
            this.ControlGastos.Size = new System.Drawing.Size(1201, 424);
            this.ControlGastos.TabIndex = 89;
            this.ControlGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaGastos});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.comisiones;
            // 
            // comisiones
            // 
            this.comisiones.AllowDelete = true;
            this.comisiones.AllowEdit = true;
            this.comisiones.AllowNew = true;
            this.comisiones.EnableHierarchicalBinding = true;
            this.comisiones.Filter = "";
            this.comisiones.RowStateFilter = System.Data.DataViewRowState.None;
            this.comisiones.Sort = "";
            // 
            // VistaGastos
            // 
            this.VistaGastos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colDescexp,
            this.colId,
            this.colIdExpFk,
            this.colIdRecursoFk,
            this.colTipoMov,
            this.colDescripcion,
            this.colImporte,
            this.colImporteBruto,
            this.colCantidad,
            this.colPrecio,
            this.colIdFacPro,
            this.colVendedor,
            this.colTiporecurso,
            this.colModalidad,
            this.colIpPlataforma,
            this.colBruto,
            this.colFacturaV,
            this.colCliente,
            this.colIdPlataforma,
            this.colComisionGastoGen,
            this.Asignado});
            this.VistaGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.VistaGastos.GridControl = this.ControlGastos;
            this.VistaGastos.Name = "VistaGastos";
            this.VistaGastos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaGastos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaGastos.OptionsBehavior.Editable = false;
            this.VistaGastos.OptionsBehavior.ReadOnly = true;
            this.VistaGastos.OptionsSelection.MultiSelect = true;
            this.VistaGastos.OptionsView.ShowAutoFilterRow = true;
            this.VistaGastos.OptionsView.ShowFooter = true;
            this.VistaGastos.OptionsView.ShowGroupPanel = false;
            this.VistaGastos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaGastos_CustomDrawCell);
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colDescexp
            // 
            this.colDescexp.FieldName = "Descexp";
            this.colDescexp.Name = "colDescexp";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdExpFk
            // 
            this.colIdExpFk.FieldName = "IdExpFk";
            this.colIdExpFk.Name = "colIdExpFk";
            // 
            // colIdRecursoFk
            // 
            this.colIdRecursoFk.FieldName = "IdRecursoFk";
            this.colIdRecursoFk.Name = "colIdRecursoFk";
            // 
            // colTipoMov
            // 
            this.colTipoMov.FieldName = "TipoMov";
            this.colTipoMov.Name = "colTipoMov";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 2;
            // 
            // colImporteBruto
            // 
            this.colImporteBruto.FieldName = "ImporteBruto";
            this.colImporteBruto.Name = "colImporteBruto";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 4;
            // 
            // colIdFacPro
            // 
            this.colIdFacPro.FieldName = "IdFacPro";
            this.colIdFacPro.Name = "colIdFacPro";
            this.colIdFacPro.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colVendedor
            // 
            this.colVendedor.FieldName = "Vendedor";
            this.colVendedor.Name = "colVendedor";
            // 
            // colTiporecurso
            // 
            this.colTiporecurso.FieldName = "Tiporecurso";
            this.colTiporecurso.Name = "colTiporecurso";
            // 
            // colModalidad
            // 
            this.colModalidad.FieldName = "Modalidad";
            this.colModalidad.Name = "colModalidad";
            // 
            // colIpPlataforma
            // 
            this.colIpPlataforma.FieldName = "IpPlataforma";
            this.colIpPlataforma.Name = "colIpPlataforma";
            // 
            // colBruto
            // 
            this.colBruto.FieldName = "Bruto";
            this.colBruto.Name = "colBruto";
            // 
            // colFacturaV
            // 
            this.colFacturaV.FieldName = "FacturaV";
            this.colFacturaV.Name = "colFacturaV";
            this.colFacturaV.Visible = true;
            this.colFacturaV.VisibleIndex = 5;
            // 
            // colCliente
            // 
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            // 
            // colIdPlataforma
            // 
            this.colIdPlataforma.FieldName = "IdPlataforma";
            this.colIdPlataforma.Name = "colIdPlataforma";
            // 
            // colComisionGastoGen
            // 
            this.colComisionGastoGen.FieldName = "ComisionGastoGen";
            this.colComisionGastoGen.Name = "colComisionGastoGen";
            // 
            // Asignado
            // 
            this.Asignado.Caption = "Pagado";
            this.Asignado.Name = "Asignado";
            this.Asignado.Visible = true;
            this.Asignado.VisibleIndex = 6;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 533);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(1201, 27);
            this.botonera.TabIndex = 98;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(162, 24);
            this.btnguarda.Text = "Generar Factura Recibida";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 24);
            this.bSalir.Text = "Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmcontrolcomisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 560);
            this.Name = "frmcontrolcomisiones";
            this.Text = "Comisiones";
            this.Titulo = "Comisiones";
            this.Load += new System.EventHandler(this.frmcontrolcomisiones_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGastos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaGastos)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmbplataforma;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker edtfechafin;
        private System.Windows.Forms.DateTimePicker edtfichaini;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.GridControl ControlGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaGastos;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ERPVistaExpedientesSaldosCollection comisiones;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colDescexp;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExpFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRecursoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMov;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacPro;
        private DevExpress.XtraGrid.Columns.GridColumn colVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colTiporecurso;
        private DevExpress.XtraGrid.Columns.GridColumn colModalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colIpPlataforma;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaV;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlataforma;
        private DevExpress.XtraGrid.Columns.GridColumn colComisionGastoGen;
        private DevExpress.XtraGrid.Columns.GridColumn Asignado;
    }
}
