namespace galriVik.Almacenes
{
    partial class FrmSeleccionarSeriesPeticiones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionarSeriesPeticiones));
			this.eRP_PRODUCTO_SERIEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpVistaPeticionesLineasCollection1 = new BusinessObjects.ErpVistaPeticionesLineasCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPeticionLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionLineaPetFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionLineaProdFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionLineaComentario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionLineaCoste = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRazonprov = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescripcionprod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClascodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStockreal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltiponombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colstockdestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colclasdestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomclasdes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colopercicion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).BeginInit();
			this.eRP_PRODUCTO_SERIEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.gridControl1);
			this.gradientPanel1.Controls.Add(this.eRP_PRODUCTO_SERIEBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(839, 561);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRODUCTO_SERIEBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(839, 33);
			this.lblTitulo.Text = "Selección de Números de Serie";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(839, 561);
			// 
			// eRP_PRODUCTO_SERIEBindingNavigator
			// 
			this.eRP_PRODUCTO_SERIEBindingNavigator.AddNewItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.CountItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.DeleteItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripButton2});
			this.eRP_PRODUCTO_SERIEBindingNavigator.Location = new System.Drawing.Point(0, 522);
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveFirstItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveLastItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveNextItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MovePreviousItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Name = "eRP_PRODUCTO_SERIEBindingNavigator";
			this.eRP_PRODUCTO_SERIEBindingNavigator.PositionItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Size = new System.Drawing.Size(839, 39);
			this.eRP_PRODUCTO_SERIEBindingNavigator.TabIndex = 28;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Text = "bindingNavigator1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::galriVik.Resource22.aceptar;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(89, 36);
			this.toolStripButton1.Text = "F3 Aceptar";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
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
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(148, 36);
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
			// toolStripButton2
			// 
			this.toolStripButton2.Image = global::galriVik.Resource32.system_log_out;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(88, 36);
			this.toolStripButton2.Text = "ESC Salir";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 33);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemHyperLinkEdit1});
			this.gridControl1.Size = new System.Drawing.Size(839, 489);
			this.gridControl1.TabIndex = 33;
			this.gridControl1.TabStop = false;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.gridControl1.Click += new System.EventHandler(this.gridControl_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpVistaPeticionesLineasCollection1;
			// 
			// erpVistaPeticionesLineasCollection1
			// 
			this.erpVistaPeticionesLineasCollection1.AllowDelete = true;
			this.erpVistaPeticionesLineasCollection1.AllowEdit = true;
			this.erpVistaPeticionesLineasCollection1.AllowNew = true;
			this.erpVistaPeticionesLineasCollection1.EnableHierarchicalBinding = true;
			this.erpVistaPeticionesLineasCollection1.Filter = "";
			this.erpVistaPeticionesLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpVistaPeticionesLineasCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeticionLineaId,
            this.colPeticionLineaPetFk,
            this.colPeticionLineaProdFk,
            this.colPeticionLineaComentario,
            this.colPeticionLineaCoste,
            this.colSeccion,
            this.colCodproveedor,
            this.colRazonprov,
            this.colCodproducto,
            this.colDescripcionprod,
            this.colWeb,
            this.colClascodigo,
            this.colClasnombre,
            this.colStockreal,
            this.coltipo,
            this.coltiponombre,
            this.colubica,
            this.colstockdestino,
            this.colclasdestino,
            this.colnomclasdes,
            this.colserie,
            this.colcantidad,
            this.colopercicion});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			// 
			// colPeticionLineaId
			// 
			this.colPeticionLineaId.Caption = "id";
			this.colPeticionLineaId.FieldName = "PeticionLineaId";
			this.colPeticionLineaId.Name = "colPeticionLineaId";
			this.colPeticionLineaId.OptionsColumn.AllowEdit = false;
			this.colPeticionLineaId.OptionsColumn.AllowFocus = false;
			this.colPeticionLineaId.OptionsColumn.ReadOnly = true;
			// 
			// colPeticionLineaPetFk
			// 
			this.colPeticionLineaPetFk.Caption = "idpet";
			this.colPeticionLineaPetFk.FieldName = "PeticionLineaPetFk";
			this.colPeticionLineaPetFk.Name = "colPeticionLineaPetFk";
			this.colPeticionLineaPetFk.OptionsColumn.AllowEdit = false;
			this.colPeticionLineaPetFk.OptionsColumn.AllowFocus = false;
			this.colPeticionLineaPetFk.OptionsColumn.ReadOnly = true;
			// 
			// colPeticionLineaProdFk
			// 
			this.colPeticionLineaProdFk.Caption = "idprod";
			this.colPeticionLineaProdFk.FieldName = "PeticionLineaProdFk";
			this.colPeticionLineaProdFk.Name = "colPeticionLineaProdFk";
			this.colPeticionLineaProdFk.OptionsColumn.AllowEdit = false;
			this.colPeticionLineaProdFk.OptionsColumn.AllowFocus = false;
			this.colPeticionLineaProdFk.OptionsColumn.ReadOnly = true;
			// 
			// colPeticionLineaComentario
			// 
			this.colPeticionLineaComentario.Caption = "Comentario";
			this.colPeticionLineaComentario.FieldName = "PeticionLineaComentario";
			this.colPeticionLineaComentario.Name = "colPeticionLineaComentario";
			this.colPeticionLineaComentario.OptionsColumn.AllowEdit = false;
			this.colPeticionLineaComentario.OptionsColumn.AllowFocus = false;
			this.colPeticionLineaComentario.OptionsColumn.ReadOnly = true;
			this.colPeticionLineaComentario.Visible = true;
			this.colPeticionLineaComentario.VisibleIndex = 3;
			this.colPeticionLineaComentario.Width = 150;
			// 
			// colPeticionLineaCoste
			// 
			this.colPeticionLineaCoste.Caption = "Precio Compra";
			this.colPeticionLineaCoste.FieldName = "PeticionLineaCoste";
			this.colPeticionLineaCoste.Name = "colPeticionLineaCoste";
			this.colPeticionLineaCoste.OptionsColumn.AllowEdit = false;
			this.colPeticionLineaCoste.OptionsColumn.AllowFocus = false;
			this.colPeticionLineaCoste.OptionsColumn.ReadOnly = true;
			// 
			// colSeccion
			// 
			this.colSeccion.Caption = "Sección";
			this.colSeccion.FieldName = "Seccion";
			this.colSeccion.Name = "colSeccion";
			this.colSeccion.OptionsColumn.AllowEdit = false;
			this.colSeccion.OptionsColumn.AllowFocus = false;
			this.colSeccion.OptionsColumn.ReadOnly = true;
			this.colSeccion.Width = 86;
			// 
			// colCodproveedor
			// 
			this.colCodproveedor.Caption = "Cod. Prov";
			this.colCodproveedor.FieldName = "Codproveedor";
			this.colCodproveedor.Name = "colCodproveedor";
			this.colCodproveedor.OptionsColumn.AllowEdit = false;
			this.colCodproveedor.OptionsColumn.AllowFocus = false;
			this.colCodproveedor.OptionsColumn.ReadOnly = true;
			this.colCodproveedor.Width = 70;
			// 
			// colRazonprov
			// 
			this.colRazonprov.Caption = "Razon";
			this.colRazonprov.FieldName = "Razonprov";
			this.colRazonprov.Name = "colRazonprov";
			this.colRazonprov.OptionsColumn.AllowEdit = false;
			this.colRazonprov.OptionsColumn.AllowFocus = false;
			this.colRazonprov.OptionsColumn.ReadOnly = true;
			// 
			// colCodproducto
			// 
			this.colCodproducto.Caption = "Cod. Prod";
			this.colCodproducto.FieldName = "Codproducto";
			this.colCodproducto.Name = "colCodproducto";
			this.colCodproducto.OptionsColumn.AllowEdit = false;
			this.colCodproducto.OptionsColumn.AllowFocus = false;
			this.colCodproducto.OptionsColumn.ReadOnly = true;
			this.colCodproducto.Visible = true;
			this.colCodproducto.VisibleIndex = 0;
			this.colCodproducto.Width = 62;
			// 
			// colDescripcionprod
			// 
			this.colDescripcionprod.Caption = "Descripción";
			this.colDescripcionprod.FieldName = "Descripcionprod";
			this.colDescripcionprod.Name = "colDescripcionprod";
			this.colDescripcionprod.OptionsColumn.AllowEdit = false;
			this.colDescripcionprod.OptionsColumn.AllowFocus = false;
			this.colDescripcionprod.OptionsColumn.ReadOnly = true;
			this.colDescripcionprod.Visible = true;
			this.colDescripcionprod.VisibleIndex = 1;
			this.colDescripcionprod.Width = 260;
			// 
			// colWeb
			// 
			this.colWeb.Caption = "Web";
			this.colWeb.FieldName = "Web";
			this.colWeb.Name = "colWeb";
			this.colWeb.OptionsColumn.AllowEdit = false;
			this.colWeb.OptionsColumn.AllowFocus = false;
			this.colWeb.OptionsColumn.ReadOnly = true;
			// 
			// colClascodigo
			// 
			this.colClascodigo.Caption = "Cod. Clas";
			this.colClascodigo.FieldName = "Clascodigo";
			this.colClascodigo.Name = "colClascodigo";
			this.colClascodigo.OptionsColumn.AllowEdit = false;
			this.colClascodigo.OptionsColumn.AllowFocus = false;
			this.colClascodigo.OptionsColumn.ReadOnly = true;
			// 
			// colClasnombre
			// 
			this.colClasnombre.Caption = "Clas. Nombre";
			this.colClasnombre.FieldName = "Clasnombre";
			this.colClasnombre.Name = "colClasnombre";
			this.colClasnombre.OptionsColumn.AllowEdit = false;
			this.colClasnombre.OptionsColumn.AllowFocus = false;
			this.colClasnombre.OptionsColumn.ReadOnly = true;
			// 
			// colStockreal
			// 
			this.colStockreal.Caption = "Stock Origen";
			this.colStockreal.FieldName = "Stockreal";
			this.colStockreal.Name = "colStockreal";
			this.colStockreal.OptionsColumn.AllowEdit = false;
			this.colStockreal.OptionsColumn.AllowFocus = false;
			this.colStockreal.OptionsColumn.ReadOnly = true;
			this.colStockreal.Width = 80;
			// 
			// coltipo
			// 
			this.coltipo.Caption = "tipo";
			this.coltipo.FieldName = "PeticionLineaTipo";
			this.coltipo.Name = "coltipo";
			this.coltipo.OptionsColumn.AllowEdit = false;
			this.coltipo.OptionsColumn.AllowFocus = false;
			this.coltipo.OptionsColumn.ReadOnly = true;
			// 
			// coltiponombre
			// 
			this.coltiponombre.Caption = "Operación";
			this.coltiponombre.FieldName = "coltiponombre";
			this.coltiponombre.Name = "coltiponombre";
			this.coltiponombre.OptionsColumn.AllowEdit = false;
			this.coltiponombre.OptionsColumn.AllowFocus = false;
			this.coltiponombre.OptionsColumn.ReadOnly = true;
			this.coltiponombre.UnboundExpression = "Iif([PeticionLineaTipo] == 0,\'Entrada\' ,Iif([PeticionLineaTipo] == 1, \'Salida\' " +
	",\'Traspaso\' ) )";
			this.coltiponombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colubica
			// 
			this.colubica.Caption = "Ubicación";
			this.colubica.FieldName = "ProductoDescCorta";
			this.colubica.Name = "colubica";
			this.colubica.OptionsColumn.AllowEdit = false;
			this.colubica.OptionsColumn.AllowFocus = false;
			this.colubica.OptionsColumn.ReadOnly = true;
			// 
			// colstockdestino
			// 
			this.colstockdestino.Caption = "Stock Destino";
			this.colstockdestino.FieldName = "Stockdestino";
			this.colstockdestino.Name = "colstockdestino";
			this.colstockdestino.OptionsColumn.AllowEdit = false;
			this.colstockdestino.OptionsColumn.AllowFocus = false;
			// 
			// colclasdestino
			// 
			this.colclasdestino.Caption = "Cod. Clas. Destino";
			this.colclasdestino.FieldName = "Clascodigodes";
			this.colclasdestino.Name = "colclasdestino";
			this.colclasdestino.OptionsColumn.AllowEdit = false;
			this.colclasdestino.OptionsColumn.AllowFocus = false;
			// 
			// colnomclasdes
			// 
			this.colnomclasdes.Caption = "Nom. Clas. Destino";
			this.colnomclasdes.FieldName = "Clasnombredes";
			this.colnomclasdes.Name = "colnomclasdes";
			this.colnomclasdes.OptionsColumn.AllowEdit = false;
			this.colnomclasdes.OptionsColumn.AllowFocus = false;
			// 
			// colserie
			// 
			this.colserie.Caption = "Serie";
			this.colserie.ColumnEdit = this.repositoryItemHyperLinkEdit1;
			this.colserie.FieldName = "colserie";
			this.colserie.Name = "colserie";
			this.colserie.OptionsColumn.AllowEdit = false;
			this.colserie.OptionsColumn.AllowFocus = false;
			this.colserie.OptionsColumn.ReadOnly = true;
			this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colserie.Visible = true;
			this.colserie.VisibleIndex = 5;
			this.colserie.Width = 198;
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			this.repositoryItemHyperLinkEdit1.NullText = "Especifique Número de Serie";
			// 
			// colcantidad
			// 
			this.colcantidad.Caption = "Cantidad";
			this.colcantidad.FieldName = "PeticionLineaCantidadEntrega";
			this.colcantidad.Name = "colcantidad";
			this.colcantidad.Visible = true;
			this.colcantidad.VisibleIndex = 4;
			this.colcantidad.Width = 70;
			// 
			// colopercicion
			// 
			this.colopercicion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colopercicion.AppearanceCell.Options.UseFont = true;
			this.colopercicion.Caption = "Operación";
			this.colopercicion.FieldName = "coloperacion";
			this.colopercicion.Name = "colopercicion";
			this.colopercicion.UnboundExpression = "Iif([PeticionLineaTipo] == 0,\'Entrada\' ,Iif([PeticionLineaTipo] == 1, \'Salida\' " +
	",\'Traspaso\' ) )";
			this.colopercicion.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colopercicion.Visible = true;
			this.colopercicion.VisibleIndex = 2;
			this.colopercicion.Width = 71;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
			this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
			this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit1.Mask.EditMask = "n4";
			this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = false;
			this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit1.Mask.PlaceHolder = '0';
			this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n4";
			this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit2.EditFormat.FormatString = "n4";
			this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit2.Mask.EditMask = "n4";
			this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = false;
			this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit2.Mask.PlaceHolder = '0';
			this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// repositoryItemTextEdit3
			// 
			this.repositoryItemTextEdit3.AutoHeight = false;
			this.repositoryItemTextEdit3.DisplayFormat.FormatString = "n4";
			this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit3.EditFormat.FormatString = "n4";
			this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit3.Mask.EditMask = "n4";
			this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = false;
			this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit3.Mask.PlaceHolder = '0';
			this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
			// 
			// repositoryItemTextEdit4
			// 
			this.repositoryItemTextEdit4.AutoHeight = false;
			this.repositoryItemTextEdit4.DisplayFormat.FormatString = "n4";
			this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit4.EditFormat.FormatString = "n4";
			this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit4.Mask.EditMask = "n4";
			this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = false;
			this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit4.Mask.PlaceHolder = '0';
			this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
			// 
			// FrmSeleccionarSeriesPeticiones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(839, 561);
			this.Name = "FrmSeleccionarSeriesPeticiones";
			this.Text = "Selección de Números de Serie";
			this.Titulo = "Selección de Números de Serie";
			this.Load += new System.EventHandler(this.FrmSeleccionarSeriesPeticiones_Load);
			this.Shown += new System.EventHandler(this.FrmSeleccionarSeriesPeticiones_Shown);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).EndInit();
			this.eRP_PRODUCTO_SERIEBindingNavigator.ResumeLayout(false);
			this.eRP_PRODUCTO_SERIEBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_PRODUCTO_SERIEBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaPetFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaProdFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaCoste;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonprov;
        private DevExpress.XtraGrid.Columns.GridColumn colCodproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcionprod;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colClascodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClasnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colStockreal;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltiponombre;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private DevExpress.XtraGrid.Columns.GridColumn colstockdestino;
        private DevExpress.XtraGrid.Columns.GridColumn colclasdestino;
        private DevExpress.XtraGrid.Columns.GridColumn colnomclasdes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaPeticionesLineasCollection erpVistaPeticionesLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colopercicion;
    }
}
