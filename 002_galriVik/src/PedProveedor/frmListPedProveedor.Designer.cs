namespace galriVik.PedProveedor
{
    partial class frmListPedProveedor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.eRP_PEDIDO_PROVEEDORBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PEDIDO_PROVEEDORBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedProveedorDS = new TiendaDatos.PedProveedorDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.tsBttModificarRejilla = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnguarda = new System.Windows.Forms.ToolStripMenuItem();
            this.btnselecciona = new System.Windows.Forms.ToolStripMenuItem();
            this.btncarga = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonimportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.tsbttGenAlbaran = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.btnanularfiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.estadoPedProveedorDS1 = new TiendaDatos.EstadoPedProveedorDS();
            this.ugPedidosProveedor = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPedProveedor_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_CodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FechaMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_NumPedProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provdescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provrazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_providentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provtipoCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provcalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provlocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provprovincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provoLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provcodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provtelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provbanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_statusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FactProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_UserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_FVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_Fpago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_porcDcto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_portes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_pagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provCondPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_NotaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_provpais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_estado_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_estado_desc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_fecha_entrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedProveedor_fecha_entrada_real = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObracliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumeroobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnoimbreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobraejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazonclt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnommarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingNavigator)).BeginInit();
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPedidosProveedor)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugPedidosProveedor);
            this.gradientPanel1.Size = new System.Drawing.Size(964, 549);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ugPedidosProveedor, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(964, 33);
            this.lblTitulo.Text = "Pedidos de proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(964, 549);
            // 
            // eRP_PEDIDO_PROVEEDORBindingNavigator
            // 
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.BindingSource = this.eRP_PEDIDO_PROVEEDORBindingSource;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bRefrescar,
            this.bExcel,
            this.toolStripSeparator2,
            this.tsBttFiltrar,
            this.tsBttModificarRejilla,
            this.btnimprimir,
            this.toolStripButtonimportar,
            this.toolStripButton5,
            this.tsbttGenAlbaran,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.btnCambioEstado,
            this.toolStripButton4,
            this.btnanularfiltro,
            this.toolStripButton1,
            this.bSalir});
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Location = new System.Drawing.Point(0, 549);
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Name = "eRP_PEDIDO_PROVEEDORBindingNavigator";
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Size = new System.Drawing.Size(964, 39);
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.TabIndex = 0;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PEDIDO_PROVEEDORBindingSource
            // 
            this.eRP_PEDIDO_PROVEEDORBindingSource.DataMember = "ERP_PEDIDO_PROVEEDOR";
            this.eRP_PEDIDO_PROVEEDORBindingSource.DataSource = this.pedProveedorDS;
            // 
            // pedProveedorDS
            // 
            this.pedProveedorDS.CodigoProveedor = "";
            this.pedProveedorDS.DataSetName = "PedProveedorDS";
            this.pedProveedorDS.ejerDesde = "";
            this.pedProveedorDS.ejerHasta = "";
            this.pedProveedorDS.FechaDesde = new System.DateTime(((long)(0)));
            this.pedProveedorDS.FechaHasta = new System.DateTime(((long)(0)));
            this.pedProveedorDS.FiltraEjercicio = false;
            this.pedProveedorDS.FiltraImportes = false;
            this.pedProveedorDS.FiltroFechas = false;
            this.pedProveedorDS.FiltroProveedor = false;
            this.pedProveedorDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedProveedorDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedProveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Properties.Resources.excell;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.ToolTipText = "F7";
            this.bExcel.Click += new System.EventHandler(this.tsbttExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 36);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // tsBttModificarRejilla
            // 
            this.tsBttModificarRejilla.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.btnselecciona,
            this.btncarga,
            this.desactivarVistaToolStripMenuItem});
            this.tsBttModificarRejilla.Image = Resource22.doc_flecha;
            this.tsBttModificarRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttModificarRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBttModificarRejilla.Name = "tsBttModificarRejilla";
            this.tsBttModificarRejilla.Size = new System.Drawing.Size(96, 36);
            this.tsBttModificarRejilla.Text = "Columnas";
            this.tsBttModificarRejilla.Click += new System.EventHandler(this.tsBttModificarRejilla_Click);
            // 
            // btnguarda
            // 
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(191, 22);
            this.btnguarda.Text = "Guardar Vista";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // btnselecciona
            // 
            this.btnselecciona.Name = "btnselecciona";
            this.btnselecciona.Size = new System.Drawing.Size(191, 22);
            this.btnselecciona.Text = "Seleccionar Columnas";
            this.btnselecciona.Click += new System.EventHandler(this.btnselecciona_Click);
            // 
            // btncarga
            // 
            this.btncarga.Name = "btncarga";
            this.btncarga.Size = new System.Drawing.Size(191, 22);
            this.btncarga.Text = "Cargar Vista ->";
            this.btncarga.Click += new System.EventHandler(this.btncarga_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(94, 36);
            this.btnimprimir.Text = "F8 Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripButtonimportar
            // 
            this.toolStripButtonimportar.Image = Resource22.format_justify_left;
            this.toolStripButtonimportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonimportar.Name = "toolStripButtonimportar";
            this.toolStripButtonimportar.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonimportar.Size = new System.Drawing.Size(108, 26);
            this.toolStripButtonimportar.Text = "Importar Excel";
            this.toolStripButtonimportar.Click += new System.EventHandler(this.toolStripButtonimportar_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.mail_mark_not_junk;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(129, 36);
            this.toolStripButton5.Text = "Cancelar Pedido";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // tsbttGenAlbaran
            // 
            this.tsbttGenAlbaran.Image = global::galriVik.Properties.Resources.bookmark_new;
            this.tsbttGenAlbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttGenAlbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttGenAlbaran.Name = "tsbttGenAlbaran";
            this.tsbttGenAlbaran.Size = new System.Drawing.Size(133, 26);
            this.tsbttGenAlbaran.Text = "F8 Generar Albaran";
            this.tsbttGenAlbaran.Visible = false;
            this.tsbttGenAlbaran.Click += new System.EventHandler(this.tsbttGenAlbaran_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = Resource22.format_justify_fill;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(131, 19);
            this.toolStripButton3.Text = "Cambiar a Pdte Recibir";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(112, 26);
            this.btnCambioEstado.Text = "Cambia Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = Resource22.format_justify_fill;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(77, 19);
            this.toolStripButton4.Text = "Abrir Pedido";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // btnanularfiltro
            // 
            this.btnanularfiltro.Image = Resource22.edit_clear;
            this.btnanularfiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnanularfiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnanularfiltro.Name = "btnanularfiltro";
            this.btnanularfiltro.Size = new System.Drawing.Size(111, 26);
            this.btnanularfiltro.Text = "F9 Anular filtro";
            this.btnanularfiltro.ToolTipText = "F9";
            this.btnanularfiltro.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272922891_document_file_g13303_green_icon_2_22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(99, 26);
            this.toolStripButton1.Text = "Necesidades";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR";
            this.bindingSource1.DataSource = this.estadoPedProveedorDS1;
            // 
            // estadoPedProveedorDS1
            // 
            this.estadoPedProveedorDS1.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ugPedidosProveedor
            // 
            this.ugPedidosProveedor.ContextMenuStrip = this.contextMenuStrip1;
            this.ugPedidosProveedor.DataSource = this.eRP_PEDIDO_PROVEEDORBindingSource;
            this.ugPedidosProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPedidosProveedor.Location = new System.Drawing.Point(0, 33);
            this.ugPedidosProveedor.MainView = this.gridView1;
            this.ugPedidosProveedor.Name = "ugPedidosProveedor";
            this.ugPedidosProveedor.Size = new System.Drawing.Size(964, 516);
            this.ugPedidosProveedor.TabIndex = 34;
            this.ugPedidosProveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(165, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedProveedor_Id,
            this.colPedProveedor_Num,
            this.colPedProveedor_Serie,
            this.colPedProveedor_FCreacion,
            this.colPedProveedor_Fecha,
            this.colPedProveedor_CodProveedor,
            this.colPedProveedor_FechaMod,
            this.colPedProveedor_Activo,
            this.colPedProveedor_BaseImp,
            this.colPedProveedor_IVA,
            this.colPedProveedor_Importe,
            this.colPedProveedor_NumPedProveedor,
            this.colPedProveedor_Ejercicio,
            this.colPedProveedor_RowVersion,
            this.colPedProveedor_periodo,
            this.colPedProveedor_userAlta,
            this.colPedProveedor_userMod,
            this.colPedProveedor_provdescuento,
            this.colPedProveedor_provnombre,
            this.colPedProveedor_provrazonSocial,
            this.colPedProveedor_providentificacionFiscal,
            this.colPedProveedor_provtipoCalle,
            this.colPedProveedor_provcalle,
            this.colPedProveedor_provlocalidad,
            this.colPedProveedor_provprovincia,
            this.colPedProveedor_provoLocalidad,
            this.colPedProveedor_provcodPostal,
            this.colPedProveedor_provemail,
            this.colPedProveedor_provtelefono1,
            this.colPedProveedor_provbanco,
            this.colPedProveedor_RE,
            this.colPedProveedor_statusFacturado,
            this.colPedProveedor_FactProveedor,
            this.colPedProveedor_FechaFactura,
            this.colPedProveedor_UserFactura,
            this.colPedProveedor_FechaUserFactura,
            this.colPedProveedor_FVencimiento,
            this.colPedProveedor_Fpago,
            this.colPedProveedor_porcDcto,
            this.colPedProveedor_portes,
            this.colPedProveedor_pagado,
            this.colPedProveedor_provCondPago,
            this.colPedProveedor_NotaInterna,
            this.colPedProveedor_provpais,
            this.colPedProveedor_estado_fk,
            this.colPedProveedor_estado_desc,
            this.colPedProveedor_fecha_entrada,
            this.colPedProveedor_fecha_entrada_real,
            this.CodDep,
            this.NomDep,
            this.colObracliente,
            this.colcliente,
            this.colnumeroobra,
            this.colnoimbreobra,
            this.colobraejercicio,
            this.colapartado,
            this.colcodcliente,
            this.colrazonclt,
            this.colCodMarca,
            this.colnommarca});
            this.gridView1.GridControl = this.ugPedidosProveedor;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colPedProveedor_Id
            // 
            this.colPedProveedor_Id.FieldName = "PedProveedor_Id";
            this.colPedProveedor_Id.Name = "colPedProveedor_Id";
            this.colPedProveedor_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPedProveedor_Num
            // 
            this.colPedProveedor_Num.Caption = "Núm.";
            this.colPedProveedor_Num.FieldName = "PedProveedor_Num";
            this.colPedProveedor_Num.Name = "colPedProveedor_Num";
            this.colPedProveedor_Num.Visible = true;
            this.colPedProveedor_Num.VisibleIndex = 3;
            this.colPedProveedor_Num.Width = 57;
            // 
            // colPedProveedor_Serie
            // 
            this.colPedProveedor_Serie.Caption = "Serie";
            this.colPedProveedor_Serie.FieldName = "PedProveedor_Serie";
            this.colPedProveedor_Serie.Name = "colPedProveedor_Serie";
            this.colPedProveedor_Serie.Visible = true;
            this.colPedProveedor_Serie.VisibleIndex = 2;
            this.colPedProveedor_Serie.Width = 47;
            // 
            // colPedProveedor_FCreacion
            // 
            this.colPedProveedor_FCreacion.FieldName = "PedProveedor_FCreacion";
            this.colPedProveedor_FCreacion.Name = "colPedProveedor_FCreacion";
            // 
            // colPedProveedor_Fecha
            // 
            this.colPedProveedor_Fecha.Caption = "Fecha";
            this.colPedProveedor_Fecha.FieldName = "PedProveedor_Fecha";
            this.colPedProveedor_Fecha.Name = "colPedProveedor_Fecha";
            this.colPedProveedor_Fecha.Visible = true;
            this.colPedProveedor_Fecha.VisibleIndex = 0;
            this.colPedProveedor_Fecha.Width = 77;
            // 
            // colPedProveedor_CodProveedor
            // 
            this.colPedProveedor_CodProveedor.Caption = "Cod. Proveedor";
            this.colPedProveedor_CodProveedor.FieldName = "PedProveedor_CodProveedor";
            this.colPedProveedor_CodProveedor.Name = "colPedProveedor_CodProveedor";
            this.colPedProveedor_CodProveedor.Visible = true;
            this.colPedProveedor_CodProveedor.VisibleIndex = 4;
            this.colPedProveedor_CodProveedor.Width = 94;
            // 
            // colPedProveedor_FechaMod
            // 
            this.colPedProveedor_FechaMod.FieldName = "PedProveedor_FechaMod";
            this.colPedProveedor_FechaMod.Name = "colPedProveedor_FechaMod";
            // 
            // colPedProveedor_Activo
            // 
            this.colPedProveedor_Activo.FieldName = "PedProveedor_Activo";
            this.colPedProveedor_Activo.Name = "colPedProveedor_Activo";
            // 
            // colPedProveedor_BaseImp
            // 
            this.colPedProveedor_BaseImp.Caption = "Base Imponible";
            this.colPedProveedor_BaseImp.FieldName = "PedProveedor_BaseImp";
            this.colPedProveedor_BaseImp.Name = "colPedProveedor_BaseImp";
            this.colPedProveedor_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PedProveedor_BaseImp", "{0:n2}")});
            this.colPedProveedor_BaseImp.Visible = true;
            this.colPedProveedor_BaseImp.VisibleIndex = 6;
            this.colPedProveedor_BaseImp.Width = 86;
            // 
            // colPedProveedor_IVA
            // 
            this.colPedProveedor_IVA.Caption = "Cuota IVA";
            this.colPedProveedor_IVA.FieldName = "PedProveedor_IVA";
            this.colPedProveedor_IVA.Name = "colPedProveedor_IVA";
            this.colPedProveedor_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PedProveedor_IVA", "{0:n2}")});
            this.colPedProveedor_IVA.Visible = true;
            this.colPedProveedor_IVA.VisibleIndex = 7;
            this.colPedProveedor_IVA.Width = 70;
            // 
            // colPedProveedor_Importe
            // 
            this.colPedProveedor_Importe.Caption = "Total";
            this.colPedProveedor_Importe.FieldName = "PedProveedor_Importe";
            this.colPedProveedor_Importe.Name = "colPedProveedor_Importe";
            this.colPedProveedor_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PedProveedor_Importe", "{0:n2}")});
            this.colPedProveedor_Importe.Visible = true;
            this.colPedProveedor_Importe.VisibleIndex = 8;
            this.colPedProveedor_Importe.Width = 74;
            // 
            // colPedProveedor_NumPedProveedor
            // 
            this.colPedProveedor_NumPedProveedor.Caption = "Su pedido";
            this.colPedProveedor_NumPedProveedor.FieldName = "PedProveedor_NumPedProveedor";
            this.colPedProveedor_NumPedProveedor.Name = "colPedProveedor_NumPedProveedor";
            this.colPedProveedor_NumPedProveedor.Width = 78;
            // 
            // colPedProveedor_Ejercicio
            // 
            this.colPedProveedor_Ejercicio.FieldName = "PedProveedor_Ejercicio";
            this.colPedProveedor_Ejercicio.Name = "colPedProveedor_Ejercicio";
            // 
            // colPedProveedor_RowVersion
            // 
            this.colPedProveedor_RowVersion.FieldName = "PedProveedor_RowVersion";
            this.colPedProveedor_RowVersion.Name = "colPedProveedor_RowVersion";
            this.colPedProveedor_RowVersion.OptionsColumn.ReadOnly = true;
            // 
            // colPedProveedor_periodo
            // 
            this.colPedProveedor_periodo.FieldName = "PedProveedor_periodo";
            this.colPedProveedor_periodo.Name = "colPedProveedor_periodo";
            // 
            // colPedProveedor_userAlta
            // 
            this.colPedProveedor_userAlta.FieldName = "PedProveedor_userAlta";
            this.colPedProveedor_userAlta.Name = "colPedProveedor_userAlta";
            // 
            // colPedProveedor_userMod
            // 
            this.colPedProveedor_userMod.FieldName = "PedProveedor_userMod";
            this.colPedProveedor_userMod.Name = "colPedProveedor_userMod";
            // 
            // colPedProveedor_provdescuento
            // 
            this.colPedProveedor_provdescuento.FieldName = "PedProveedor_provdescuento";
            this.colPedProveedor_provdescuento.Name = "colPedProveedor_provdescuento";
            // 
            // colPedProveedor_provnombre
            // 
            this.colPedProveedor_provnombre.FieldName = "PedProveedor_provnombre";
            this.colPedProveedor_provnombre.Name = "colPedProveedor_provnombre";
            // 
            // colPedProveedor_provrazonSocial
            // 
            this.colPedProveedor_provrazonSocial.Caption = "Proveedor";
            this.colPedProveedor_provrazonSocial.FieldName = "PedProveedor_provrazonSocial";
            this.colPedProveedor_provrazonSocial.Name = "colPedProveedor_provrazonSocial";
            this.colPedProveedor_provrazonSocial.Visible = true;
            this.colPedProveedor_provrazonSocial.VisibleIndex = 5;
            this.colPedProveedor_provrazonSocial.Width = 311;
            // 
            // colPedProveedor_providentificacionFiscal
            // 
            this.colPedProveedor_providentificacionFiscal.Caption = "NIF";
            this.colPedProveedor_providentificacionFiscal.FieldName = "PedProveedor_providentificacionFiscal";
            this.colPedProveedor_providentificacionFiscal.Name = "colPedProveedor_providentificacionFiscal";
            // 
            // colPedProveedor_provtipoCalle
            // 
            this.colPedProveedor_provtipoCalle.FieldName = "PedProveedor_provtipoCalle";
            this.colPedProveedor_provtipoCalle.Name = "colPedProveedor_provtipoCalle";
            // 
            // colPedProveedor_provcalle
            // 
            this.colPedProveedor_provcalle.FieldName = "PedProveedor_provcalle";
            this.colPedProveedor_provcalle.Name = "colPedProveedor_provcalle";
            // 
            // colPedProveedor_provlocalidad
            // 
            this.colPedProveedor_provlocalidad.FieldName = "PedProveedor_provlocalidad";
            this.colPedProveedor_provlocalidad.Name = "colPedProveedor_provlocalidad";
            // 
            // colPedProveedor_provprovincia
            // 
            this.colPedProveedor_provprovincia.FieldName = "PedProveedor_provprovincia";
            this.colPedProveedor_provprovincia.Name = "colPedProveedor_provprovincia";
            // 
            // colPedProveedor_provoLocalidad
            // 
            this.colPedProveedor_provoLocalidad.FieldName = "PedProveedor_provoLocalidad";
            this.colPedProveedor_provoLocalidad.Name = "colPedProveedor_provoLocalidad";
            // 
            // colPedProveedor_provcodPostal
            // 
            this.colPedProveedor_provcodPostal.FieldName = "PedProveedor_provcodPostal";
            this.colPedProveedor_provcodPostal.Name = "colPedProveedor_provcodPostal";
            // 
            // colPedProveedor_provemail
            // 
            this.colPedProveedor_provemail.FieldName = "PedProveedor_provemail";
            this.colPedProveedor_provemail.Name = "colPedProveedor_provemail";
            // 
            // colPedProveedor_provtelefono1
            // 
            this.colPedProveedor_provtelefono1.FieldName = "PedProveedor_provtelefono1";
            this.colPedProveedor_provtelefono1.Name = "colPedProveedor_provtelefono1";
            // 
            // colPedProveedor_provbanco
            // 
            this.colPedProveedor_provbanco.FieldName = "PedProveedor_provbanco";
            this.colPedProveedor_provbanco.Name = "colPedProveedor_provbanco";
            // 
            // colPedProveedor_RE
            // 
            this.colPedProveedor_RE.FieldName = "PedProveedor_RE";
            this.colPedProveedor_RE.Name = "colPedProveedor_RE";
            // 
            // colPedProveedor_statusFacturado
            // 
            this.colPedProveedor_statusFacturado.FieldName = "PedProveedor_statusFacturado";
            this.colPedProveedor_statusFacturado.Name = "colPedProveedor_statusFacturado";
            // 
            // colPedProveedor_FactProveedor
            // 
            this.colPedProveedor_FactProveedor.FieldName = "PedProveedor_FactProveedor";
            this.colPedProveedor_FactProveedor.Name = "colPedProveedor_FactProveedor";
            // 
            // colPedProveedor_FechaFactura
            // 
            this.colPedProveedor_FechaFactura.FieldName = "PedProveedor_FechaFactura";
            this.colPedProveedor_FechaFactura.Name = "colPedProveedor_FechaFactura";
            // 
            // colPedProveedor_UserFactura
            // 
            this.colPedProveedor_UserFactura.FieldName = "PedProveedor_UserFactura";
            this.colPedProveedor_UserFactura.Name = "colPedProveedor_UserFactura";
            // 
            // colPedProveedor_FechaUserFactura
            // 
            this.colPedProveedor_FechaUserFactura.FieldName = "PedProveedor_FechaUserFactura";
            this.colPedProveedor_FechaUserFactura.Name = "colPedProveedor_FechaUserFactura";
            // 
            // colPedProveedor_FVencimiento
            // 
            this.colPedProveedor_FVencimiento.FieldName = "PedProveedor_FVencimiento";
            this.colPedProveedor_FVencimiento.Name = "colPedProveedor_FVencimiento";
            // 
            // colPedProveedor_Fpago
            // 
            this.colPedProveedor_Fpago.FieldName = "PedProveedor_Fpago";
            this.colPedProveedor_Fpago.Name = "colPedProveedor_Fpago";
            // 
            // colPedProveedor_porcDcto
            // 
            this.colPedProveedor_porcDcto.FieldName = "PedProveedor_porcDcto";
            this.colPedProveedor_porcDcto.Name = "colPedProveedor_porcDcto";
            // 
            // colPedProveedor_portes
            // 
            this.colPedProveedor_portes.FieldName = "PedProveedor_portes";
            this.colPedProveedor_portes.Name = "colPedProveedor_portes";
            // 
            // colPedProveedor_pagado
            // 
            this.colPedProveedor_pagado.FieldName = "PedProveedor_pagado";
            this.colPedProveedor_pagado.Name = "colPedProveedor_pagado";
            // 
            // colPedProveedor_provCondPago
            // 
            this.colPedProveedor_provCondPago.FieldName = "PedProveedor_provCondPago";
            this.colPedProveedor_provCondPago.Name = "colPedProveedor_provCondPago";
            // 
            // colPedProveedor_NotaInterna
            // 
            this.colPedProveedor_NotaInterna.Caption = "Observaciones";
            this.colPedProveedor_NotaInterna.FieldName = "PedProveedor_NotaInterna";
            this.colPedProveedor_NotaInterna.Name = "colPedProveedor_NotaInterna";
            // 
            // colPedProveedor_provpais
            // 
            this.colPedProveedor_provpais.FieldName = "PedProveedor_provpais";
            this.colPedProveedor_provpais.Name = "colPedProveedor_provpais";
            // 
            // colPedProveedor_estado_fk
            // 
            this.colPedProveedor_estado_fk.FieldName = "PedProveedor_estado_fk";
            this.colPedProveedor_estado_fk.Name = "colPedProveedor_estado_fk";
            // 
            // colPedProveedor_estado_desc
            // 
            this.colPedProveedor_estado_desc.Caption = "Estado";
            this.colPedProveedor_estado_desc.FieldName = "PedProveedor_estado_desc";
            this.colPedProveedor_estado_desc.Name = "colPedProveedor_estado_desc";
            this.colPedProveedor_estado_desc.Visible = true;
            this.colPedProveedor_estado_desc.VisibleIndex = 9;
            this.colPedProveedor_estado_desc.Width = 72;
            // 
            // colPedProveedor_fecha_entrada
            // 
            this.colPedProveedor_fecha_entrada.Caption = "Fecha Entrada";
            this.colPedProveedor_fecha_entrada.FieldName = "PedProveedor_fecha_entrada";
            this.colPedProveedor_fecha_entrada.Name = "colPedProveedor_fecha_entrada";
            this.colPedProveedor_fecha_entrada.Visible = true;
            this.colPedProveedor_fecha_entrada.VisibleIndex = 1;
            this.colPedProveedor_fecha_entrada.Width = 82;
            // 
            // colPedProveedor_fecha_entrada_real
            // 
            this.colPedProveedor_fecha_entrada_real.FieldName = "PedProveedor_fecha_entrada_real";
            this.colPedProveedor_fecha_entrada_real.Name = "colPedProveedor_fecha_entrada_real";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento ";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nombre Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colObracliente
            // 
            this.colObracliente.Caption = "Cód. Cliente Obra";
            this.colObracliente.FieldName = "Obracliente";
            this.colObracliente.Name = "colObracliente";
            this.colObracliente.Visible = true;
            this.colObracliente.VisibleIndex = 10;
            // 
            // colcliente
            // 
            this.colcliente.Caption = "Cliente Obra";
            this.colcliente.FieldName = "Cliente";
            this.colcliente.Name = "colcliente";
            this.colcliente.Visible = true;
            this.colcliente.VisibleIndex = 11;
            // 
            // colnumeroobra
            // 
            this.colnumeroobra.Caption = "Núm. Obra";
            this.colnumeroobra.FieldName = "Numeroobra";
            this.colnumeroobra.Name = "colnumeroobra";
            this.colnumeroobra.Visible = true;
            this.colnumeroobra.VisibleIndex = 12;
            // 
            // colnoimbreobra
            // 
            this.colnoimbreobra.Caption = "Nombre Obra";
            this.colnoimbreobra.FieldName = "Obranombre";
            this.colnoimbreobra.Name = "colnoimbreobra";
            this.colnoimbreobra.Visible = true;
            this.colnoimbreobra.VisibleIndex = 13;
            // 
            // colobraejercicio
            // 
            this.colobraejercicio.Caption = "Ejercicio Obra";
            this.colobraejercicio.FieldName = "Obraejercicio";
            this.colobraejercicio.Name = "colobraejercicio";
            this.colobraejercicio.Visible = true;
            this.colobraejercicio.VisibleIndex = 14;
            // 
            // colapartado
            // 
            this.colapartado.Caption = "Apartado";
            this.colapartado.FieldName = "Apartado";
            this.colapartado.Name = "colapartado";
            this.colapartado.Visible = true;
            this.colapartado.VisibleIndex = 15;
            // 
            // colcodcliente
            // 
            this.colcodcliente.Caption = "Cód. Cliente Ped";
            this.colcodcliente.FieldName = "Codcliente";
            this.colcodcliente.Name = "colcodcliente";
            // 
            // colrazonclt
            // 
            this.colrazonclt.Caption = "Cliente Ped";
            this.colrazonclt.FieldName = "Nomcliente";
            this.colrazonclt.Name = "colrazonclt";
            // 
            // colCodMarca
            // 
            this.colCodMarca.Caption = "Cód. Marca";
            this.colCodMarca.FieldName = "Codmarca";
            this.colCodMarca.Name = "colCodMarca";
            // 
            // colnommarca
            // 
            this.colnommarca.Caption = "Nom. Marca";
            this.colnommarca.FieldName = "Nommarca";
            this.colnommarca.Name = "colnommarca";
            // 
            // frmListPedProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 588);
            this.Controls.Add(this.eRP_PEDIDO_PROVEEDORBindingNavigator);
            this.Name = "frmListPedProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedidos de proveedor";
            this.Titulo = "Pedidos de proveedor";
            this.Load += new System.EventHandler(this.frmListPedProveedor_Load);
            this.Shown += new System.EventHandler(this.frmListPedProveedor_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListPedProveedor_KeyUp);
            this.Controls.SetChildIndex(this.eRP_PEDIDO_PROVEEDORBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingNavigator)).EndInit();
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.ResumeLayout(false);
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPedidosProveedor)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TiendaDatos.PedProveedorDS pedProveedorDS;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_PROVEEDORBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_PROVEEDORBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ToolStripButton btnanularfiltro;
        private System.Windows.Forms.ToolStripButton tsbttGenAlbaran;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.GridControl ugPedidosProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_CodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FechaMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_NumPedProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provdescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provrazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_providentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provtipoCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provcalle;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provlocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provprovincia;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provoLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provcodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provemail;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provtelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provbanco;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_statusFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FactProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_UserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_FVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_Fpago;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_porcDcto;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_portes;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_pagado;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provCondPago;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_NotaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_provpais;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_estado_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_estado_desc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_fecha_entrada;
        private DevExpress.XtraGrid.Columns.GridColumn colPedProveedor_fecha_entrada_real;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tsBttModificarRejilla;
        private System.Windows.Forms.ToolStripMenuItem btnguarda;
        private System.Windows.Forms.ToolStripMenuItem btnselecciona;
        private System.Windows.Forms.ToolStripMenuItem btncarga;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colObracliente;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colnumeroobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnoimbreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colobraejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colapartado;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonimportar;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colrazonclt;
        private DevExpress.XtraGrid.Columns.GridColumn colCodMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colnommarca;
    }
}
