namespace galriVik.Fabricacion
{
    partial class frmPropuestaFabricacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPropuestaFabricacion));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTempPropuestaFabricacionCollection1 = new BusinessObjects.ErpTempPropuestaFabricacionCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadPropuesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFabricar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.envprop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cajasprop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.envases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colundsxenvase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colundsxcaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_PEDIDO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btndocumental = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.erpVistaProductosEscandallosCollection1 = new BusinessObjects.ErpVistaProductosEscandallosCollection();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtfechaprod = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edtfechaini = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.edtfechafin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbalmacen = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.edtcantsel = new System.Windows.Forms.TextBox();
            this.rdismicant = new System.Windows.Forms.RadioButton();
            this.Raumentacant = new System.Windows.Forms.RadioButton();
            this.Rdismipor = new System.Windows.Forms.RadioButton();
            this.Raumentapor = new System.Windows.Forms.RadioButton();
            this.radiofijo = new System.Windows.Forms.RadioButton();
            this.lblrango = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_PEDIDO_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_PEDIDO_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 729);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PEDIDO_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Propuesta de Producción";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 729);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 171);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 529);
            this.gridControl1.TabIndex = 58;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTempPropuestaFabricacionCollection1;
            // 
            // erpTempPropuestaFabricacionCollection1
            // 
            this.erpTempPropuestaFabricacionCollection1.AllowDelete = true;
            this.erpTempPropuestaFabricacionCollection1.AllowEdit = true;
            this.erpTempPropuestaFabricacionCollection1.AllowNew = true;
            this.erpTempPropuestaFabricacionCollection1.EnableHierarchicalBinding = true;
            this.erpTempPropuestaFabricacionCollection1.Filter = "";
            this.erpTempPropuestaFabricacionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTempPropuestaFabricacionCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdUsuario,
            this.colCodArticulo,
            this.colDecArticulo,
            this.colCantidadPropuesta,
            this.colCantidad,
            this.colFabricar,
            this.envprop,
            this.cajasprop,
            this.envases,
            this.cajas,
            this.colundsxenvase,
            this.colundsxcaja});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdUsuario
            // 
            this.colIdUsuario.FieldName = "IdUsuario";
            this.colIdUsuario.Name = "colIdUsuario";
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.Caption = "Código";
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.OptionsColumn.AllowEdit = false;
            this.colCodArticulo.OptionsColumn.ReadOnly = true;
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 0;
            this.colCodArticulo.Width = 226;
            // 
            // colDecArticulo
            // 
            this.colDecArticulo.Caption = "Descrpción";
            this.colDecArticulo.FieldName = "DecArticulo";
            this.colDecArticulo.Name = "colDecArticulo";
            this.colDecArticulo.OptionsColumn.AllowEdit = false;
            this.colDecArticulo.OptionsColumn.ReadOnly = true;
            this.colDecArticulo.Visible = true;
            this.colDecArticulo.VisibleIndex = 1;
            this.colDecArticulo.Width = 226;
            // 
            // colCantidadPropuesta
            // 
            this.colCantidadPropuesta.Caption = "Doc. Propuestas";
            this.colCantidadPropuesta.FieldName = "CantidadPropuesta";
            this.colCantidadPropuesta.Name = "colCantidadPropuesta";
            this.colCantidadPropuesta.OptionsColumn.AllowEdit = false;
            this.colCantidadPropuesta.OptionsColumn.ReadOnly = true;
            this.colCantidadPropuesta.Visible = true;
            this.colCantidadPropuesta.VisibleIndex = 2;
            this.colCantidadPropuesta.Width = 149;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Docenas";
            this.colCantidad.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 5;
            this.colCantidad.Width = 134;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colFabricar
            // 
            this.colFabricar.Caption = "Fabricar";
            this.colFabricar.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colFabricar.FieldName = "Fabricar";
            this.colFabricar.Name = "colFabricar";
            this.colFabricar.Visible = true;
            this.colFabricar.VisibleIndex = 8;
            this.colFabricar.Width = 374;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // envprop
            // 
            this.envprop.Caption = "Env. Prop.";
            this.envprop.FieldName = "envprop";
            this.envprop.Name = "envprop";
            this.envprop.OptionsColumn.AllowEdit = false;
            this.envprop.OptionsColumn.ReadOnly = true;
            this.envprop.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.envprop.Visible = true;
            this.envprop.VisibleIndex = 3;
            this.envprop.Width = 148;
            // 
            // cajasprop
            // 
            this.cajasprop.Caption = "Cajas Prop.";
            this.cajasprop.FieldName = "cajasprop";
            this.cajasprop.Name = "cajasprop";
            this.cajasprop.OptionsColumn.AllowEdit = false;
            this.cajasprop.OptionsColumn.ReadOnly = true;
            this.cajasprop.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.cajasprop.Visible = true;
            this.cajasprop.VisibleIndex = 4;
            this.cajasprop.Width = 161;
            // 
            // envases
            // 
            this.envases.Caption = "Envases";
            this.envases.FieldName = "envases";
            this.envases.Name = "envases";
            this.envases.OptionsColumn.AllowEdit = false;
            this.envases.OptionsColumn.ReadOnly = true;
            this.envases.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.envases.Visible = true;
            this.envases.VisibleIndex = 6;
            this.envases.Width = 110;
            // 
            // cajas
            // 
            this.cajas.Caption = "Cajas";
            this.cajas.FieldName = "cajas";
            this.cajas.Name = "cajas";
            this.cajas.OptionsColumn.AllowEdit = false;
            this.cajas.OptionsColumn.ReadOnly = true;
            this.cajas.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.cajas.Visible = true;
            this.cajas.VisibleIndex = 7;
            this.cajas.Width = 198;
            // 
            // colundsxenvase
            // 
            this.colundsxenvase.Caption = "undsxenvase";
            this.colundsxenvase.FieldName = "CantEnvases";
            this.colundsxenvase.Name = "colundsxenvase";
            // 
            // colundsxcaja
            // 
            this.colundsxcaja.Caption = "undsxcaja";
            this.colundsxcaja.FieldName = "CantCajas";
            this.colundsxcaja.Name = "colundsxcaja";
            // 
            // eRP_PEDIDO_CLIENTEBindingNavigator
            // 
            this.eRP_PEDIDO_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton2,
            this.btndocumental,
            this.bSalir,
            this.bExcel});
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 700);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Name = "eRP_PEDIDO_CLIENTEBindingNavigator";
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.TabIndex = 59;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(120, 26);
            this.toolStripDropDownButton2.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Visible = false;
            // 
            // btndocumental
            // 
            this.btndocumental.Image = Resource22.address_book_new;
            this.btndocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndocumental.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndocumental.Name = "btndocumental";
            this.btndocumental.Size = new System.Drawing.Size(201, 26);
            this.btndocumental.Text = "Generar Órdenes de Fabricación";
            this.btndocumental.Click += new System.EventHandler(this.btndocumental_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // erpVistaProductosEscandallosCollection1
            // 
            this.erpVistaProductosEscandallosCollection1.AllowDelete = true;
            this.erpVistaProductosEscandallosCollection1.AllowEdit = true;
            this.erpVistaProductosEscandallosCollection1.AllowNew = true;
            this.erpVistaProductosEscandallosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaProductosEscandallosCollection1.Filter = "";
            this.erpVistaProductosEscandallosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaProductosEscandallosCollection1.Sort = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtfechaprod);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.cmbalmacen);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.lblrango);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 138);
            this.panel3.TabIndex = 60;
            // 
            // edtfechaprod
            // 
            this.edtfechaprod.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechaprod.Location = new System.Drawing.Point(67, 45);
            this.edtfechaprod.Name = "edtfechaprod";
            this.edtfechaprod.Size = new System.Drawing.Size(126, 21);
            this.edtfechaprod.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Fecha Nuevas Producciones:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edtfechaini);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.edtfechafin);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(521, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 77);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rango de Fechas Para obtener las ventas";
            // 
            // edtfechaini
            // 
            this.edtfechaini.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechaini.Location = new System.Drawing.Point(127, 23);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Size = new System.Drawing.Size(126, 21);
            this.edtfechaini.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fecha Inicio:";
            // 
            // edtfechafin
            // 
            this.edtfechafin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechafin.Location = new System.Drawing.Point(127, 50);
            this.edtfechafin.Name = "edtfechafin";
            this.edtfechafin.Size = new System.Drawing.Size(126, 21);
            this.edtfechafin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha Fin :";
            // 
            // cmbalmacen
            // 
            this.cmbalmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbalmacen.FormattingEnabled = true;
            this.cmbalmacen.Location = new System.Drawing.Point(243, 45);
            this.cmbalmacen.Name = "cmbalmacen";
            this.cmbalmacen.Size = new System.Drawing.Size(258, 21);
            this.cmbalmacen.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(314, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Almacen Orig/Dest";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.edtcantsel);
            this.groupBox1.Controls.Add(this.rdismicant);
            this.groupBox1.Controls.Add(this.Raumentacant);
            this.groupBox1.Controls.Add(this.Rdismipor);
            this.groupBox1.Controls.Add(this.Raumentapor);
            this.groupBox1.Controls.Add(this.radiofijo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 42);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Acciones sobre selección";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(844, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(134, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Ejecutar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtcantsel
            // 
            this.edtcantsel.Location = new System.Drawing.Point(687, 15);
            this.edtcantsel.Name = "edtcantsel";
            this.edtcantsel.Size = new System.Drawing.Size(100, 21);
            this.edtcantsel.TabIndex = 5;
            this.edtcantsel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rdismicant
            // 
            this.rdismicant.AutoSize = true;
            this.rdismicant.Location = new System.Drawing.Point(549, 19);
            this.rdismicant.Name = "rdismicant";
            this.rdismicant.Size = new System.Drawing.Size(112, 17);
            this.rdismicant.TabIndex = 4;
            this.rdismicant.Text = "Disminuir en Cant.";
            this.rdismicant.UseVisualStyleBackColor = true;
            // 
            // Raumentacant
            // 
            this.Raumentacant.AutoSize = true;
            this.Raumentacant.Location = new System.Drawing.Point(406, 19);
            this.Raumentacant.Name = "Raumentacant";
            this.Raumentacant.Size = new System.Drawing.Size(117, 17);
            this.Raumentacant.TabIndex = 3;
            this.Raumentacant.Text = "Aumentar en Cant.";
            this.Raumentacant.UseVisualStyleBackColor = true;
            // 
            // Rdismipor
            // 
            this.Rdismipor.AutoSize = true;
            this.Rdismipor.Location = new System.Drawing.Point(280, 19);
            this.Rdismipor.Name = "Rdismipor";
            this.Rdismipor.Size = new System.Drawing.Size(96, 17);
            this.Rdismipor.TabIndex = 2;
            this.Rdismipor.Text = "Disminuir en %";
            this.Rdismipor.UseVisualStyleBackColor = true;
            // 
            // Raumentapor
            // 
            this.Raumentapor.AutoSize = true;
            this.Raumentapor.Location = new System.Drawing.Point(144, 19);
            this.Raumentapor.Name = "Raumentapor";
            this.Raumentapor.Size = new System.Drawing.Size(101, 17);
            this.Raumentapor.TabIndex = 1;
            this.Raumentapor.Text = "Aumentar en %";
            this.Raumentapor.UseVisualStyleBackColor = true;
            // 
            // radiofijo
            // 
            this.radiofijo.AutoSize = true;
            this.radiofijo.Checked = true;
            this.radiofijo.Location = new System.Drawing.Point(42, 19);
            this.radiofijo.Name = "radiofijo";
            this.radiofijo.Size = new System.Drawing.Size(69, 17);
            this.radiofijo.TabIndex = 0;
            this.radiofijo.TabStop = true;
            this.radiofijo.Text = "Valor Fijo";
            this.radiofijo.UseVisualStyleBackColor = true;
            // 
            // lblrango
            // 
            this.lblrango.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblrango.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrango.ForeColor = System.Drawing.Color.DarkRed;
            this.lblrango.Location = new System.Drawing.Point(3, 80);
            this.lblrango.Name = "lblrango";
            this.lblrango.Size = new System.Drawing.Size(1002, 13);
            this.lblrango.TabIndex = 5;
            this.lblrango.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(844, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Generar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPropuestaFabricacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "frmPropuestaFabricacion";
            this.Text = "Propuesta de Producción";
            this.Titulo = "Propuesta de Producción";
            this.Load += new System.EventHandler(this.frmPropuestaFabricacion_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).EndInit();
            this.eRP_PEDIDO_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btndocumental;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpTempPropuestaFabricacionCollection erpTempPropuestaFabricacionCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDecArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadPropuesta;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricar;
        private BusinessObjects.ErpVistaProductosEscandallosCollection erpVistaProductosEscandallosCollection1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker edtfechafin;
        private System.Windows.Forms.DateTimePicker edtfechaini;
        private System.Windows.Forms.Label lblrango;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox edtcantsel;
        private System.Windows.Forms.RadioButton rdismicant;
        private System.Windows.Forms.RadioButton Raumentacant;
        private System.Windows.Forms.RadioButton Rdismipor;
        private System.Windows.Forms.RadioButton Raumentapor;
        private System.Windows.Forms.RadioButton radiofijo;
        private System.Windows.Forms.ComboBox cmbalmacen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker edtfechaprod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bExcel;
        private DevExpress.XtraGrid.Columns.GridColumn envprop;
        private DevExpress.XtraGrid.Columns.GridColumn cajasprop;
        private DevExpress.XtraGrid.Columns.GridColumn envases;
        private DevExpress.XtraGrid.Columns.GridColumn cajas;
        private DevExpress.XtraGrid.Columns.GridColumn colundsxenvase;
        private DevExpress.XtraGrid.Columns.GridColumn colundsxcaja;
    }
}
