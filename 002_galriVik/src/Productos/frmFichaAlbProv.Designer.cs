namespace galriVik.Productos
{
    partial class frmFichaAlbProv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaAlbProv));
            this.aPLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            this.aPLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            this.aPLinea_ArticuloDescripcionLabel = new System.Windows.Forms.Label();
            this.aPLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            this.aPLinea_FechaCaducidadLabel = new System.Windows.Forms.Label();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aPLinea_LoteProductoLabel = new System.Windows.Forms.Label();
            this.aPLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            this.aPLinea_PrecioLabel = new System.Windows.Forms.Label();
            this.aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            this.aPLinea_TotalLabel = new System.Windows.Forms.Label();
            this.aPLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            this.aPLinea_PorcIVALabel = new System.Windows.Forms.Label();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.tsVerAlbaran = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttVolver = new System.Windows.Forms.ToolStripButton();
            this.aPLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_ArticuloDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_DctoLinealTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_FechaCaducidadDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.aPLinea_LoteProductoTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_PorcDtoTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_PrecioTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_CantidadTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.aPLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator)).BeginInit();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.aPLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_LoteProductoLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_LoteProductoTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_FechaCaducidadLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_ArticuloDescripcionLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_DctoLinealLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_FechaCaducidadDateTimePicker);
            this.gradientPanel1.Controls.Add(this.aPLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_ArticuloDescripcionTextBox);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.aPLinea_CodArticuloTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(509, 278);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_ArticuloDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_FechaCaducidadDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_ArticuloDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_FechaCaducidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_LoteProductoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_LoteProductoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.aPLinea_TotalLabel, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(509, 33);
            this.lblTitulo.Text = "Linea Albaran Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(509, 278);
            // 
            // aPLinea_CodAlmacenLabel
            // 
            this.aPLinea_CodAlmacenLabel.AutoSize = true;
            this.aPLinea_CodAlmacenLabel.Location = new System.Drawing.Point(51, 50);
            this.aPLinea_CodAlmacenLabel.Name = "aPLinea_CodAlmacenLabel";
            this.aPLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            this.aPLinea_CodAlmacenLabel.TabIndex = 1;
            this.aPLinea_CodAlmacenLabel.Text = "Almacen:";
            // 
            // aPLinea_CodArticuloLabel
            // 
            this.aPLinea_CodArticuloLabel.AutoSize = true;
            this.aPLinea_CodArticuloLabel.Location = new System.Drawing.Point(204, 50);
            this.aPLinea_CodArticuloLabel.Name = "aPLinea_CodArticuloLabel";
            this.aPLinea_CodArticuloLabel.Size = new System.Drawing.Size(69, 13);
            this.aPLinea_CodArticuloLabel.TabIndex = 3;
            this.aPLinea_CodArticuloLabel.Text = "Cod Articulo:";
            // 
            // aPLinea_ArticuloDescripcionLabel
            // 
            this.aPLinea_ArticuloDescripcionLabel.AutoSize = true;
            this.aPLinea_ArticuloDescripcionLabel.Location = new System.Drawing.Point(37, 78);
            this.aPLinea_ArticuloDescripcionLabel.Name = "aPLinea_ArticuloDescripcionLabel";
            this.aPLinea_ArticuloDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            this.aPLinea_ArticuloDescripcionLabel.TabIndex = 5;
            this.aPLinea_ArticuloDescripcionLabel.Text = "Descripción:";
            // 
            // aPLinea_DctoLinealLabel
            // 
            this.aPLinea_DctoLinealLabel.AutoSize = true;
            this.aPLinea_DctoLinealLabel.Location = new System.Drawing.Point(39, 137);
            this.aPLinea_DctoLinealLabel.Name = "aPLinea_DctoLinealLabel";
            this.aPLinea_DctoLinealLabel.Size = new System.Drawing.Size(63, 13);
            this.aPLinea_DctoLinealLabel.TabIndex = 7;
            this.aPLinea_DctoLinealLabel.Text = "Dcto Lineal:";
            // 
            // aPLinea_FechaCaducidadLabel
            // 
            this.aPLinea_FechaCaducidadLabel.AutoSize = true;
            this.aPLinea_FechaCaducidadLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodcaduca", true));
            this.aPLinea_FechaCaducidadLabel.Location = new System.Drawing.Point(9, 165);
            this.aPLinea_FechaCaducidadLabel.Name = "aPLinea_FechaCaducidadLabel";
            this.aPLinea_FechaCaducidadLabel.Size = new System.Drawing.Size(93, 13);
            this.aPLinea_FechaCaducidadLabel.TabIndex = 9;
            this.aPLinea_FechaCaducidadLabel.Text = "Fecha Caducidad:";
            // 
            // albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource
            // 
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow);
            // 
            // aPLinea_LoteProductoLabel
            // 
            this.aPLinea_LoteProductoLabel.AutoSize = true;
            this.aPLinea_LoteProductoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodlote", true));
            this.aPLinea_LoteProductoLabel.Location = new System.Drawing.Point(212, 167);
            this.aPLinea_LoteProductoLabel.Name = "aPLinea_LoteProductoLabel";
            this.aPLinea_LoteProductoLabel.Size = new System.Drawing.Size(78, 13);
            this.aPLinea_LoteProductoLabel.TabIndex = 11;
            this.aPLinea_LoteProductoLabel.Text = "Lote Producto:";
            // 
            // aPLinea_PorcDtoLabel
            // 
            this.aPLinea_PorcDtoLabel.AutoSize = true;
            this.aPLinea_PorcDtoLabel.Location = new System.Drawing.Point(219, 106);
            this.aPLinea_PorcDtoLabel.Name = "aPLinea_PorcDtoLabel";
            this.aPLinea_PorcDtoLabel.Size = new System.Drawing.Size(52, 13);
            this.aPLinea_PorcDtoLabel.TabIndex = 13;
            this.aPLinea_PorcDtoLabel.Text = "Porc Dto:";
            // 
            // aPLinea_PrecioLabel
            // 
            this.aPLinea_PrecioLabel.AutoSize = true;
            this.aPLinea_PrecioLabel.Location = new System.Drawing.Point(62, 106);
            this.aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
            this.aPLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            this.aPLinea_PrecioLabel.TabIndex = 17;
            this.aPLinea_PrecioLabel.Text = "Precio:";
            // 
            // aPLinea_CantidadLabel
            // 
            this.aPLinea_CantidadLabel.AutoSize = true;
            this.aPLinea_CantidadLabel.Location = new System.Drawing.Point(367, 50);
            this.aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
            this.aPLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            this.aPLinea_CantidadLabel.TabIndex = 19;
            this.aPLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // aPLinea_TotalLabel
            // 
            this.aPLinea_TotalLabel.AutoSize = true;
            this.aPLinea_TotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aPLinea_TotalLabel.Location = new System.Drawing.Point(233, 194);
            this.aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            this.aPLinea_TotalLabel.Size = new System.Drawing.Size(95, 17);
            this.aPLinea_TotalLabel.TabIndex = 21;
            this.aPLinea_TotalLabel.Text = "Total Linea:";
            // 
            // aPLinea_CuotaLineaIvaLabel
            // 
            this.aPLinea_CuotaLineaIvaLabel.AutoSize = true;
            this.aPLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(212, 136);
            this.aPLinea_CuotaLineaIvaLabel.Name = "aPLinea_CuotaLineaIvaLabel";
            this.aPLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
            this.aPLinea_CuotaLineaIvaLabel.TabIndex = 26;
            this.aPLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            // 
            // aPLinea_PorcIVALabel
            // 
            this.aPLinea_PorcIVALabel.AutoSize = true;
            this.aPLinea_PorcIVALabel.Location = new System.Drawing.Point(366, 108);
            this.aPLinea_PorcIVALabel.Name = "aPLinea_PorcIVALabel";
            this.aPLinea_PorcIVALabel.Size = new System.Drawing.Size(52, 13);
            this.aPLinea_PorcIVALabel.TabIndex = 15;
            this.aPLinea_PorcIVALabel.Text = "Porc IVA:";
            // 
            // albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator
            // 
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.BindingSource = this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.CountItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsVerAlbaran,
            this.toolStripSeparator1,
            this.tsbttVolver});
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 278);
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Name = "albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator";
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Size = new System.Drawing.Size(509, 29);
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.TabIndex = 0;
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // tsVerAlbaran
            // 
            this.tsVerAlbaran.Image = global::galriVik.Resource22.system_search;
            this.tsVerAlbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsVerAlbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerAlbaran.Name = "tsVerAlbaran";
            this.tsVerAlbaran.Size = new System.Drawing.Size(109, 26);
            this.tsVerAlbaran.Text = "F4 Ver Albaran";
            this.tsVerAlbaran.Click += new System.EventHandler(this.tsVerAlbaran_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttVolver
            // 
            this.tsbttVolver.Image = global::galriVik.Resource22.system_log_out;
            this.tsbttVolver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttVolver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttVolver.Name = "tsbttVolver";
            this.tsbttVolver.Size = new System.Drawing.Size(78, 26);
            this.tsbttVolver.Text = "ESC Salir";
            this.tsbttVolver.Click += new System.EventHandler(this.tsbttVolver_Click);
            // 
            // aPLinea_CodAlmacenTextBox
            // 
            this.aPLinea_CodAlmacenTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CodAlmacen", true));
            this.aPLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(108, 47);
            this.aPLinea_CodAlmacenTextBox.Name = "aPLinea_CodAlmacenTextBox";
            this.aPLinea_CodAlmacenTextBox.ReadOnly = true;
            this.aPLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(67, 21);
            this.aPLinea_CodAlmacenTextBox.TabIndex = 1;
            // 
            // aPLinea_CodArticuloTextBox
            // 
            this.aPLinea_CodArticuloTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CodArticulo", true));
            this.aPLinea_CodArticuloTextBox.Location = new System.Drawing.Point(277, 47);
            this.aPLinea_CodArticuloTextBox.Name = "aPLinea_CodArticuloTextBox";
            this.aPLinea_CodArticuloTextBox.ReadOnly = true;
            this.aPLinea_CodArticuloTextBox.Size = new System.Drawing.Size(63, 21);
            this.aPLinea_CodArticuloTextBox.TabIndex = 2;
            // 
            // aPLinea_ArticuloDescripcionTextBox
            // 
            this.aPLinea_ArticuloDescripcionTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_ArticuloDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_ArticuloDescripcion", true));
            this.aPLinea_ArticuloDescripcionTextBox.Location = new System.Drawing.Point(108, 77);
            this.aPLinea_ArticuloDescripcionTextBox.Name = "aPLinea_ArticuloDescripcionTextBox";
            this.aPLinea_ArticuloDescripcionTextBox.ReadOnly = true;
            this.aPLinea_ArticuloDescripcionTextBox.Size = new System.Drawing.Size(384, 21);
            this.aPLinea_ArticuloDescripcionTextBox.TabIndex = 4;
            // 
            // aPLinea_DctoLinealTextBox
            // 
            this.aPLinea_DctoLinealTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_DctoLineal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.aPLinea_DctoLinealTextBox.Location = new System.Drawing.Point(108, 134);
            this.aPLinea_DctoLinealTextBox.Name = "aPLinea_DctoLinealTextBox";
            this.aPLinea_DctoLinealTextBox.ReadOnly = true;
            this.aPLinea_DctoLinealTextBox.Size = new System.Drawing.Size(87, 21);
            this.aPLinea_DctoLinealTextBox.TabIndex = 8;
            // 
            // aPLinea_FechaCaducidadDateTimePicker
            // 
            this.aPLinea_FechaCaducidadDateTimePicker.CalendarMonthBackground = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_FechaCaducidad", true));
            this.aPLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodcaduca", true));
            this.aPLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_FechaCaducidad", true));
            this.aPLinea_FechaCaducidadDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.aPLinea_FechaCaducidadDateTimePicker.Location = new System.Drawing.Point(108, 163);
            this.aPLinea_FechaCaducidadDateTimePicker.Name = "aPLinea_FechaCaducidadDateTimePicker";
            this.aPLinea_FechaCaducidadDateTimePicker.Size = new System.Drawing.Size(95, 21);
            this.aPLinea_FechaCaducidadDateTimePicker.TabIndex = 10;
            // 
            // aPLinea_LoteProductoTextBox
            // 
            this.aPLinea_LoteProductoTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_LoteProducto", true));
            this.aPLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Prodlote", true));
            this.aPLinea_LoteProductoTextBox.Location = new System.Drawing.Point(306, 163);
            this.aPLinea_LoteProductoTextBox.Name = "aPLinea_LoteProductoTextBox";
            this.aPLinea_LoteProductoTextBox.ReadOnly = true;
            this.aPLinea_LoteProductoTextBox.Size = new System.Drawing.Size(100, 21);
            this.aPLinea_LoteProductoTextBox.TabIndex = 11;
            // 
            // aPLinea_PorcDtoTextBox
            // 
            this.aPLinea_PorcDtoTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_PorcDto", true));
            this.aPLinea_PorcDtoTextBox.Location = new System.Drawing.Point(277, 103);
            this.aPLinea_PorcDtoTextBox.Name = "aPLinea_PorcDtoTextBox";
            this.aPLinea_PorcDtoTextBox.ReadOnly = true;
            this.aPLinea_PorcDtoTextBox.Size = new System.Drawing.Size(63, 21);
            this.aPLinea_PorcDtoTextBox.TabIndex = 6;
            // 
            // aPLinea_PrecioTextBox
            // 
            this.aPLinea_PrecioTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.aPLinea_PrecioTextBox.Location = new System.Drawing.Point(108, 105);
            this.aPLinea_PrecioTextBox.Name = "aPLinea_PrecioTextBox";
            this.aPLinea_PrecioTextBox.ReadOnly = true;
            this.aPLinea_PrecioTextBox.Size = new System.Drawing.Size(87, 21);
            this.aPLinea_PrecioTextBox.TabIndex = 5;
            // 
            // aPLinea_CantidadTextBox
            // 
            this.aPLinea_CantidadTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Cantidad", true));
            this.aPLinea_CantidadTextBox.Location = new System.Drawing.Point(425, 47);
            this.aPLinea_CantidadTextBox.Name = "aPLinea_CantidadTextBox";
            this.aPLinea_CantidadTextBox.ReadOnly = true;
            this.aPLinea_CantidadTextBox.Size = new System.Drawing.Size(68, 21);
            this.aPLinea_CantidadTextBox.TabIndex = 3;
            // 
            // aPLinea_TotalTextBox
            // 
            this.aPLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.aPLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.aPLinea_TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aPLinea_TotalTextBox.Location = new System.Drawing.Point(334, 191);
            this.aPLinea_TotalTextBox.Name = "aPLinea_TotalTextBox";
            this.aPLinea_TotalTextBox.Size = new System.Drawing.Size(158, 23);
            this.aPLinea_TotalTextBox.TabIndex = 13;
            // 
            // aPLinea_CuotaLineaIvaTextBox
            // 
            this.aPLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_CuotaIvaTotal", true));
            this.aPLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(277, 133);
            this.aPLinea_CuotaLineaIvaTextBox.Name = "aPLinea_CuotaLineaIvaTextBox";
            this.aPLinea_CuotaLineaIvaTextBox.ReadOnly = true;
            this.aPLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(63, 21);
            this.aPLinea_CuotaLineaIvaTextBox.TabIndex = 9;
            // 
            // aPLinea_PorcIVATextBox
            // 
            this.aPLinea_PorcIVATextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.aPLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource, "APLinea_PorcIVA", true));
            this.aPLinea_PorcIVATextBox.Location = new System.Drawing.Point(424, 103);
            this.aPLinea_PorcIVATextBox.Name = "aPLinea_PorcIVATextBox";
            this.aPLinea_PorcIVATextBox.ReadOnly = true;
            this.aPLinea_PorcIVATextBox.Size = new System.Drawing.Size(68, 21);
            this.aPLinea_PorcIVATextBox.TabIndex = 7;
            // 
            // frmFichaAlbProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(509, 307);
            this.Controls.Add(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFichaAlbProv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Linea Albaran Proveedor";
            this.Load += new System.EventHandler(this.frmFichaAlbProv_Load_1);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaAlbProv_KeyUp);
            this.Controls.SetChildIndex(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator)).EndInit();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource;
        private System.Windows.Forms.BindingNavigator albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigator;
        private System.Windows.Forms.TextBox aPLinea_CodAlmacenTextBox;
        private System.Windows.Forms.TextBox aPLinea_CodArticuloTextBox;
        private System.Windows.Forms.TextBox aPLinea_ArticuloDescripcionTextBox;
        private System.Windows.Forms.TextBox aPLinea_DctoLinealTextBox;
        private System.Windows.Forms.DateTimePicker aPLinea_FechaCaducidadDateTimePicker;
        private System.Windows.Forms.TextBox aPLinea_LoteProductoTextBox;
        private System.Windows.Forms.TextBox aPLinea_PorcDtoTextBox;
        private System.Windows.Forms.TextBox aPLinea_PrecioTextBox;
        private System.Windows.Forms.TextBox aPLinea_CantidadTextBox;
        private System.Windows.Forms.TextBox aPLinea_TotalTextBox;
        private System.Windows.Forms.TextBox aPLinea_CuotaLineaIvaTextBox;
        private System.Windows.Forms.TextBox aPLinea_PorcIVATextBox;
        private System.Windows.Forms.Label aPLinea_CodAlmacenLabel;
        private System.Windows.Forms.Label aPLinea_CodArticuloLabel;
        private System.Windows.Forms.Label aPLinea_ArticuloDescripcionLabel;
        private System.Windows.Forms.Label aPLinea_DctoLinealLabel;
        private System.Windows.Forms.Label aPLinea_FechaCaducidadLabel;
        private System.Windows.Forms.Label aPLinea_LoteProductoLabel;
        private System.Windows.Forms.Label aPLinea_PorcDtoLabel;
        private System.Windows.Forms.Label aPLinea_PrecioLabel;
        private System.Windows.Forms.Label aPLinea_CantidadLabel;
        private System.Windows.Forms.Label aPLinea_TotalLabel;
        private System.Windows.Forms.Label aPLinea_CuotaLineaIvaLabel;
        private System.Windows.Forms.Label aPLinea_PorcIVALabel;
        private System.Windows.Forms.ToolStripButton tsbttVolver;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsVerAlbaran;
    }
}
