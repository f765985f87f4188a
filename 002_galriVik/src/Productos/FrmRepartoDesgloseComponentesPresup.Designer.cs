namespace galriVik.Productos
{
    partial class FrmRepartoDesgloseComponentesPresup
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label aPLinea_TotalLabel;
            System.Windows.Forms.Label aPLinea_PrecioLabel;
            System.Windows.Forms.Label aPLinea_CantidadLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label11;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label label12;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.codigo_padre = new System.Windows.Forms.TextBox();
            this.descripcionpadre = new System.Windows.Forms.TextBox();
            this.precio_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cantidad_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editbenetotal = new System.Windows.Forms.TextBox();
            this.editbene = new System.Windows.Forms.TextBox();
            this.editcostototal = new System.Windows.Forms.TextBox();
            this.editcosto = new System.Windows.Forms.TextBox();
            this.total_componente_iva = new System.Windows.Forms.TextBox();
            this.precio_componente_iva = new System.Windows.Forms.TextBox();
            this.total_iva_padre = new System.Windows.Forms.TextBox();
            this.precio_iva_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.total_padre = new System.Windows.Forms.TextBox();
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
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecioActual = new System.Windows.Forms.ToolStripButton();
            this.bCambioTarifa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            aPLinea_TotalLabel = new System.Windows.Forms.Label();
            aPLinea_PrecioLabel = new System.Windows.Forms.Label();
            aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(971, 535);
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
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(971, 33);
            this.lblTitulo.Text = "Desglose de Componentes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(971, 535);
            // 
            // aPLinea_TotalLabel
            // 
            aPLinea_TotalLabel.AutoSize = true;
            aPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_TotalLabel.Location = new System.Drawing.Point(67, 42);
            aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            aPLinea_TotalLabel.Size = new System.Drawing.Size(48, 13);
            aPLinea_TotalLabel.TabIndex = 30;
            aPLinea_TotalLabel.Text = "Código:";
            // 
            // aPLinea_PrecioLabel
            // 
            aPLinea_PrecioLabel.AutoSize = true;
            aPLinea_PrecioLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_PrecioLabel.Location = new System.Drawing.Point(16, 69);
            aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
            aPLinea_PrecioLabel.Size = new System.Drawing.Size(99, 13);
            aPLinea_PrecioLabel.TabIndex = 34;
            aPLinea_PrecioLabel.Text = "Precio BI Actual:";
            // 
            // aPLinea_CantidadLabel
            // 
            aPLinea_CantidadLabel.AutoSize = true;
            aPLinea_CantidadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_CantidadLabel.Location = new System.Drawing.Point(781, 42);
            aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
            aPLinea_CantidadLabel.Size = new System.Drawing.Size(60, 13);
            aPLinea_CantidadLabel.TabIndex = 35;
            aPLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(250, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 13);
            label2.TabIndex = 36;
            label2.Text = "Descripción:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(460, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(126, 13);
            label4.TabIndex = 38;
            label4.Text = "Precio Componentes:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(247, 70);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 41;
            label5.Text = "Total Actual:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(721, 70);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(120, 13);
            label6.TabIndex = 43;
            label6.Text = "Total Componentes:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(7, 96);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(107, 13);
            label7.TabIndex = 47;
            label7.Text = "Precio IVA Actual:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(224, 96);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(101, 13);
            label8.TabIndex = 48;
            label8.Text = "Total IVA Actual:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(437, 96);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(149, 13);
            label9.TabIndex = 50;
            label9.Text = "Precio Componentes IVA:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(698, 96);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(143, 13);
            label10.TabIndex = 52;
            label10.Text = "Total Componentes IVA:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(698, 123);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(143, 13);
            label14.TabIndex = 68;
            label14.Text = "Importe Beneficio Total:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(437, 123);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(150, 13);
            label13.TabIndex = 66;
            label13.Text = "Importe Beneficio Actual:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(250, 123);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 13);
            label11.TabIndex = 64;
            label11.Text = "Total Costo:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(32, 123);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(80, 13);
            label12.TabIndex = 62;
            label12.Text = "Precio Costo:";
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
            this.codigo_padre.Location = new System.Drawing.Point(121, 38);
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
            this.descripcionpadre.Location = new System.Drawing.Point(331, 39);
            this.descripcionpadre.Name = "descripcionpadre";
            this.descripcionpadre.Size = new System.Drawing.Size(444, 21);
            this.descripcionpadre.TabIndex = 31;
            this.descripcionpadre.Tag = "I";
            // 
            // precio_padre
            // 
            appearance2.BorderColor = System.Drawing.Color.DimGray;
            this.precio_padre.Appearance = appearance2;
            this.precio_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.precio_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.precio_padre.Enabled = false;
            this.precio_padre.InputMask = "{double:9.8}€";
            this.precio_padre.Location = new System.Drawing.Point(121, 66);
            this.precio_padre.Name = "precio_padre";
            this.precio_padre.Nullable = false;
            this.precio_padre.NullText = "0";
            this.precio_padre.Size = new System.Drawing.Size(100, 21);
            this.precio_padre.TabIndex = 33;
            this.precio_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.precio_padre.TabStop = false;
            this.precio_padre.Text = "€";
            this.precio_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.precio_padre.Validated += new System.EventHandler(this.precio_padre_Validated);
            // 
            // cantidad_padre
            // 
            appearance3.BorderColor = System.Drawing.Color.DimGray;
            this.cantidad_padre.Appearance = appearance3;
            this.cantidad_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cantidad_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.cantidad_padre.Enabled = false;
            this.cantidad_padre.InputMask = "{double:-7.4}";
            this.cantidad_padre.Location = new System.Drawing.Point(847, 38);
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
            this.label3.Location = new System.Drawing.Point(417, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Desglose de Componentes";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.editbenetotal);
            this.panel3.Controls.Add(label14);
            this.panel3.Controls.Add(this.editbene);
            this.panel3.Controls.Add(label13);
            this.panel3.Controls.Add(this.editcostototal);
            this.panel3.Controls.Add(label11);
            this.panel3.Controls.Add(this.editcosto);
            this.panel3.Controls.Add(label12);
            this.panel3.Controls.Add(this.total_componente_iva);
            this.panel3.Controls.Add(label10);
            this.panel3.Controls.Add(this.precio_componente_iva);
            this.panel3.Controls.Add(label9);
            this.panel3.Controls.Add(this.total_iva_padre);
            this.panel3.Controls.Add(label8);
            this.panel3.Controls.Add(this.precio_iva_padre);
            this.panel3.Controls.Add(label7);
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
            this.panel3.Size = new System.Drawing.Size(971, 173);
            this.panel3.TabIndex = 38;
            // 
            // editbenetotal
            // 
            this.editbenetotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editbenetotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editbenetotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editbenetotal.Location = new System.Drawing.Point(847, 118);
            this.editbenetotal.Name = "editbenetotal";
            this.editbenetotal.Size = new System.Drawing.Size(100, 21);
            this.editbenetotal.TabIndex = 69;
            this.editbenetotal.Tag = "I2";
            this.editbenetotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editbene
            // 
            this.editbene.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editbene.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editbene.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editbene.Location = new System.Drawing.Point(592, 120);
            this.editbene.Name = "editbene";
            this.editbene.Size = new System.Drawing.Size(100, 21);
            this.editbene.TabIndex = 67;
            this.editbene.Tag = "I2";
            this.editbene.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editcostototal
            // 
            this.editcostototal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editcostototal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editcostototal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcostototal.Location = new System.Drawing.Point(331, 120);
            this.editcostototal.Name = "editcostototal";
            this.editcostototal.Size = new System.Drawing.Size(100, 21);
            this.editcostototal.TabIndex = 65;
            this.editcostototal.Tag = "I2";
            this.editcostototal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editcosto
            // 
            this.editcosto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editcosto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editcosto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcosto.Location = new System.Drawing.Point(121, 120);
            this.editcosto.Name = "editcosto";
            this.editcosto.Size = new System.Drawing.Size(100, 21);
            this.editcosto.TabIndex = 63;
            this.editcosto.Tag = "I2";
            this.editcosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // total_componente_iva
            // 
            this.total_componente_iva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_componente_iva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_componente_iva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_componente_iva.Location = new System.Drawing.Point(847, 92);
            this.total_componente_iva.Name = "total_componente_iva";
            this.total_componente_iva.Size = new System.Drawing.Size(100, 21);
            this.total_componente_iva.TabIndex = 53;
            this.total_componente_iva.Tag = "I2";
            this.total_componente_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // precio_componente_iva
            // 
            this.precio_componente_iva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.precio_componente_iva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precio_componente_iva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.precio_componente_iva.Location = new System.Drawing.Point(592, 93);
            this.precio_componente_iva.Name = "precio_componente_iva";
            this.precio_componente_iva.Size = new System.Drawing.Size(100, 21);
            this.precio_componente_iva.TabIndex = 51;
            this.precio_componente_iva.Tag = "I2";
            this.precio_componente_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // total_iva_padre
            // 
            this.total_iva_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_iva_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_iva_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_iva_padre.Location = new System.Drawing.Point(331, 93);
            this.total_iva_padre.Name = "total_iva_padre";
            this.total_iva_padre.Size = new System.Drawing.Size(100, 21);
            this.total_iva_padre.TabIndex = 49;
            this.total_iva_padre.Tag = "I2";
            this.total_iva_padre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // precio_iva_padre
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            this.precio_iva_padre.Appearance = appearance1;
            this.precio_iva_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.precio_iva_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.precio_iva_padre.Enabled = false;
            this.precio_iva_padre.InputMask = "{double:9.8}€";
            this.precio_iva_padre.Location = new System.Drawing.Point(121, 93);
            this.precio_iva_padre.Name = "precio_iva_padre";
            this.precio_iva_padre.Nullable = false;
            this.precio_iva_padre.NullText = "0";
            this.precio_iva_padre.Size = new System.Drawing.Size(100, 21);
            this.precio_iva_padre.TabIndex = 46;
            this.precio_iva_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.precio_iva_padre.TabStop = false;
            this.precio_iva_padre.Text = "€";
            this.precio_iva_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.precio_iva_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.precio_iva_padre_KeyUp);
            this.precio_iva_padre.Validated += new System.EventHandler(this.precio_iva_padre_Validated);
            // 
            // total_padre
            // 
            this.total_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_padre.Location = new System.Drawing.Point(331, 65);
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
            this.Precio_componente.Location = new System.Drawing.Point(592, 67);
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
            this.edttotalcomponente.Location = new System.Drawing.Point(847, 65);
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
            this.panel4.Location = new System.Drawing.Point(0, 206);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel4.Size = new System.Drawing.Size(971, 300);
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
            this.gridControl1.Size = new System.Drawing.Size(951, 290);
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
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.colcosto,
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
            this.colNombre.Width = 314;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "MovimientosComponentesCantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            this.colCantidad.Width = 84;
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
            this.colDesgloseCodigo.Width = 141;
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
            this.colTarifa.Width = 88;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "MovimientosComponentesPrecio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 5;
            this.colPrecio.Width = 111;
            // 
            // colcosto
            // 
            this.colcosto.Caption = "Costo";
            this.colcosto.FieldName = "MovimientosComponentesCosto";
            this.colcosto.Name = "colcosto";
            this.colcosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcosto.Visible = true;
            this.colcosto.VisibleIndex = 6;
            this.colcosto.Width = 109;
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
            this.colorden.Width = 85;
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
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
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
            this.bCambioPrecio,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.bCambioPrecioActual,
            this.bCambioTarifa,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 506);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(971, 29);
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
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.eliminar;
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
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.applications_office;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(116, 26);
            this.toolStripButton2.Text = "Cambio de Tarifa";
            this.toolStripButton2.ToolTipText = "Ctrl + T";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecioActual
            // 
            this.bCambioPrecioActual.Image = Resource22.accessories_calculator;
            this.bCambioPrecioActual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecioActual.Name = "bCambioPrecioActual";
            this.bCambioPrecioActual.Size = new System.Drawing.Size(154, 26);
            this.bCambioPrecioActual.Text = "Recalcular Precio Actual";
            this.bCambioPrecioActual.ToolTipText = "Ctrl + T";
            this.bCambioPrecioActual.Click += new System.EventHandler(this.bCambioPrecioActual_Click);
            // 
            // bCambioTarifa
            // 
            this.bCambioTarifa.Image = global::galriVik.Properties.Resources.edit_copy;
            this.bCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioTarifa.Name = "bCambioTarifa";
            this.bCambioTarifa.Size = new System.Drawing.Size(138, 26);
            this.bCambioTarifa.Text = "Cambiar Datos Padre";
            this.bCambioTarifa.ToolTipText = "Ctrl + T";
            this.bCambioTarifa.Click += new System.EventHandler(this.bCambioTarifa_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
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
            // FrmRepartoDesgloseComponentesPresup
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 535);
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRepartoDesgloseComponentesPresup";
            this.Text = "Desglose de Componentes";
            this.Titulo = "Desglose de Componentes";
            // 
            // Quote columns: quantity per parent unit, line totals, average cost, margins and stock
            // 
            this.colcantunitaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalunitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostounitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostounidadmedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenesobrecosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenecostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneventamedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhaystock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockdisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colcantunitaria.Caption = "Cant. Unitaria";
            this.colcantunitaria.FieldName = "MovimientosComponentesCantidadActual";
            this.colcantunitaria.Name = "colcantunitaria";
            this.colcantunitaria.Visible = true;
            this.colcostomedio.Caption = "Costo Medio";
            this.colcostomedio.FieldName = "MovimientosComponentesCostoMedio";
            this.colcostomedio.Name = "colcostomedio";
            this.colcostomedio.Visible = true;
            this.coltotalprecio.Caption = "Total Precio";
            this.coltotalprecio.FieldName = "coltotalprecio";
            this.coltotalprecio.Name = "coltotalprecio";
            this.coltotalprecio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalprecio.UnboundExpression = "[MovimientosComponentesCantidad] * [MovimientosComponentesPrecio]";
            this.coltotalprecio.OptionsColumn.AllowEdit = false;
            this.coltotalprecio.Visible = true;
            this.coltotalunitario.Caption = "Total Unitario";
            this.coltotalunitario.FieldName = "coltotalunitario";
            this.coltotalunitario.Name = "coltotalunitario";
            this.coltotalunitario.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalunitario.UnboundExpression = "[MovimientosComponentesCantidadActual] * [MovimientosComponentesPrecio]";
            this.coltotalunitario.OptionsColumn.AllowEdit = false;
            this.coltotalcosto.Caption = "Total Costo";
            this.coltotalcosto.FieldName = "coltotalcosto";
            this.coltotalcosto.Name = "coltotalcosto";
            this.coltotalcosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalcosto.UnboundExpression = "[MovimientosComponentesCantidad] * [MovimientosComponentesCosto]";
            this.coltotalcosto.OptionsColumn.AllowEdit = false;
            this.coltotalcosto.Visible = true;
            this.colcostounitario.Caption = "Costo Unitario";
            this.colcostounitario.FieldName = "colcostounitario";
            this.colcostounitario.Name = "colcostounitario";
            this.colcostounitario.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colcostounitario.UnboundExpression = "[MovimientosComponentesCantidadActual] * [MovimientosComponentesCosto]";
            this.colcostounitario.OptionsColumn.AllowEdit = false;
            this.coltotalcostomedio.Caption = "Total Costo Medio";
            this.coltotalcostomedio.FieldName = "coltotalcostomedio";
            this.coltotalcostomedio.Name = "coltotalcostomedio";
            this.coltotalcostomedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalcostomedio.UnboundExpression = "[MovimientosComponentesCantidad] * [MovimientosComponentesCostoMedio]";
            this.coltotalcostomedio.OptionsColumn.AllowEdit = false;
            this.colcostounidadmedio.Caption = "Costo Unitario Medio";
            this.colcostounidadmedio.FieldName = "colcostounidadmedio";
            this.colcostounidadmedio.Name = "colcostounidadmedio";
            this.colcostounidadmedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colcostounidadmedio.UnboundExpression = "[MovimientosComponentesCantidadActual] * [MovimientosComponentesCostoMedio]";
            this.colcostounidadmedio.OptionsColumn.AllowEdit = false;
            this.colbenesobrecosto.Caption = "% Bº s/Costo";
            this.colbenesobrecosto.FieldName = "colbenesobrecosto";
            this.colbenesobrecosto.Name = "colbenesobrecosto";
            this.colbenesobrecosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenesobrecosto.UnboundExpression = "Round(([MovimientosComponentesPrecio] - [MovimientosComponentesCosto]) / [MovimientosComponentesCosto] * 100, 2)";
            this.colbenesobrecosto.OptionsColumn.AllowEdit = false;
            this.colbenesobrecosto.Visible = true;
            this.colbeneventa.Caption = "% Bº s/Venta";
            this.colbeneventa.FieldName = "colbeneventa";
            this.colbeneventa.Name = "colbeneventa";
            this.colbeneventa.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbeneventa.UnboundExpression = "Round(([MovimientosComponentesPrecio] - [MovimientosComponentesCosto]) / [MovimientosComponentesPrecio] * 100, 2)";
            this.colbeneventa.OptionsColumn.AllowEdit = false;
            this.colbenecostomedio.Caption = "% Bº s/Costo Medio";
            this.colbenecostomedio.FieldName = "colbenecostomedio";
            this.colbenecostomedio.Name = "colbenecostomedio";
            this.colbenecostomedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenecostomedio.UnboundExpression = "Round(([MovimientosComponentesPrecio] - [MovimientosComponentesCostoMedio]) / [MovimientosComponentesCostoMedio] * 100, 2)";
            this.colbenecostomedio.OptionsColumn.AllowEdit = false;
            this.colbeneventamedio.Caption = "% Bº s/Venta Medio";
            this.colbeneventamedio.FieldName = "colbeneventamedio";
            this.colbeneventamedio.Name = "colbeneventamedio";
            this.colbeneventamedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbeneventamedio.UnboundExpression = "Round(([MovimientosComponentesPrecio] - [MovimientosComponentesCostoMedio]) / [MovimientosComponentesPrecio] * 100, 2)";
            this.colbeneventamedio.OptionsColumn.AllowEdit = false;
            this.colhaystock.Caption = "Stock";
            this.colhaystock.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colhaystock.FieldName = "colhaystock";
            this.colhaystock.Name = "colhaystock";
            this.colhaystock.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colhaystock.OptionsColumn.AllowEdit = false;
            this.colhaystock.Visible = true;
            this.colstockdisponible.Caption = "Stock Disponible";
            this.colstockdisponible.FieldName = "colstockdisponible";
            this.colstockdisponible.Name = "colstockdisponible";
            this.colstockdisponible.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colstockdisponible.OptionsColumn.AllowEdit = false;
            this.colstockdisponible.Visible = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPictureEdit1);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcantunitaria,
            this.coltotalprecio,
            this.coltotalunitario,
            this.coltotalcosto,
            this.colcostounitario,
            this.colcostomedio,
            this.coltotalcostomedio,
            this.colcostounidadmedio,
            this.colbenesobrecosto,
            this.colbeneventa,
            this.colbenecostomedio,
            this.colbeneventamedio,
            this.colhaystock,
            this.colstockdisponible});
            // 
            // Quote context menu: margins, purchase basket and new article
            // 
            this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirLíneaACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearArtículoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem.Name = "aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem";
            this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem.Text = "Aplicar Porcentaje Beneficio a la Línea";
            this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem.Click += new System.EventHandler(this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem_Click);
            this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem.Name = "aplicarPorcentajeBeneficioGeneralToolStripMenuItem";
            this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem.Text = "Aplicar Porcentaje Beneficio General";
            this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem.Click += new System.EventHandler(this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem_Click);
            this.añadirLíneaACestaDeCompraToolStripMenuItem.Name = "añadirLíneaACestaDeCompraToolStripMenuItem";
            this.añadirLíneaACestaDeCompraToolStripMenuItem.Text = "Añadir Línea a Cesta de Compra";
            this.añadirLíneaACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirLíneaACestaDeCompraToolStripMenuItem_Click);
            this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem.Name = "añadirLíneasSinStockACestaDeCompraToolStripMenuItem";
            this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem.Text = "Añadir Líneas sin Stock a Cesta de Compra";
            this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem_Click);
            this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem.Name = "añadirTodasLasLíneasACestaDeCompraToolStripMenuItem";
            this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem.Text = "Añadir Todas las Líneas a Cesta de Compra";
            this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem_Click);
            this.crearArtículoToolStripMenuItem.Name = "crearArtículoToolStripMenuItem";
            this.crearArtículoToolStripMenuItem.Text = "Crear Artículo";
            this.crearArtículoToolStripMenuItem.Click += new System.EventHandler(this.crearArtículoToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem,
            this.aplicarPorcentajeBeneficioGeneralToolStripMenuItem,
            this.añadirLíneaACestaDeCompraToolStripMenuItem,
            this.añadirLíneasSinStockACestaDeCompraToolStripMenuItem,
            this.añadirTodasLasLíneasACestaDeCompraToolStripMenuItem,
            this.crearArtículoToolStripMenuItem});
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // Quote toolbar: grid views, window size, recalculation of the breakdown
            // 
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.btnrecalculardesglose = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Vistas";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.Text = "Guardar Vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar Vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Text = "Vistas Guardadas";
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Text = "Ventana";
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.toolStripDropDownButton3_Click);
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Cestas";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.btnrecalculardesglose.Name = "btnrecalculardesglose";
            this.btnrecalculardesglose.Text = "Recalcular Desglose";
            this.btnrecalculardesglose.Click += new System.EventHandler(this.btnrecalculardesglose_Click);
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.btnrecalculardesglose,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3});
            // 
            // Quote header: average cost and the components' margins
            // 
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.editcostomedio = new System.Windows.Forms.TextBox();
            this.editcostototalmedio = new System.Windows.Forms.TextBox();
            this.editbenemedio = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editbenecostocomponente = new System.Windows.Forms.TextBox();
            this.editbenecostomediocomponente = new System.Windows.Forms.TextBox();
            this.labeldifiere = new System.Windows.Forms.Label();
            this.groupBox3.Text = "Costo Medio (Precio / Total / % Bº)";
            this.groupBox3.Location = new System.Drawing.Point(10, 173);
            this.groupBox3.Size = new System.Drawing.Size(360, 45);
            this.groupBox3.Name = "groupBox3";
            this.editcostomedio.Location = new System.Drawing.Point(8, 17);
            this.editcostomedio.Size = new System.Drawing.Size(100, 21);
            this.editcostomedio.ReadOnly = true;
            this.editcostototalmedio.Location = new System.Drawing.Point(125, 17);
            this.editcostototalmedio.Size = new System.Drawing.Size(100, 21);
            this.editcostototalmedio.ReadOnly = true;
            this.editbenemedio.Location = new System.Drawing.Point(242, 17);
            this.editbenemedio.Size = new System.Drawing.Size(100, 21);
            this.editbenemedio.ReadOnly = true;
            this.groupBox3.Controls.Add(this.editcostomedio);
            this.groupBox3.Controls.Add(this.editcostototalmedio);
            this.groupBox3.Controls.Add(this.editbenemedio);
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            this.groupBox1.Text = "% Bº Componentes (s/Costo / s/Costo Medio)";
            this.groupBox1.Location = new System.Drawing.Point(380, 173);
            this.groupBox1.Size = new System.Drawing.Size(250, 45);
            this.groupBox1.Name = "groupBox1";
            this.editbenecostocomponente.Location = new System.Drawing.Point(8, 17);
            this.editbenecostocomponente.Size = new System.Drawing.Size(100, 21);
            this.editbenecostocomponente.ReadOnly = true;
            this.editbenecostocomponente.TextChanged += new System.EventHandler(this.editbenecostocomponente_TextChanged);
            this.editbenecostomediocomponente.Location = new System.Drawing.Point(125, 17);
            this.editbenecostomediocomponente.Size = new System.Drawing.Size(100, 21);
            this.editbenecostomediocomponente.ReadOnly = true;
            this.groupBox1.Controls.Add(this.editbenecostocomponente);
            this.groupBox1.Controls.Add(this.editbenecostomediocomponente);
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.labeldifiere.AutoSize = true;
            this.labeldifiere.ForeColor = System.Drawing.Color.Red;
            this.labeldifiere.Location = new System.Drawing.Point(640, 190);
            this.labeldifiere.Name = "labeldifiere";
            this.labeldifiere.Text = "El precio de los componentes difiere del precio de la línea";
            this.labeldifiere.Visible = false;
            this.panel3.Size = new System.Drawing.Size(971, 223);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.labeldifiere);
            this.Load += new System.EventHandler(this.FrmRepartoDesgloseComponentesPresup_Load);
            this.Shown += new System.EventHandler(this.FrmRepartoDesgloseComponentesPresup_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRepartoDesgloseComponentesPresup_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
       
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox editbenetotal;
    }
}
