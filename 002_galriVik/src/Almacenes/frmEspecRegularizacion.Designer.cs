namespace galriVik.Almacenes
{
    partial class frmEspecRegularizacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingNavigator eRP_PRODUCTO_SERIEBindingNavigator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl GridSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaPiezasRegularizacionCollection erpVistaPiezasRegularizacionCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRegula;
        private DevExpress.XtraGrid.Columns.GridColumn colTipocDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colPiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArt;
        private DevExpress.XtraGrid.Columns.GridColumn colCodAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArt;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionado;
        private System.Windows.Forms.ToolStripButton btndocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn coldoc;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem sinSelecciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEspecRegularizacion));
            this.eRP_PRODUCTO_SERIEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridSerie = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPiezasRegularizacionCollection1 = new BusinessObjects.ErpVistaPiezasRegularizacionCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdRegula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipocDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btndocumento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sinSelecciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).BeginInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridSerie);
            this.gradientPanel1.Size = new System.Drawing.Size(797, 415);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.GridSerie, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(797, 33);
            this.lblTitulo.Text = "Resolución de Movimientos de Piezas Automáticas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(797, 415);
            // 
            // eRP_PRODUCTO_SERIEBindingNavigator
            // 
            this.eRP_PRODUCTO_SERIEBindingNavigator.AddNewItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.CountItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.DeleteItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.toolStripSeparator1,
            this.btndocumento,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripButton2});
            this.eRP_PRODUCTO_SERIEBindingNavigator.Location = new System.Drawing.Point(0, 415);
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveFirstItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveLastItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveNextItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MovePreviousItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Name = "eRP_PRODUCTO_SERIEBindingNavigator";
            this.eRP_PRODUCTO_SERIEBindingNavigator.PositionItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Size = new System.Drawing.Size(797, 39);
            this.eRP_PRODUCTO_SERIEBindingNavigator.TabIndex = 0;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22.aceptar;
            this.btnacepta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(89, 36);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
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
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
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
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.toolStripDropDownButton2_Click);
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
            this.toolStripButton2.Image = Resource32.system_log_out;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(88, 36);
            this.toolStripButton2.Text = "ESC Salir";
            this.toolStripButton2.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "prodSerie_NumSerie";
            this.dataGridViewTextBoxColumn1.HeaderText = "Número Serie";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // GridSerie
            // 
            this.GridSerie.ContextMenuStrip = this.contextMenuStrip2;
            this.GridSerie.DataSource = this.bindingSource1;
            this.GridSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSerie.Location = new System.Drawing.Point(0, 33);
            this.GridSerie.MainView = this.gridView1;
            this.GridSerie.Name = "GridSerie";
            this.GridSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridSerie.Size = new System.Drawing.Size(797, 382);
            this.GridSerie.TabIndex = 56;
            this.GridSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridSerie.Load += new System.EventHandler(this.GridSerie_Load);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPiezasRegularizacionCollection1;
            // 
            // erpVistaPiezasRegularizacionCollection1
            // 
            this.erpVistaPiezasRegularizacionCollection1.AllowDelete = true;
            this.erpVistaPiezasRegularizacionCollection1.AllowEdit = true;
            this.erpVistaPiezasRegularizacionCollection1.AllowNew = true;
            this.erpVistaPiezasRegularizacionCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasRegularizacionCollection1.Filter = "";
            this.erpVistaPiezasRegularizacionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasRegularizacionCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdRegula,
            this.colTipocDoc,
            this.colMedida,
            this.colPiezas,
            this.colCodArt,
            this.colCodAlm,
            this.colNombreArt,
            this.colDocumento,
            this.colSeleccionado,
            this.coldoc});
            this.gridView1.GridControl = this.GridSerie;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMedida, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colIdRegula
            // 
            this.colIdRegula.FieldName = "IdRegula";
            this.colIdRegula.Name = "colIdRegula";
            // 
            // colTipocDoc
            // 
            this.colTipocDoc.FieldName = "TipocDoc";
            this.colTipocDoc.Name = "colTipocDoc";
            this.colTipocDoc.Width = 109;
            // 
            // colMedida
            // 
            this.colMedida.DisplayFormat.FormatString = "n0";
            this.colMedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMedida.FieldName = "Medida";
            this.colMedida.Name = "colMedida";
            this.colMedida.Visible = true;
            this.colMedida.VisibleIndex = 4;
            this.colMedida.Width = 99;
            // 
            // colPiezas
            // 
            this.colPiezas.DisplayFormat.FormatString = "n0";
            this.colPiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPiezas.FieldName = "Piezas";
            this.colPiezas.Name = "colPiezas";
            this.colPiezas.Visible = true;
            this.colPiezas.VisibleIndex = 3;
            this.colPiezas.Width = 100;
            // 
            // colCodArt
            // 
            this.colCodArt.FieldName = "CodArt";
            this.colCodArt.Name = "colCodArt";
            // 
            // colCodAlm
            // 
            this.colCodAlm.FieldName = "CodAlm";
            this.colCodAlm.Name = "colCodAlm";
            // 
            // colNombreArt
            // 
            this.colNombreArt.FieldName = "NombreArt";
            this.colNombreArt.Name = "colNombreArt";
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 2;
            this.colDocumento.Width = 105;
            // 
            // colSeleccionado
            // 
            this.colSeleccionado.FieldName = "Seleccionado";
            this.colSeleccionado.Name = "colSeleccionado";
            this.colSeleccionado.Visible = true;
            this.colSeleccionado.VisibleIndex = 0;
            // 
            // coldoc
            // 
            this.coldoc.Caption = "Tipo";
            this.coldoc.FieldName = "coldoc";
            this.coldoc.Name = "coldoc";
            this.coldoc.UnboundExpression = "Iif([TipocDoc] == 0,\'Pedido\'  , Iif([TipocDoc] == 1,\'Albarán\'  ,\'Documento Entre" +
    "ga\' ))";
            this.coldoc.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldoc.Visible = true;
            this.coldoc.VisibleIndex = 1;
            this.coldoc.Width = 106;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btndocumento
            // 
            this.btndocumento.Image = Resource22.bookmark_new;
            this.btndocumento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndocumento.Name = "btndocumento";
            this.btndocumento.Size = new System.Drawing.Size(288, 36);
            this.btndocumento.Text = "Ir a Documento de la Regularización Automática";
            this.btndocumento.Click += new System.EventHandler(this.btndocumento_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sinSelecciónToolStripMenuItem,
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 70);
            // 
            // sinSelecciónToolStripMenuItem
            // 
            this.sinSelecciónToolStripMenuItem.Name = "sinSelecciónToolStripMenuItem";
            this.sinSelecciónToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sinSelecciónToolStripMenuItem.Text = "Sin Selección.";
            this.sinSelecciónToolStripMenuItem.Click += new System.EventHandler(this.sinSelecciónToolStripMenuItem_Click);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // frmEspecRegularizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(797, 454);
            this.Controls.Add(this.eRP_PRODUCTO_SERIEBindingNavigator);
            this.Name = "frmEspecRegularizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resolución de Movimientos de Piezas Automáticas";
            this.Titulo = "Resolución de Movimientos de Piezas Automáticas";
            this.Load += new System.EventHandler(this.frmEspecRegularizacion_Load);
            this.Shown += new System.EventHandler(this.frmEspecRegularizacion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEspecRegularizacion_KeyUp);
            this.Controls.SetChildIndex(this.eRP_PRODUCTO_SERIEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).EndInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.ResumeLayout(false);
            this.eRP_PRODUCTO_SERIEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
