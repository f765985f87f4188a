namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : ControlFormulario.FormBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEjecutarOrdenProduccion));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.btnIniciar = new Infragistics.Win.Misc.UltraButton();
            this.btnPausar = new Infragistics.Win.Misc.UltraButton();
            this.btnReanudar = new Infragistics.Win.Misc.UltraButton();
            this.btnFinalizar = new Infragistics.Win.Misc.UltraButton();
            this.btnImprimir = new Infragistics.Win.Misc.UltraButton();
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpOrdenProduccionCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpOrdenProduccionCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.ordenCodigoproductoLabel1 = new System.Windows.Forms.Label();
            this.ordenDescripcionproductoLabel1 = new System.Windows.Forms.Label();
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblFaseActual = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaltarFases = new Infragistics.Win.Misc.UltraButton();
            this.bborrar = new Infragistics.Win.Misc.UltraButton();
            this.bcrear = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLote = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdenprocesoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenprocesoOrdenid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenprocesoFaseid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenprocesoProceso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenprocesoTiempototal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfinalizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ugmateriales = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdenmaterialId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialOrdenid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialCodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialDescripcionproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialCantidadprevista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialCantidadreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialLoteproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialMovimientostock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialCostetotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialFechamov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialFaseid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialProcesoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenmaterialCantidadMatprima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsolicitacantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.tdeCantidadResultante = new DevExpress.XtraEditors.TextEdit();
            this.btnGuardaUnidades = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingNavigator)).BeginInit();
            this.erpOrdenProduccionCollectionBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugmateriales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdeCantidadResultante.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.btnGuardaUnidades);
            this.gradientPanel1.Controls.Add(this.tdeCantidadResultante);
            this.gradientPanel1.Controls.Add(this.ugmateriales);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.lblCliente);
            this.gradientPanel1.Controls.Add(this.lblColor);
            this.gradientPanel1.Controls.Add(this.lblLote);
            this.gradientPanel1.Controls.Add(this.ultraLabel6);
            this.gradientPanel1.Controls.Add(this.lblFaseActual);
            this.gradientPanel1.Controls.Add(this.ultraLabel1);
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.ordenDescripcionproductoLabel1);
            this.gradientPanel1.Controls.Add(this.ordenCodigoproductoLabel1);
            this.gradientPanel1.Controls.Add(this.ultraLabel10);
            this.gradientPanel1.Controls.Add(this.ultraLabel4);
            this.gradientPanel1.Controls.Add(this.ultraLabel3);
            this.gradientPanel1.Controls.Add(this.ultraLabel2);
            this.gradientPanel1.Size = new System.Drawing.Size(703, 625);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ordenCodigoproductoLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ordenDescripcionproductoLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFaseActual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblLote, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblColor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugmateriales, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tdeCantidadResultante, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnGuardaUnidades, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(703, 33);
            this.lblTitulo.Text = "Producción - Ejecutar fase";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(703, 625);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(522, 128);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(87, 31);
            this.ultraLabel2.TabIndex = 29;
            this.ultraLabel2.Text = "unidades";
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Silver;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(445, 39);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(164, 31);
            this.ultraLabel3.TabIndex = 30;
            this.ultraLabel3.Text = "A producir:";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(0, 356);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(703, 31);
            this.ultraLabel4.TabIndex = 31;
            this.ultraLabel4.Text = "Componentes Materiales";
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(0, 204);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(703, 33);
            this.ultraLabel10.TabIndex = 37;
            this.ultraLabel10.Text = "Procesos Productivos";
            // 
            // btnIniciar
            // 
            this.btnIniciar.ImageSize = new System.Drawing.Size(32, 32);
            this.btnIniciar.Location = new System.Drawing.Point(266, 3);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(80, 43);
            this.btnIniciar.TabIndex = 40;
            this.btnIniciar.Text = "F5 Iniciar";
            this.btnIniciar.Visible = false;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // btnPausar
            // 
            this.btnPausar.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPausar.Location = new System.Drawing.Point(352, 3);
            this.btnPausar.Name = "btnPausar";
            this.btnPausar.Size = new System.Drawing.Size(79, 43);
            this.btnPausar.TabIndex = 41;
            this.btnPausar.Text = "F6 Pausar";
            this.btnPausar.Visible = false;
            this.btnPausar.Click += new System.EventHandler(this.btnPausar_Click);
            // 
            // btnReanudar
            // 
            this.btnReanudar.ImageSize = new System.Drawing.Size(32, 32);
            this.btnReanudar.Location = new System.Drawing.Point(437, 3);
            this.btnReanudar.Name = "btnReanudar";
            this.btnReanudar.Size = new System.Drawing.Size(84, 43);
            this.btnReanudar.TabIndex = 42;
            this.btnReanudar.Text = "F7 Reanudar";
            this.btnReanudar.Visible = false;
            this.btnReanudar.Click += new System.EventHandler(this.btnReanudar_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.ImageSize = new System.Drawing.Size(32, 32);
            this.btnFinalizar.Location = new System.Drawing.Point(527, 3);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(86, 43);
            this.btnFinalizar.TabIndex = 43;
            this.btnFinalizar.Text = "F8 Finalizar";
            this.btnFinalizar.Visible = false;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageSize = new System.Drawing.Size(32, 32);
            this.btnImprimir.Location = new System.Drawing.Point(180, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 43);
            this.btnImprimir.TabIndex = 44;
            this.btnImprimir.Text = "Imprimir etiquetas";
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource
            // 
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource.DataMember = "ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid";
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource.DataSource = this.erpOrdenProduccionCollectionBindingSource;
            // 
            // erpOrdenProduccionCollectionBindingSource
            // 
            this.erpOrdenProduccionCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpOrdenProduccionCollection);
            // 
            // erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource
            // 
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.DataSource = typeof(BusinessObjects.ErpOrdenProduccionMaterialCollection);
            // 
            // erpOrdenProduccionCollectionBindingNavigator
            // 
            this.erpOrdenProduccionCollectionBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.erpOrdenProduccionCollectionBindingNavigator.BindingSource = this.erpOrdenProduccionCollectionBindingSource;
            this.erpOrdenProduccionCollectionBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.erpOrdenProduccionCollectionBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.erpOrdenProduccionCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem});
            this.erpOrdenProduccionCollectionBindingNavigator.Location = new System.Drawing.Point(0, 22);
            this.erpOrdenProduccionCollectionBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.erpOrdenProduccionCollectionBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.erpOrdenProduccionCollectionBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.erpOrdenProduccionCollectionBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.erpOrdenProduccionCollectionBindingNavigator.Name = "erpOrdenProduccionCollectionBindingNavigator";
            this.erpOrdenProduccionCollectionBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.erpOrdenProduccionCollectionBindingNavigator.Size = new System.Drawing.Size(630, 25);
            this.erpOrdenProduccionCollectionBindingNavigator.TabIndex = 38;
            this.erpOrdenProduccionCollectionBindingNavigator.Text = "bindingNavigator1";
            this.erpOrdenProduccionCollectionBindingNavigator.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // erpOrdenProduccionCollectionBindingNavigatorSaveItem
            // 
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.Enabled = false;
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("erpOrdenProduccionCollectionBindingNavigatorSaveItem.Image")));
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.Name = "erpOrdenProduccionCollectionBindingNavigatorSaveItem";
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.erpOrdenProduccionCollectionBindingNavigatorSaveItem.Text = "Guardar datos";
            // 
            // ordenCodigoproductoLabel1
            // 
            this.ordenCodigoproductoLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpOrdenProduccionCollectionBindingSource, "OrdenCodigoproducto", true));
            this.ordenCodigoproductoLabel1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ordenCodigoproductoLabel1.Location = new System.Drawing.Point(8, 42);
            this.ordenCodigoproductoLabel1.Name = "ordenCodigoproductoLabel1";
            this.ordenCodigoproductoLabel1.Size = new System.Drawing.Size(100, 23);
            this.ordenCodigoproductoLabel1.TabIndex = 46;
            // 
            // ordenDescripcionproductoLabel1
            // 
            this.ordenDescripcionproductoLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpOrdenProduccionCollectionBindingSource, "OrdenDescripcionproducto", true));
            this.ordenDescripcionproductoLabel1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ordenDescripcionproductoLabel1.Location = new System.Drawing.Point(114, 42);
            this.ordenDescripcionproductoLabel1.Name = "ordenDescripcionproductoLabel1";
            this.ordenDescripcionproductoLabel1.Size = new System.Drawing.Size(325, 23);
            this.ordenDescripcionproductoLabel1.TabIndex = 47;
            // 
            // erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource
            // 
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.DataMember = "ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid";
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.DataSource = this.erpOrdenProduccionCollectionBindingSource;
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.CurrentChanged += new System.EventHandler(this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource_CurrentChanged);
            // 
            // erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource
            // 
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.DataSource = typeof(BusinessObjects.ErpOrdenProduccionProcesoCollection);
            // 
            // lblFaseActual
            // 
            this.lblFaseActual.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaseActual.Location = new System.Drawing.Point(94, 123);
            this.lblFaseActual.Name = "lblFaseActual";
            this.lblFaseActual.Size = new System.Drawing.Size(316, 31);
            this.lblFaseActual.TabIndex = 50;
            this.lblFaseActual.Text = "unidades";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnSaltarFases);
            this.flowLayoutPanel1.Controls.Add(this.btnFinalizar);
            this.flowLayoutPanel1.Controls.Add(this.btnReanudar);
            this.flowLayoutPanel1.Controls.Add(this.btnPausar);
            this.flowLayoutPanel1.Controls.Add(this.btnIniciar);
            this.flowLayoutPanel1.Controls.Add(this.btnImprimir);
            this.flowLayoutPanel1.Controls.Add(this.bborrar);
            this.flowLayoutPanel1.Controls.Add(this.bcrear);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 572);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(696, 50);
            this.flowLayoutPanel1.TabIndex = 51;
            // 
            // btnSaltarFases
            // 
            this.btnSaltarFases.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSaltarFases.Location = new System.Drawing.Point(619, 3);
            this.btnSaltarFases.Name = "btnSaltarFases";
            this.btnSaltarFases.Size = new System.Drawing.Size(74, 43);
            this.btnSaltarFases.TabIndex = 45;
            this.btnSaltarFases.Text = "Finalizar Parcial";
            this.btnSaltarFases.Visible = false;
            this.btnSaltarFases.Click += new System.EventHandler(this.btnSaltarFases_Click);
            // 
            // bborrar
            // 
            this.bborrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.bborrar.ImageSize = new System.Drawing.Size(32, 32);
            this.bborrar.Location = new System.Drawing.Point(93, 3);
            this.bborrar.Name = "bborrar";
            this.bborrar.Size = new System.Drawing.Size(81, 43);
            this.bborrar.TabIndex = 47;
            this.bborrar.Text = "Borrar Material";
            this.bborrar.Click += new System.EventHandler(this.bborrar_Click_1);
            // 
            // bcrear
            // 
            this.bcrear.Dock = System.Windows.Forms.DockStyle.Left;
            this.bcrear.ImageSize = new System.Drawing.Size(32, 32);
            this.bcrear.Location = new System.Drawing.Point(6, 3);
            this.bcrear.Name = "bcrear";
            this.bcrear.Size = new System.Drawing.Size(81, 43);
            this.bcrear.TabIndex = 48;
            this.bcrear.Text = "Crear Material";
            this.bcrear.Click += new System.EventHandler(this.bcrear_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Fase actual:";
            // 
            // lblLote
            // 
            this.lblLote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpOrdenProduccionCollectionBindingSource, "OrdenLote", true));
            this.lblLote.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLote.Location = new System.Drawing.Point(94, 160);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(206, 31);
            this.lblLote.TabIndex = 53;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ultraLabel6.Location = new System.Drawing.Point(56, 165);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(52, 28);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "Lote:";
            // 
            // lblColor
            // 
            this.lblColor.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblColor.Location = new System.Drawing.Point(325, 165);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(365, 23);
            this.lblColor.TabIndex = 55;
            this.lblColor.Text = "Color: ";
            // 
            // lblCliente
            // 
            this.lblCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpOrdenProduccionCollectionBindingSource, "OrdenClientenombre", true));
            this.lblCliente.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblCliente.Location = new System.Drawing.Point(12, 74);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(417, 23);
            this.lblCliente.TabIndex = 56;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(0, 237);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(703, 119);
            this.gridControl1.TabIndex = 57;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenprocesoId,
            this.colOrdenprocesoOrdenid,
            this.colOrdenprocesoFaseid,
            this.colOrdenprocesoProceso,
            this.colOrdenprocesoTiempototal,
            this.colfinalizado,
            this.colestado});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colOrdenprocesoId
            // 
            this.colOrdenprocesoId.FieldName = "OrdenprocesoId";
            this.colOrdenprocesoId.Name = "colOrdenprocesoId";
            // 
            // colOrdenprocesoOrdenid
            // 
            this.colOrdenprocesoOrdenid.FieldName = "OrdenprocesoOrdenid";
            this.colOrdenprocesoOrdenid.Name = "colOrdenprocesoOrdenid";
            // 
            // colOrdenprocesoFaseid
            // 
            this.colOrdenprocesoFaseid.FieldName = "OrdenprocesoFaseid";
            this.colOrdenprocesoFaseid.Name = "colOrdenprocesoFaseid";
            // 
            // colOrdenprocesoProceso
            // 
            this.colOrdenprocesoProceso.Caption = "Proceso";
            this.colOrdenprocesoProceso.FieldName = "OrdenprocesoProceso";
            this.colOrdenprocesoProceso.Name = "colOrdenprocesoProceso";
            this.colOrdenprocesoProceso.Visible = true;
            this.colOrdenprocesoProceso.VisibleIndex = 1;
            this.colOrdenprocesoProceso.Width = 466;
            // 
            // colOrdenprocesoTiempototal
            // 
            this.colOrdenprocesoTiempototal.Caption = "Tiempo (h)";
            this.colOrdenprocesoTiempototal.FieldName = "OrdenprocesoTiempototal";
            this.colOrdenprocesoTiempototal.Name = "colOrdenprocesoTiempototal";
            this.colOrdenprocesoTiempototal.Visible = true;
            this.colOrdenprocesoTiempototal.VisibleIndex = 2;
            this.colOrdenprocesoTiempototal.Width = 235;
            // 
            // colfinalizado
            // 
            this.colfinalizado.Caption = "Finalizado";
            this.colfinalizado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colfinalizado.FieldName = "OrdenprocesoFinalizado";
            this.colfinalizado.Name = "colfinalizado";
            this.colfinalizado.Width = 104;
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "colestado";
            this.colestado.Name = "colestado";
            this.colestado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 0;
            this.colestado.Width = 141;
            // 
            // ugmateriales
            // 
            this.ugmateriales.DataSource = this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource;
            this.ugmateriales.Location = new System.Drawing.Point(0, 385);
            this.ugmateriales.MainView = this.gridView2;
            this.ugmateriales.Name = "ugmateriales";
            this.ugmateriales.Size = new System.Drawing.Size(703, 183);
            this.ugmateriales.TabIndex = 58;
            this.ugmateriales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.ugmateriales.Click += new System.EventHandler(this.ugmateriales_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenmaterialId,
            this.colOrdenmaterialOrdenid,
            this.colOrdenmaterialCodigoproducto,
            this.colOrdenmaterialDescripcionproducto,
            this.colOrdenmaterialCantidadprevista,
            this.colOrdenmaterialCantidadreal,
            this.colOrdenmaterialLoteproducto,
            this.colOrdenmaterialMovimientostock,
            this.colOrdenmaterialCostetotal,
            this.colOrdenmaterialFechamov,
            this.colOrdenmaterialFaseid,
            this.colOrdenmaterialProcesoid,
            this.colserie,
            this.colstock,
            this.colOrdenmaterialCantidadMatprima,
            this.colsolicitacantidad});
            this.gridView2.GridControl = this.ugmateriales;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            // 
            // colOrdenmaterialId
            // 
            this.colOrdenmaterialId.FieldName = "OrdenmaterialId";
            this.colOrdenmaterialId.Name = "colOrdenmaterialId";
            // 
            // colOrdenmaterialOrdenid
            // 
            this.colOrdenmaterialOrdenid.FieldName = "OrdenmaterialOrdenid";
            this.colOrdenmaterialOrdenid.Name = "colOrdenmaterialOrdenid";
            // 
            // colOrdenmaterialCodigoproducto
            // 
            this.colOrdenmaterialCodigoproducto.Caption = "Código";
            this.colOrdenmaterialCodigoproducto.FieldName = "OrdenmaterialCodigoproducto";
            this.colOrdenmaterialCodigoproducto.Name = "colOrdenmaterialCodigoproducto";
            this.colOrdenmaterialCodigoproducto.Visible = true;
            this.colOrdenmaterialCodigoproducto.VisibleIndex = 1;
            this.colOrdenmaterialCodigoproducto.Width = 134;
            // 
            // colOrdenmaterialDescripcionproducto
            // 
            this.colOrdenmaterialDescripcionproducto.Caption = "Descripción";
            this.colOrdenmaterialDescripcionproducto.FieldName = "OrdenmaterialDescripcionproducto";
            this.colOrdenmaterialDescripcionproducto.Name = "colOrdenmaterialDescripcionproducto";
            this.colOrdenmaterialDescripcionproducto.Visible = true;
            this.colOrdenmaterialDescripcionproducto.VisibleIndex = 2;
            this.colOrdenmaterialDescripcionproducto.Width = 333;
            // 
            // colOrdenmaterialCantidadprevista
            // 
            this.colOrdenmaterialCantidadprevista.Caption = "Cant. Prevista";
            this.colOrdenmaterialCantidadprevista.FieldName = "OrdenmaterialCantidadprevista";
            this.colOrdenmaterialCantidadprevista.Name = "colOrdenmaterialCantidadprevista";
            this.colOrdenmaterialCantidadprevista.Visible = true;
            this.colOrdenmaterialCantidadprevista.VisibleIndex = 3;
            this.colOrdenmaterialCantidadprevista.Width = 94;
            // 
            // colOrdenmaterialCantidadreal
            // 
            this.colOrdenmaterialCantidadreal.Caption = "Cant. Real";
            this.colOrdenmaterialCantidadreal.FieldName = "OrdenmaterialCantidadreal";
            this.colOrdenmaterialCantidadreal.Name = "colOrdenmaterialCantidadreal";
            this.colOrdenmaterialCantidadreal.Visible = true;
            this.colOrdenmaterialCantidadreal.VisibleIndex = 4;
            this.colOrdenmaterialCantidadreal.Width = 97;
            // 
            // colOrdenmaterialLoteproducto
            // 
            this.colOrdenmaterialLoteproducto.Caption = "Lote Producto";
            this.colOrdenmaterialLoteproducto.FieldName = "OrdenmaterialLoteproducto";
            this.colOrdenmaterialLoteproducto.Name = "colOrdenmaterialLoteproducto";
            this.colOrdenmaterialLoteproducto.Width = 197;
            // 
            // colOrdenmaterialMovimientostock
            // 
            this.colOrdenmaterialMovimientostock.FieldName = "OrdenmaterialMovimientostock";
            this.colOrdenmaterialMovimientostock.Name = "colOrdenmaterialMovimientostock";
            // 
            // colOrdenmaterialCostetotal
            // 
            this.colOrdenmaterialCostetotal.FieldName = "OrdenmaterialCostetotal";
            this.colOrdenmaterialCostetotal.Name = "colOrdenmaterialCostetotal";
            // 
            // colOrdenmaterialFechamov
            // 
            this.colOrdenmaterialFechamov.FieldName = "OrdenmaterialFechamov";
            this.colOrdenmaterialFechamov.Name = "colOrdenmaterialFechamov";
            // 
            // colOrdenmaterialFaseid
            // 
            this.colOrdenmaterialFaseid.FieldName = "OrdenmaterialFaseid";
            this.colOrdenmaterialFaseid.Name = "colOrdenmaterialFaseid";
            // 
            // colOrdenmaterialProcesoid
            // 
            this.colOrdenmaterialProcesoid.FieldName = "OrdenmaterialProcesoid";
            this.colOrdenmaterialProcesoid.Name = "colOrdenmaterialProcesoid";
            // 
            // colserie
            // 
            this.colserie.Caption = "Serie / Lote";
            this.colserie.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colserie.FieldName = "colserie";
            this.colserie.Name = "colserie";
            this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colserie.Width = 221;
            // 
            // colstock
            // 
            this.colstock.Caption = "Stock";
            this.colstock.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colstock.FieldName = "colstock";
            this.colstock.Name = "colstock";
            this.colstock.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colstock.Visible = true;
            this.colstock.VisibleIndex = 0;
            this.colstock.Width = 66;
            // 
            // colOrdenmaterialCantidadMatprima
            // 
            this.colOrdenmaterialCantidadMatprima.Caption = "Mat. Prima";
            this.colOrdenmaterialCantidadMatprima.FieldName = "OrdenmaterialCantidadMatprima";
            this.colOrdenmaterialCantidadMatprima.Name = "colOrdenmaterialCantidadMatprima";
            this.colOrdenmaterialCantidadMatprima.Visible = true;
            this.colOrdenmaterialCantidadMatprima.VisibleIndex = 5;
            this.colOrdenmaterialCantidadMatprima.Width = 92;
            // 
            // colsolicitacantidad
            // 
            this.colsolicitacantidad.Caption = "Solicitar Cantidad";
            this.colsolicitacantidad.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colsolicitacantidad.FieldName = "colsolicitacantidad";
            this.colsolicitacantidad.Name = "colsolicitacantidad";
            this.colsolicitacantidad.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colsolicitacantidad.Width = 107;
            // 
            // tdeCantidadResultante
            // 
            this.tdeCantidadResultante.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpOrdenProduccionCollectionBindingSource, "OrdenCantidad", true));
            this.tdeCantidadResultante.Location = new System.Drawing.Point(416, 130);
            this.tdeCantidadResultante.Name = "tdeCantidadResultante";
            this.tdeCantidadResultante.Size = new System.Drawing.Size(100, 20);
            this.tdeCantidadResultante.TabIndex = 59;
            // 
            // btnGuardaUnidades
            // 
            this.btnGuardaUnidades.Location = new System.Drawing.Point(615, 127);
            this.btnGuardaUnidades.Name = "btnGuardaUnidades";
            this.btnGuardaUnidades.Size = new System.Drawing.Size(75, 23);
            this.btnGuardaUnidades.TabIndex = 60;
            this.btnGuardaUnidades.Text = "Guardar";
            this.btnGuardaUnidades.UseVisualStyleBackColor = true;
            this.btnGuardaUnidades.Visible = false;
            this.btnGuardaUnidades.Click += new System.EventHandler(this.btnGuardaUnidades_Click);
            // 
            // frmEjecutarOrdenProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(703, 625);
            this.Controls.Add(this.erpOrdenProduccionCollectionBindingNavigator);
            this.Name = "frmEjecutarOrdenProduccion";
            this.Text = "Producción - Ejecutar fase";
            this.Titulo = "Producción - Ejecutar fase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEjecutarOrdenProduccion_FormClosing);
            this.Load += new System.EventHandler(this.frmEjecutarOrdenProduccion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEjecutarOrdenProduccion_KeyDown);
            this.Controls.SetChildIndex(this.erpOrdenProduccionCollectionBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingNavigator)).EndInit();
            this.erpOrdenProduccionCollectionBindingNavigator.ResumeLayout(false);
            this.erpOrdenProduccionCollectionBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugmateriales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdeCantidadResultante.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
