#pragma warning disable 1591

namespace galriVik.Almacenes
{
    partial class FrmCestaCompra
    {
        /// <summary>
        ///  Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCestaCompra));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.btneliminarlinea = new System.Windows.Forms.ToolStripButton();
            this.BtnImportarCesta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnproveedor = new System.Windows.Forms.ToolStripButton();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnvaciarcesta = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarStockTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarComentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadisticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaCestaCompraGestionCollection1 = new BusinessObjects.ErpVistaCestaCompraGestionCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colProductoReferenciaweb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcacod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodbarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferenciaprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunicajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codprovemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovincprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockminimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockmaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockvirtualalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotalalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV60ALM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv180ALM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodclas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(878, 507);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(878, 33);
            this.lblTitulo.Text = "Cesta de Compra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(878, 507);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.bNuevoDetalle,
            this.btneliminarlinea,
            this.BtnImportarCesta,
            this.toolStripSeparator4,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.btnproveedor,
            this.btnpacto,
            this.bExcel,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.btnvaciarcesta,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 468);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(878, 39);
            this.ERP_MODULOS_NAV.TabIndex = 55;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.media_floppy;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(179, 36);
            this.toolStripButton1.Text = "Guardar Cesta de Compra";
            this.toolStripButton1.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = global::galriVik.Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(109, 36);
            this.bNuevoDetalle.Text = "Añadir a Cesta";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // btneliminarlinea
            // 
            this.btneliminarlinea.Image = global::galriVik.Resource22.list_remove;
            this.btneliminarlinea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminarlinea.Name = "btneliminarlinea";
            this.btneliminarlinea.RightToLeftAutoMirrorImage = true;
            this.btneliminarlinea.Size = new System.Drawing.Size(124, 36);
            this.btneliminarlinea.Text = "Eliminar de Cesta";
            this.btneliminarlinea.ToolTipText = "F10";
            this.btneliminarlinea.Click += new System.EventHandler(this.btneliminarlinea_Click);
            // 
            // BtnImportarCesta
            // 
            this.BtnImportarCesta.Image = global::galriVik.Resource32.system_users;
            this.BtnImportarCesta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnImportarCesta.Name = "BtnImportarCesta";
            this.BtnImportarCesta.RightToLeftAutoMirrorImage = true;
            this.BtnImportarCesta.Size = new System.Drawing.Size(121, 36);
            this.BtnImportarCesta.Text = "Importar Cesta";
            this.BtnImportarCesta.ToolTipText = "F10";
            this.BtnImportarCesta.Click += new System.EventHandler(this.BtnImportarCesta_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton2.Text = "Ver Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnproveedor
            // 
            this.btnproveedor.Image = global::galriVik.Properties.Resources.package_x_generic;
            this.btnproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproveedor.Name = "btnproveedor";
            this.btnproveedor.Size = new System.Drawing.Size(116, 36);
            this.btnproveedor.Text = "Ver Proveedor";
            this.btnproveedor.Click += new System.EventHandler(this.btnproveedor_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = global::galriVik.Properties.Resources.system_users;
            this.btnpacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(97, 36);
            this.btnpacto.Text = "Ver Pactos";
            this.btnpacto.Click += new System.EventHandler(this.btnpacto_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::galriVik.Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // btnvaciarcesta
            // 
            this.btnvaciarcesta.Image = global::galriVik.Resource22.edit_delete;
            this.btnvaciarcesta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnvaciarcesta.Name = "btnvaciarcesta";
            this.btnvaciarcesta.RightToLeftAutoMirrorImage = true;
            this.btnvaciarcesta.Size = new System.Drawing.Size(106, 36);
            this.btnvaciarcesta.Text = "Vaciar Cesta";
            this.btnvaciarcesta.ToolTipText = "F10";
            this.btnvaciarcesta.Click += new System.EventHandler(this.btnvaciarcesta_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 33);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(878, 435);
            this.panel4.TabIndex = 57;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 10);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(858, 415);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.consultarStockTodosLosAlmacenesToolStripMenuItem,
            this.modificarComentarioToolStripMenuItem,
            this.imprimirEstadisticasAnualesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(271, 114);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // consultarStockTodosLosAlmacenesToolStripMenuItem
            // 
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Name = "consultarStockTodosLosAlmacenesToolStripMenuItem";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Text = "Consultar Stock Todos los Almacenes";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.consultarStockTodosLosAlmacenesToolStripMenuItem_Click);
            // 
            // modificarComentarioToolStripMenuItem
            // 
            this.modificarComentarioToolStripMenuItem.Name = "modificarComentarioToolStripMenuItem";
            this.modificarComentarioToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.modificarComentarioToolStripMenuItem.Text = "Modificar Comentario";
            this.modificarComentarioToolStripMenuItem.Click += new System.EventHandler(this.modificarComentarioToolStripMenuItem_Click);
            // 
            // imprimirEstadisticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadisticasAnualesToolStripMenuItem.Name = "imprimirEstadisticasAnualesToolStripMenuItem";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.imprimirEstadisticasAnualesToolStripMenuItem.Text = "Imprimir Estadisticas Anuales";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadisticasAnualesToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaCestaCompraGestionCollection1;
            // 
            // erpVistaCestaCompraGestionCollection1
            // 
            this.erpVistaCestaCompraGestionCollection1.AllowDelete = true;
            this.erpVistaCestaCompraGestionCollection1.AllowEdit = true;
            this.erpVistaCestaCompraGestionCollection1.AllowNew = true;
            this.erpVistaCestaCompraGestionCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCestaCompraGestionCollection1.Filter = "";
            this.erpVistaCestaCompraGestionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCestaCompraGestionCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalm,
            this.colCodigo,
            this.colProductoDescripcion,
            this.colPedir,
            this.colProductoReferenciaweb,
            this.colfamilia,
            this.colmarca,
            this.colmarcacod,
            this.colcodbarras,
            this.colModelo,
            this.colreferenciaprov,
            this.colultimacompra,
            this.gridColumn1,
            this.colunicajas,
            this.colprovcliente,
            this.colprovcodigo,
            this.colprovmovil,
            this.colprovnombre,
            this.colprovcalle,
            this.colporcposta,
            this.codprovemail,
            this.collocal,
            this.colprovincprov,
            this.colcontacprov,
            this.colrazon,
            this.colv15,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colubica,
            this.colseccion,
            this.colstockreal,
            this.colvirtual,
            this.colstocktotal,
            this.colstockminimo,
            this.colstockmaximo,
            this.colstockalm,
            this.colstockvirtualalm,
            this.colstocktotalalm,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.colV60ALM,
            this.colv180ALM,
            this.gridColumn10,
            this.colcomentario,
            this.coldiferencia,
            this.colcodclas,
            this.colcodtipo,
            this.coltipo,
            this.colcodusuario,
            this.colnomusuario,
            this.colfecha,
            this.colidprod});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colalm
            // 
            this.colalm.Caption = "Almacén";
            this.colalm.FieldName = "CestaCompraAlm";
            this.colalm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colalm.Name = "colalm";
            this.colalm.OptionsColumn.AllowEdit = false;
            this.colalm.OptionsColumn.AllowFocus = false;
            this.colalm.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colalm.Visible = true;
            this.colalm.VisibleIndex = 0;
            this.colalm.Width = 52;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "ProductoCodigo";
            this.colCodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 114;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripción";
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.AllowFocus = false;
            this.colProductoDescripcion.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 2;
            this.colProductoDescripcion.Width = 212;
            // 
            // colPedir
            // 
            this.colPedir.Caption = "Cantidad";
            this.colPedir.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPedir.DisplayFormat.FormatString = "n4";
            this.colPedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedir.FieldName = "CestaCompraCantidad";
            this.colPedir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPedir.Name = "colPedir";
            this.colPedir.Visible = true;
            this.colPedir.VisibleIndex = 3;
            this.colPedir.Width = 103;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.repositoryItemTextEdit2.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "N4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colProductoReferenciaweb
            // 
            this.colProductoReferenciaweb.Caption = "Referencia Web";
            this.colProductoReferenciaweb.FieldName = "ProductoReferenciaweb";
            this.colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            this.colProductoReferenciaweb.OptionsColumn.AllowEdit = false;
            this.colProductoReferenciaweb.OptionsColumn.AllowFocus = false;
            // 
            // colfamilia
            // 
            this.colfamilia.Caption = "Familia";
            this.colfamilia.FieldName = "FamiliaNombre";
            this.colfamilia.Name = "colfamilia";
            this.colfamilia.OptionsColumn.AllowEdit = false;
            this.colfamilia.OptionsColumn.AllowFocus = false;
            // 
            // colmarca
            // 
            this.colmarca.Caption = "Marca";
            this.colmarca.FieldName = "MarcaNombre";
            this.colmarca.Name = "colmarca";
            this.colmarca.OptionsColumn.AllowEdit = false;
            this.colmarca.OptionsColumn.AllowFocus = false;
            // 
            // colmarcacod
            // 
            this.colmarcacod.Caption = "Cód. Marca";
            this.colmarcacod.FieldName = "MarcaCodigo";
            this.colmarcacod.Name = "colmarcacod";
            this.colmarcacod.OptionsColumn.AllowEdit = false;
            this.colmarcacod.OptionsColumn.AllowFocus = false;
            // 
            // colcodbarras
            // 
            this.colcodbarras.Caption = "Cod. Barras";
            this.colcodbarras.FieldName = "ProductoCodigoBarras";
            this.colcodbarras.Name = "colcodbarras";
            this.colcodbarras.OptionsColumn.AllowEdit = false;
            this.colcodbarras.OptionsColumn.AllowFocus = false;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Módelo";
            this.colModelo.FieldName = "ProductoModelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.OptionsColumn.AllowEdit = false;
            this.colModelo.OptionsColumn.AllowFocus = false;
            // 
            // colreferenciaprov
            // 
            this.colreferenciaprov.Caption = "Referencia Proveedor";
            this.colreferenciaprov.FieldName = "ProductoRefproveedor";
            this.colreferenciaprov.Name = "colreferenciaprov";
            this.colreferenciaprov.OptionsColumn.AllowEdit = false;
            this.colreferenciaprov.OptionsColumn.AllowFocus = false;
            // 
            // colultimacompra
            // 
            this.colultimacompra.Caption = "Última Compra";
            this.colultimacompra.FieldName = "ProductoUltimacompra";
            this.colultimacompra.Name = "colultimacompra";
            this.colultimacompra.OptionsColumn.AllowEdit = false;
            this.colultimacompra.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Última Venta";
            this.gridColumn1.FieldName = "ProductoUltimaventa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // colunicajas
            // 
            this.colunicajas.Caption = "Unds. Caja";
            this.colunicajas.FieldName = "ProductoUndsporcaja";
            this.colunicajas.Name = "colunicajas";
            this.colunicajas.OptionsColumn.AllowEdit = false;
            this.colunicajas.OptionsColumn.AllowFocus = false;
            // 
            // colprovcliente
            // 
            this.colprovcliente.Caption = "Prov. Cod. Clt";
            this.colprovcliente.FieldName = "ProveedorCodCliente";
            this.colprovcliente.Name = "colprovcliente";
            this.colprovcliente.OptionsColumn.AllowEdit = false;
            this.colprovcliente.OptionsColumn.AllowFocus = false;
            // 
            // colprovcodigo
            // 
            this.colprovcodigo.Caption = "Cód. Prov";
            this.colprovcodigo.FieldName = "ProveedorCodigo";
            this.colprovcodigo.Name = "colprovcodigo";
            this.colprovcodigo.OptionsColumn.AllowEdit = false;
            this.colprovcodigo.OptionsColumn.AllowFocus = false;
            // 
            // colprovmovil
            // 
            this.colprovmovil.Caption = "Prov. Movil";
            this.colprovmovil.FieldName = "ProveedorMovil";
            this.colprovmovil.Name = "colprovmovil";
            this.colprovmovil.OptionsColumn.AllowEdit = false;
            this.colprovmovil.OptionsColumn.AllowFocus = false;
            // 
            // colprovnombre
            // 
            this.colprovnombre.Caption = "Prov. Nombre";
            this.colprovnombre.FieldName = "ProveedorNombre";
            this.colprovnombre.Name = "colprovnombre";
            this.colprovnombre.OptionsColumn.AllowEdit = false;
            this.colprovnombre.OptionsColumn.AllowFocus = false;
            // 
            // colprovcalle
            // 
            this.colprovcalle.Caption = "Prov. Direcc";
            this.colprovcalle.FieldName = "ProveedorCalle";
            this.colprovcalle.Name = "colprovcalle";
            this.colprovcalle.OptionsColumn.AllowEdit = false;
            this.colprovcalle.OptionsColumn.AllowFocus = false;
            // 
            // colporcposta
            // 
            this.colporcposta.Caption = "Prov. Cod. Postal";
            this.colporcposta.FieldName = "ProveedorCodPostal";
            this.colporcposta.Name = "colporcposta";
            this.colporcposta.OptionsColumn.AllowEdit = false;
            this.colporcposta.OptionsColumn.AllowFocus = false;
            // 
            // codprovemail
            // 
            this.codprovemail.Caption = "Prov. Email";
            this.codprovemail.FieldName = "ProveedorEmail";
            this.codprovemail.Name = "codprovemail";
            this.codprovemail.OptionsColumn.AllowEdit = false;
            this.codprovemail.OptionsColumn.AllowFocus = false;
            // 
            // collocal
            // 
            this.collocal.Caption = "Prov. Localidad";
            this.collocal.FieldName = "ProveedorLocalidad";
            this.collocal.Name = "collocal";
            this.collocal.OptionsColumn.AllowEdit = false;
            this.collocal.OptionsColumn.AllowFocus = false;
            // 
            // colprovincprov
            // 
            this.colprovincprov.Caption = "Prov. Provincia";
            this.colprovincprov.FieldName = "ProveedorProvincia";
            this.colprovincprov.Name = "colprovincprov";
            this.colprovincprov.OptionsColumn.AllowEdit = false;
            this.colprovincprov.OptionsColumn.AllowFocus = false;
            // 
            // colcontacprov
            // 
            this.colcontacprov.Caption = "Prov. Contacto";
            this.colcontacprov.FieldName = "ProveedorPersonacontacto";
            this.colcontacprov.Name = "colcontacprov";
            this.colcontacprov.OptionsColumn.AllowEdit = false;
            this.colcontacprov.OptionsColumn.AllowFocus = false;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Prov. Razón";
            this.colrazon.FieldName = "ProveedorRazonSocial";
            this.colrazon.Name = "colrazon";
            this.colrazon.OptionsColumn.AllowEdit = false;
            this.colrazon.OptionsColumn.AllowFocus = false;
            // 
            // colv15
            // 
            this.colv15.FieldName = "V15";
            this.colv15.Name = "colv15";
            this.colv15.OptionsColumn.AllowEdit = false;
            this.colv15.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "V30.G";
            this.gridColumn2.FieldName = "V30";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "V180.G";
            this.gridColumn3.FieldName = "V180";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "V60.G";
            this.gridColumn4.FieldName = "V60";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "V365.G";
            this.gridColumn5.FieldName = "V365";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            // 
            // colubica
            // 
            this.colubica.Caption = "Ubicación";
            this.colubica.FieldName = "Ubicacion";
            this.colubica.Name = "colubica";
            this.colubica.OptionsColumn.AllowEdit = false;
            this.colubica.OptionsColumn.AllowFocus = false;
            // 
            // colseccion
            // 
            this.colseccion.Caption = "Sección";
            this.colseccion.FieldName = "SeccionDesc";
            this.colseccion.Name = "colseccion";
            this.colseccion.OptionsColumn.AllowEdit = false;
            this.colseccion.OptionsColumn.AllowFocus = false;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real General";
            this.colstockreal.DisplayFormat.FormatString = "n4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "Stockreal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.OptionsColumn.AllowFocus = false;
            this.colstockreal.Width = 81;
            // 
            // colvirtual
            // 
            this.colvirtual.Caption = "Stock Virtual General";
            this.colvirtual.DisplayFormat.FormatString = "n4";
            this.colvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvirtual.FieldName = "Stockvirtual";
            this.colvirtual.Name = "colvirtual";
            this.colvirtual.OptionsColumn.AllowEdit = false;
            this.colvirtual.OptionsColumn.AllowFocus = false;
            // 
            // colstocktotal
            // 
            this.colstocktotal.Caption = "Stock Total General";
            this.colstocktotal.DisplayFormat.FormatString = "n4";
            this.colstocktotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotal.FieldName = "Realvirtual";
            this.colstocktotal.Name = "colstocktotal";
            this.colstocktotal.OptionsColumn.AllowEdit = false;
            this.colstocktotal.OptionsColumn.AllowFocus = false;
            // 
            // colstockminimo
            // 
            this.colstockminimo.Caption = "Stock Mínimo General";
            this.colstockminimo.DisplayFormat.FormatString = "n4";
            this.colstockminimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockminimo.FieldName = "Sminimo";
            this.colstockminimo.Name = "colstockminimo";
            this.colstockminimo.OptionsColumn.AllowEdit = false;
            this.colstockminimo.OptionsColumn.AllowFocus = false;
            // 
            // colstockmaximo
            // 
            this.colstockmaximo.Caption = "Stock Máximo General";
            this.colstockmaximo.DisplayFormat.FormatString = "n4";
            this.colstockmaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockmaximo.FieldName = "Smaximo";
            this.colstockmaximo.Name = "colstockmaximo";
            this.colstockmaximo.OptionsColumn.AllowEdit = false;
            this.colstockmaximo.OptionsColumn.AllowFocus = false;
            // 
            // colstockalm
            // 
            this.colstockalm.Caption = "Stock Real ";
            this.colstockalm.DisplayFormat.FormatString = "n4";
            this.colstockalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockalm.FieldName = "Stockrealalm";
            this.colstockalm.Name = "colstockalm";
            this.colstockalm.OptionsColumn.AllowEdit = false;
            this.colstockalm.OptionsColumn.AllowFocus = false;
            this.colstockalm.Visible = true;
            this.colstockalm.VisibleIndex = 4;
            this.colstockalm.Width = 92;
            // 
            // colstockvirtualalm
            // 
            this.colstockvirtualalm.Caption = "Stock Virtual ";
            this.colstockvirtualalm.DisplayFormat.FormatString = "n4";
            this.colstockvirtualalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockvirtualalm.FieldName = "Stockvirtualalm";
            this.colstockvirtualalm.Name = "colstockvirtualalm";
            this.colstockvirtualalm.OptionsColumn.AllowEdit = false;
            this.colstockvirtualalm.OptionsColumn.AllowFocus = false;
            this.colstockvirtualalm.Visible = true;
            this.colstockvirtualalm.VisibleIndex = 5;
            this.colstockvirtualalm.Width = 102;
            // 
            // colstocktotalalm
            // 
            this.colstocktotalalm.Caption = "Stock Total ";
            this.colstocktotalalm.DisplayFormat.FormatString = "n4";
            this.colstocktotalalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotalalm.FieldName = "Stockrealvirtualalm";
            this.colstocktotalalm.Name = "colstocktotalalm";
            this.colstocktotalalm.OptionsColumn.AllowEdit = false;
            this.colstocktotalalm.OptionsColumn.AllowFocus = false;
            this.colstocktotalalm.UnboundExpression = "[Stockrealalm] + [Stockvirtualalm]";
            this.colstocktotalalm.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colstocktotalalm.Visible = true;
            this.colstocktotalalm.VisibleIndex = 6;
            this.colstocktotalalm.Width = 86;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Stock Máximo";
            this.gridColumn6.DisplayFormat.FormatString = "n4";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Smaximoalm";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Stock Mínimo";
            this.gridColumn7.DisplayFormat.FormatString = "n4";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Sminimoalm";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "V15.";
            this.gridColumn8.FieldName = "V15alm";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "V30.";
            this.gridColumn9.FieldName = "V30alm";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            // 
            // colV60ALM
            // 
            this.colV60ALM.Caption = "V60.";
            this.colV60ALM.FieldName = "V60alm";
            this.colV60ALM.Name = "colV60ALM";
            this.colV60ALM.OptionsColumn.AllowEdit = false;
            this.colV60ALM.OptionsColumn.AllowFocus = false;
            // 
            // colv180ALM
            // 
            this.colv180ALM.Caption = "V180.";
            this.colv180ALM.FieldName = "V180alm";
            this.colv180ALM.Name = "colv180ALM";
            this.colv180ALM.OptionsColumn.AllowEdit = false;
            this.colv180ALM.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "V365.";
            this.gridColumn10.FieldName = "V365alm";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            // 
            // colcomentario
            // 
            this.colcomentario.Caption = "Comentario";
            this.colcomentario.FieldName = "CestaCompraObservacion";
            this.colcomentario.Name = "colcomentario";
            this.colcomentario.OptionsColumn.AllowEdit = false;
            this.colcomentario.OptionsColumn.AllowFocus = false;
            this.colcomentario.Width = 115;
            // 
            // coldiferencia
            // 
            this.coldiferencia.Caption = "(SMax - S )";
            this.coldiferencia.DisplayFormat.FormatString = "n4";
            this.coldiferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiferencia.FieldName = "coldiferencia";
            this.coldiferencia.Name = "coldiferencia";
            this.coldiferencia.OptionsColumn.AllowEdit = false;
            this.coldiferencia.OptionsColumn.AllowFocus = false;
            this.coldiferencia.UnboundExpression = "Iif( IsNull([Smaximoalm])  Or [Smaximoalm] == 0 , 0 ,[Smaximoalm] - [Stockrealalm" +
    "] )";
            this.coldiferencia.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcodclas
            // 
            this.colcodclas.Caption = "Cód. Clas";
            this.colcodclas.FieldName = "Codclas";
            this.colcodclas.Name = "colcodclas";
            this.colcodclas.OptionsColumn.AllowEdit = false;
            this.colcodclas.OptionsColumn.AllowFocus = false;
            // 
            // colcodtipo
            // 
            this.colcodtipo.Caption = "Cód. Tipo";
            this.colcodtipo.FieldName = "ProductoTipo";
            this.colcodtipo.Name = "colcodtipo";
            this.colcodtipo.OptionsColumn.AllowEdit = false;
            this.colcodtipo.OptionsColumn.AllowFocus = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo Artículo";
            this.coltipo.FieldName = "coltipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.AllowFocus = false;
            this.coltipo.UnboundExpression = "Iif([ProductoTipo] == 0,\'Reposición\'  ,Iif([ProductoTipo] == 1,\'Encargo\'  ,Iif(" +
    "[ProductoTipo] == 2,\'Exposición\'  ,\'Sin Tipo\' ) ) )";
            this.coltipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colcodusuario
            // 
            this.colcodusuario.Caption = "Cód. Usuario";
            this.colcodusuario.FieldName = "UsuarioCod";
            this.colcodusuario.Name = "colcodusuario";
            this.colcodusuario.OptionsColumn.AllowEdit = false;
            this.colcodusuario.OptionsColumn.AllowFocus = false;
            // 
            // colnomusuario
            // 
            this.colnomusuario.Caption = "Nom. Usuario";
            this.colnomusuario.FieldName = "UsuarioNombre";
            this.colnomusuario.Name = "colnomusuario";
            this.colnomusuario.OptionsColumn.AllowEdit = false;
            this.colnomusuario.OptionsColumn.AllowFocus = false;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.FieldName = "CestaCompraFecha";
            this.colfecha.Name = "colfecha";
            // 
            // colidprod
            // 
            this.colidprod.Caption = "Id. Prod";
            this.colidprod.FieldName = "CestaCompraProdFk";
            this.colidprod.Name = "colidprod";
            this.colidprod.OptionsColumn.AllowEdit = false;
            this.colidprod.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // FrmCestaCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 507);
            this.Name = "FrmCestaCompra";
            this.Text = "Cesta de Compra";
            this.Titulo = "Cesta de Compra";
            this.Load += new System.EventHandler(this.FrmCestaCompra_Load);
            this.Shown += new System.EventHandler(this.FrmCestaCompra_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCestaCompra_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmCestaCompra_Layout);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
