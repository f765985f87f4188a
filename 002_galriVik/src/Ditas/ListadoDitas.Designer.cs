namespace galriVik.Ditas
{
    partial class ListadoDitas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoDitas));
            this.ERP_DITAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdDita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiponombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.diasparaempezar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpDitasCollection1 = new BusinessObjects.ErpDitasCollection();
            this.coldoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_DITAS_BindingNavigator)).BeginInit();
            this.ERP_DITAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_DITAS_BindingNavigator);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.gradientPanel1.Size = new System.Drawing.Size(1103, 344);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_DITAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Size = new System.Drawing.Size(1103, 33);
            this.lblTitulo.Text = "Listado de ditas";
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2);
            this.pannel3.Size = new System.Drawing.Size(1103, 344);
            // 
            // ERP_DITAS_BindingNavigator
            // 
            this.ERP_DITAS_BindingNavigator.AddNewItem = null;
            this.ERP_DITAS_BindingNavigator.CountItem = null;
            this.ERP_DITAS_BindingNavigator.DeleteItem = null;
            this.ERP_DITAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_DITAS_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_DITAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar,
            this.btnelimina,
            this.btnimprimir,
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripButton1});
            this.ERP_DITAS_BindingNavigator.Location = new System.Drawing.Point(0, 305);
            this.ERP_DITAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_DITAS_BindingNavigator.MoveLastItem = null;
            this.ERP_DITAS_BindingNavigator.MoveNextItem = null;
            this.ERP_DITAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_DITAS_BindingNavigator.Name = "ERP_DITAS_BindingNavigator";
            this.ERP_DITAS_BindingNavigator.PositionItem = null;
            this.ERP_DITAS_BindingNavigator.Size = new System.Drawing.Size(1103, 39);
            this.ERP_DITAS_BindingNavigator.TabIndex = 76;
            this.ERP_DITAS_BindingNavigator.Text = "Eliminar Factura";
            this.ERP_DITAS_BindingNavigator.RefreshItems += new System.EventHandler(this.ERP_DITAS_BindingNavigator_RefreshItems);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click_1);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.bbuscar;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(78, 36);
            this.bEditar.Text = "F4 Editar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22.edit_cut;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(76, 36);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.ToolTipText = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(82, 36);
            this.btnimprimir.Text = " Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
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
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1103, 272);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdDita,
            this.colClienteCodigoFk,
            this.colImporte,
            this.colPeriodoDias,
            this.colFacturaFk,
            this.colDescripcion,
            this.colEstado,
            this.colFecha,
            this.coltiponombre,
            this.ClienteNombre,
            this.diasparaempezar,
            this.coldoc});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.VistaRejilla_CustomUnboundColumnData);
            // 
            // colIdDita
            // 
            this.colIdDita.FieldName = "IdDita";
            this.colIdDita.Name = "colIdDita";
            this.colIdDita.Visible = true;
            this.colIdDita.VisibleIndex = 0;
            // 
            // colClienteCodigoFk
            // 
            this.colClienteCodigoFk.Caption = "Cod. Cliente";
            this.colClienteCodigoFk.FieldName = "ClienteCodigoFk";
            this.colClienteCodigoFk.Name = "colClienteCodigoFk";
            this.colClienteCodigoFk.Width = 120;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 2;
            this.colImporte.Width = 136;
            // 
            // colPeriodoDias
            // 
            this.colPeriodoDias.FieldName = "PeriodoDias";
            this.colPeriodoDias.Name = "colPeriodoDias";
            this.colPeriodoDias.Visible = true;
            this.colPeriodoDias.VisibleIndex = 5;
            this.colPeriodoDias.Width = 106;
            // 
            // colFacturaFk
            // 
            this.colFacturaFk.FieldName = "FacturaFk";
            this.colFacturaFk.Name = "colFacturaFk";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 3;
            this.colDescripcion.Width = 173;
            // 
            // colEstado
            // 
            this.colEstado.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            // 
            // coltiponombre
            // 
            this.coltiponombre.Caption = "Estado";
            this.coltiponombre.FieldName = "coltiponombre";
            this.coltiponombre.Name = "coltiponombre";
            this.coltiponombre.UnboundExpression = "Iif([Estado] == 0,'Inactivo'  , 'Activo')";
            this.coltiponombre.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.coltiponombre.Visible = true;
            this.coltiponombre.VisibleIndex = 6;
            this.coltiponombre.Width = 102;
            // 
            // ClienteNombre
            // 
            this.ClienteNombre.Caption = "Cliente";
            this.ClienteNombre.FieldName = "Clientenombre";
            this.ClienteNombre.Name = "ClienteNombre";
            this.ClienteNombre.Visible = true;
            this.ClienteNombre.VisibleIndex = 1;
            this.ClienteNombre.Width = 183;
            // 
            // diasparaempezar
            // 
            this.diasparaempezar.Caption = "Dias para empezar";
            this.diasparaempezar.FieldName = "Diasparaempezar";
            this.diasparaempezar.Name = "diasparaempezar";
            this.diasparaempezar.Visible = true;
            this.diasparaempezar.VisibleIndex = 7;
            this.diasparaempezar.Width = 103;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpDitasCollection1
            // 
            this.erpDitasCollection1.AllowDelete = true;
            this.erpDitasCollection1.AllowEdit = true;
            this.erpDitasCollection1.AllowNew = true;
            this.erpDitasCollection1.EnableHierarchicalBinding = true;
            this.erpDitasCollection1.Filter = "";
            this.erpDitasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDitasCollection1.Sort = "";
            // 
            // coldoc
            // 
            this.coldoc.Caption = "Factura";
            this.coldoc.FieldName = "Doc";
            this.coldoc.Name = "coldoc";
            this.coldoc.Visible = true;
            this.coldoc.VisibleIndex = 8;
            this.coldoc.Width = 100;
            // 
            // ListadoDitas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 344);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ListadoDitas";
            this.Text = "Listado de ditas";
            this.Titulo = "Listado de ditas";
            this.Load += new System.EventHandler(this.ListadoDitas_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_DITAS_BindingNavigator)).EndInit();
            this.ERP_DITAS_BindingNavigator.ResumeLayout(false);
            this.ERP_DITAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator ERP_DITAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BusinessObjects.ErpDitasCollection erpDitasCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDita;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoDias;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private DevExpress.XtraGrid.Columns.GridColumn coltiponombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn diasparaempezar;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private DevExpress.XtraGrid.Columns.GridColumn coldoc;
    }
}
