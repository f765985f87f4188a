namespace galriVik.Obras
{
    partial class FrmRepartoDesgloseComponentesFabricacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepartoDesgloseComponentesFabricacion));
            System.Windows.Forms.Label aPLinea_TotalLabel;
            System.Windows.Forms.Label aPLinea_PrecioLabel;
            System.Windows.Forms.Label aPLinea_CantidadLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colpendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.codigo_padre = new System.Windows.Forms.TextBox();
            this.descripcionpadre = new System.Windows.Forms.TextBox();
            this.precio_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cantidad_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.total_padre = new System.Windows.Forms.TextBox();
            this.Precio_componente = new System.Windows.Forms.TextBox();
            this.edttotalcomponente = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rectificarCantidadFabricadaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.colactual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuestada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecioActual = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            aPLinea_TotalLabel = new System.Windows.Forms.Label();
            aPLinea_PrecioLabel = new System.Windows.Forms.Label();
            aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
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
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 535);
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
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Desglose de Componentes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 535);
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
            // aPLinea_PrecioLabel
            // 
            aPLinea_PrecioLabel.AutoSize = true;
            aPLinea_PrecioLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_PrecioLabel.Location = new System.Drawing.Point(4, 70);
            aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
            aPLinea_PrecioLabel.Size = new System.Drawing.Size(84, 13);
            aPLinea_PrecioLabel.TabIndex = 34;
            aPLinea_PrecioLabel.Text = "Precio Actual:";
            // 
            // aPLinea_CantidadLabel
            // 
            aPLinea_CantidadLabel.AutoSize = true;
            aPLinea_CantidadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_CantidadLabel.Location = new System.Drawing.Point(694, 42);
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
            label4.Location = new System.Drawing.Point(396, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(126, 13);
            label4.TabIndex = 38;
            label4.Text = "Precio Componentes:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(200, 70);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 41;
            label5.Text = "Total Actual:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(634, 70);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(120, 13);
            label6.TabIndex = 43;
            label6.Text = "Total Componentes:";
            // 
            // colpendiente
            // 
            this.colpendiente.Caption = "Pendiente";
            this.colpendiente.DisplayFormat.FormatString = "n4";
            this.colpendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpendiente.FieldName = "colpendiente";
            this.colpendiente.Name = "colpendiente";
            this.colpendiente.OptionsColumn.AllowEdit = false;
            this.colpendiente.OptionsColumn.AllowFocus = false;
            this.colpendiente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpendiente.UnboundExpression = "Iif([MovimientosComponentesCantidadPresup]  == 0, 0 , [MovimientosComponentesCantidadPresup] - [MovimientosComponentesCantidad])";
            this.colpendiente.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpendiente.Visible = true;
            this.colpendiente.VisibleIndex = 7;
            this.colpendiente.Width = 102;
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
            // precio_padre
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            this.precio_padre.Appearance = appearance1;
            this.precio_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.precio_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.precio_padre.Enabled = false;
            this.precio_padre.InputMask = "{double:9.8}€";
            this.precio_padre.Location = new System.Drawing.Point(94, 66);
            this.precio_padre.Name = "precio_padre";
            this.precio_padre.Nullable = false;
            this.precio_padre.NullText = "0";
            this.precio_padre.Size = new System.Drawing.Size(100, 21);
            this.precio_padre.TabIndex = 33;
            this.precio_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.precio_padre.TabStop = false;
            this.precio_padre.Text = "€";
            this.precio_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.precio_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.precio_padre_KeyUp);
            this.precio_padre.Validated += new System.EventHandler(this.precio_padre_Validated);
            // 
            // cantidad_padre
            // 
            appearance2.BorderColor = System.Drawing.Color.DimGray;
            this.cantidad_padre.Appearance = appearance2;
            this.cantidad_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cantidad_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.cantidad_padre.Enabled = false;
            this.cantidad_padre.InputMask = "{double:-7.4}";
            this.cantidad_padre.Location = new System.Drawing.Point(760, 38);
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
            this.label3.Location = new System.Drawing.Point(352, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Desglose de Componentes";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.total_padre);
            this.panel3.Controls.Add(this.Precio_componente);
            this.panel3.Controls.Add(this.edttotalcomponente);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(label5);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.codigo_padre);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(aPLinea_TotalLabel);
            this.panel3.Controls.Add(this.precio_padre);
            this.panel3.Controls.Add(this.descripcionpadre);
            this.panel3.Controls.Add(this.cantidad_padre);
            this.panel3.Controls.Add(aPLinea_CantidadLabel);
            this.panel3.Controls.Add(aPLinea_PrecioLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 135);
            this.panel3.TabIndex = 38;
            // 
            // total_padre
            // 
            this.total_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_padre.Location = new System.Drawing.Point(290, 66);
            this.total_padre.Name = "total_padre";
            this.total_padre.Size = new System.Drawing.Size(100, 21);
            this.total_padre.TabIndex = 45;
            this.total_padre.Tag = "I2";
            this.total_padre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Precio_componente
            // 
            this.Precio_componente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Precio_componente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Precio_componente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Precio_componente.Location = new System.Drawing.Point(528, 67);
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
            this.edttotalcomponente.Location = new System.Drawing.Point(760, 66);
            this.edttotalcomponente.Name = "edttotalcomponente";
            this.edttotalcomponente.Size = new System.Drawing.Size(100, 21);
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
            this.panel4.Size = new System.Drawing.Size(1008, 338);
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
            this.gridControl1.Size = new System.Drawing.Size(988, 328);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectificarCantidadFabricadaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 26);
            // 
            // rectificarCantidadFabricadaToolStripMenuItem
            // 
            this.rectificarCantidadFabricadaToolStripMenuItem.Name = "rectificarCantidadFabricadaToolStripMenuItem";
            this.rectificarCantidadFabricadaToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.rectificarCantidadFabricadaToolStripMenuItem.Text = "Rectificar Cantidad Fabricada";
            this.rectificarCantidadFabricadaToolStripMenuItem.Click += new System.EventHandler(this.rectificarCantidadFabricadaToolStripMenuItem_Click);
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
            this.colactual,
            this.colpresupuestada,
            this.colpendiente,
            this.colcosto,
            this.colcostomedio,
            this.colemp,
            this.colorden});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colpendiente;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[MovimientosComponentesCantidadPresup] - [MovimientosComponentesCantidad] == 0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colpendiente;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[MovimientosComponentesCantidadPresup] - [MovimientosComponentesCantidad] > 0";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colpendiente;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[MovimientosComponentesCantidadPresup] - [MovimientosComponentesCantidad] < 0";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Expression = "[MovimientosComponentesCantidadPresup]   == 0";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorden, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "MovimientosComponentesIdHijo";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "MovimientosComponentesDescripcion";
            this.colNombre.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowFocus = false;
            this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 2;
            this.colNombre.Width = 196;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Fabricada";
            this.colCantidad.DisplayFormat.FormatString = "n4";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "MovimientosComponentesCantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowEdit = false;
            this.colCantidad.OptionsColumn.AllowFocus = false;
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 5;
            this.colCantidad.Width = 89;
            // 
            // colDesgloseCodigo
            // 
            this.colDesgloseCodigo.Caption = "Código";
            this.colDesgloseCodigo.FieldName = "MovimientosComponentesCodarticulo";
            this.colDesgloseCodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDesgloseCodigo.Name = "colDesgloseCodigo";
            this.colDesgloseCodigo.OptionsColumn.AllowEdit = false;
            this.colDesgloseCodigo.OptionsColumn.AllowFocus = false;
            this.colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDesgloseCodigo.Visible = true;
            this.colDesgloseCodigo.VisibleIndex = 1;
            this.colDesgloseCodigo.Width = 113;
            // 
            // colTarifa
            // 
            this.colTarifa.Caption = "Tarifa / PVP";
            this.colTarifa.FieldName = "MovimientosComponentesTarifa";
            this.colTarifa.Name = "colTarifa";
            this.colTarifa.OptionsColumn.AllowEdit = false;
            this.colTarifa.OptionsColumn.AllowFocus = false;
            this.colTarifa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTarifa.Width = 54;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "MovimientosComponentesPrecio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowEdit = false;
            this.colPrecio.OptionsColumn.AllowFocus = false;
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecio.Width = 71;
            // 
            // colserie
            // 
            this.colserie.Caption = " ";
            this.colserie.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colserie.FieldName = "colserie";
            this.colserie.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colserie.Name = "colserie";
            this.colserie.OptionsColumn.AllowEdit = false;
            this.colserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colserie.Visible = true;
            this.colserie.VisibleIndex = 4;
            this.colserie.Width = 181;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colactual
            // 
            this.colactual.Caption = "Cantidad";
            this.colactual.FieldName = "MovimientosComponentesCantidadActual";
            this.colactual.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colactual.Name = "colactual";
            this.colactual.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colactual.Visible = true;
            this.colactual.VisibleIndex = 3;
            this.colactual.Width = 84;
            // 
            // colpresupuestada
            // 
            this.colpresupuestada.Caption = "Presupuestada";
            this.colpresupuestada.DisplayFormat.FormatString = "n4";
            this.colpresupuestada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpresupuestada.FieldName = "MovimientosComponentesCantidadPresup";
            this.colpresupuestada.Name = "colpresupuestada";
            this.colpresupuestada.OptionsColumn.AllowEdit = false;
            this.colpresupuestada.OptionsColumn.AllowFocus = false;
            this.colpresupuestada.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpresupuestada.Visible = true;
            this.colpresupuestada.VisibleIndex = 6;
            this.colpresupuestada.Width = 94;
            // 
            // colcosto
            // 
            this.colcosto.Caption = "Costo";
            this.colcosto.FieldName = "MovimientosComponentesCosto";
            this.colcosto.Name = "colcosto";
            this.colcosto.OptionsColumn.AllowEdit = false;
            this.colcosto.OptionsColumn.AllowFocus = false;
            this.colcosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcosto.Width = 62;
            // 
            // colcostomedio
            // 
            this.colcostomedio.Caption = "Costo Medio";
            this.colcostomedio.FieldName = "MovimientosComponentesCostoMedio";
            this.colcostomedio.Name = "colcostomedio";
            this.colcostomedio.OptionsColumn.AllowEdit = false;
            this.colcostomedio.OptionsColumn.AllowFocus = false;
            this.colcostomedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcostomedio.Width = 72;
            // 
            // colemp
            // 
            this.colemp.Caption = "Cod. Dep";
            this.colemp.FieldName = "MovimientosComponentesCodemp";
            this.colemp.Name = "colemp";
            this.colemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colorden
            // 
            this.colorden.Caption = "Orden";
            this.colorden.FieldName = "MovimientosComponentesOrden";
            this.colorden.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colorden.Name = "colorden";
            this.colorden.OptionsColumn.AllowEdit = false;
            this.colorden.OptionsColumn.AllowFocus = false;
            this.colorden.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colorden.Visible = true;
            this.colorden.VisibleIndex = 0;
            this.colorden.Width = 80;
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
            this.toolStripButton2,
            this.toolStripSeparator5,
            this.bindingNavigatorAddNewItem,
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bCambioPrecio,
            this.toolStripSeparator1,
            this.bCambioPrecioActual,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 506);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.media_floppy;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(158, 26);
            this.toolStripButton3.Text = "F3 Registrar Fabricación";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.aceptar;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(140, 26);
            this.toolStripButton2.Text = "Finalizar Fabricación";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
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
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(136, 26);
            this.toolStripButton4.Text = "Editar Componente";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton4.DisplayStyleChanged += new System.EventHandler(this.toolStripButton4_DisplayStyleChanged);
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
            // bCambioPrecio
            // 
            this.bCambioPrecio.Image = Resource22._1272916723_highlight_icon22;
            this.bCambioPrecio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecio.Name = "bCambioPrecio";
            this.bCambioPrecio.Size = new System.Drawing.Size(121, 26);
            this.bCambioPrecio.Text = "Cambio de Precio";
            this.bCambioPrecio.ToolTipText = "Ctrl + P ";
            this.bCambioPrecio.Click += new System.EventHandler(this.bCambioPrecio_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecioActual
            // 
            this.bCambioPrecioActual.Image = Resource22.accessories_calculator;
            this.bCambioPrecioActual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecioActual.Name = "bCambioPrecioActual";
            this.bCambioPrecioActual.Size = new System.Drawing.Size(154, 20);
            this.bCambioPrecioActual.Text = "Recalcular Precio Actual";
            this.bCambioPrecioActual.ToolTipText = "Ctrl + T";
            this.bCambioPrecioActual.Click += new System.EventHandler(this.bCambioPrecioActual_Click);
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
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = Resource22.video_display;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 20);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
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
            // FrmRepartoDesgloseComponentesFabricacion
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 535);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRepartoDesgloseComponentesFabricacion.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRepartoDesgloseComponentesFabricacion";
            this.Text = "Desglose de Componentes";
            this.Titulo = "Desglose de Componentes";
            this.Load += new System.EventHandler(this.FrmRepartoDesgloseComponentesFabricacion_Load);
            this.Shown += new System.EventHandler(this.FrmRepartoDesgloseComponentesFabricacion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRepartoDesgloseComponentesFabricacion_KeyUp);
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
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit precio_padre;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cantidad_padre;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDesgloseCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.ToolStripButton bCambioPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private System.Windows.Forms.ToolStripButton bCambioPrecioActual;
        private System.Windows.Forms.TextBox edttotalcomponente;
        private System.Windows.Forms.TextBox Precio_componente;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMovimientosComponentesCollection erpMovimientosComponentesCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.TextBox total_padre;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colactual;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuestada;
        private DevExpress.XtraGrid.Columns.GridColumn colpendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colcosto;
        private DevExpress.XtraGrid.Columns.GridColumn colcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colemp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem rectificarCantidadFabricadaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colorden;
    }
}
