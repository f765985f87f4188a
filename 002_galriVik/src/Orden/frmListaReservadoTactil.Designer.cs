namespace galriVik.Orden
{
    partial class frmListaReservadoTactil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaReservadoTactil));
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPiezasReservadasCollection1 = new BusinessObjects.ErpVistaPiezasReservadasCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.btnpedido = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editmedida = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.labelm = new System.Windows.Forms.Label();
            this.edtdes = new DevExpress.XtraEditors.TextEdit();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiposeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadcolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(873, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(873, 33);
            this.lblTitulo.Text = "Movimientos Reservados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(873, 681);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(187, 27);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            producto_codigoLabel.Location = new System.Drawing.Point(9, 27);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPiezasReservadasCollection1;
            // 
            // erpVistaPiezasReservadasCollection1
            // 
            this.erpVistaPiezasReservadasCollection1.AllowDelete = true;
            this.erpVistaPiezasReservadasCollection1.AllowEdit = true;
            this.erpVistaPiezasReservadasCollection1.AllowNew = true;
            this.erpVistaPiezasReservadasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasReservadasCollection1.Filter = "";
            this.erpVistaPiezasReservadasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasReservadasCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.bindingSource1;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bModificarDetalle,
            this.btnpedido,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.bSalir,
            this.toolStripSeparator1});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 618);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(873, 63);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 60);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.AutoSize = false;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.AutoSize = false;
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 63);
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
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.AutoSize = false;
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.AutoSize = false;
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.AutoSize = false;
            this.bModificarDetalle.Image = Resource32.edit_find_replace_Ver_y_Modificar_;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(160, 60);
            this.bModificarDetalle.Text = "F11 Ver Orden de Trabajo";
            this.bModificarDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // btnpedido
            // 
            this.btnpedido.Image = Resource22.edit_select_all;
            this.btnpedido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpedido.Name = "btnpedido";
            this.btnpedido.Size = new System.Drawing.Size(160, 60);
            this.btnpedido.Text = "F4 Ver Pedido de Cliente";
            this.btnpedido.Visible = false;
            this.btnpedido.Click += new System.EventHandler(this.btnpedido_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 60);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Visible = false;
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Visible = false;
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
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(110, 60);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_2);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(873, 93);
            this.groupControl1.TabIndex = 76;
            this.groupControl1.Text = "Información Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editmedida);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labelm);
            this.panel4.Controls.Add(this.edtdes);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(869, 69);
            this.panel4.TabIndex = 140;
            // 
            // editmedida
            // 
            this.editmedida.Location = new System.Drawing.Point(705, 25);
            this.editmedida.Name = "editmedida";
            this.editmedida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editmedida.Properties.Appearance.Options.UseFont = true;
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 166;
            this.editmedida.TabStop = false;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(59, 25);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(122, 20);
            this.editcod.TabIndex = 164;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(791, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "mm";
            // 
            // labelm
            // 
            this.labelm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelm.Location = new System.Drawing.Point(613, 28);
            this.labelm.Name = "labelm";
            this.labelm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelm.Size = new System.Drawing.Size(86, 13);
            this.labelm.TabIndex = 162;
            this.labelm.Tag = "";
            this.labelm.Text = "Medida Variable";
            this.labelm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edtdes
            // 
            this.edtdes.Location = new System.Drawing.Point(243, 25);
            this.edtdes.Name = "edtdes";
            this.edtdes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdes.Properties.Appearance.Options.UseFont = true;
            this.edtdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdes.Properties.ReadOnly = true;
            this.edtdes.Size = new System.Drawing.Size(352, 20);
            this.edtdes.TabIndex = 158;
            this.edtdes.EditValueChanged += new System.EventHandler(this.edtdes_EditValueChanged);
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 126);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(873, 492);
            this.groupControlalmacen.TabIndex = 146;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Desglose de Movimientos Reservados Para el Almacén";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(849, 448);
            this.panel6.TabIndex = 141;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(849, 448);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseForeColor = true;
            this.VistaRejilla.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.HeaderPanel.Options.UseFont = true;
            this.VistaRejilla.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.Row.Options.UseFont = true;
            this.VistaRejilla.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseForeColor = true;
            this.VistaRejilla.ColumnPanelRowHeight = 30;
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colIdped,
            this.colDoc,
            this.colOrden,
            this.colCodseccion,
            this.colNomseccion,
            this.colTiposeccion,
            this.colPrioridadcodigo,
            this.colPrioridadnombre,
            this.colPrioridadcolor,
            this.colEstado});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsLayout.Columns.StoreAllOptions = true;
            this.VistaRejilla.OptionsLayout.Columns.StoreAppearance = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.RowHeight = 50;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colIdped
            // 
            this.colIdped.FieldName = "Idped";
            this.colIdped.Name = "colIdped";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Pedido";
            this.colDoc.FieldName = "Doc";
            this.colDoc.Name = "colDoc";
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 1;
            this.colDoc.Width = 110;
            // 
            // colOrden
            // 
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Visible = true;
            this.colOrden.VisibleIndex = 2;
            this.colOrden.Width = 84;
            // 
            // colCodseccion
            // 
            this.colCodseccion.Caption = "Cód. Sección";
            this.colCodseccion.FieldName = "Codseccion";
            this.colCodseccion.Name = "colCodseccion";
            this.colCodseccion.Width = 115;
            // 
            // colNomseccion
            // 
            this.colNomseccion.Caption = "Nombre Sección";
            this.colNomseccion.FieldName = "Nomseccion";
            this.colNomseccion.Name = "colNomseccion";
            this.colNomseccion.Visible = true;
            this.colNomseccion.VisibleIndex = 3;
            this.colNomseccion.Width = 128;
            // 
            // colTiposeccion
            // 
            this.colTiposeccion.Caption = "Tipo Sección";
            this.colTiposeccion.FieldName = "Tiposeccion";
            this.colTiposeccion.Name = "colTiposeccion";
            this.colTiposeccion.Visible = true;
            this.colTiposeccion.VisibleIndex = 4;
            this.colTiposeccion.Width = 131;
            // 
            // colPrioridadcodigo
            // 
            this.colPrioridadcodigo.FieldName = "Prioridadcodigo";
            this.colPrioridadcodigo.Name = "colPrioridadcodigo";
            // 
            // colPrioridadnombre
            // 
            this.colPrioridadnombre.Caption = "Prioridad";
            this.colPrioridadnombre.FieldName = "Prioridadnombre";
            this.colPrioridadnombre.Name = "colPrioridadnombre";
            this.colPrioridadnombre.Visible = true;
            this.colPrioridadnombre.VisibleIndex = 5;
            this.colPrioridadnombre.Width = 101;
            // 
            // colPrioridadcolor
            // 
            this.colPrioridadcolor.FieldName = "Prioridadcolor";
            this.colPrioridadcolor.Name = "colPrioridadcolor";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 6;
            this.colEstado.Width = 105;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmListaReservadoTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 681);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaReservadoTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaReservadoTactil";
            this.Text = "Movimientos Reservados";
            this.Titulo = "Movimientos Reservados";
            this.Load += new System.EventHandler(this.frmListaReservadoTactil_Load);
            this.Shown += new System.EventHandler(this.frmListaReservadoTactil_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaReservadoTactil_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaReservadoTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelm;
        private DevExpress.XtraEditors.TextEdit edtdes;
        private DevExpress.XtraEditors.TextEdit editmedida;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ToolStripButton btnpedido;
        private System.Windows.Forms.ToolStripButton bSalir;
        private BusinessObjects.ErpVistaPiezasReservadasCollection erpVistaPiezasReservadasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIdped;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colCodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNomseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colTiposeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadcolor;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    }
}
