namespace galriVik.Servicios
{
    partial class FrmListadoPrevision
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoPrevision));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.separador2 = new System.Windows.Forms.ToolStripSeparator();
            this.erpPrevisionServiciosCollection1 = new BusinessObjects.ErpPrevisionServiciosCollection();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadofk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSerNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCltNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvenser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddepen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltele2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailcltdefec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproddes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailserv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailclt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbancodefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colcodgrupocli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombregrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridVencimientos);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 657);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridVencimientos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 657);
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bRefrescar,
            this.btnimp,
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir,
            this.separador2});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 618);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(985, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 55;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.ToolTipText = "CTRL + I";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // separador2
            // 
            this.separador2.Name = "separador2";
            this.separador2.Size = new System.Drawing.Size(6, 39);
            this.separador2.Visible = false;
            // 
            // erpPrevisionServiciosCollection1
            // 
            this.erpPrevisionServiciosCollection1.AllowDelete = true;
            this.erpPrevisionServiciosCollection1.AllowEdit = true;
            this.erpPrevisionServiciosCollection1.AllowNew = true;
            this.erpPrevisionServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpPrevisionServiciosCollection1.Filter = "";
            this.erpPrevisionServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPrevisionServiciosCollection1.Sort = "";
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVencimientos.ContextMenuStrip = this.contextMenuStrip1;
            this.GridVencimientos.DataSource = this.erpPrevisionServiciosCollection1;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 32);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(985, 583);
            this.GridVencimientos.TabIndex = 56;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridVencimientos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridVencimientos_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFechaVencimiento,
            this.colFacturado,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colPeriodoFinal,
            this.colPrecio,
            this.colAlbaran,
            this.colCantidad,
            this.colDescuento,
            this.colEstadofk,
            this.colEstado,
            this.colCliente,
            this.colTotal,
            this.colServicio,
            this.ColSerNombre,
            this.colCltNombre,
            this.colobra,
            this.colApartado,
            this.colActividad,
            this.colreal,
            this.colPfac,
            this.coltipo,
            this.colvenser,
            this.colcoddelega,
            this.coldelegacion,
            this.colcoddepen,
            this.coldepen,
            this.coltel1,
            this.coltele2,
            this.colemailcltdefec,
            this.colcontacto,
            this.colcodprod,
            this.colproddes,
            this.colemailserv,
            this.colmovil,
            this.colemailclt,
            this.colbancodefecto,
            this.colcodgrupocli,
            this.colnombregrupo});
            this.gridView1.GridControl = this.GridVencimientos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Vto.Cuota";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 0;
            this.colFechaVencimiento.Width = 80;
            // 
            // colFacturado
            // 
            this.colFacturado.Caption = "Procesada";
            this.colFacturado.FieldName = "Facturado";
            this.colFacturado.Name = "colFacturado";
            this.colFacturado.Visible = true;
            this.colFacturado.VisibleIndex = 12;
            this.colFacturado.Width = 60;
            // 
            // colServicioCltFk
            // 
            this.colServicioCltFk.Caption = "Contrato";
            this.colServicioCltFk.FieldName = "ServicioCltFk";
            this.colServicioCltFk.Name = "colServicioCltFk";
            this.colServicioCltFk.Visible = true;
            this.colServicioCltFk.VisibleIndex = 1;
            this.colServicioCltFk.Width = 80;
            // 
            // colPeriodoInicial
            // 
            this.colPeriodoInicial.FieldName = "PeriodoInicial";
            this.colPeriodoInicial.Name = "colPeriodoInicial";
            // 
            // colPeriodoFinal
            // 
            this.colPeriodoFinal.FieldName = "PeriodoFinal";
            this.colPeriodoFinal.Name = "colPeriodoFinal";
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 13;
            this.colPrecio.Width = 80;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albaran";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 11;
            this.colAlbaran.Width = 80;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 14;
            this.colCantidad.Width = 80;
            // 
            // colDescuento
            // 
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 15;
            this.colDescuento.Width = 80;
            // 
            // colEstadofk
            // 
            this.colEstadofk.FieldName = "Estadofk";
            this.colEstadofk.Name = "colEstadofk";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 4;
            this.colCliente.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 16;
            this.colTotal.Width = 80;
            // 
            // colServicio
            // 
            this.colServicio.Caption = "Servicio";
            this.colServicio.FieldName = "Servicio";
            this.colServicio.Name = "colServicio";
            this.colServicio.Visible = true;
            this.colServicio.VisibleIndex = 2;
            this.colServicio.Width = 80;
            // 
            // ColSerNombre
            // 
            this.ColSerNombre.Caption = "Ser.Descripcion";
            this.ColSerNombre.FieldName = "Serviciodes";
            this.ColSerNombre.Name = "ColSerNombre";
            this.ColSerNombre.Visible = true;
            this.ColSerNombre.VisibleIndex = 3;
            this.ColSerNombre.Width = 150;
            // 
            // colCltNombre
            // 
            this.colCltNombre.Caption = "Clt.Nombre";
            this.colCltNombre.FieldName = "Cltnombre";
            this.colCltNombre.Name = "colCltNombre";
            this.colCltNombre.Visible = true;
            this.colCltNombre.VisibleIndex = 6;
            this.colCltNombre.Width = 150;
            // 
            // colobra
            // 
            this.colobra.Caption = "Obra";
            this.colobra.FieldName = "Obra";
            this.colobra.Name = "colobra";
            this.colobra.Visible = true;
            this.colobra.VisibleIndex = 7;
            this.colobra.Width = 120;
            // 
            // colApartado
            // 
            this.colApartado.Caption = "Apartado";
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Visible = true;
            this.colApartado.VisibleIndex = 8;
            this.colApartado.Width = 100;
            // 
            // colActividad
            // 
            this.colActividad.Caption = "Actividad";
            this.colActividad.FieldName = "colActividad";
            this.colActividad.Name = "colActividad";
            this.colActividad.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colreal
            // 
            this.colreal.Caption = "Real";
            this.colreal.FieldName = "Real";
            this.colreal.Name = "colreal";
            this.colreal.Visible = true;
            this.colreal.VisibleIndex = 17;
            // 
            // colPfac
            // 
            this.colPfac.Caption = "P.Facturacion";
            this.colPfac.FieldName = "Pfac";
            this.colPfac.Name = "colPfac";
            this.colPfac.Visible = true;
            this.colPfac.VisibleIndex = 10;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "Tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 5;
            // 
            // colvenser
            // 
            this.colvenser.Caption = "Vto.Contrato";
            this.colvenser.FieldName = "Venser";
            this.colvenser.Name = "colvenser";
            this.colvenser.Visible = true;
            this.colvenser.VisibleIndex = 9;
            // 
            // colcoddelega
            // 
            this.colcoddelega.Caption = "Cod.Delegacion";
            this.colcoddelega.FieldName = "Coddelega";
            this.colcoddelega.Name = "colcoddelega";
            this.colcoddelega.Visible = true;
            this.colcoddelega.VisibleIndex = 18;
            // 
            // coldelegacion
            // 
            this.coldelegacion.Caption = "gridColumn1";
            this.coldelegacion.CustomizationCaption = "Delegacion";
            this.coldelegacion.FieldName = "Delegacion";
            this.coldelegacion.Name = "coldelegacion";
            // 
            // colcoddepen
            // 
            this.colcoddepen.Caption = "Cod.Dependiente";
            this.colcoddepen.FieldName = "Coddepen";
            this.colcoddepen.Name = "colcoddepen";
            // 
            // coldepen
            // 
            this.coldepen.Caption = "Dependiente";
            this.coldepen.FieldName = "Depen";
            this.coldepen.Name = "coldepen";
            // 
            // coltel1
            // 
            this.coltel1.Caption = "gridColumn1";
            this.coltel1.CustomizationCaption = "Clt.Telefono1";
            this.coltel1.FieldName = "Telefono1";
            this.coltel1.Name = "coltel1";
            // 
            // coltele2
            // 
            this.coltele2.Caption = "Clt.Telefono2";
            this.coltele2.FieldName = "Telefono2";
            this.coltele2.Name = "coltele2";
            // 
            // colemailcltdefec
            // 
            this.colemailcltdefec.Caption = "Email Cliente Defecto";
            this.colemailcltdefec.FieldName = "Emailclientedefecto";
            this.colemailcltdefec.Name = "colemailcltdefec";
            // 
            // colcontacto
            // 
            this.colcontacto.Caption = "Contacto";
            this.colcontacto.FieldName = "Contacto";
            this.colcontacto.Name = "colcontacto";
            // 
            // colcodprod
            // 
            this.colcodprod.Caption = "Cod.Producto";
            this.colcodprod.FieldName = "Codprod";
            this.colcodprod.Name = "colcodprod";
            // 
            // colproddes
            // 
            this.colproddes.Caption = "Prod.Descrip";
            this.colproddes.FieldName = "Proddes";
            this.colproddes.Name = "colproddes";
            // 
            // colemailserv
            // 
            this.colemailserv.Caption = "Email Servicio";
            this.colemailserv.FieldName = "Emailservicio";
            this.colemailserv.Name = "colemailserv";
            // 
            // colmovil
            // 
            this.colmovil.Caption = "Clt.Movil";
            this.colmovil.FieldName = "Movil";
            this.colmovil.Name = "colmovil";
            // 
            // colemailclt
            // 
            this.colemailclt.Caption = "Email Ficha Cliente";
            this.colemailclt.FieldName = "Emailcliente";
            this.colemailclt.Name = "colemailclt";
            // 
            // colbancodefecto
            // 
            this.colbancodefecto.Caption = "Banco Defecto Servicio";
            this.colbancodefecto.FieldName = "colbancodefecto";
            this.colbancodefecto.Name = "colbancodefecto";
            this.colbancodefecto.UnboundExpression = "[bancoclienteiban]+ \'-\'+ [bancoclientecodigo]+ \'-\'+ [bancoclienteoficina]+ \'-\'+ [bancoclientedc]+ \'-\'+ [bancoclientecuenta]";
            this.colbancodefecto.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colcodgrupocli
            // 
            this.colcodgrupocli.Caption = "Cod. grupo cli.";
            this.colcodgrupocli.FieldName = "codgrupocli";
            this.colcodgrupocli.Name = "colcodgrupocli";
            // 
            // colnombregrupo
            // 
            this.colnombregrupo.Caption = "Nombre grupo cli";
            this.colnombregrupo.FieldName = "nombregrupocli";
            this.colnombregrupo.Name = "colnombregrupo";
            // 
            // FrmListadoPrevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 657);
            this.Name = "FrmListadoPrevision";
            this.Text = "Texto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListadoPrevision_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoPrevision_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoPrevision_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator separador2;
        private System.Windows.Forms.ToolStripButton btnimp;
        private BusinessObjects.ErpPrevisionServiciosCollection erpPrevisionServiciosCollection1;
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioCltFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadofk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colServicio;
        private DevExpress.XtraGrid.Columns.GridColumn ColSerNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCltNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colobra;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colreal;
        private DevExpress.XtraGrid.Columns.GridColumn colPfac;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colvenser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddepen;
        private DevExpress.XtraGrid.Columns.GridColumn coldepen;
        private DevExpress.XtraGrid.Columns.GridColumn coltel1;
        private DevExpress.XtraGrid.Columns.GridColumn coltele2;
        private DevExpress.XtraGrid.Columns.GridColumn colemailcltdefec;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodprod;
        private DevExpress.XtraGrid.Columns.GridColumn colproddes;
        private DevExpress.XtraGrid.Columns.GridColumn colemailserv;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colemailclt;
        private DevExpress.XtraGrid.Columns.GridColumn colbancodefecto;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colcodgrupocli;
        private DevExpress.XtraGrid.Columns.GridColumn colnombregrupo;
    }
}
