namespace galriVik.Orden
{
    partial class FrmRegistraResultadoTactil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmRegistraResultadoTactil ) );
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator( this.components );
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource( this.components );
            this.erpDetalleConsumoCollection1 = new BusinessObjects.ErpDetalleConsumoCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelaviso = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            btnanadir = new System.Windows.Forms.Button();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            panel4 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            this.editpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelmm3 = new System.Windows.Forms.Label();
            this.edtmedida = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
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
            this.panelaviso.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmedida.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add( this.groupControl7 );
            this.gradientPanel1.Controls.Add( this.eRP_CLIENTEBindingNavigator );
            this.gradientPanel1.Controls.Add( groupControl1 );
            this.gradientPanel1.Size = new System.Drawing.Size( 544, 681 );
            this.gradientPanel1.Controls.SetChildIndex( groupControl1, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.eRP_CLIENTEBindingNavigator, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.groupControl7, 0 );
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 87 ) ) ) ), ( (int)( ( (byte)( 169 ) ) ) ), ( (int)( ( (byte)( 191 ) ) ) ) );
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 58 ) ) ) ), ( (int)( ( (byte)( 158 ) ) ) ), ( (int)( ( (byte)( 184 ) ) ) ) );
            this.lblTitulo.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold );
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 49 ) ) ) ), ( (int)( ( (byte)( 47 ) ) ) ), ( (int)( ( (byte)( 108 ) ) ) ) );
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ( (System.Drawing.Image)( resources.GetObject( "lblTitulo.Appearance.Image" ) ) );
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size( 544, 33 );
            this.lblTitulo.Text = "Registro de Piezas Solicitadas Por el Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size( 544, 681 );
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            producto_codigoLabel.Location = new System.Drawing.Point( 121, 28 );
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size( 45, 13);
            producto_codigoLabel.TabIndex = 168;
            producto_codigoLabel.Text = "Medida:";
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
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size( 22, 22 );
            this.eRP_CLIENTEBindingNavigator.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.bSalir,
            this.toolStripSeparator1} );
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point( 0, 618 );
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size( 544, 63 );
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource32.accesories_calculator_calculadora_;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size( 120, 60 );
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Calcular";
            this.eRP_CLIENTEBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler( this.eRP_CLIENTEBindingNavigatorSaveItem_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 63 );
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size( 120, 60 );
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler( this.bSalir_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 63 );
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add( this.panel6 );
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point( 0, 120 );
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding( 10, 5, 10, 10 );
            this.groupControl7.Size = new System.Drawing.Size( 544, 498 );
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Piezas Solicitadas Por el Cliente";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add( this.gridControl2 );
            this.panel6.Controls.Add( this.panelaviso );
            this.panel6.Controls.Add( this.panel3 );
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point( 12, 28 );
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size( 520, 458 );
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point( 0, 88 );
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size( 520, 329 );
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1} );
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDetalleConsumoCollection1;
            // 
            // erpDetalleConsumoCollection1
            // 
            this.erpDetalleConsumoCollection1.AllowDelete = true;
            this.erpDetalleConsumoCollection1.AllowEdit = true;
            this.erpDetalleConsumoCollection1.AllowNew = true;
            this.erpDetalleConsumoCollection1.EnableHierarchicalBinding = true;
            this.erpDetalleConsumoCollection1.Filter = "";
            this.erpDetalleConsumoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDetalleConsumoCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable} );
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowHeight = 40;
            this.gridView4.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariable, DevExpress.Data.ColumnSortOrder.Descending)} );
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler( this.gridView4_CustomUnboundColumnData );
            this.gridView4.Click += new System.EventHandler( this.gridView4_Click );
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceCell.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colquitaruta.AppearanceCell.Options.UseFont = true;
            this.colquitaruta.AppearanceCell.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.AppearanceHeader.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colquitaruta.AppearanceHeader.Options.UseFont = true;
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 2;
            this.colquitaruta.Width = 119;
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceCell.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colpiezas.AppearanceCell.Options.UseFont = true;
            this.colpiezas.AppearanceHeader.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colpiezas.AppearanceHeader.Options.UseFont = true;
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 101;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceCell.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colvariable.AppearanceCell.Options.UseFont = true;
            this.colvariable.AppearanceHeader.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            this.colvariable.AppearanceHeader.Options.UseFont = true;
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 126;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panelaviso
            // 
            this.panelaviso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelaviso.Controls.Add( this.label4 );
            this.panelaviso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelaviso.Location = new System.Drawing.Point( 0, 417 );
            this.panelaviso.Name = "panelaviso";
            this.panelaviso.Size = new System.Drawing.Size( 520, 41 );
            this.panelaviso.TabIndex = 150;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold );
            this.label4.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 52 ) ) ) ), ( (int)( ( (byte)( 91 ) ) ) ) );
            this.label4.Location = new System.Drawing.Point( 0, 0 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 520, 41 );
            this.label4.TabIndex = 162;
            this.label4.Text = "Introduzca las piezas y medidas que solicita el cliente y pulse el botón ‘Calcular’ para obtener las piezas necesarias y las sobrantes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add( this.button2 );
            this.panel3.Controls.Add( this.edtcv );
            this.panel3.Controls.Add( this.button1 );
            this.panel3.Controls.Add( this.edtpieza );
            this.panel3.Controls.Add( this.label1 );
            this.panel3.Controls.Add( this.label2 );
            this.panel3.Controls.Add( btnanadir );
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point( 0, 0 );
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size( 520, 88 );
            this.panel3.TabIndex = 147;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.button2.Image = global::galriVik.Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point( 362, 16 );
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size( 55, 54 );
            this.button2.TabIndex = 209;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler( this.button2_Click_1 );
            // 
            // edtcv
            // 
            this.edtcv.EditValue = "";
            this.edtcv.Location = new System.Drawing.Point( 267, 31 );
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcv.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold );
            this.edtcv.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtcv.Properties.Appearance.Options.UseBackColor = true;
            this.edtcv.Properties.Appearance.Options.UseFont = true;
            this.edtcv.Properties.Appearance.Options.UseForeColor = true;
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcv.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtcv.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcv.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.edtcv.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcv.Properties.DisplayFormat.FormatString = "n0";
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatString = "n0";
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size( 89, 22 );
            this.edtcv.TabIndex = 3;
            this.edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler( this.edtpaq_Spin );
            this.edtcv.Enter += new System.EventHandler( this.edtcv_Enter );
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler( this.edtpaq_KeyUp );
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.button1.Image = global::galriVik.Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point( 148, 16 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 55, 54 );
            this.button1.TabIndex = 208;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // edtpieza
            // 
            this.edtpieza.EditValue = "";
            this.edtpieza.Location = new System.Drawing.Point( 53, 32 );
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtpieza.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold );
            this.edtpieza.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtpieza.Properties.Appearance.Options.UseBackColor = true;
            this.edtpieza.Properties.Appearance.Options.UseFont = true;
            this.edtpieza.Properties.Appearance.Options.UseForeColor = true;
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtpieza.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtpieza.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.edtpieza.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatString = "n0";
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatString = "n0";
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpieza.Properties.Mask.EditMask = "n0";
            this.edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new System.Drawing.Size( 89, 22 );
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler( this.edtpaq_Spin );
            this.edtpieza.Enter += new System.EventHandler( this.edtpieza_Enter );
            this.edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler( this.edtpaq_KeyUp );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point( 10, 36 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 37, 13);
            this.label1.TabIndex = 207;
            this.label1.Tag = "";
            this.label1.Text = "Piezas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point( 211, 35 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 50, 13);
            this.label2.TabIndex = 206;
            this.label2.Tag = "";
            this.label2.Text = "Medida";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.btnanadir.Image = global::galriVik.Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point( 437, 16 );
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size( 55, 54 );
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler( this.btnanadir_Click_1 );
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler( this.btnanadir_MouseUp );
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler( this.btnanadir_KeyUp );
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler( this.btnanadir_MouseClick );
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font( "Tahoma", 9.75F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl1.Controls.Add( panel4 );
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point( 0, 33 );
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size( 544, 87 );
            groupControl1.TabIndex = 28;
            groupControl1.Text = "Piezas Diponibles";
            groupControl1.Paint += new System.Windows.Forms.PaintEventHandler( this.groupControl1_Paint );
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add( label6 );
            panel4.Controls.Add( this.editpieza );
            panel4.Controls.Add( this.labelmm3 );
            panel4.Controls.Add( this.edtmedida );
            panel4.Controls.Add( producto_codigoLabel );
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point( 2, 23 );
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size( 540, 62 );
            panel4.TabIndex = 140;
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            label6.Location = new System.Drawing.Point( 8, 28 );
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label6.Size = new System.Drawing.Size( 55, 13);
            label6.TabIndex = 172;
            label6.Tag = "";
            label6.Text = "Piezas";
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpieza
            // 
            this.editpieza.Location = new System.Drawing.Point( 69, 25 );
            this.editpieza.Name = "editpieza";
            this.editpieza.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.editpieza.Properties.Appearance.Options.UseFont = true;
            this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpieza.Properties.ReadOnly = true;
            this.editpieza.Size = new System.Drawing.Size( 44, 20 );
            this.editpieza.TabIndex = 171;
            this.editpieza.TabStop = false;
            // 
            // labelmm3
            // 
            this.labelmm3.AutoSize = true;
            this.labelmm3.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.labelmm3.Location = new System.Drawing.Point( 254, 28 );
            this.labelmm3.Name = "labelmm3";
            this.labelmm3.Size = new System.Drawing.Size( 23, 13);
            this.labelmm3.TabIndex = 170;
            this.labelmm3.Text = "mm";
            // 
            // edtmedida
            // 
            this.edtmedida.Location = new System.Drawing.Point( 171, 25 );
            this.edtmedida.Name = "edtmedida";
            this.edtmedida.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F);
            this.edtmedida.Properties.Appearance.Options.UseFont = true;
            this.edtmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtmedida.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmedida.Properties.ReadOnly = true;
            this.edtmedida.Size = new System.Drawing.Size( 77, 20 );
            this.edtmedida.TabIndex = 169;
            this.edtmedida.TabStop = false;
            // 
            // FrmRegistraResultadoTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 544, 681 );
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRegistraResultadoTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRegistraResultadoTactil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro de Piezas Solicitadas Por el Cliente";
            this.Titulo = "Registro de Piezas Solicitadas Por el Cliente";
            this.Load += new System.EventHandler( this.FrmRegistraResultadoTactil_Load );
            this.Shown += new System.EventHandler( this.FrmRegistraResultadoTactil_Shown );
            this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.FrmRegistraResultadoTactil_KeyUp );
            this.gradientPanel1.ResumeLayout( false );
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout( false );
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout( false );
            this.panel6.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelaviso.ResumeLayout( false );
            this.panel3.ResumeLayout( false );
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout( false );
            panel4.ResumeLayout( false );
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmedida.Properties)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private BusinessObjects.ErpDetalleConsumoCollection erpDetalleConsumoCollection1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.TextEdit editpieza;
        private System.Windows.Forms.Label labelmm3;
        private DevExpress.XtraEditors.TextEdit edtmedida;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit edtcv;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.TextEdit edtpieza;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelaviso;
        private System.Windows.Forms.Label label4;

    }
}
