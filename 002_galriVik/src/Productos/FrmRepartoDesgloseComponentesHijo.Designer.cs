namespace galriVik.Productos
{
    partial class FrmRepartoDesgloseComponentesHijo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepartoDesgloseComponentesHijo));
            System.Windows.Forms.Label aPLinea_TotalLabel;
            System.Windows.Forms.Label aPLinea_CantidadLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.codigo_padre = new System.Windows.Forms.TextBox();
            this.descripcionpadre = new System.Windows.Forms.TextBox();
            this.cantidad_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Precio_componente = new System.Windows.Forms.TextBox();
            this.edttotalcomponente = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11VerArtículoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMovimientosComponentesCollection1 = new BusinessObjects.ErpMovimientosComponentesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesgloseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            aPLinea_TotalLabel = new System.Windows.Forms.Label();
            aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(879, 476);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(879, 33);
            this.lblTitulo.Text = "Desglose de Componentes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(879, 476);
            // 
            // aPLinea_TotalLabel
            // 
            aPLinea_TotalLabel.AutoSize = true;
            aPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_TotalLabel.Location = new System.Drawing.Point(40, 42);
            aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            aPLinea_TotalLabel.Size = new System.Drawing.Size(48, 13);
            aPLinea_TotalLabel.TabIndex = 30;
            aPLinea_TotalLabel.Text = "Código:";
            // 
            // aPLinea_CantidadLabel
            // 
            aPLinea_CantidadLabel.AutoSize = true;
            aPLinea_CantidadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_CantidadLabel.Location = new System.Drawing.Point(28, 75);
            aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
            aPLinea_CantidadLabel.Size = new System.Drawing.Size(60, 13);
            aPLinea_CantidadLabel.TabIndex = 35;
            aPLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(200, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 13);
            label2.TabIndex = 36;
            label2.Text = "Descripción:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(200, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(126, 13);
            label4.TabIndex = 38;
            label4.Text = "Precio Componentes:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(447, 75);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(120, 13);
            label6.TabIndex = 43;
            label6.Text = "Total Componentes:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(95)))), ((int)(((byte)(255)))));
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Articulo Padre: ";
            // 
            // codigo_padre
            // 
            this.codigo_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.codigo_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codigo_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codigo_padre.Location = new System.Drawing.Point(94, 39);
            this.codigo_padre.Name = "codigo_padre";
            this.codigo_padre.Size = new System.Drawing.Size(100, 21);
            this.codigo_padre.TabIndex = 29;
            this.codigo_padre.Tag = "I";
            // 
            // descripcionpadre
            // 
            this.descripcionpadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.descripcionpadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.descripcionpadre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descripcionpadre.Location = new System.Drawing.Point(290, 39);
            this.descripcionpadre.Name = "descripcionpadre";
            this.descripcionpadre.Size = new System.Drawing.Size(398, 21);
            this.descripcionpadre.TabIndex = 31;
            this.descripcionpadre.Tag = "I";
            // 
            // cantidad_padre
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            this.cantidad_padre.Appearance = appearance1;
            this.cantidad_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cantidad_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.cantidad_padre.Enabled = false;
            this.cantidad_padre.InputMask = "{double:-7.4}";
            this.cantidad_padre.Location = new System.Drawing.Point(94, 71);
            this.cantidad_padre.Name = "cantidad_padre";
            this.cantidad_padre.Nullable = false;
            this.cantidad_padre.NullText = "0";
            this.cantidad_padre.Size = new System.Drawing.Size(100, 21);
            this.cantidad_padre.TabIndex = 32;
            this.cantidad_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.cantidad_padre.TabStop = false;
            this.cantidad_padre.Text = "1.000,0000";
            this.cantidad_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cantidad_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cantidad_padre_KeyUp);
            this.cantidad_padre.Validated += new System.EventHandler(this.cantidad_padre_Validated);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(95)))), ((int)(((byte)(255)))));
            this.label3.Location = new System.Drawing.Point(314, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Desglose de Componentes";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Precio_componente);
            this.panel3.Controls.Add(this.edttotalcomponente);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.codigo_padre);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(aPLinea_TotalLabel);
            this.panel3.Controls.Add(this.descripcionpadre);
            this.panel3.Controls.Add(this.cantidad_padre);
            this.panel3.Controls.Add(aPLinea_CantidadLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(879, 135);
            this.panel3.TabIndex = 38;
            // 
            // Precio_componente
            // 
            this.Precio_componente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Precio_componente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Precio_componente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Precio_componente.Location = new System.Drawing.Point(332, 72);
            this.Precio_componente.Name = "Precio_componente";
            this.Precio_componente.Size = new System.Drawing.Size(100, 21);
            this.Precio_componente.TabIndex = 44;
            this.Precio_componente.Tag = "I2";
            this.Precio_componente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edttotalcomponente
            // 
            this.edttotalcomponente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.edttotalcomponente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edttotalcomponente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edttotalcomponente.Location = new System.Drawing.Point(573, 71);
            this.edttotalcomponente.Name = "edttotalcomponente";
            this.edttotalcomponente.Size = new System.Drawing.Size(115, 21);
            this.edttotalcomponente.TabIndex = 42;
            this.edttotalcomponente.Tag = "I2";
            this.edttotalcomponente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 168);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel4.Size = new System.Drawing.Size(879, 279);
            this.panel4.TabIndex = 39;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl1.Size = new System.Drawing.Size(859, 269);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarDescripciónToolStripMenuItem,
            this.f11VerArtículoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 48);
            // 
            // editarDescripciónToolStripMenuItem
            // 
            this.editarDescripciónToolStripMenuItem.Name = "editarDescripciónToolStripMenuItem";
            this.editarDescripciónToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.editarDescripciónToolStripMenuItem.Text = "(Ctrl+D) Editar Descripción";
            this.editarDescripciónToolStripMenuItem.Click += new System.EventHandler(this.editarDescripciónToolStripMenuItem_Click);
            // 
            // f11VerArtículoToolStripMenuItem
            // 
            this.f11VerArtículoToolStripMenuItem.Name = "f11VerArtículoToolStripMenuItem";
            this.f11VerArtículoToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.f11VerArtículoToolStripMenuItem.Text = "F11 Ver Artículo";
            this.f11VerArtículoToolStripMenuItem.Click += new System.EventHandler(this.f11VerArtículoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMovimientosComponentesCollection1;
            // 
            // erpMovimientosComponentesCollection1
            // 
            this.erpMovimientosComponentesCollection1.AllowDelete = true;
            this.erpMovimientosComponentesCollection1.AllowEdit = true;
            this.erpMovimientosComponentesCollection1.AllowNew = true;
            this.erpMovimientosComponentesCollection1.EnableHierarchicalBinding = true;
            this.erpMovimientosComponentesCollection1.Filter = "";
            this.erpMovimientosComponentesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientosComponentesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colNombre,
            this.colCantidad,
            this.colDesgloseCodigo,
            this.colTarifa,
            this.colPrecio,
            this.colserie,
            this.colemp,
            this.colorden});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorden, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "MovimientosComponentesIdHijo";
            this.colid.Name = "colid";
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "MovimientosComponentesDescripcion";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowFocus = false;
            this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 2;
            this.colNombre.Width = 218;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "MovimientosComponentesCantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            this.colCantidad.Width = 58;
            // 
            // colDesgloseCodigo
            // 
            this.colDesgloseCodigo.Caption = "Código";
            this.colDesgloseCodigo.FieldName = "MovimientosComponentesCodarticulo";
            this.colDesgloseCodigo.Name = "colDesgloseCodigo";
            this.colDesgloseCodigo.OptionsColumn.AllowEdit = false;
            this.colDesgloseCodigo.OptionsColumn.AllowFocus = false;
            this.colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDesgloseCodigo.Visible = true;
            this.colDesgloseCodigo.VisibleIndex = 1;
            this.colDesgloseCodigo.Width = 117;
            // 
            // colTarifa
            // 
            this.colTarifa.Caption = "Tarifa / PVP";
            this.colTarifa.FieldName = "MovimientosComponentesTarifa";
            this.colTarifa.Name = "colTarifa";
            this.colTarifa.OptionsColumn.AllowEdit = false;
            this.colTarifa.OptionsColumn.AllowFocus = false;
            this.colTarifa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTarifa.Visible = true;
            this.colTarifa.VisibleIndex = 3;
            this.colTarifa.Width = 61;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "MovimientosComponentesPrecio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 5;
            this.colPrecio.Width = 77;
            // 
            // colserie
            // 
            this.colserie.Caption = " ";
            this.colserie.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colserie.FieldName = "colserie";
            this.colserie.Name = "colserie";
            this.colserie.OptionsColumn.AllowEdit = false;
            this.colserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colserie.Visible = true;
            this.colserie.VisibleIndex = 6;
            this.colserie.Width = 144;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colemp
            // 
            this.colemp.Caption = "gridColumn1";
            this.colemp.FieldName = "MovimientosComponentesCodemp";
            this.colemp.Name = "colemp";
            this.colemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colorden
            // 
            this.colorden.Caption = "Orden";
            this.colorden.FieldName = "MovimientosComponentesOrden";
            this.colorden.Name = "colorden";
            this.colorden.OptionsColumn.AllowEdit = false;
            this.colorden.OptionsColumn.AllowFocus = false;
            this.colorden.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colorden.Visible = true;
            this.colorden.VisibleIndex = 0;
            this.colorden.Width = 79;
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
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.bindingNavigatorAddNewItem,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 447);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(879, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.aceptar;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton3.Text = "F3 Aceptar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(141, 26);
            this.bindingNavigatorAddNewItem.Text = "Nuevo Componente";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.eliminar;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(143, 26);
            this.toolStripButton1.Text = "Eliminar Componente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // FrmRepartoDesgloseComponentesHijo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 476);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRepartoDesgloseComponentesHijo.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRepartoDesgloseComponentesHijo";
            this.Text = "Desglose de Componentes";
            this.Titulo = "Desglose de Componentes";
            this.Load += new System.EventHandler(this.FrmRepartoDesgloseComponentesHijo_Load);
            this.Shown += new System.EventHandler(this.FrmRepartoDesgloseComponentesHijo_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRepartoDesgloseComponentesHijo_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codigo_padre;
        private System.Windows.Forms.TextBox descripcionpadre;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cantidad_padre;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDesgloseCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private System.Windows.Forms.TextBox edttotalcomponente;
        private System.Windows.Forms.TextBox Precio_componente;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMovimientosComponentesCollection erpMovimientosComponentesCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colemp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editarDescripciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f11VerArtículoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colorden;
    }
}
