namespace galriVik.Ofertas
{
    partial class frmListadoOfertas
    {
        /// <summary>
        /// Variable del diseñador requerida.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoOfertas));
            this.dgListaProy = new System.Windows.Forms.DataGridView();
            this.oferta_almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaCodVentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaCantVentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaCodRegaloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaCantRegaloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaFinicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaFfinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaPrecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaPorcDctoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaTipoofertaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaDescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaPVPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaExtraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaAlmacenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaActivaApliDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaActivaWebDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaMarcaAguaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_OFERTAS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.erpOfertasCollection1 = new BusinessObjects.ErpOfertasCollection();
            this.ofertasDS1 = new TiendaDatos.OfertasDS();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsVerTodas = new System.Windows.Forms.ToolStripButton();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOfertaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaCodVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaCantVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaCodRegalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaCantRegalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaFinicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaFfin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaPorcDcto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaTipooferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaTipodctoprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaPVP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaActivaApli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaActivaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaMarcaAgua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfertaMarcaAguaActWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofertasDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgListaProy);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(980, 527);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgListaProy, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(980, 33);
            this.lblTitulo.Text = "Listado de Ofertas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(980, 527);
            // 
            // dgListaProy
            // 
            this.dgListaProy.AllowUserToAddRows = false;
            this.dgListaProy.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgListaProy.AutoGenerateColumns = false;
            this.dgListaProy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgListaProy.BackgroundColor = System.Drawing.Color.White;
            this.dgListaProy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oferta_almacen,
            this.ofertaIdDataGridViewTextBoxColumn,
            this.ofertaCodVentaDataGridViewTextBoxColumn,
            this.ofertaCantVentaDataGridViewTextBoxColumn,
            this.ofertaCodRegaloDataGridViewTextBoxColumn,
            this.ofertaCantRegaloDataGridViewTextBoxColumn,
            this.ofertaFinicioDataGridViewTextBoxColumn,
            this.ofertaFfinDataGridViewTextBoxColumn,
            this.ofertaPrecioDataGridViewTextBoxColumn,
            this.ofertaPorcDctoDataGridViewTextBoxColumn,
            this.ofertaTipoofertaDataGridViewTextBoxColumn,
            this.ofertaDescripcionDataGridViewTextBoxColumn,
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn,
            this.ofertaPVPDataGridViewTextBoxColumn,
            this.ofertaExtraDataGridViewTextBoxColumn,
            this.ofertaAlmacenDataGridViewTextBoxColumn,
            this.ofertaActivaApliDataGridViewTextBoxColumn,
            this.ofertaActivaWebDataGridViewTextBoxColumn,
            this.ofertaMarcaAguaDataGridViewTextBoxColumn,
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn});
            this.dgListaProy.DataSource = this.ERP_OFERTAS_BS;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgListaProy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgListaProy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgListaProy.GridColor = System.Drawing.Color.White;
            this.dgListaProy.Location = new System.Drawing.Point(0, 172);
            this.dgListaProy.MultiSelect = false;
            this.dgListaProy.Name = "dgListaProy";
            this.dgListaProy.ReadOnly = true;
            this.dgListaProy.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgListaProy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListaProy.Size = new System.Drawing.Size(980, 210);
            this.dgListaProy.TabIndex = 37;
            this.dgListaProy.Visible = false;
            this.dgListaProy.DoubleClick += new System.EventHandler(this.dgListaProy_DoubleClick);
            this.dgListaProy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyDown);
            this.dgListaProy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyUp);
            // 
            // oferta_almacen
            // 
            this.oferta_almacen.DataPropertyName = "oferta_almacen";
            this.oferta_almacen.HeaderText = "Alm.";
            this.oferta_almacen.Name = "oferta_almacen";
            this.oferta_almacen.ReadOnly = true;
            this.oferta_almacen.Width = 60;
            // 
            // ofertaIdDataGridViewTextBoxColumn
            // 
            this.ofertaIdDataGridViewTextBoxColumn.DataPropertyName = "OfertaId";
            this.ofertaIdDataGridViewTextBoxColumn.HeaderText = "OfertaId";
            this.ofertaIdDataGridViewTextBoxColumn.Name = "ofertaIdDataGridViewTextBoxColumn";
            this.ofertaIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaCodVentaDataGridViewTextBoxColumn
            // 
            this.ofertaCodVentaDataGridViewTextBoxColumn.DataPropertyName = "OfertaCodVenta";
            this.ofertaCodVentaDataGridViewTextBoxColumn.HeaderText = "OfertaCodVenta";
            this.ofertaCodVentaDataGridViewTextBoxColumn.Name = "ofertaCodVentaDataGridViewTextBoxColumn";
            this.ofertaCodVentaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaCantVentaDataGridViewTextBoxColumn
            // 
            this.ofertaCantVentaDataGridViewTextBoxColumn.DataPropertyName = "OfertaCantVenta";
            this.ofertaCantVentaDataGridViewTextBoxColumn.HeaderText = "OfertaCantVenta";
            this.ofertaCantVentaDataGridViewTextBoxColumn.Name = "ofertaCantVentaDataGridViewTextBoxColumn";
            this.ofertaCantVentaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaCodRegaloDataGridViewTextBoxColumn
            // 
            this.ofertaCodRegaloDataGridViewTextBoxColumn.DataPropertyName = "OfertaCodRegalo";
            this.ofertaCodRegaloDataGridViewTextBoxColumn.HeaderText = "OfertaCodRegalo";
            this.ofertaCodRegaloDataGridViewTextBoxColumn.Name = "ofertaCodRegaloDataGridViewTextBoxColumn";
            this.ofertaCodRegaloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaCantRegaloDataGridViewTextBoxColumn
            // 
            this.ofertaCantRegaloDataGridViewTextBoxColumn.DataPropertyName = "OfertaCantRegalo";
            this.ofertaCantRegaloDataGridViewTextBoxColumn.HeaderText = "OfertaCantRegalo";
            this.ofertaCantRegaloDataGridViewTextBoxColumn.Name = "ofertaCantRegaloDataGridViewTextBoxColumn";
            this.ofertaCantRegaloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaFinicioDataGridViewTextBoxColumn
            // 
            this.ofertaFinicioDataGridViewTextBoxColumn.DataPropertyName = "OfertaFinicio";
            this.ofertaFinicioDataGridViewTextBoxColumn.HeaderText = "OfertaFinicio";
            this.ofertaFinicioDataGridViewTextBoxColumn.Name = "ofertaFinicioDataGridViewTextBoxColumn";
            this.ofertaFinicioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaFfinDataGridViewTextBoxColumn
            // 
            this.ofertaFfinDataGridViewTextBoxColumn.DataPropertyName = "OfertaFfin";
            this.ofertaFfinDataGridViewTextBoxColumn.HeaderText = "OfertaFfin";
            this.ofertaFfinDataGridViewTextBoxColumn.Name = "ofertaFfinDataGridViewTextBoxColumn";
            this.ofertaFfinDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaPrecioDataGridViewTextBoxColumn
            // 
            this.ofertaPrecioDataGridViewTextBoxColumn.DataPropertyName = "OfertaPrecio";
            this.ofertaPrecioDataGridViewTextBoxColumn.HeaderText = "OfertaPrecio";
            this.ofertaPrecioDataGridViewTextBoxColumn.Name = "ofertaPrecioDataGridViewTextBoxColumn";
            this.ofertaPrecioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaPorcDctoDataGridViewTextBoxColumn
            // 
            this.ofertaPorcDctoDataGridViewTextBoxColumn.DataPropertyName = "OfertaPorcDcto";
            this.ofertaPorcDctoDataGridViewTextBoxColumn.HeaderText = "OfertaPorcDcto";
            this.ofertaPorcDctoDataGridViewTextBoxColumn.Name = "ofertaPorcDctoDataGridViewTextBoxColumn";
            this.ofertaPorcDctoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaTipoofertaDataGridViewTextBoxColumn
            // 
            this.ofertaTipoofertaDataGridViewTextBoxColumn.DataPropertyName = "OfertaTipooferta";
            this.ofertaTipoofertaDataGridViewTextBoxColumn.HeaderText = "OfertaTipooferta";
            this.ofertaTipoofertaDataGridViewTextBoxColumn.Name = "ofertaTipoofertaDataGridViewTextBoxColumn";
            this.ofertaTipoofertaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaDescripcionDataGridViewTextBoxColumn
            // 
            this.ofertaDescripcionDataGridViewTextBoxColumn.DataPropertyName = "OfertaDescripcion";
            this.ofertaDescripcionDataGridViewTextBoxColumn.HeaderText = "OfertaDescripcion";
            this.ofertaDescripcionDataGridViewTextBoxColumn.Name = "ofertaDescripcionDataGridViewTextBoxColumn";
            this.ofertaDescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaTipodctoprecioDataGridViewTextBoxColumn
            // 
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn.DataPropertyName = "OfertaTipodctoprecio";
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn.HeaderText = "OfertaTipodctoprecio";
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn.Name = "ofertaTipodctoprecioDataGridViewTextBoxColumn";
            this.ofertaTipodctoprecioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaPVPDataGridViewTextBoxColumn
            // 
            this.ofertaPVPDataGridViewTextBoxColumn.DataPropertyName = "OfertaPVP";
            this.ofertaPVPDataGridViewTextBoxColumn.HeaderText = "OfertaPVP";
            this.ofertaPVPDataGridViewTextBoxColumn.Name = "ofertaPVPDataGridViewTextBoxColumn";
            this.ofertaPVPDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaExtraDataGridViewTextBoxColumn
            // 
            this.ofertaExtraDataGridViewTextBoxColumn.DataPropertyName = "OfertaExtra";
            this.ofertaExtraDataGridViewTextBoxColumn.HeaderText = "OfertaExtra";
            this.ofertaExtraDataGridViewTextBoxColumn.Name = "ofertaExtraDataGridViewTextBoxColumn";
            this.ofertaExtraDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaAlmacenDataGridViewTextBoxColumn
            // 
            this.ofertaAlmacenDataGridViewTextBoxColumn.DataPropertyName = "OfertaAlmacen";
            this.ofertaAlmacenDataGridViewTextBoxColumn.HeaderText = "OfertaAlmacen";
            this.ofertaAlmacenDataGridViewTextBoxColumn.Name = "ofertaAlmacenDataGridViewTextBoxColumn";
            this.ofertaAlmacenDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaActivaApliDataGridViewTextBoxColumn
            // 
            this.ofertaActivaApliDataGridViewTextBoxColumn.DataPropertyName = "OfertaActivaApli";
            this.ofertaActivaApliDataGridViewTextBoxColumn.HeaderText = "OfertaActivaApli";
            this.ofertaActivaApliDataGridViewTextBoxColumn.Name = "ofertaActivaApliDataGridViewTextBoxColumn";
            this.ofertaActivaApliDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaActivaWebDataGridViewTextBoxColumn
            // 
            this.ofertaActivaWebDataGridViewTextBoxColumn.DataPropertyName = "OfertaActivaWeb";
            this.ofertaActivaWebDataGridViewTextBoxColumn.HeaderText = "OfertaActivaWeb";
            this.ofertaActivaWebDataGridViewTextBoxColumn.Name = "ofertaActivaWebDataGridViewTextBoxColumn";
            this.ofertaActivaWebDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaMarcaAguaDataGridViewTextBoxColumn
            // 
            this.ofertaMarcaAguaDataGridViewTextBoxColumn.DataPropertyName = "OfertaMarcaAgua";
            this.ofertaMarcaAguaDataGridViewTextBoxColumn.HeaderText = "OfertaMarcaAgua";
            this.ofertaMarcaAguaDataGridViewTextBoxColumn.Name = "ofertaMarcaAguaDataGridViewTextBoxColumn";
            this.ofertaMarcaAguaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ofertaMarcaAguaActWebDataGridViewTextBoxColumn
            // 
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn.DataPropertyName = "OfertaMarcaAguaActWeb";
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn.HeaderText = "OfertaMarcaAguaActWeb";
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn.Name = "ofertaMarcaAguaActWebDataGridViewTextBoxColumn";
            this.ofertaMarcaAguaActWebDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ERP_OFERTAS_BS
            // 
            this.ERP_OFERTAS_BS.DataSource = this.erpOfertasCollection1;
            // 
            // erpOfertasCollection1
            // 
            this.erpOfertasCollection1.AllowDelete = true;
            this.erpOfertasCollection1.AllowEdit = true;
            this.erpOfertasCollection1.AllowNew = true;
            this.erpOfertasCollection1.EnableHierarchicalBinding = true;
            this.erpOfertasCollection1.Filter = "";
            this.erpOfertasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpOfertasCollection1.Sort = "";
            // 
            // ofertasDS1
            // 
            this.ofertasDS1.DataSetName = "OfertasDS";
            this.ofertasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.ERP_OFERTAS_BS;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bBorrar,
            this.bExcel,
            this.toolStripSeparator3,
            this.tsVerTodas,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones2,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 498);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(980, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 36;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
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
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(80, 26);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tsVerTodas
            // 
            this.tsVerTodas.Image = galriVik.Properties.Resources.search4files;
            this.tsVerTodas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerTodas.Name = "tsVerTodas";
            this.tsVerTodas.Size = new System.Drawing.Size(116, 26);
            this.tsVerTodas.Text = "Ver todas/activas";
            this.tsVerTodas.Click += new System.EventHandler(this.tsVerTodas_Click);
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton2.Text = "Columnas";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem1.Text = "Guardar vista";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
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
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
            // 
            // cargarVistaToolStripMenuItem
            // 
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            // 
            // listaConfiguraciones2
            // 
            this.listaConfiguraciones2.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones2.Name = "listaConfiguraciones2";
            this.listaConfiguraciones2.Size = new System.Drawing.Size(81, 36);
            this.listaConfiguraciones2.Text = "Vistas";
            this.listaConfiguraciones2.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator1.Visible = false;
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ERP_OFERTAS_BS;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(980, 494);
            this.gridControl1.TabIndex = 38;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOfertaId,
            this.colOfertaCodVenta,
            this.colOfertaCantVenta,
            this.colOfertaCodRegalo,
            this.colOfertaCantRegalo,
            this.colOfertaFinicio,
            this.colOfertaFfin,
            this.colOfertaPrecio,
            this.colOfertaPorcDcto,
            this.colOfertaTipooferta,
            this.colOfertaDescripcion,
            this.colOfertaTipodctoprecio,
            this.colOfertaPVP,
            this.colOfertaExtra,
            this.colOfertaAlmacen,
            this.colOfertaActivaApli,
            this.colOfertaActivaWeb,
            this.colOfertaMarcaAgua,
            this.colOfertaMarcaAguaActWeb});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colOfertaId
            // 
            this.colOfertaId.Caption = "Oferta Id";
            this.colOfertaId.FieldName = "OfertaId";
            this.colOfertaId.Name = "colOfertaId";
            this.colOfertaId.Visible = true;
            this.colOfertaId.VisibleIndex = 0;
            this.colOfertaId.Width = 68;
            // 
            // colOfertaCodVenta
            // 
            this.colOfertaCodVenta.Caption = "Cod. Articulo Oferta";
            this.colOfertaCodVenta.FieldName = "OfertaCodVenta";
            this.colOfertaCodVenta.Name = "colOfertaCodVenta";
            this.colOfertaCodVenta.Visible = true;
            this.colOfertaCodVenta.VisibleIndex = 1;
            this.colOfertaCodVenta.Width = 114;
            // 
            // colOfertaCantVenta
            // 
            this.colOfertaCantVenta.Caption = "Cant. Venta";
            this.colOfertaCantVenta.FieldName = "OfertaCantVenta";
            this.colOfertaCantVenta.Name = "colOfertaCantVenta";
            // 
            // colOfertaCodRegalo
            // 
            this.colOfertaCodRegalo.Caption = "Cod Artículo Regalo";
            this.colOfertaCodRegalo.FieldName = "OfertaCodRegalo";
            this.colOfertaCodRegalo.Name = "colOfertaCodRegalo";
            // 
            // colOfertaCantRegalo
            // 
            this.colOfertaCantRegalo.Caption = "Cant. Regalo";
            this.colOfertaCantRegalo.FieldName = "OfertaCantRegalo";
            this.colOfertaCantRegalo.Name = "colOfertaCantRegalo";
            // 
            // colOfertaFinicio
            // 
            this.colOfertaFinicio.Caption = "F. Inicio Oferta";
            this.colOfertaFinicio.FieldName = "OfertaFinicio";
            this.colOfertaFinicio.Name = "colOfertaFinicio";
            this.colOfertaFinicio.Visible = true;
            this.colOfertaFinicio.VisibleIndex = 2;
            this.colOfertaFinicio.Width = 114;
            // 
            // colOfertaFfin
            // 
            this.colOfertaFfin.Caption = "F. Fin Oferta";
            this.colOfertaFfin.FieldName = "OfertaFfin";
            this.colOfertaFfin.Name = "colOfertaFfin";
            this.colOfertaFfin.Visible = true;
            this.colOfertaFfin.VisibleIndex = 3;
            this.colOfertaFfin.Width = 114;
            // 
            // colOfertaPrecio
            // 
            this.colOfertaPrecio.Caption = "Precio Oferta";
            this.colOfertaPrecio.FieldName = "OfertaPrecio";
            this.colOfertaPrecio.Name = "colOfertaPrecio";
            this.colOfertaPrecio.Width = 103;
            // 
            // colOfertaPorcDcto
            // 
            this.colOfertaPorcDcto.Caption = "% Dto.";
            this.colOfertaPorcDcto.FieldName = "OfertaPorcDcto";
            this.colOfertaPorcDcto.Name = "colOfertaPorcDcto";
            // 
            // colOfertaTipooferta
            // 
            this.colOfertaTipooferta.Caption = "Tipo Oferta";
            this.colOfertaTipooferta.FieldName = "OfertaTipooferta";
            this.colOfertaTipooferta.Name = "colOfertaTipooferta";
            // 
            // colOfertaDescripcion
            // 
            this.colOfertaDescripcion.Caption = "Descripción";
            this.colOfertaDescripcion.FieldName = "OfertaDescripcion";
            this.colOfertaDescripcion.Name = "colOfertaDescripcion";
            this.colOfertaDescripcion.Visible = true;
            this.colOfertaDescripcion.VisibleIndex = 5;
            this.colOfertaDescripcion.Width = 114;
            // 
            // colOfertaTipodctoprecio
            // 
            this.colOfertaTipodctoprecio.Caption = "Tipo Dto.";
            this.colOfertaTipodctoprecio.FieldName = "OfertaTipodctoprecio";
            this.colOfertaTipodctoprecio.Name = "colOfertaTipodctoprecio";
            // 
            // colOfertaPVP
            // 
            this.colOfertaPVP.Caption = "Precio Venta Oferta";
            this.colOfertaPVP.FieldName = "OfertaPVP";
            this.colOfertaPVP.Name = "colOfertaPVP";
            this.colOfertaPVP.Visible = true;
            this.colOfertaPVP.VisibleIndex = 4;
            this.colOfertaPVP.Width = 114;
            // 
            // colOfertaExtra
            // 
            this.colOfertaExtra.Caption = "Desc. Larga";
            this.colOfertaExtra.FieldName = "OfertaExtra";
            this.colOfertaExtra.Name = "colOfertaExtra";
            this.colOfertaExtra.Visible = true;
            this.colOfertaExtra.VisibleIndex = 6;
            this.colOfertaExtra.Width = 263;
            // 
            // colOfertaAlmacen
            // 
            this.colOfertaAlmacen.Caption = "Almacen";
            this.colOfertaAlmacen.FieldName = "OfertaAlmacen";
            this.colOfertaAlmacen.Name = "colOfertaAlmacen";
            // 
            // colOfertaActivaApli
            // 
            this.colOfertaActivaApli.Caption = "Activa en Aplica.";
            this.colOfertaActivaApli.FieldName = "OfertaActivaApli";
            this.colOfertaActivaApli.Name = "colOfertaActivaApli";
            this.colOfertaActivaApli.Visible = true;
            this.colOfertaActivaApli.VisibleIndex = 7;
            this.colOfertaActivaApli.Width = 45;
            // 
            // colOfertaActivaWeb
            // 
            this.colOfertaActivaWeb.Caption = "Activa en Web";
            this.colOfertaActivaWeb.FieldName = "OfertaActivaWeb";
            this.colOfertaActivaWeb.Name = "colOfertaActivaWeb";
            this.colOfertaActivaWeb.Visible = true;
            this.colOfertaActivaWeb.VisibleIndex = 8;
            this.colOfertaActivaWeb.Width = 53;
            // 
            // colOfertaMarcaAgua
            // 
            this.colOfertaMarcaAgua.Caption = "Marca de Agua";
            this.colOfertaMarcaAgua.FieldName = "OfertaMarcaAgua";
            this.colOfertaMarcaAgua.Name = "colOfertaMarcaAgua";
            // 
            // colOfertaMarcaAguaActWeb
            // 
            this.colOfertaMarcaAguaActWeb.FieldName = "OfertaMarcaAguaActWeb";
            this.colOfertaMarcaAguaActWeb.Name = "colOfertaMarcaAguaActWeb";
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
            // frmListadoOfertas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 527);
            this.Name = "frmListadoOfertas";
            this.Text = "Listado de Ofertas";
            this.Titulo = "Listado de Ofertas";
            this.Load += new System.EventHandler(this.frmListadoOfertas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoOfertas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofertasDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
