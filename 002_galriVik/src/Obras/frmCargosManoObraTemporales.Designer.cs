namespace galriVik.Obras
{
    partial class frmCargosManoObraTemporales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargosManoObraTemporales));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnmarcatodos = new System.Windows.Forms.ToolStripButton();
            this.btndesmarca = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btndescartar = new System.Windows.Forms.ToolStripButton();
            this.btnvalidados = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btncambiaobra = new System.Windows.Forms.ToolStripButton();
            this.bs_ManoObra = new System.Windows.Forms.BindingSource(this.components);
            this.erpTmpObrCargosManoObraCollection1 = new BusinessObjects.ErpTmpObrCargosManoObraCollection();
            this.gridControlManoObra = new DevExpress.XtraGrid.GridControl();
            this.gridViewManoObra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObra1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colClasificaCargofk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipocargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartamentomn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaSupervision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codclasifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsrTecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombretecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObra4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFase4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAviso3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDoc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturar4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCargo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ManoObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlManoObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewManoObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControlManoObra);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControlManoObra, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Cargos de Mano de Obra Insertados Desde la Agenda";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnsalir,
            this.toolStripSeparator1,
            this.btnmarcatodos,
            this.btndesmarca,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.btndescartar,
            this.btnvalidados,
            this.toolStripButton2,
            this.toolStripButton3,
            this.btncambiaobra});
            this.toolStrip1.Location = new System.Drawing.Point(0, 399);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(618, 25);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(49, 22);
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnmarcatodos
            // 
            this.btnmarcatodos.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmarcatodos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmarcatodos.Name = "btnmarcatodos";
            this.btnmarcatodos.Size = new System.Drawing.Size(98, 22);
            this.btnmarcatodos.Text = "Marcar Todos";
            this.btnmarcatodos.Click += new System.EventHandler(this.btnmarcatodos_Click);
            // 
            // btndesmarca
            // 
            this.btndesmarca.Image = Resource22._1272915523_receipt_icon22;
            this.btndesmarca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndesmarca.Name = "btndesmarca";
            this.btndesmarca.Size = new System.Drawing.Size(117, 22);
            this.btndesmarca.Text = "Desmarcar Todos";
            this.btndesmarca.Click += new System.EventHandler(this.btndesmarca_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(140, 22);
            this.toolStripButton1.Text = "Validar Seleccionados";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btndescartar
            // 
            this.btndescartar.Image = Resource22.process_stop;
            this.btndescartar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndescartar.Name = "btndescartar";
            this.btndescartar.Size = new System.Drawing.Size(154, 22);
            this.btndescartar.Text = "Descartar Seleccionados";
            this.btndescartar.Click += new System.EventHandler(this.btndescartar_Click);
            // 
            // btnvalidados
            // 
            this.btnvalidados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnvalidados.Name = "btnvalidados";
            this.btnvalidados.Size = new System.Drawing.Size(105, 19);
            this.btnvalidados.Tag = "0";
            this.btnvalidados.Text = "Mostrar Validados";
            this.btnvalidados.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton2.Text = "Cambiar  Departamento";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(142, 20);
            this.toolStripButton3.Text = "Cambiar Clasificación";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btncambiaobra
            // 
            this.btncambiaobra.Image = Resource22._1272916723_highlight_icon22;
            this.btncambiaobra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiaobra.Name = "btncambiaobra";
            this.btncambiaobra.Size = new System.Drawing.Size(155, 20);
            this.btncambiaobra.Text = "Cambiar Obra/Apartado";
            this.btncambiaobra.Click += new System.EventHandler(this.btncambiaobra_Click);
            // 
            // erpTmpObrCargosManoObraCollection1
            // 
            this.erpTmpObrCargosManoObraCollection1.AllowDelete = true;
            this.erpTmpObrCargosManoObraCollection1.AllowEdit = true;
            this.erpTmpObrCargosManoObraCollection1.AllowNew = true;
            this.erpTmpObrCargosManoObraCollection1.EnableHierarchicalBinding = true;
            this.erpTmpObrCargosManoObraCollection1.Filter = "";
            this.erpTmpObrCargosManoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTmpObrCargosManoObraCollection1.Sort = "";
            // 
            // gridControlManoObra
            // 
            this.gridControlManoObra.DataSource = this.bs_ManoObra;
            this.gridControlManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlManoObra.Location = new System.Drawing.Point(0, 33);
            this.gridControlManoObra.MainView = this.gridViewManoObra;
            this.gridControlManoObra.Name = "gridControlManoObra";
            this.gridControlManoObra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit5,
            this.repositoryItemPictureEdit6,
            this.repositoryItemTextEdit1});
            this.gridControlManoObra.Size = new System.Drawing.Size(618, 391);
            this.gridControlManoObra.TabIndex = 34;
            this.gridControlManoObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewManoObra,
            this.gridView3});
            // 
            // gridViewManoObra
            // 
            this.gridViewManoObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCliente1,
            this.colObra1,
            this.colFase1,
            this.colCodEmp,
            this.colNombre,
            this.colComentario1,
            this.colFecha1,
            this.colCantidad1,
            this.colClasificaCargofk,
            this.colPrecio1,
            this.colTipocargo,
            this.colEstado1,
            this.colAviso,
            this.colCosto,
            this.colTipoDoc,
            this.colCento,
            this.colNumero,
            this.colEjercicio,
            this.colFacturar1,
            this.colKms,
            this.colImporte,
            this.coldepartamentomn,
            this.colDescartado,
            this.colValidado,
            this.colFechaSupervision,
            this.codclasifica,
            this.colUsrTecnico,
            this.colnombretecnico,
            this.colnombreobra,
            this.colnombreapartado});
            this.gridViewManoObra.GridControl = this.gridControlManoObra;
            this.gridViewManoObra.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewManoObra.Name = "gridViewManoObra";
            this.gridViewManoObra.OptionsCustomization.AllowRowSizing = true;
            this.gridViewManoObra.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewManoObra.OptionsSelection.MultiSelect = true;
            this.gridViewManoObra.OptionsView.RowAutoHeight = true;
            this.gridViewManoObra.OptionsView.ShowAutoFilterRow = true;
            this.gridViewManoObra.OptionsView.ShowFooter = true;
            this.gridViewManoObra.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewManoObra_CustomDrawCell);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.OptionsColumn.AllowEdit = false;
            // 
            // colCliente1
            // 
            this.colCliente1.FieldName = "Cliente";
            this.colCliente1.Name = "colCliente1";
            this.colCliente1.OptionsColumn.AllowEdit = false;
            // 
            // colObra1
            // 
            this.colObra1.FieldName = "Obra";
            this.colObra1.Name = "colObra1";
            this.colObra1.OptionsColumn.AllowEdit = false;
            // 
            // colFase1
            // 
            this.colFase1.FieldName = "Fase";
            this.colFase1.Name = "colFase1";
            this.colFase1.OptionsColumn.AllowEdit = false;
            this.colFase1.Width = 51;
            // 
            // colCodEmp
            // 
            this.colCodEmp.Caption = "Empleado";
            this.colCodEmp.FieldName = "CodEmp";
            this.colCodEmp.Name = "colCodEmp";
            this.colCodEmp.OptionsColumn.AllowEdit = false;
            this.colCodEmp.Visible = true;
            this.colCodEmp.VisibleIndex = 0;
            this.colCodEmp.Width = 67;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Descripción";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 186;
            // 
            // colComentario1
            // 
            this.colComentario1.FieldName = "Comentario";
            this.colComentario1.Name = "colComentario1";
            this.colComentario1.OptionsColumn.AllowEdit = false;
            this.colComentario1.Visible = true;
            this.colComentario1.VisibleIndex = 2;
            this.colComentario1.Width = 89;
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.OptionsColumn.AllowEdit = false;
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 3;
            this.colFecha1.Width = 71;
            // 
            // colCantidad1
            // 
            this.colCantidad1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCantidad1.FieldName = "Cantidad";
            this.colCantidad1.Name = "colCantidad1";
            this.colCantidad1.Visible = true;
            this.colCantidad1.VisibleIndex = 6;
            this.colCantidad1.Width = 76;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // colClasificaCargofk
            // 
            this.colClasificaCargofk.FieldName = "ClasificaCargofk";
            this.colClasificaCargofk.Name = "colClasificaCargofk";
            // 
            // colPrecio1
            // 
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.OptionsColumn.AllowEdit = false;
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 5;
            this.colPrecio1.Width = 55;
            // 
            // colTipocargo
            // 
            this.colTipocargo.Caption = "Tipo";
            this.colTipocargo.FieldName = "colTipocargo";
            this.colTipocargo.Name = "colTipocargo";
            this.colTipocargo.OptionsColumn.AllowEdit = false;
            this.colTipocargo.UnboundExpression = "Iif([TipoCargo]=0,'Precio'  ,'Costo' )";
            this.colTipocargo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTipocargo.Visible = true;
            this.colTipocargo.VisibleIndex = 4;
            this.colTipocargo.Width = 63;
            // 
            // colEstado1
            // 
            this.colEstado1.FieldName = "Estado";
            this.colEstado1.Name = "colEstado1";
            this.colEstado1.OptionsColumn.AllowEdit = false;
            // 
            // colAviso
            // 
            this.colAviso.FieldName = "Aviso";
            this.colAviso.Name = "colAviso";
            this.colAviso.OptionsColumn.AllowEdit = false;
            // 
            // colCosto
            // 
            this.colCosto.FieldName = "Costo";
            this.colCosto.Name = "colCosto";
            this.colCosto.OptionsColumn.AllowEdit = false;
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.OptionsColumn.AllowEdit = false;
            // 
            // colCento
            // 
            this.colCento.FieldName = "Cento";
            this.colCento.Name = "colCento";
            this.colCento.OptionsColumn.AllowEdit = false;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.AllowEdit = false;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.OptionsColumn.AllowEdit = false;
            // 
            // colFacturar1
            // 
            this.colFacturar1.Caption = "Facturable";
            this.colFacturar1.FieldName = "Facturar";
            this.colFacturar1.Name = "colFacturar1";
            this.colFacturar1.OptionsColumn.AllowEdit = false;
            this.colFacturar1.Visible = true;
            this.colFacturar1.VisibleIndex = 8;
            this.colFacturar1.Width = 59;
            // 
            // colKms
            // 
            this.colKms.FieldName = "Kms";
            this.colKms.Name = "colKms";
            this.colKms.OptionsColumn.AllowEdit = false;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.FieldName = "colImporte";
            this.colImporte.Name = "colImporte";
            this.colImporte.OptionsColumn.AllowEdit = false;
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colImporte", "{0:n2}")});
            this.colImporte.UnboundExpression = "[Precio] * [Cantidad]";
            this.colImporte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 7;
            this.colImporte.Width = 71;
            // 
            // coldepartamentomn
            // 
            this.coldepartamentomn.Caption = "Dpto.";
            this.coldepartamentomn.FieldName = "CodDepartamento";
            this.coldepartamentomn.Name = "coldepartamentomn";
            this.coldepartamentomn.OptionsColumn.AllowEdit = false;
            this.coldepartamentomn.Visible = true;
            this.coldepartamentomn.VisibleIndex = 9;
            this.coldepartamentomn.Width = 43;
            // 
            // colDescartado
            // 
            this.colDescartado.FieldName = "Descartado";
            this.colDescartado.Name = "colDescartado";
            this.colDescartado.OptionsColumn.AllowEdit = false;
            this.colDescartado.Visible = true;
            this.colDescartado.VisibleIndex = 11;
            // 
            // colValidado
            // 
            this.colValidado.FieldName = "Validado";
            this.colValidado.Name = "colValidado";
            this.colValidado.OptionsColumn.AllowEdit = false;
            this.colValidado.Visible = true;
            this.colValidado.VisibleIndex = 12;
            // 
            // colFechaSupervision
            // 
            this.colFechaSupervision.FieldName = "FechaSupervision";
            this.colFechaSupervision.Name = "colFechaSupervision";
            this.colFechaSupervision.OptionsColumn.AllowEdit = false;
            this.colFechaSupervision.Visible = true;
            this.colFechaSupervision.VisibleIndex = 10;
            // 
            // codclasifica
            // 
            this.codclasifica.Caption = "Clasifica";
            this.codclasifica.FieldName = "codclasifica";
            this.codclasifica.Name = "codclasifica";
            this.codclasifica.OptionsColumn.AllowEdit = false;
            this.codclasifica.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.codclasifica.Visible = true;
            this.codclasifica.VisibleIndex = 13;
            // 
            // colUsrTecnico
            // 
            this.colUsrTecnico.Caption = "Técnico";
            this.colUsrTecnico.FieldName = "UsrTecnico";
            this.colUsrTecnico.Name = "colUsrTecnico";
            this.colUsrTecnico.Visible = true;
            this.colUsrTecnico.VisibleIndex = 14;
            // 
            // colnombretecnico
            // 
            this.colnombretecnico.Caption = "Nombre Técnico";
            this.colnombretecnico.FieldName = "colnombretecnico";
            this.colnombretecnico.Name = "colnombretecnico";
            this.colnombretecnico.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colnombretecnico.Visible = true;
            this.colnombretecnico.VisibleIndex = 15;
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "nombreobra";
            this.colnombreobra.Name = "colnombreobra";
            this.colnombreobra.Visible = true;
            this.colnombreobra.VisibleIndex = 16;
            // 
            // colnombreapartado
            // 
            this.colnombreapartado.Caption = "Nombre Apartado";
            this.colnombreapartado.FieldName = "nombreapartado";
            this.colnombreapartado.Name = "colnombreapartado";
            this.colnombreapartado.Visible = true;
            this.colnombreapartado.VisibleIndex = 17;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ReadOnly = true;
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Appearance.Image = global::galriVik.Properties.Resources.applications_office;
            this.repositoryItemPictureEdit5.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId4,
            this.colCliente4,
            this.colObra4,
            this.colFase4,
            this.colCodEmp,
            this.colNombre3,
            this.colComentario4,
            this.colFecha4,
            this.colCantidad4,
            this.colPrecio4,
            this.colUnidad1,
            this.colEstado4,
            this.colAviso3,
            this.colCosto3,
            this.colTipoDoc3,
            this.colCento,
            this.colNumero3,
            this.colEjercicio3,
            this.colFacturar4,
            this.colKms,
            this.colTipoCargo1,
            this.colFacturado2});
            this.gridView3.GridControl = this.gridControlManoObra;
            this.gridView3.Name = "gridView3";
            // 
            // colId4
            // 
            this.colId4.FieldName = "Id";
            this.colId4.Name = "colId4";
            this.colId4.Visible = true;
            this.colId4.VisibleIndex = 1;
            // 
            // colCliente4
            // 
            this.colCliente4.FieldName = "Cliente";
            this.colCliente4.Name = "colCliente4";
            this.colCliente4.Visible = true;
            this.colCliente4.VisibleIndex = 2;
            // 
            // colObra4
            // 
            this.colObra4.FieldName = "Obra";
            this.colObra4.Name = "colObra4";
            this.colObra4.Visible = true;
            this.colObra4.VisibleIndex = 3;
            // 
            // colFase4
            // 
            this.colFase4.FieldName = "Fase";
            this.colFase4.Name = "colFase4";
            this.colFase4.Visible = true;
            this.colFase4.VisibleIndex = 4;
            // 
            // colNombre3
            // 
            this.colNombre3.FieldName = "Nombre";
            this.colNombre3.Name = "colNombre3";
            this.colNombre3.Visible = true;
            this.colNombre3.VisibleIndex = 5;
            // 
            // colComentario4
            // 
            this.colComentario4.FieldName = "Comentario";
            this.colComentario4.Name = "colComentario4";
            this.colComentario4.Visible = true;
            this.colComentario4.VisibleIndex = 6;
            // 
            // colFecha4
            // 
            this.colFecha4.FieldName = "Fecha";
            this.colFecha4.Name = "colFecha4";
            this.colFecha4.Visible = true;
            this.colFecha4.VisibleIndex = 7;
            // 
            // colCantidad4
            // 
            this.colCantidad4.FieldName = "Cantidad";
            this.colCantidad4.Name = "colCantidad4";
            this.colCantidad4.Visible = true;
            this.colCantidad4.VisibleIndex = 8;
            // 
            // colPrecio4
            // 
            this.colPrecio4.FieldName = "Precio";
            this.colPrecio4.Name = "colPrecio4";
            this.colPrecio4.Visible = true;
            this.colPrecio4.VisibleIndex = 9;
            // 
            // colUnidad1
            // 
            this.colUnidad1.FieldName = "Unidad";
            this.colUnidad1.Name = "colUnidad1";
            this.colUnidad1.Visible = true;
            this.colUnidad1.VisibleIndex = 10;
            // 
            // colEstado4
            // 
            this.colEstado4.FieldName = "Estado";
            this.colEstado4.Name = "colEstado4";
            this.colEstado4.Visible = true;
            this.colEstado4.VisibleIndex = 11;
            // 
            // colAviso3
            // 
            this.colAviso3.FieldName = "Aviso";
            this.colAviso3.Name = "colAviso3";
            this.colAviso3.Visible = true;
            this.colAviso3.VisibleIndex = 12;
            // 
            // colCosto3
            // 
            this.colCosto3.FieldName = "Costo";
            this.colCosto3.Name = "colCosto3";
            this.colCosto3.Visible = true;
            this.colCosto3.VisibleIndex = 13;
            // 
            // colTipoDoc3
            // 
            this.colTipoDoc3.FieldName = "TipoDoc";
            this.colTipoDoc3.Name = "colTipoDoc3";
            this.colTipoDoc3.Visible = true;
            this.colTipoDoc3.VisibleIndex = 14;
            // 
            // colNumero3
            // 
            this.colNumero3.FieldName = "Numero";
            this.colNumero3.Name = "colNumero3";
            this.colNumero3.Visible = true;
            this.colNumero3.VisibleIndex = 15;
            // 
            // colEjercicio3
            // 
            this.colEjercicio3.FieldName = "Ejercicio";
            this.colEjercicio3.Name = "colEjercicio3";
            this.colEjercicio3.Visible = true;
            this.colEjercicio3.VisibleIndex = 16;
            // 
            // colFacturar4
            // 
            this.colFacturar4.FieldName = "Facturar";
            this.colFacturar4.Name = "colFacturar4";
            this.colFacturar4.Visible = true;
            this.colFacturar4.VisibleIndex = 17;
            // 
            // colTipoCargo1
            // 
            this.colTipoCargo1.FieldName = "TipoCargo";
            this.colTipoCargo1.Name = "colTipoCargo1";
            this.colTipoCargo1.Visible = true;
            this.colTipoCargo1.VisibleIndex = 18;
            // 
            // colFacturado2
            // 
            this.colFacturado2.FieldName = "Facturado";
            this.colFacturado2.Name = "colFacturado2";
            this.colFacturado2.Visible = true;
            this.colFacturado2.VisibleIndex = 19;
            // 
            // frmCargosManoObraTemporales
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCargosManoObraTemporales";
            this.Text = "Cargos Pendientes";
            this.Titulo = "Cargos de Mano de Obra Insertados Desde la Agenda";
            this.Load += new System.EventHandler(this.frmCargosManoObraTemporales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCargosManoObraTemporales_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCargosManoObraTemporales_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCargosManoObraTemporales_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bs_ManoObra;
        private DevExpress.XtraGrid.GridControl gridControlManoObra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewManoObra;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colObra1;
        private DevExpress.XtraGrid.Columns.GridColumn colFase1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipocargo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado1;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKms;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentomn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colId4;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente4;
        private DevExpress.XtraGrid.Columns.GridColumn colObra4;
        private DevExpress.XtraGrid.Columns.GridColumn colFase4;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre3;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario4;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha4;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio4;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado4;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso3;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto3;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero3;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio3;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar4;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCargo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado2;
        private BusinessObjects.ErpTmpObrCargosManoObraCollection erpTmpObrCargosManoObraCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescartado;
        private DevExpress.XtraGrid.Columns.GridColumn colValidado;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSupervision;
        private System.Windows.Forms.ToolStripButton btnmarcatodos;
        private System.Windows.Forms.ToolStripButton btndesmarca;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnvalidados;
        private System.Windows.Forms.ToolStripButton btndescartar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn codclasifica;
        private DevExpress.XtraGrid.Columns.GridColumn colClasificaCargofk;
        private DevExpress.XtraGrid.Columns.GridColumn colUsrTecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colnombretecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreapartado;
        private System.Windows.Forms.ToolStripButton btncambiaobra;
    }
}
