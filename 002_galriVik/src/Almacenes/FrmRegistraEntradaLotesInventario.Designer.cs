namespace galriVik.Almacenes
{
    partial class FrmRegistraEntradaLotesInventario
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraEntradaLotesInventario));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpLoteInventarioCollection1 = new BusinessObjects.ErpLoteInventarioCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcajaslote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colentradafecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtcaja = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtubica = new System.Windows.Forms.TextBox();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtlote = new System.Windows.Forms.TextBox();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaStockLotesCollection1 = new BusinessObjects.ErpVistaStockLotesCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaentrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.colcajas = new DevExpress.XtraGrid.Columns.GridColumn();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcaja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1156, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1156, 33);
            this.lblTitulo.Text = "Registro Entrada de Lotes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1156, 586);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(159, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            producto_codigoLabel.Location = new System.Drawing.Point(7, 25);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1156, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(717, 429);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro Entrada de Lotes";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(693, 390);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 76);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(693, 314);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpLoteInventarioCollection1;
            // 
            // erpLoteInventarioCollection1
            // 
            this.erpLoteInventarioCollection1.AllowDelete = true;
            this.erpLoteInventarioCollection1.AllowEdit = true;
            this.erpLoteInventarioCollection1.AllowNew = true;
            this.erpLoteInventarioCollection1.EnableHierarchicalBinding = true;
            this.erpLoteInventarioCollection1.Filter = "";
            this.erpLoteInventarioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpLoteInventarioCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.collote,
            this.colcantidadlote,
            this.colfechacaducidad,
            this.colubicacion,
            this.colcajaslote,
            this.colentradafecha});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 6;
            this.colquitaruta.Width = 96;
            // 
            // collote
            // 
            this.collote.Caption = "Nº Lote";
            this.collote.FieldName = "Lote";
            this.collote.Name = "collote";
            this.collote.Visible = true;
            this.collote.VisibleIndex = 0;
            this.collote.Width = 140;
            // 
            // colcantidadlote
            // 
            this.colcantidadlote.Caption = "Cantidad";
            this.colcantidadlote.DisplayFormat.FormatString = "n4";
            this.colcantidadlote.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidadlote.FieldName = "Cantidad";
            this.colcantidadlote.Name = "colcantidadlote";
            this.colcantidadlote.Visible = true;
            this.colcantidadlote.VisibleIndex = 1;
            this.colcantidadlote.Width = 79;
            // 
            // colfechacaducidad
            // 
            this.colfechacaducidad.Caption = "Caducidad";
            this.colfechacaducidad.DisplayFormat.FormatString = "d";
            this.colfechacaducidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechacaducidad.FieldName = "FechaCaducidad";
            this.colfechacaducidad.Name = "colfechacaducidad";
            this.colfechacaducidad.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.colfechacaducidad.Visible = true;
            this.colfechacaducidad.VisibleIndex = 3;
            this.colfechacaducidad.Width = 94;
            // 
            // colubicacion
            // 
            this.colubicacion.Caption = "Ubicación";
            this.colubicacion.FieldName = "Ubicacion";
            this.colubicacion.Name = "colubicacion";
            this.colubicacion.Visible = true;
            this.colubicacion.VisibleIndex = 4;
            this.colubicacion.Width = 103;
            // 
            // colcajaslote
            // 
            this.colcajaslote.Caption = "Cajas";
            this.colcajaslote.CustomizationCaption = "n0";
            this.colcajaslote.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcajaslote.FieldName = "Cajas";
            this.colcajaslote.Name = "colcajaslote";
            this.colcajaslote.Visible = true;
            this.colcajaslote.VisibleIndex = 5;
            this.colcajaslote.Width = 55;
            // 
            // colentradafecha
            // 
            this.colentradafecha.Caption = "Entrada";
            this.colentradafecha.DisplayFormat.FormatString = "dd/MM/yy HH:mm";
            this.colentradafecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colentradafecha.FieldName = "FechaEntrada";
            this.colentradafecha.Name = "colentradafecha";
            this.colentradafecha.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.colentradafecha.Visible = true;
            this.colentradafecha.VisibleIndex = 2;
            this.colentradafecha.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtcaja);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.edtubica);
            this.panel3.Controls.Add(this.edtfecha);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.edtlote);
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(693, 76);
            this.panel3.TabIndex = 147;
            // 
            // edtcaja
            // 
            this.edtcaja.EditValue = 0;
            this.edtcaja.Location = new System.Drawing.Point(497, 35);
            this.edtcaja.Name = "edtcaja";
            this.edtcaja.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcaja.Properties.Appearance.Options.UseFont = true;
            this.edtcaja.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcaja.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcaja.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtcaja.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtcaja.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcaja.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcaja.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtcaja.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtcaja.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcaja.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcaja.Properties.AutoHeight = false;
            this.edtcaja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtcaja.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcaja.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcaja.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtcaja.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcaja.Properties.Mask.EditMask = "n0";
            this.edtcaja.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcaja.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcaja.Size = new System.Drawing.Size(50, 21);
            this.edtcaja.TabIndex = 170;
            this.edtcaja.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(498, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 169;
            this.label4.Text = "Nº Cajas";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(409, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "Ubicación";
            // 
            // edtubica
            // 
            this.edtubica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtubica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtubica.Location = new System.Drawing.Point(404, 35);
            this.edtubica.Name = "edtubica";
            this.edtubica.Size = new System.Drawing.Size(87, 21);
            this.edtubica.TabIndex = 166;
            this.edtubica.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
            // 
            // edtfecha
            // 
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(320, 36);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfecha.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfecha.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfecha.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfecha.Properties.AutoHeight = false;
            this.edtfecha.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfecha.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfecha.Size = new System.Drawing.Size(80, 21);
            this.edtfecha.TabIndex = 3;
            this.edtfecha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(317, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 165;
            this.label3.Tag = 256;
            this.label3.Text = "Fec. Caducidad";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 163;
            this.label2.Text = "Nº de Lote";
            // 
            // edtlote
            // 
            this.edtlote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtlote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtlote.Location = new System.Drawing.Point(17, 37);
            this.edtlote.Name = "edtlote";
            this.edtlote.Size = new System.Drawing.Size(204, 21);
            this.edtlote.TabIndex = 1;
            this.edtlote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
            // 
            // edtpieza
            // 
            this.edtpieza.Location = new System.Drawing.Point(227, 37);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpieza.Properties.Appearance.Options.UseFont = true;
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtpieza.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpieza.Properties.AutoHeight = false;
            this.edtpieza.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpieza.Properties.DisplayFormat.FormatString = "n4";
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatString = "n4";
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpieza.Properties.Mask.EditMask = "n4";
            this.edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new System.Drawing.Size(85, 21);
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtpieza.Enter += new System.EventHandler(this.edtpieza_Enter);
            this.edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelpieza.Location = new System.Drawing.Point(223, 19);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(50, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Cantidad";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnanadir.Image = Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(562, 30);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(28, 25);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 128);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(1156, 429);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(439, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(717, 429);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(439, 429);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(439, 429);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Lotes Disponibles";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.gridControl5);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(415, 390);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(415, 353);
            this.gridControl5.TabIndex = 146;
            this.gridControl5.TabStop = false;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView10});
            // 
            // bindingSourcealmacen
            // 
            this.bindingSourcealmacen.DataSource = this.erpVistaStockLotesCollection1;
            // 
            // erpVistaStockLotesCollection1
            // 
            this.erpVistaStockLotesCollection1.AllowDelete = true;
            this.erpVistaStockLotesCollection1.AllowEdit = true;
            this.erpVistaStockLotesCollection1.AllowNew = true;
            this.erpVistaStockLotesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaStockLotesCollection1.Filter = "";
            this.erpVistaStockLotesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaStockLotesCollection1.Sort = "";
            // 
            // gridView9
            // 
            this.gridView9.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView9.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView9.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView9.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView9.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView9.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView9.Appearance.Row.Options.UseFont = true;
            this.gridView9.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView9.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView9.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcantidad,
            this.collotes,
            this.colfechacad,
            this.colubica,
            this.colfechaentrada});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView9.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView9.OptionsView.ShowDetailButtons = false;
            this.gridView9.OptionsView.ShowFooter = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.DoubleClick += new System.EventHandler(this.gridView9_DoubleClick);
            // 
            // colcantidad
            // 
            this.colcantidad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcantidad.AppearanceCell.Options.UseFont = true;
            this.colcantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcantidad.Caption = "Stock Lote";
            this.colcantidad.DisplayFormat.FormatString = "n4";
            this.colcantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidad.FieldName = "Cantidad";
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 4;
            this.colcantidad.Width = 72;
            // 
            // collotes
            // 
            this.collotes.Caption = "Lote";
            this.collotes.FieldName = "NumLote";
            this.collotes.Name = "collotes";
            this.collotes.Visible = true;
            this.collotes.VisibleIndex = 0;
            this.collotes.Width = 110;
            // 
            // colfechacad
            // 
            this.colfechacad.Caption = "Caducidad";
            this.colfechacad.DisplayFormat.FormatString = "d";
            this.colfechacad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechacad.FieldName = "FechaCad";
            this.colfechacad.Name = "colfechacad";
            this.colfechacad.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.colfechacad.Visible = true;
            this.colfechacad.VisibleIndex = 2;
            this.colfechacad.Width = 69;
            // 
            // colubica
            // 
            this.colubica.Caption = "Ubicación";
            this.colubica.FieldName = "Ubicacion";
            this.colubica.Name = "colubica";
            this.colubica.Visible = true;
            this.colubica.VisibleIndex = 3;
            this.colubica.Width = 65;
            // 
            // colfechaentrada
            // 
            this.colfechaentrada.Caption = "Entrada";
            this.colfechaentrada.DisplayFormat.FormatString = "dd/MM/yy HH:mm";
            this.colfechaentrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaentrada.FieldName = "FEntrada";
            this.colfechaentrada.Name = "colfechaentrada";
            this.colfechaentrada.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.colfechaentrada.Visible = true;
            this.colfechaentrada.VisibleIndex = 1;
            this.colfechaentrada.Width = 81;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(415, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bNuevoDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNuevoDetalle.Image = Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(98, 34);
            this.bNuevoDetalle.Tag = 256;
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton1.Image = Resource22.folder_saved_search;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(99, 34);
            this.toolStripButton1.Tag = 256;
            this.toolStripButton1.Text = "Buscar Lote";
            this.toolStripButton1.ToolTipText = "F10";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1156, 95);
            this.groupControl1.TabIndex = 149;
            this.groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1152, 71);
            this.panel4.TabIndex = 140;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(218, 23);
            this.editdes.Name = "editdes";
            this.editdes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editdes.Properties.Appearance.Options.UseFont = true;
            this.editdes.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editdes.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editdes.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.AutoHeight = false;
            this.editdes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editdes.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editdes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(427, 21);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(56, 23);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editcod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.AutoHeight = false;
            this.editcod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editcod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 21);
            this.editcod.TabIndex = 157;
            // 
            // colcajas
            // 
            this.colcajas.Caption = "Cajas";
            this.colcajas.DisplayFormat.FormatString = "n0";
            this.colcajas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcajas.FieldName = "Cajas";
            this.colcajas.Name = "colcajas";
            this.colcajas.Visible = true;
            this.colcajas.VisibleIndex = 4;
            // 
            // FrmRegistraEntradaLotesInventario
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 586);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRegistraEntradaLotesInventario.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRegistraEntradaLotesInventario";
            this.Text = "Registro Entrada de Lotes";
            this.Titulo = "Registro Entrada de Lotes";
            this.Load += new System.EventHandler(this.FrmRegistraEntradaLotesInventario_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraEntradaLotesInventario_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraEntradaLotesInventario_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit edtpieza;
        private System.Windows.Forms.Label labelpieza;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingSource bindingSourcealmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtlote;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edtubica;
        private BusinessObjects.ErpLoteInventarioCollection erpLoteInventarioCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn collote;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadlote;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colubicacion;
        private DevExpress.XtraGrid.Columns.GridColumn collotes;
        private BusinessObjects.ErpVistaStockLotesCollection erpVistaStockLotesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacad;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private DevExpress.XtraGrid.Columns.GridColumn colcajaslote;
        private DevExpress.XtraEditors.TextEdit edtcaja;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn colcajas;
        private DevExpress.XtraGrid.Columns.GridColumn colentradafecha;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaentrada;
    }
}
