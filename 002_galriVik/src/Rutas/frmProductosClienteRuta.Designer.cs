namespace galriVik.Rutas
{
    partial class frmProductosClienteRuta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductosClienteRuta));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.marcarSelecionadosConActivosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCliFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpDetalleRutaProductosCollection1 = new BusinessObjects.ErpDetalleRutaProductosCollection();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkactivo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtcantidad = new System.Windows.Forms.TextBox();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.edtcodproducto = new DevExpress.XtraEditors.ButtonEdit();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnnueva = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.gridControl);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Asignar Productos a Clientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.Location = new System.Drawing.Point(0, 33);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControl.Size = new System.Drawing.Size(800, 305);
            this.gridControl.TabIndex = 33;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarSelecionadosConActivosToolStripMenuItem,
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(285, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // marcarSelecionadosConActivosToolStripMenuItem
            // 
            this.marcarSelecionadosConActivosToolStripMenuItem.Name = "marcarSelecionadosConActivosToolStripMenuItem";
            this.marcarSelecionadosConActivosToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.marcarSelecionadosConActivosToolStripMenuItem.Text = "Marcar Selecionados como Activos";
            this.marcarSelecionadosConActivosToolStripMenuItem.Click += new System.EventHandler(this.marcarSelecionadosConActivosToolStripMenuItem_Click);
            // 
            // desmarcarSeleccionadosComoActivosToolStripMenuItem
            // 
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem.Name = "desmarcarSeleccionadosComoActivosToolStripMenuItem";
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem.Text = "Desmarcar Seleccionados como Activos";
            this.desmarcarSeleccionadosComoActivosToolStripMenuItem.Click += new System.EventHandler(this.desmarcarSeleccionadosComoActivosToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdCliFk,
            this.colCodProducto,
            this.colDescProducto,
            this.colCantidad,
            this.colactivo});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.DisplayFormat.FormatString = "N2";
            this.colId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdCliFk
            // 
            this.colIdCliFk.FieldName = "IdCliFk";
            this.colIdCliFk.Name = "colIdCliFk";
            // 
            // colCodProducto
            // 
            this.colCodProducto.Caption = "Cod. Producto";
            this.colCodProducto.FieldName = "CodProducto";
            this.colCodProducto.Name = "colCodProducto";
            this.colCodProducto.Visible = true;
            this.colCodProducto.VisibleIndex = 0;
            this.colCodProducto.Width = 223;
            // 
            // colDescProducto
            // 
            this.colDescProducto.Caption = "Descripción";
            this.colDescProducto.FieldName = "DescProducto";
            this.colDescProducto.Name = "colDescProducto";
            this.colDescProducto.Visible = true;
            this.colDescProducto.VisibleIndex = 1;
            this.colDescProducto.Width = 700;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.DisplayFormat.FormatString = "N2";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 319;
            // 
            // colactivo
            // 
            this.colactivo.Caption = "Activo";
            this.colactivo.FieldName = "Activo";
            this.colactivo.Name = "colactivo";
            this.colactivo.Visible = true;
            this.colactivo.VisibleIndex = 3;
            this.colactivo.Width = 119;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDetalleRutaProductosCollection1;
            // 
            // erpDetalleRutaProductosCollection1
            // 
            this.erpDetalleRutaProductosCollection1.AllowDelete = true;
            this.erpDetalleRutaProductosCollection1.AllowEdit = true;
            this.erpDetalleRutaProductosCollection1.AllowNew = true;
            this.erpDetalleRutaProductosCollection1.EnableHierarchicalBinding = true;
            this.erpDetalleRutaProductosCollection1.Filter = "";
            this.erpDetalleRutaProductosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDetalleRutaProductosCollection1.Sort = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkactivo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.edtcantidad);
            this.panel3.Controls.Add(this.edtdesc);
            this.panel3.Controls.Add(this.edtcodproducto);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 338);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 73);
            this.panel3.TabIndex = 34;
            // 
            // chkactivo
            // 
            this.chkactivo.AutoSize = true;
            this.chkactivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkactivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Activo", true));
            this.chkactivo.Location = new System.Drawing.Point(696, 31);
            this.chkactivo.Name = "chkactivo";
            this.chkactivo.Size = new System.Drawing.Size(56, 17);
            this.chkactivo.TabIndex = 29;
            this.chkactivo.Text = "Activo";
            this.chkactivo.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Descripción";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(595, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Cantidad";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Cod. Producto";
            // 
            // edtcantidad
            // 
            this.edtcantidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Cantidad", true));
            this.edtcantidad.Location = new System.Drawing.Point(598, 29);
            this.edtcantidad.Name = "edtcantidad";
            this.edtcantidad.Size = new System.Drawing.Size(70, 21);
            this.edtcantidad.TabIndex = 2;
            // 
            // edtdesc
            // 
            this.edtdesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DescProducto", true));
            this.edtdesc.Enabled = false;
            this.edtdesc.Location = new System.Drawing.Point(177, 29);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.ReadOnly = true;
            this.edtdesc.Size = new System.Drawing.Size(390, 21);
            this.edtdesc.TabIndex = 1;
            this.edtdesc.Tag = "I";
            // 
            // edtcodproducto
            // 
            this.edtcodproducto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodProducto", true));
            this.edtcodproducto.Location = new System.Drawing.Point(59, 29);
            this.edtcodproducto.Name = "edtcodproducto";
            this.edtcodproducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodproducto.Size = new System.Drawing.Size(100, 20);
            this.edtcodproducto.TabIndex = 0;
            this.edtcodproducto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodproducto_ButtonClick);
            this.edtcodproducto.Validated += new System.EventHandler(this.edtcodproducto_Validated);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnueva,
            this.bindingNavigatorSeparator2,
            this.bImprimir,
            this.toolStripSeparator1,
            this.btncancela,
            this.bGuardar,
            this.toolStripSeparator5,
            this.bBuscar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 411);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(800, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // btnnueva
            // 
            this.btnnueva.Image = Resource32.bookmark_new;
            this.btnnueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnueva.Name = "btnnueva";
            this.btnnueva.RightToLeftAutoMirrorImage = true;
            this.btnnueva.Size = new System.Drawing.Size(78, 36);
            this.btnnueva.Text = "Nuevo";
            this.btnnueva.ToolTipText = "F10";
            this.btnnueva.Click += new System.EventHandler(this.btnnueva_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bImprimir
            // 
            this.bImprimir.Image = Resource32.accessories_text_editor;
            this.bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.RightToLeftAutoMirrorImage = true;
            this.bImprimir.Size = new System.Drawing.Size(94, 36);
            this.bImprimir.Text = "Modificar";
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource32.edit_cut;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(86, 36);
            this.btncancela.Text = "Eliminar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(75, 36);
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Visible = false;
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.process_stop;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(79, 36);
            this.bBuscar.Text = "Cancelar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmProductosClienteRuta
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmProductosClienteRuta";
            this.Titulo = "Asignar Productos a Clientes";
            this.Load += new System.EventHandler(this.frmProductosClienteRuta_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private BusinessObjects.ErpDetalleRutaProductosCollection erpDetalleRutaProductosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCliFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton btnnueva;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtcantidad;
        private System.Windows.Forms.TextBox edtdesc;
        private DevExpress.XtraEditors.ButtonEdit edtcodproducto;
        private System.Windows.Forms.CheckBox chkactivo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem marcarSelecionadosConActivosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desmarcarSeleccionadosComoActivosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colactivo;
    }
}
