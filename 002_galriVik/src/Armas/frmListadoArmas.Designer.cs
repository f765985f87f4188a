namespace galriVik.Armas
{
    partial class frmListadoArmas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoArmas));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpArmasCollection1 = new BusinessObjects.ErpArmasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFEnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumGi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFGi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLImpor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFImpor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalibre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeposito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApellidos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcuantos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimoasiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(618, 395);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Listado de armas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(618, 395);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(618, 362);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // erpArmasCollection1
            // 
            this.erpArmasCollection1.AllowDelete = true;
            this.erpArmasCollection1.AllowEdit = true;
            this.erpArmasCollection1.AllowNew = true;
            this.erpArmasCollection1.EnableHierarchicalBinding = true;
            this.erpArmasCollection1.Filter = "";
            this.erpArmasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpArmasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFEnt,
            this.colProcede,
            this.colNumGi,
            this.colFGi,
            this.colLImpor,
            this.colFImpor,
            this.colCanti,
            this.colClase,
            this.colMarca,
            this.colEjercicio,
            this.colCalibre,
            this.colNumSerie,
            this.colContra,
            this.colDeposito,
            this.colObse,
            this.colFSalida,
            this.colNombre,
            this.colApellidos,
            this.colPoblacion,
            this.colDireccion,
            this.colProvincia,
            this.colPAL,
            this.colFeL,
            this.colPAR,
            this.colFeR,
            this.colCantidad,
            this.colcuantos,
            this.colexistencia,
            this.colultimoasiento});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFEnt
            // 
            this.colFEnt.Caption = "Fecha Ent. Ult. Asiento";
            this.colFEnt.FieldName = "FEnt";
            this.colFEnt.Name = "colFEnt";
            this.colFEnt.Visible = true;
            this.colFEnt.VisibleIndex = 5;
            this.colFEnt.Width = 82;
            // 
            // colProcede
            // 
            this.colProcede.FieldName = "Procede";
            this.colProcede.Name = "colProcede";
            // 
            // colNumGi
            // 
            this.colNumGi.Caption = "Nº de Guia";
            this.colNumGi.FieldName = "NumGi";
            this.colNumGi.Name = "colNumGi";
            // 
            // colFGi
            // 
            this.colFGi.Caption = "Fecha Guia";
            this.colFGi.FieldName = "FGi";
            this.colFGi.Name = "colFGi";
            // 
            // colLImpor
            // 
            this.colLImpor.Caption = "Licencia Importación";
            this.colLImpor.FieldName = "LImpor";
            this.colLImpor.Name = "colLImpor";
            // 
            // colFImpor
            // 
            this.colFImpor.Caption = "Fecha Import.";
            this.colFImpor.FieldName = "FImpor";
            this.colFImpor.Name = "colFImpor";
            // 
            // colCanti
            // 
            this.colCanti.Caption = "Cantidad";
            this.colCanti.FieldName = "Canti";
            this.colCanti.Name = "colCanti";
            // 
            // colClase
            // 
            this.colClase.Caption = "Clase";
            this.colClase.FieldName = "Clase";
            this.colClase.Name = "colClase";
            this.colClase.Visible = true;
            this.colClase.VisibleIndex = 0;
            this.colClase.Width = 115;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 128;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Visible = true;
            this.colEjercicio.VisibleIndex = 8;
            this.colEjercicio.Width = 37;
            // 
            // colCalibre
            // 
            this.colCalibre.Caption = "Calibre";
            this.colCalibre.FieldName = "Calibre";
            this.colCalibre.Name = "colCalibre";
            this.colCalibre.Visible = true;
            this.colCalibre.VisibleIndex = 2;
            this.colCalibre.Width = 33;
            // 
            // colNumSerie
            // 
            this.colNumSerie.Caption = "Número de Serie";
            this.colNumSerie.FieldName = "NumSerie";
            this.colNumSerie.Name = "colNumSerie";
            this.colNumSerie.Visible = true;
            this.colNumSerie.VisibleIndex = 3;
            this.colNumSerie.Width = 101;
            // 
            // colContra
            // 
            this.colContra.Caption = "Cont.";
            this.colContra.FieldName = "Contra";
            this.colContra.Name = "colContra";
            // 
            // colDeposito
            // 
            this.colDeposito.FieldName = "Deposito";
            this.colDeposito.Name = "colDeposito";
            // 
            // colObse
            // 
            this.colObse.Caption = "Observ.";
            this.colObse.FieldName = "Obse";
            this.colObse.Name = "colObse";
            // 
            // colFSalida
            // 
            this.colFSalida.Caption = "F. Salida";
            this.colFSalida.FieldName = "FSalida";
            this.colFSalida.Name = "colFSalida";
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            // 
            // colApellidos
            // 
            this.colApellidos.FieldName = "Apellidos";
            this.colApellidos.Name = "colApellidos";
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            // 
            // colPAL
            // 
            this.colPAL.Caption = "Permiso Armas";
            this.colPAL.FieldName = "PAL";
            this.colPAL.Name = "colPAL";
            // 
            // colFeL
            // 
            this.colFeL.Caption = "F. Exp. permiso armas";
            this.colFeL.FieldName = "FeL";
            this.colFeL.Name = "colFeL";
            // 
            // colPAR
            // 
            this.colPAR.Caption = "Permiso Rifle";
            this.colPAR.FieldName = "PAR";
            this.colPAR.Name = "colPAR";
            // 
            // colFeR
            // 
            this.colFeR.Caption = "Fecha Permiso Rifle";
            this.colFeR.FieldName = "FeR";
            this.colFeR.Name = "colFeR";
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad Salida";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            // 
            // colcuantos
            // 
            this.colcuantos.Caption = "Nº de Movimientos";
            this.colcuantos.FieldName = "Cuantos";
            this.colcuantos.Name = "colcuantos";
            this.colcuantos.Visible = true;
            this.colcuantos.VisibleIndex = 4;
            this.colcuantos.Width = 46;
            // 
            // colexistencia
            // 
            this.colexistencia.AppearanceCell.Options.UseImage = true;
            this.colexistencia.Caption = "Existencia";
            this.colexistencia.FieldName = "colexistencia";
            this.colexistencia.Name = "colexistencia";
            this.colexistencia.UnboundExpression = "[FSalida]  == ?";
            this.colexistencia.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colexistencia.Visible = true;
            this.colexistencia.VisibleIndex = 7;
            this.colexistencia.Width = 24;
            // 
            // colultimoasiento
            // 
            this.colultimoasiento.Caption = "Ult. Asiento";
            this.colultimoasiento.FieldName = "Maxserie";
            this.colultimoasiento.Name = "colultimoasiento";
            this.colultimoasiento.Visible = true;
            this.colultimoasiento.VisibleIndex = 6;
            this.colultimoasiento.Width = 34;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.bImprimirRejilla,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.tsExcel,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(618, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 30;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.document_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(93, 26);
            this.toolStripButton1.Text = "Nueva Arma";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(177, 26);
            this.bImprimirRejilla.Text = "Ver Detalle de Movimientos";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(120, 26);
            this.toolStripDropDownButton1.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // tsExcel
            // 
            this.tsExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.tsExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(131, 26);
            this.tsExcel.Text = "F7 Exportar a Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // frmListadoArmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.Name = "frmListadoArmas";
            this.Text = "Listado de armas";
            this.Titulo = "Listado de armas";
            this.Load += new System.EventHandler(this.frmListadoArmas_Load);
            this.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private BusinessObjects.ErpArmasCollection erpArmasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFEnt;
        private DevExpress.XtraGrid.Columns.GridColumn colProcede;
        private DevExpress.XtraGrid.Columns.GridColumn colNumGi;
        private DevExpress.XtraGrid.Columns.GridColumn colFGi;
        private DevExpress.XtraGrid.Columns.GridColumn colLImpor;
        private DevExpress.XtraGrid.Columns.GridColumn colFImpor;
        private DevExpress.XtraGrid.Columns.GridColumn colCanti;
        private DevExpress.XtraGrid.Columns.GridColumn colClase;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colCalibre;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colContra;
        private DevExpress.XtraGrid.Columns.GridColumn colDeposito;
        private DevExpress.XtraGrid.Columns.GridColumn colObse;
        private DevExpress.XtraGrid.Columns.GridColumn colFSalida;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colApellidos;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colPAL;
        private DevExpress.XtraGrid.Columns.GridColumn colFeL;
        private DevExpress.XtraGrid.Columns.GridColumn colPAR;
        private DevExpress.XtraGrid.Columns.GridColumn colFeR;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraGrid.Columns.GridColumn colcuantos;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn colexistencia;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraGrid.Columns.GridColumn colultimoasiento;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
