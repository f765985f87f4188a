namespace galriVik.AlbaranProveedor
{
    partial class frmDatosLineaAlbProv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaAlbProv));
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource = new System.Windows.Forms.BindingSource();
            this.aPLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_ArticuloDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_LoteProductoTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bNumSerie = new System.Windows.Forms.ToolStripButton();
            this.bnumlote = new System.Windows.Forms.ToolStripButton();
            this.btnpiezas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsVerFichaProducto = new System.Windows.Forms.ToolStripButton();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.btnPrecioFijo = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tFecha = new System.Windows.Forms.MaskedTextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.bStock = new System.Windows.Forms.Button();
            this.APLinea_totaliva = new System.Windows.Forms.TextBox();
            this.aPLinea_CantidadTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.aPLinea_PorcDtoTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.aPLinea_DctoLinealTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.aPLinea_PrecioTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.pictureNOcalculado = new System.Windows.Forms.PictureBox();
            this.btncalcula = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listadto = new System.Windows.Forms.ListBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.lblexentoiva = new DevExpress.XtraEditors.LabelControl();
            this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
            System.Windows.Forms.Label aPLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_ArticuloDescripcionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_FechaCaducidadLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_LoteProductoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_PrecioLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_TotalLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aPLinea_PorcIVALabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.GrupoAnidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblControlConver);
            this.gradientPanel1.Controls.Add(this.lblexentoiva);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.comboBoxTipo);
            this.gradientPanel1.Controls.Add(this.GrupoAnidados);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.aPLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.APLinea_totaliva);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(aPLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(aPLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(this.tFecha);
            this.gradientPanel1.Controls.Add(this.aPLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(aPLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(aPLinea_DctoLinealLabel);
            this.gradientPanel1.Controls.Add(aPLinea_LoteProductoLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_LoteProductoTextBox);
            this.gradientPanel1.Controls.Add(aPLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(aPLinea_ArticuloDescripcionLabel);
            this.gradientPanel1.Controls.Add(aPLinea_FechaCaducidadLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_ArticuloDescripcionTextBox);
            this.gradientPanel1.Controls.Add(aPLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(aPLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(aPLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(aPLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(517, 436);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_ArticuloDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_FechaCaducidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_ArticuloDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_LoteProductoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_LoteProductoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.APLinea_totaliva, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GrupoAnidados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxTipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblexentoiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(517, 33);
            this.lblTitulo.Text = "Datos Linea Albarán Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(517, 436);
            // 
            // aPLinea_CodAlmacenLabel
            // 
            aPLinea_CodAlmacenLabel.AutoSize = true;
            aPLinea_CodAlmacenLabel.Location = new System.Drawing.Point(36, 44);
            aPLinea_CodAlmacenLabel.Name = "aPLinea_CodAlmacenLabel";
            aPLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            aPLinea_CodAlmacenLabel.TabIndex = 1;
            aPLinea_CodAlmacenLabel.Text = "Almacen:";
            // 
            // aPLinea_CodArticuloLabel
            // 
            aPLinea_CodArticuloLabel.AutoSize = true;
            aPLinea_CodArticuloLabel.Location = new System.Drawing.Point(285, 44);
            aPLinea_CodArticuloLabel.Name = "aPLinea_CodArticuloLabel";
            aPLinea_CodArticuloLabel.Size = new System.Drawing.Size(67, 13);
            aPLinea_CodArticuloLabel.TabIndex = 3;
            aPLinea_CodArticuloLabel.Text = "Cod Articulo:";
            aPLinea_CodArticuloLabel.Click += new System.EventHandler(this.aPLinea_CodArticuloLabel_Click);
            // 
            // aPLinea_ArticuloDescripcionLabel
            // 
            aPLinea_ArticuloDescripcionLabel.AutoSize = true;
            aPLinea_ArticuloDescripcionLabel.Location = new System.Drawing.Point(22, 69);
            aPLinea_ArticuloDescripcionLabel.Name = "aPLinea_ArticuloDescripcionLabel";
            aPLinea_ArticuloDescripcionLabel.Size = new System.Drawing.Size(66, 13);
            aPLinea_ArticuloDescripcionLabel.TabIndex = 5;
            aPLinea_ArticuloDescripcionLabel.Text = "Descripción:";
            // 
            // aPLinea_DctoLinealLabel
            // 
            aPLinea_DctoLinealLabel.AutoSize = true;
            aPLinea_DctoLinealLabel.Location = new System.Drawing.Point(309, 226);
            aPLinea_DctoLinealLabel.Name = "aPLinea_DctoLinealLabel";
            aPLinea_DctoLinealLabel.Size = new System.Drawing.Size(64, 13);
            aPLinea_DctoLinealLabel.TabIndex = 7;
            aPLinea_DctoLinealLabel.Text = "Dcto Lineal:";
            aPLinea_DctoLinealLabel.Click += new System.EventHandler(this.aPLinea_DctoLinealLabel_Click);
            // 
            // aPLinea_FechaCaducidadLabel
            // 
            aPLinea_FechaCaducidadLabel.AutoSize = true;
            aPLinea_FechaCaducidadLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodcaduca", true));
            aPLinea_FechaCaducidadLabel.Location = new System.Drawing.Point(208, 384);
            aPLinea_FechaCaducidadLabel.Name = "aPLinea_FechaCaducidadLabel";
            aPLinea_FechaCaducidadLabel.Size = new System.Drawing.Size(94, 13);
            aPLinea_FechaCaducidadLabel.TabIndex = 9;
            aPLinea_FechaCaducidadLabel.Text = "Fecha Caducidad:";
            aPLinea_FechaCaducidadLabel.Click += new System.EventHandler(this.aPLinea_FechaCaducidadLabel_Click);
            // 
            // albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource
            // 
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow);
            // 
            // aPLinea_LoteProductoLabel
            // 
            aPLinea_LoteProductoLabel.AutoSize = true;
            aPLinea_LoteProductoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodlote", true));
            aPLinea_LoteProductoLabel.Location = new System.Drawing.Point(20, 383);
            aPLinea_LoteProductoLabel.Name = "aPLinea_LoteProductoLabel";
            aPLinea_LoteProductoLabel.Size = new System.Drawing.Size(77, 13);
            aPLinea_LoteProductoLabel.TabIndex = 11;
            aPLinea_LoteProductoLabel.Text = "Lote Producto:";
            aPLinea_LoteProductoLabel.Visible = false;
            // 
            // aPLinea_PorcDtoLabel
            // 
            aPLinea_PorcDtoLabel.AutoSize = true;
            aPLinea_PorcDtoLabel.Location = new System.Drawing.Point(45, 230);
            aPLinea_PorcDtoLabel.Name = "aPLinea_PorcDtoLabel";
            aPLinea_PorcDtoLabel.Size = new System.Drawing.Size(38, 13);
            aPLinea_PorcDtoLabel.TabIndex = 13;
            aPLinea_PorcDtoLabel.Text = "% Dto:";
            aPLinea_PorcDtoLabel.Click += new System.EventHandler(this.aPLinea_PorcDtoLabel_Click);
            // 
            // aPLinea_PrecioLabel
            // 
            aPLinea_PrecioLabel.AutoSize = true;
            aPLinea_PrecioLabel.Location = new System.Drawing.Point(334, 201);
            aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
            aPLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            aPLinea_PrecioLabel.TabIndex = 17;
            aPLinea_PrecioLabel.Text = "Precio:";
            aPLinea_PrecioLabel.Click += new System.EventHandler(this.aPLinea_PrecioLabel_Click);
            // 
            // aPLinea_CantidadLabel
            // 
            aPLinea_CantidadLabel.AutoSize = true;
            aPLinea_CantidadLabel.Location = new System.Drawing.Point(33, 205);
            aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
            aPLinea_CantidadLabel.Size = new System.Drawing.Size(52, 13);
            aPLinea_CantidadLabel.TabIndex = 19;
            aPLinea_CantidadLabel.Text = "Cantidad:";
            aPLinea_CantidadLabel.Click += new System.EventHandler(this.aPLinea_CantidadLabel_Click);
            // 
            // aPLinea_TotalLabel
            // 
            aPLinea_TotalLabel.AutoSize = true;
            aPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_TotalLabel.Location = new System.Drawing.Point(302, 255);
            aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            aPLinea_TotalLabel.Size = new System.Drawing.Size(72, 13);
            aPLinea_TotalLabel.TabIndex = 21;
            aPLinea_TotalLabel.Text = "Total Linea:";
            aPLinea_TotalLabel.Click += new System.EventHandler(this.aPLinea_TotalLabel_Click);
            // 
            // aPLinea_CuotaLineaIvaLabel
            // 
            aPLinea_CuotaLineaIvaLabel.AutoSize = true;
            aPLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(315, 284);
            aPLinea_CuotaLineaIvaLabel.Name = "aPLinea_CuotaLineaIvaLabel";
            aPLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(56, 13);
            aPLinea_CuotaLineaIvaLabel.TabIndex = 26;
            aPLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            aPLinea_CuotaLineaIvaLabel.Click += new System.EventHandler(this.aPLinea_CuotaLineaIvaLabel_Click);
            // 
            // aPLinea_PorcIVALabel
            // 
            aPLinea_PorcIVALabel.AutoSize = true;
            aPLinea_PorcIVALabel.Location = new System.Drawing.Point(226, 286);
            aPLinea_PorcIVALabel.Name = "aPLinea_PorcIVALabel";
            aPLinea_PorcIVALabel.Size = new System.Drawing.Size(38, 13);
            aPLinea_PorcIVALabel.TabIndex = 15;
            aPLinea_PorcIVALabel.Text = "% IVA:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(312, 311);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 13);
            label1.TabIndex = 64;
            label1.Text = "Total IVA:";
            label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(56, 177);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 13);
            label4.TabIndex = 92;
            label4.Text = "Tipo:";
            // 
            // aPLinea_CodAlmacenTextBox
            // 
            this.aPLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CodAlmacen", true));
            this.aPLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(93, 41);
            this.aPLinea_CodAlmacenTextBox.Name = "aPLinea_CodAlmacenTextBox";
            this.aPLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(68, 20);
            this.aPLinea_CodAlmacenTextBox.TabIndex = 0;
            this.aPLinea_CodAlmacenTextBox.Tag = "B";
            this.aPLinea_CodAlmacenTextBox.Enter += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Enter);
            this.aPLinea_CodAlmacenTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aPLinea_CodAlmacenTextBox_KeyUp);
            this.aPLinea_CodAlmacenTextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            this.aPLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.aPLinea_CodAlmacenTextBox_Validating);
            this.aPLinea_CodAlmacenTextBox.Validated += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Validated);
            // 
            // aPLinea_CodArticuloTextBox
            // 
            this.aPLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CodArticulo", true));
            this.aPLinea_CodArticuloTextBox.Location = new System.Drawing.Point(360, 41);
            this.aPLinea_CodArticuloTextBox.Name = "aPLinea_CodArticuloTextBox";
            this.aPLinea_CodArticuloTextBox.Size = new System.Drawing.Size(116, 20);
            this.aPLinea_CodArticuloTextBox.TabIndex = 1;
            this.aPLinea_CodArticuloTextBox.Tag = "B";
            this.aPLinea_CodArticuloTextBox.TextChanged += new System.EventHandler(this.aPLinea_CodArticuloTextBox_TextChanged);
            this.aPLinea_CodArticuloTextBox.Enter += new System.EventHandler(this.aPLinea_CodArticuloTextBox_Enter);
            this.aPLinea_CodArticuloTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aPLinea_CodArticuloTextBox_KeyUp);
            this.aPLinea_CodArticuloTextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            this.aPLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.aPLinea_CodArticuloTextBox_Validating);
            this.aPLinea_CodArticuloTextBox.Validated += new System.EventHandler(this.aPLinea_CodArticuloTextBox_Validated);
            // 
            // aPLinea_ArticuloDescripcionTextBox
            // 
            this.aPLinea_ArticuloDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_ArticuloDescripcion", true));
            this.aPLinea_ArticuloDescripcionTextBox.Location = new System.Drawing.Point(93, 66);
            this.aPLinea_ArticuloDescripcionTextBox.Multiline = true;
            this.aPLinea_ArticuloDescripcionTextBox.Name = "aPLinea_ArticuloDescripcionTextBox";
            this.aPLinea_ArticuloDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.aPLinea_ArticuloDescripcionTextBox.Size = new System.Drawing.Size(385, 102);
            this.aPLinea_ArticuloDescripcionTextBox.TabIndex = 2;
            this.aPLinea_ArticuloDescripcionTextBox.Tag = "M";
            this.aPLinea_ArticuloDescripcionTextBox.Enter += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Enter);
            this.aPLinea_ArticuloDescripcionTextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            // 
            // aPLinea_LoteProductoTextBox
            // 
            this.aPLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_LoteProducto", true));
            this.aPLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodlote", true));
            this.aPLinea_LoteProductoTextBox.Location = new System.Drawing.Point(101, 380);
            this.aPLinea_LoteProductoTextBox.Name = "aPLinea_LoteProductoTextBox";
            this.aPLinea_LoteProductoTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_LoteProductoTextBox.TabIndex = 8;
            this.aPLinea_LoteProductoTextBox.Visible = false;
            this.aPLinea_LoteProductoTextBox.Enter += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Enter);
            this.aPLinea_LoteProductoTextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            // 
            // aPLinea_TotalTextBox
            // 
            this.aPLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.aPLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.aPLinea_TotalTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aPLinea_TotalTextBox.Location = new System.Drawing.Point(378, 251);
            this.aPLinea_TotalTextBox.Name = "aPLinea_TotalTextBox";
            this.aPLinea_TotalTextBox.Size = new System.Drawing.Size(100, 21);
            this.aPLinea_TotalTextBox.TabIndex = 13;
            this.aPLinea_TotalTextBox.Tag = "I2";
            this.aPLinea_TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aPLinea_CuotaLineaIvaTextBox
            // 
            this.aPLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.aPLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.aPLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(378, 280);
            this.aPLinea_CuotaLineaIvaTextBox.Name = "aPLinea_CuotaLineaIvaTextBox";
            this.aPLinea_CuotaLineaIvaTextBox.ReadOnly = true;
            this.aPLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_CuotaLineaIvaTextBox.TabIndex = 88;
            this.aPLinea_CuotaLineaIvaTextBox.Tag = "I2";
            this.aPLinea_CuotaLineaIvaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.aPLinea_CuotaLineaIvaTextBox.Enter += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Enter);
            this.aPLinea_CuotaLineaIvaTextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            // 
            // aPLinea_PorcIVATextBox
            // 
            this.aPLinea_PorcIVATextBox.BackColor = System.Drawing.Color.White;
            this.aPLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_PorcIVA", true));
            this.aPLinea_PorcIVATextBox.Location = new System.Drawing.Point(274, 281);
            this.aPLinea_PorcIVATextBox.MaxLength = 5;
            this.aPLinea_PorcIVATextBox.Name = "aPLinea_PorcIVATextBox";
            this.aPLinea_PorcIVATextBox.Size = new System.Drawing.Size(35, 20);
            this.aPLinea_PorcIVATextBox.TabIndex = 7;
            this.aPLinea_PorcIVATextBox.Tag = "I2";
            this.aPLinea_PorcIVATextBox.Enter += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Enter);
            this.aPLinea_PorcIVATextBox.Leave += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_Leave);
            this.aPLinea_PorcIVATextBox.Validating += new System.ComponentModel.CancelEventHandler(this.aPLinea_PorcIVATextBox_Validating);
            this.aPLinea_PorcIVATextBox.Validated += new System.EventHandler(this.aPLinea_PorcIVATextBox_Validated);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem,
            this.bNumSerie,
            this.bnumlote,
            this.btnpiezas,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.tsVerFichaProducto,
            this.btnpacto,
            this.btnPrecioFijo,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 407);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(517, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 28;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigatorSaveItem_Click);
            // 
            // bNumSerie
            // 
            this.bNumSerie.Image = Resource22._1272916389_edit_list_icon22;
            this.bNumSerie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNumSerie.Name = "bNumSerie";
            this.bNumSerie.Size = new System.Drawing.Size(87, 26);
            this.bNumSerie.Text = "F5 NºSerie";
            this.bNumSerie.Visible = false;
            this.bNumSerie.Click += new System.EventHandler(this.bNumSerie_Click);
            // 
            // bnumlote
            // 
            this.bnumlote.Image = Resource32.edit_paste;
            this.bnumlote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnumlote.Name = "bnumlote";
            this.bnumlote.Size = new System.Drawing.Size(83, 26);
            this.bnumlote.Text = "Nº de Lote";
            this.bnumlote.Visible = false;
            this.bnumlote.Click += new System.EventHandler(this.bnumlote_Click);
            // 
            // btnpiezas
            // 
            this.btnpiezas.Image = Resource22.edit_paste;
            this.btnpiezas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpiezas.Name = "btnpiezas";
            this.btnpiezas.Size = new System.Drawing.Size(99, 26);
            this.btnpiezas.Text = "F4 Ver Piezas";
            this.btnpiezas.Visible = false;
            this.btnpiezas.Click += new System.EventHandler(this.btnpiezas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tsVerFichaProducto
            // 
            this.tsVerFichaProducto.Image = Resource22.edit_find;
            this.tsVerFichaProducto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsVerFichaProducto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerFichaProducto.Name = "tsVerFichaProducto";
            this.tsVerFichaProducto.Size = new System.Drawing.Size(134, 26);
            this.tsVerFichaProducto.Text = "F11 Ficha producto";
            this.tsVerFichaProducto.Click += new System.EventHandler(this.tsVerFichaProducto_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = Resource22._1272915523_receipt_icon22;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(138, 26);
            this.btnpacto.Text = "(Ctrl + P) Ver Pactos";
            this.btnpacto.Click += new System.EventHandler(this.btnpacto_Click);
            // 
            // btnPrecioFijo
            // 
            this.btnPrecioFijo.Image = Resource22._1272916389_edit_list_icon22;
            this.btnPrecioFijo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrecioFijo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrecioFijo.Name = "btnPrecioFijo";
            this.btnPrecioFijo.Size = new System.Drawing.Size(158, 26);
            this.btnPrecioFijo.Text = "F7 Actualizar Precio Fijo";
            this.btnPrecioFijo.ToolTipText = "F10 Actualizar Precio Fijo";
            this.btnPrecioFijo.Click += new System.EventHandler(this.btnPrecioFijo_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tFecha
            // 
            this.tFecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_FechaCaducidad", true));
            this.tFecha.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodcaduca", true));
            this.tFecha.Location = new System.Drawing.Point(305, 380);
            this.tFecha.Mask = "00/00/0000";
            this.tFecha.Name = "tFecha";
            this.tFecha.Size = new System.Drawing.Size(100, 20);
            this.tFecha.TabIndex = 9;
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_remove;
            this.bInfo.Location = new System.Drawing.Point(479, 195);
            this.bInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(22, 23);
            this.bInfo.TabIndex = 61;
            this.bInfo.TabStop = false;
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_remove;
            this.bStock.Location = new System.Drawing.Point(479, 39);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 62;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // APLinea_totaliva
            // 
            this.APLinea_totaliva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.APLinea_totaliva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.APLinea_totaliva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APLinea_totaliva.Location = new System.Drawing.Point(378, 307);
            this.APLinea_totaliva.Name = "APLinea_totaliva";
            this.APLinea_totaliva.Size = new System.Drawing.Size(100, 21);
            this.APLinea_totaliva.TabIndex = 63;
            this.APLinea_totaliva.Tag = "I2";
            this.APLinea_totaliva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aPLinea_CantidadTextBox
            // 
            this.aPLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Cantidad", true));
            this.aPLinea_CantidadTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.aPLinea_CantidadTextBox.InputMask = "{double:-7.4}";
            this.aPLinea_CantidadTextBox.Location = new System.Drawing.Point(93, 201);
            this.aPLinea_CantidadTextBox.Name = "aPLinea_CantidadTextBox";
            this.aPLinea_CantidadTextBox.Nullable = false;
            this.aPLinea_CantidadTextBox.NullText = "0";
            this.aPLinea_CantidadTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_CantidadTextBox.SpinIncrement = 0D;
            this.aPLinea_CantidadTextBox.TabIndex = 3;
            this.aPLinea_CantidadTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.aPLinea_CantidadTextBox.Text = "1.000,0000";
            this.aPLinea_CantidadTextBox.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.aPLinea_CantidadTextBox_MaskChanged);
            this.aPLinea_CantidadTextBox.Enter += new System.EventHandler(this.aPLinea_CantidadTextBox_Enter);
            this.aPLinea_CantidadTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aPLinea_CantidadTextBox_KeyDown);
            this.aPLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.aPLinea_CantidadTextBox_Validating);
            this.aPLinea_CantidadTextBox.Validated += new System.EventHandler(this.aPLinea_CantidadTextBox_Validated);
            // 
            // aPLinea_PorcDtoTextBox
            // 
            this.aPLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_PorcDto", true));
            this.aPLinea_PorcDtoTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.aPLinea_PorcDtoTextBox.InputMask = "{double:-3.2}";
            this.aPLinea_PorcDtoTextBox.Location = new System.Drawing.Point(93, 226);
            this.aPLinea_PorcDtoTextBox.Name = "aPLinea_PorcDtoTextBox";
            this.aPLinea_PorcDtoTextBox.Nullable = false;
            this.aPLinea_PorcDtoTextBox.NullText = "0";
            this.aPLinea_PorcDtoTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_PorcDtoTextBox.SpinIncrement = 0D;
            this.aPLinea_PorcDtoTextBox.TabIndex = 5;
            this.aPLinea_PorcDtoTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.aPLinea_PorcDtoTextBox.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.aPLinea_PorcDtoTextBox_MaskChanged);
            this.aPLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.aPLinea_PorcDtoTextBox_Validating);
            this.aPLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.aPLinea_PorcDtoTextBox_Validated);
            // 
            // aPLinea_DctoLinealTextBox
            // 
            this.aPLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_DctoLineal", true));
            this.aPLinea_DctoLinealTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.aPLinea_DctoLinealTextBox.Location = new System.Drawing.Point(378, 224);
            this.aPLinea_DctoLinealTextBox.Name = "aPLinea_DctoLinealTextBox";
            this.aPLinea_DctoLinealTextBox.Nullable = false;
            this.aPLinea_DctoLinealTextBox.NullText = "0";
            this.aPLinea_DctoLinealTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_DctoLinealTextBox.SpinIncrement = 0D;
            this.aPLinea_DctoLinealTextBox.TabIndex = 6;
            this.aPLinea_DctoLinealTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.aPLinea_DctoLinealTextBox.Text = "€";
            this.aPLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.aPLinea_DctoLinealTextBox_Validated);
            // 
            // aPLinea_PrecioTextBox
            // 
            this.aPLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Precio", true));
            this.aPLinea_PrecioTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.aPLinea_PrecioTextBox.Location = new System.Drawing.Point(378, 197);
            this.aPLinea_PrecioTextBox.Name = "aPLinea_PrecioTextBox";
            this.aPLinea_PrecioTextBox.Nullable = false;
            this.aPLinea_PrecioTextBox.NullText = "0";
            this.aPLinea_PrecioTextBox.Size = new System.Drawing.Size(100, 20);
            this.aPLinea_PrecioTextBox.SpinIncrement = 0D;
            this.aPLinea_PrecioTextBox.TabIndex = 4;
            this.aPLinea_PrecioTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.aPLinea_PrecioTextBox.Text = "€";
            this.aPLinea_PrecioTextBox.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.aPLinea_PrecioTextBox_MaskChanged);
            this.aPLinea_PrecioTextBox.Validated += new System.EventHandler(this.aPLinea_PrecioTextBox_Validated);
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.CausesValidation = false;
            this.button1.Image = Resource22.list_remove;
            this.button1.Location = new System.Drawing.Point(196, 200);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 23);
            this.button1.TabIndex = 89;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.pictureNOcalculado);
            this.GrupoAnidados.Controls.Add(this.btncalcula);
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listadto);
            this.GrupoAnidados.Location = new System.Drawing.Point(18, 253);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(200, 119);
            this.GrupoAnidados.TabIndex = 90;
            this.GrupoAnidados.TabStop = false;
            this.GrupoAnidados.Text = "Descuentos Anidados";
            // 
            // pictureNOcalculado
            // 
            this.pictureNOcalculado.Image = Resource32.dialog_warning;
            this.pictureNOcalculado.Location = new System.Drawing.Point(170, 79);
            this.pictureNOcalculado.Name = "pictureNOcalculado";
            this.pictureNOcalculado.Size = new System.Drawing.Size(26, 23);
            this.pictureNOcalculado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureNOcalculado.TabIndex = 5;
            this.pictureNOcalculado.TabStop = false;
            this.pictureNOcalculado.Visible = false;
            // 
            // btncalcula
            // 
            this.btncalcula.Location = new System.Drawing.Point(76, 79);
            this.btncalcula.Name = "btncalcula";
            this.btncalcula.Size = new System.Drawing.Size(93, 23);
            this.btncalcula.TabIndex = 3;
            this.btncalcula.Text = "Calcular % Dto.";
            this.btncalcula.UseVisualStyleBackColor = true;
            this.btncalcula.Click += new System.EventHandler(this.btncalcula_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new System.Drawing.Point(76, 50);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new System.Drawing.Size(93, 23);
            this.btnedit.TabIndex = 2;
            this.btnedit.Text = "Eliminar Dto.";
            this.btnedit.UseVisualStyleBackColor = true;
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(76, 21);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(93, 23);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Añadir dto.";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // listadto
            // 
            this.listadto.FormatString = "N2";
            this.listadto.FormattingEnabled = true;
            this.listadto.Location = new System.Drawing.Point(7, 20);
            this.listadto.Name = "listadto";
            this.listadto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listadto.Size = new System.Drawing.Size(63, 82);
            this.listadto.TabIndex = 0;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Location = new System.Drawing.Point(93, 174);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(125, 21);
            this.comboBoxTipo.TabIndex = 91;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // lblexentoiva
            // 
            this.lblexentoiva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblexentoiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblexentoiva.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblexentoiva.Location = new System.Drawing.Point(19, 384);
            this.lblexentoiva.Name = "lblexentoiva";
            this.lblexentoiva.Size = new System.Drawing.Size(142, 13);
            this.lblexentoiva.TabIndex = 93;
            this.lblexentoiva.Text = "Proveedor Exento de IVA";
            this.lblexentoiva.Visible = false;
            // 
            // lblControlConver
            // 
            this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblControlConver.Location = new System.Drawing.Point(224, 177);
            this.lblControlConver.Name = "lblControlConver";
            this.lblControlConver.Size = new System.Drawing.Size(134, 13);
            this.lblControlConver.TabIndex = 104;
            this.lblControlConver.Text = "Conversión Completada";
            this.lblControlConver.Visible = false;
            // 
            // frmDatosLineaAlbProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(517, 436);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaAlbProv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos Linea Albarán Proveedor";
            this.Titulo = "Datos Linea Albarán Proveedor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosLineaAlbProv_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosLineaAlbProv_Load);
            this.Shown += new System.EventHandler(this.frmDatosLineaAlbProv_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaAlbProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource;
        private System.Windows.Forms.TextBox aPLinea_CodAlmacenTextBox;
        private System.Windows.Forms.TextBox aPLinea_CodArticuloTextBox;
        private System.Windows.Forms.TextBox aPLinea_ArticuloDescripcionTextBox;
        private System.Windows.Forms.TextBox aPLinea_LoteProductoTextBox;
        private System.Windows.Forms.TextBox aPLinea_TotalTextBox;
        private System.Windows.Forms.TextBox aPLinea_CuotaLineaIvaTextBox;
        private System.Windows.Forms.TextBox aPLinea_PorcIVATextBox;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bNumSerie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.MaskedTextBox tFecha;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox APLinea_totaliva;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit aPLinea_CantidadTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit aPLinea_PorcDtoTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit aPLinea_DctoLinealTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit aPLinea_PrecioTextBox;
        private System.Windows.Forms.ToolStripButton tsVerFichaProducto;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btncalcula;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listadto;
        private System.Windows.Forms.ToolStripButton bnumlote;
        private System.Windows.Forms.PictureBox pictureNOcalculado;
        private System.Windows.Forms.ToolStripButton btnpiezas;
    }
}
