namespace galriVik.FacturasProv
{
    partial class frmListadoFacturasProveedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoFacturasProveedor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ERP_FACT_PROV_BS = new System.Windows.Forms.BindingSource();
            this.facturaProveedorDS1 = new TiendaDatos.FacturaProveedorDS();
            this.eRP_FACTURA_PROVBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRecibo = new System.Windows.Forms.ToolStripButton();
            this.listaConfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ugFacturas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbProveedor_CodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_NumAlbProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provrazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_providentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provtipoCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provcalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provlocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provprovincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provpais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provoLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provcodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provtelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provbanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_statusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_FactProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_FechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_UserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_FechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_pagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provCondPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturaseleccionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_provtipoCalle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedor_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStripButtondepar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_FACT_PROV_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaProveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).BeginInit();
            this.eRP_FACTURA_PROVBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_PROVBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1017, 636);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_PROVBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugFacturas, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1017, 33);
            this.lblTitulo.Text = "Listado de facturas de proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1017, 636);
            // 
            // ERP_FACT_PROV_BS
            // 
            this.ERP_FACT_PROV_BS.DataMember = "ERP_FACTURA_PROVEEDOR";
            this.ERP_FACT_PROV_BS.DataSource = this.facturaProveedorDS1;
            // 
            // facturaProveedorDS1
            // 
            this.facturaProveedorDS1.CodigoProveedor = "";
            this.facturaProveedorDS1.DataSetName = "FacturaProveedorDS";
            this.facturaProveedorDS1.ejerDesde = "";
            this.facturaProveedorDS1.ejerHasta = "";
            this.facturaProveedorDS1.FechaDesde = new System.DateTime(((long)(0)));
            this.facturaProveedorDS1.FechaHasta = new System.DateTime(((long)(0)));
            this.facturaProveedorDS1.FiltraEjercicio = false;
            this.facturaProveedorDS1.FiltraImportes = false;
            this.facturaProveedorDS1.FiltrarSeriesOcultas = false;
            this.facturaProveedorDS1.FiltroFechas = false;
            this.facturaProveedorDS1.FiltroProveedor = false;
            this.facturaProveedorDS1.ImporteDesde = new decimal(new int[] { 0, 0, 0, 0 });
            this.facturaProveedorDS1.ImporteHasta = new decimal(new int[] { 0, 0, 0, 0 });
            this.facturaProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_FACTURA_PROVBindingNavigator
            // 
            this.eRP_FACTURA_PROVBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FACTURA_PROVBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_PROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorDeleteItem,
            this.bRefrescar,
            this.btnfactura,
            this.toolStripButton2,
            this.bExcel,
            this.toolStripButtondepar,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.tsbRecibo,
            this.listaConfiguraciones2,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_FACTURA_PROVBindingNavigator.Location = new System.Drawing.Point(0, 597);
            this.eRP_FACTURA_PROVBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FACTURA_PROVBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FACTURA_PROVBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FACTURA_PROVBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FACTURA_PROVBindingNavigator.Name = "eRP_FACTURA_PROVBindingNavigator";
            this.eRP_FACTURA_PROVBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FACTURA_PROVBindingNavigator.Size = new System.Drawing.Size(1017, 39);
            this.eRP_FACTURA_PROVBindingNavigator.TabIndex = 28;
            this.eRP_FACTURA_PROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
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
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 36);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(137, 36);
            this.toolStripButton2.Text = "Pagar Factura (TPV)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 26);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator2.Visible = false;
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // tsbRecibo
            // 
            this.tsbRecibo.Image = Resource22.address_book_new;
            this.tsbRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecibo.Name = "tsbRecibo";
            this.tsbRecibo.Size = new System.Drawing.Size(89, 26);
            this.tsbRecibo.Text = "F2 Recibos";
            this.tsbRecibo.Visible = false;
            // 
            // listaConfiguraciones2
            // 
            this.listaConfiguraciones2.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones2.Name = "listaConfiguraciones2";
            this.listaConfiguraciones2.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones2.Text = "Vistas";
            this.listaConfiguraciones2.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "AlbProveedor_provnombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Proveedor";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "AlbProveedor_FactProveedor";
            dataGridViewCellStyle1.Format = "C2";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fact.Proveedor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 132;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "AlbProveedor_FechaFactura";
            dataGridViewCellStyle2.Format = "C2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha Factura";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 133;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "AlbProveedor_BaseImp";
            this.dataGridViewTextBoxColumn4.HeaderText = "Base Imponible";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "AlbProveedor_IVA";
            this.dataGridViewTextBoxColumn5.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "AlbProveedor_Importe";
            this.dataGridViewTextBoxColumn6.HeaderText = "Importe";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // ugFacturas
            // 
            this.ugFacturas.DataSource = this.ERP_FACT_PROV_BS;
            this.ugFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFacturas.Location = new System.Drawing.Point(0, 33);
            this.ugFacturas.MainView = this.gridView1;
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.Size = new System.Drawing.Size(1017, 564);
            this.ugFacturas.TabIndex = 31;
            this.ugFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.ugFacturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbProveedor_CodProveedor,
            this.colAlbProveedor_BaseImp,
            this.colAlbProveedor_IVA,
            this.colAlbProveedor_Importe,
            this.colAlbProveedor_NumAlbProveedor,
            this.colAlbProveedor_Ejercicio,
            this.colAlbProveedor_periodo,
            this.colAlbProveedor_provnombre,
            this.colAlbProveedor_provrazonSocial,
            this.colAlbProveedor_providentificacionFiscal,
            this.colAlbProveedor_provtipoCalle,
            this.colAlbProveedor_provcalle,
            this.colAlbProveedor_provlocalidad,
            this.colAlbProveedor_provprovincia,
            this.colAlbProveedor_provpais,
            this.colAlbProveedor_provoLocalidad,
            this.colAlbProveedor_provcodPostal,
            this.colAlbProveedor_provemail,
            this.colAlbProveedor_provtelefono1,
            this.colAlbProveedor_provbanco,
            this.colAlbProveedor_RE,
            this.colAlbProveedor_statusFacturado,
            this.colAlbProveedor_FactProveedor,
            this.colAlbProveedor_FechaFactura,
            this.colAlbProveedor_UserFactura,
            this.colAlbProveedor_FechaUserFactura,
            this.colAlbProveedor_pagado,
            this.colAlbProveedor_provCondPago,
            this.colfacturaseleccionada,
            this.colAlbProveedor_provtipoCalle1,
            this.colAlbProveedor_Serie});
            this.gridView1.GridControl = this.ugFacturas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colAlbProveedor_CodProveedor
            // 
            this.colAlbProveedor_CodProveedor.Caption = "Cód.Pro";
            this.colAlbProveedor_CodProveedor.FieldName = "AlbProveedor_CodProveedor";
            this.colAlbProveedor_CodProveedor.Name = "colAlbProveedor_CodProveedor";
            this.colAlbProveedor_CodProveedor.Visible = true;
            this.colAlbProveedor_CodProveedor.VisibleIndex = 4;
            this.colAlbProveedor_CodProveedor.Width = 54;
            // 
            // colAlbProveedor_BaseImp
            // 
            this.colAlbProveedor_BaseImp.Caption = "Base Imp.";
            this.colAlbProveedor_BaseImp.FieldName = "AlbProveedor_BaseImp";
            this.colAlbProveedor_BaseImp.Name = "colAlbProveedor_BaseImp";
            this.colAlbProveedor_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbProveedor_BaseImp", "{0:n2}")});
            this.colAlbProveedor_BaseImp.Visible = true;
            this.colAlbProveedor_BaseImp.VisibleIndex = 6;
            this.colAlbProveedor_BaseImp.Width = 96;
            // 
            // colAlbProveedor_IVA
            // 
            this.colAlbProveedor_IVA.Caption = "IVA";
            this.colAlbProveedor_IVA.FieldName = "AlbProveedor_IVA";
            this.colAlbProveedor_IVA.Name = "colAlbProveedor_IVA";
            this.colAlbProveedor_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbProveedor_IVA", "{0:n2}")});
            this.colAlbProveedor_IVA.Visible = true;
            this.colAlbProveedor_IVA.VisibleIndex = 7;
            this.colAlbProveedor_IVA.Width = 103;
            // 
            // colAlbProveedor_Importe
            // 
            this.colAlbProveedor_Importe.Caption = "Importe";
            this.colAlbProveedor_Importe.FieldName = "AlbProveedor_Importe";
            this.colAlbProveedor_Importe.Name = "colAlbProveedor_Importe";
            this.colAlbProveedor_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbProveedor_Importe", "{0:n2}")});
            this.colAlbProveedor_Importe.Visible = true;
            this.colAlbProveedor_Importe.VisibleIndex = 9;
            this.colAlbProveedor_Importe.Width = 99;
            // 
            // colAlbProveedor_NumAlbProveedor
            // 
            this.colAlbProveedor_NumAlbProveedor.FieldName = "AlbProveedor_NumAlbProveedor";
            this.colAlbProveedor_NumAlbProveedor.Name = "colAlbProveedor_NumAlbProveedor";
            // 
            // colAlbProveedor_Ejercicio
            // 
            this.colAlbProveedor_Ejercicio.FieldName = "AlbProveedor_Ejercicio";
            this.colAlbProveedor_Ejercicio.Name = "colAlbProveedor_Ejercicio";
            // 
            // colAlbProveedor_periodo
            // 
            this.colAlbProveedor_periodo.FieldName = "AlbProveedor_periodo";
            this.colAlbProveedor_periodo.Name = "colAlbProveedor_periodo";
            // 
            // colAlbProveedor_provnombre
            // 
            this.colAlbProveedor_provnombre.FieldName = "AlbProveedor_provnombre";
            this.colAlbProveedor_provnombre.Name = "colAlbProveedor_provnombre";
            // 
            // colAlbProveedor_provrazonSocial
            // 
            this.colAlbProveedor_provrazonSocial.Caption = "Proveedor";
            this.colAlbProveedor_provrazonSocial.FieldName = "AlbProveedor_provrazonSocial";
            this.colAlbProveedor_provrazonSocial.Name = "colAlbProveedor_provrazonSocial";
            this.colAlbProveedor_provrazonSocial.Visible = true;
            this.colAlbProveedor_provrazonSocial.VisibleIndex = 5;
            this.colAlbProveedor_provrazonSocial.Width = 298;
            // 
            // colAlbProveedor_providentificacionFiscal
            // 
            this.colAlbProveedor_providentificacionFiscal.FieldName = "AlbProveedor_providentificacionFiscal";
            this.colAlbProveedor_providentificacionFiscal.Name = "colAlbProveedor_providentificacionFiscal";
            // 
            // colAlbProveedor_provtipoCalle
            // 
            this.colAlbProveedor_provtipoCalle.FieldName = "AlbProveedor_provtipoCalle";
            this.colAlbProveedor_provtipoCalle.Name = "colAlbProveedor_provtipoCalle";
            // 
            // colAlbProveedor_provcalle
            // 
            this.colAlbProveedor_provcalle.FieldName = "AlbProveedor_provcalle";
            this.colAlbProveedor_provcalle.Name = "colAlbProveedor_provcalle";
            // 
            // colAlbProveedor_provlocalidad
            // 
            this.colAlbProveedor_provlocalidad.FieldName = "AlbProveedor_provlocalidad";
            this.colAlbProveedor_provlocalidad.Name = "colAlbProveedor_provlocalidad";
            // 
            // colAlbProveedor_provprovincia
            // 
            this.colAlbProveedor_provprovincia.FieldName = "AlbProveedor_provprovincia";
            this.colAlbProveedor_provprovincia.Name = "colAlbProveedor_provprovincia";
            // 
            // colAlbProveedor_provpais
            // 
            this.colAlbProveedor_provpais.FieldName = "AlbProveedor_provpais";
            this.colAlbProveedor_provpais.Name = "colAlbProveedor_provpais";
            // 
            // colAlbProveedor_provoLocalidad
            // 
            this.colAlbProveedor_provoLocalidad.FieldName = "AlbProveedor_provoLocalidad";
            this.colAlbProveedor_provoLocalidad.Name = "colAlbProveedor_provoLocalidad";
            // 
            // colAlbProveedor_provcodPostal
            // 
            this.colAlbProveedor_provcodPostal.FieldName = "AlbProveedor_provcodPostal";
            this.colAlbProveedor_provcodPostal.Name = "colAlbProveedor_provcodPostal";
            // 
            // colAlbProveedor_provemail
            // 
            this.colAlbProveedor_provemail.FieldName = "AlbProveedor_provemail";
            this.colAlbProveedor_provemail.Name = "colAlbProveedor_provemail";
            // 
            // colAlbProveedor_provtelefono1
            // 
            this.colAlbProveedor_provtelefono1.FieldName = "AlbProveedor_provtelefono1";
            this.colAlbProveedor_provtelefono1.Name = "colAlbProveedor_provtelefono1";
            // 
            // colAlbProveedor_provbanco
            // 
            this.colAlbProveedor_provbanco.FieldName = "AlbProveedor_provbanco";
            this.colAlbProveedor_provbanco.Name = "colAlbProveedor_provbanco";
            // 
            // colAlbProveedor_RE
            // 
            this.colAlbProveedor_RE.Caption = "RE";
            this.colAlbProveedor_RE.FieldName = "AlbProveedor_RE";
            this.colAlbProveedor_RE.Name = "colAlbProveedor_RE";
            this.colAlbProveedor_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbProveedor_RE", "{0:n2}")});
            this.colAlbProveedor_RE.Visible = true;
            this.colAlbProveedor_RE.VisibleIndex = 8;
            this.colAlbProveedor_RE.Width = 34;
            // 
            // colAlbProveedor_statusFacturado
            // 
            this.colAlbProveedor_statusFacturado.Caption = "Facturado";
            this.colAlbProveedor_statusFacturado.FieldName = "AlbProveedor_statusFacturado";
            this.colAlbProveedor_statusFacturado.Name = "colAlbProveedor_statusFacturado";
            this.colAlbProveedor_statusFacturado.Visible = true;
            this.colAlbProveedor_statusFacturado.VisibleIndex = 11;
            this.colAlbProveedor_statusFacturado.Width = 61;
            // 
            // colAlbProveedor_FactProveedor
            // 
            this.colAlbProveedor_FactProveedor.Caption = "Fact.Prov.";
            this.colAlbProveedor_FactProveedor.FieldName = "AlbProveedor_FactProveedor";
            this.colAlbProveedor_FactProveedor.Name = "colAlbProveedor_FactProveedor";
            this.colAlbProveedor_FactProveedor.Visible = true;
            this.colAlbProveedor_FactProveedor.VisibleIndex = 2;
            this.colAlbProveedor_FactProveedor.Width = 68;
            // 
            // colAlbProveedor_FechaFactura
            // 
            this.colAlbProveedor_FechaFactura.Caption = "F.Fact.";
            this.colAlbProveedor_FechaFactura.FieldName = "AlbProveedor_FechaFactura";
            this.colAlbProveedor_FechaFactura.Name = "colAlbProveedor_FechaFactura";
            this.colAlbProveedor_FechaFactura.Visible = true;
            this.colAlbProveedor_FechaFactura.VisibleIndex = 1;
            this.colAlbProveedor_FechaFactura.Width = 70;
            // 
            // colAlbProveedor_UserFactura
            // 
            this.colAlbProveedor_UserFactura.FieldName = "AlbProveedor_UserFactura";
            this.colAlbProveedor_UserFactura.Name = "colAlbProveedor_UserFactura";
            // 
            // colAlbProveedor_FechaUserFactura
            // 
            this.colAlbProveedor_FechaUserFactura.FieldName = "AlbProveedor_FechaUserFactura";
            this.colAlbProveedor_FechaUserFactura.Name = "colAlbProveedor_FechaUserFactura";
            // 
            // colAlbProveedor_pagado
            // 
            this.colAlbProveedor_pagado.Caption = "Pagado";
            this.colAlbProveedor_pagado.FieldName = "AlbProveedor_pagado";
            this.colAlbProveedor_pagado.Name = "colAlbProveedor_pagado";
            this.colAlbProveedor_pagado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbProveedor_pagado", "{0:n2}")});
            this.colAlbProveedor_pagado.Visible = true;
            this.colAlbProveedor_pagado.VisibleIndex = 10;
            this.colAlbProveedor_pagado.Width = 44;
            // 
            // colAlbProveedor_provCondPago
            // 
            this.colAlbProveedor_provCondPago.FieldName = "AlbProveedor_provCondPago";
            this.colAlbProveedor_provCondPago.Name = "colAlbProveedor_provCondPago";
            // 
            // colfacturaseleccionada
            // 
            this.colfacturaseleccionada.Caption = "_";
            this.colfacturaseleccionada.FieldName = "facturaseleccionada";
            this.colfacturaseleccionada.Name = "colfacturaseleccionada";
            this.colfacturaseleccionada.Visible = true;
            this.colfacturaseleccionada.VisibleIndex = 0;
            this.colfacturaseleccionada.Width = 36;
            // 
            // colAlbProveedor_provtipoCalle1
            // 
            this.colAlbProveedor_provtipoCalle1.FieldName = "AlbProveedor_provtipoCalle1";
            this.colAlbProveedor_provtipoCalle1.Name = "colAlbProveedor_provtipoCalle1";
            // 
            // colAlbProveedor_Serie
            // 
            this.colAlbProveedor_Serie.Caption = "Serie";
            this.colAlbProveedor_Serie.FieldName = "AlbProveedor_Serie";
            this.colAlbProveedor_Serie.Name = "colAlbProveedor_Serie";
            this.colAlbProveedor_Serie.Visible = true;
            this.colAlbProveedor_Serie.VisibleIndex = 3;
            this.colAlbProveedor_Serie.Width = 36;
            // 
            // toolStripButtondepar
            // 
            this.toolStripButtondepar.Image = Resource32.computer;
            this.toolStripButtondepar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtondepar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtondepar.Name = "toolStripButtondepar";
            this.toolStripButtondepar.Size = new System.Drawing.Size(212, 36);
            this.toolStripButtondepar.Text = "Actualizar Datos Departamentos";
            this.toolStripButtondepar.Click += new System.EventHandler(this.toolStripButtondepar_Click);
            // 
            // frmListadoFacturasProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 636);
            this.Name = "frmListadoFacturasProveedor";
            this.Text = "Listado de facturas de proveedor";
            this.Titulo = "Listado de facturas de proveedor";
            this.Load += new System.EventHandler(this.frmListadoFacturasProveedor_Load);
            this.Shown += new System.EventHandler(this.frmListadoFacturasProveedor_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoFacturasProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_FACT_PROV_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaProveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).EndInit();
            this.eRP_FACTURA_PROVBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_PROVBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_PROVBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton tsbRecibo;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.FacturaProveedorDS facturaProveedorDS1;
        private System.Windows.Forms.BindingSource ERP_FACT_PROV_BS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private DevExpress.XtraGrid.GridControl ugFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_CodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_NumAlbProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provrazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_providentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provtipoCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provcalle;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provlocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provprovincia;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provpais;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provoLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provcodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provemail;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provtelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provbanco;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_statusFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_FactProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_UserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_FechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_pagado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provCondPago;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturaseleccionada;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_provtipoCalle1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedor_Serie;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButtondepar;
    }
}
