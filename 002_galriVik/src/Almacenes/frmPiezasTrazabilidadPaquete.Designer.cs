namespace galriVik.Almacenes
{
    partial class frmPiezasTrazabilidadPaquete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPiezasTrazabilidadPaquete));
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.coloperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistasPiezasTrazabilidadCollection1 = new BusinessObjects.ErpVistasPiezasTrazabilidadCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumpaq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipomovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editestado = new DevExpress.XtraEditors.TextEdit();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(992, 676);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(992, 33);
            this.lblTitulo.Text = "Trazabilidad Paquete";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(992, 676);
            // 
            // coloperacion
            // 
            this.coloperacion.Caption = "Operación";
            this.coloperacion.FieldName = "coloperacion";
            this.coloperacion.Name = "coloperacion";
            this.coloperacion.UnboundExpression = "Iif([Tipo] == 0 Or [Tipo] == 1 Or [Tipo] == 3 Or [Tipo] == 7,'Entrada'  ,'Salida' )";
            this.coloperacion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coloperacion.Visible = true;
            this.coloperacion.VisibleIndex = 1;
            this.coloperacion.Width = 68;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(427, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 159;
            label2.Text = "Estado:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(154, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 13);
            label1.TabIndex = 144;
            label1.Text = "Lote:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(7, 19);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.Size = new System.Drawing.Size(968, 478);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistasPiezasTrazabilidadCollection1;
            // 
            // erpVistasPiezasTrazabilidadCollection1
            // 
            this.erpVistasPiezasTrazabilidadCollection1.AllowDelete = true;
            this.erpVistasPiezasTrazabilidadCollection1.AllowEdit = true;
            this.erpVistasPiezasTrazabilidadCollection1.AllowNew = true;
            this.erpVistasPiezasTrazabilidadCollection1.EnableHierarchicalBinding = true;
            this.erpVistasPiezasTrazabilidadCollection1.Filter = "";
            this.erpVistasPiezasTrazabilidadCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistasPiezasTrazabilidadCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colAlm,
            this.colNombreAlm,
            this.colCodart,
            this.colNomArt,
            this.colPaquete,
            this.colNumpaq,
            this.colvariable,
            this.colCantidad,
            this.colDocumento,
            this.colIdDoc,
            this.colTipo,
            this.coloperacion,
            this.coltipomovimiento});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.coloperacion;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Tipo] == 0 Or [Tipo] == 1 Or [Tipo] == 3 Or [Tipo] == 7";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.coloperacion;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Tipo] == 2 Or [Tipo] == 5 Or [Tipo] == 6 Or [Tipo] == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 76;
            // 
            // colAlm
            // 
            this.colAlm.FieldName = "Alm";
            this.colAlm.Name = "colAlm";
            this.colAlm.Visible = true;
            this.colAlm.VisibleIndex = 4;
            this.colAlm.Width = 46;
            // 
            // colNombreAlm
            // 
            this.colNombreAlm.FieldName = "NombreAlm";
            this.colNombreAlm.Name = "colNombreAlm";
            // 
            // colCodart
            // 
            this.colCodart.FieldName = "Codart";
            this.colCodart.Name = "colCodart";
            this.colCodart.Visible = true;
            this.colCodart.VisibleIndex = 5;
            this.colCodart.Width = 110;
            // 
            // colNomArt
            // 
            this.colNomArt.FieldName = "NomArt";
            this.colNomArt.Name = "colNomArt";
            this.colNomArt.Visible = true;
            this.colNomArt.VisibleIndex = 6;
            this.colNomArt.Width = 244;
            // 
            // colPaquete
            // 
            this.colPaquete.FieldName = "Paquete";
            this.colPaquete.Name = "colPaquete";
            this.colPaquete.Width = 66;
            // 
            // colNumpaq
            // 
            this.colNumpaq.FieldName = "Numpaq";
            this.colNumpaq.Name = "colNumpaq";
            this.colNumpaq.Width = 113;
            // 
            // colvariable
            // 
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 8;
            this.colvariable.Width = 82;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Piezas";
            this.colCantidad.DisplayFormat.FormatString = "n0";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 7;
            this.colCantidad.Width = 81;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 3;
            // 
            // colIdDoc
            // 
            this.colIdDoc.FieldName = "IdDoc";
            this.colIdDoc.Name = "colIdDoc";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Width = 86;
            // 
            // coltipomovimiento
            // 
            this.coltipomovimiento.Caption = "Tipo Movimiento";
            this.coltipomovimiento.FieldName = "Tipooperacion";
            this.coltipomovimiento.Name = "coltipomovimiento";
            this.coltipomovimiento.Visible = true;
            this.coltipomovimiento.VisibleIndex = 2;
            this.coltipomovimiento.Width = 118;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 637);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(992, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 120);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(992, 517);
            this.groupControlalmacen.TabIndex = 151;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Detalle de Movimientos de Almacén";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(968, 478);
            this.panel6.TabIndex = 141;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(992, 87);
            this.groupControl1.TabIndex = 152;
            this.groupControl1.Text = "Información del Paquete";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editestado);
            this.panel4.Controls.Add(label2);
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(988, 63);
            this.panel4.TabIndex = 140;
            // 
            // editestado
            // 
            this.editestado.Location = new System.Drawing.Point(477, 17);
            this.editestado.Name = "editestado";
            this.editestado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editestado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editestado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editestado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editestado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editestado.Properties.ReadOnly = true;
            this.editestado.Size = new System.Drawing.Size(182, 20);
            this.editestado.TabIndex = 160;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(192, 16);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(225, 20);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(51, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // frmPiezasTrazabilidadPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 676);
            this.Name = "frmPiezasTrazabilidadPaquete";
            this.Text = "Trazabilidad Paquete";
            this.Titulo = "Trazabilidad Paquete";
            this.Load += new System.EventHandler(this.frmPiezasTrazabilidadPaquete_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPiezasTrazabilidadPaquete_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private BusinessObjects.ErpVistasPiezasTrazabilidadCollection erpVistasPiezasTrazabilidadCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colCodart;
        private DevExpress.XtraGrid.Columns.GridColumn colNomArt;
        private DevExpress.XtraGrid.Columns.GridColumn colPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colNumpaq;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coloperacion;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomovimiento;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editestado;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
    }
}
