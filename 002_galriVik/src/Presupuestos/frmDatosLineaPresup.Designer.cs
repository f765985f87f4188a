namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label preslinea_prodDescripcionLabel;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label28;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaPresup));
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertarDescripcionLargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripcionCortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripcionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelmargen = new System.Windows.Forms.Label();
            this.presLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            this.presLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNumSerie = new System.Windows.Forms.ToolStripButton();
            this.btnpiezas = new System.Windows.Forms.ToolStripButton();
            this.btndesglose = new System.Windows.Forms.ToolStripButton();
            this.tsVerFichaProducto = new System.Windows.Forms.ToolStripButton();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.bCambioTarifa = new System.Windows.Forms.ToolStripButton();
            this.btnmodifampli = new System.Windows.Forms.ToolStripButton();
            this.btninsertacap = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.presLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.presLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.presLinea_FechaCaducidadDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.presLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.preslinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.presLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.cbComentario = new System.Windows.Forms.CheckBox();
            this.bttBusqalmacen = new System.Windows.Forms.Button();
            this.bttBusqArticulo = new System.Windows.Forms.Button();
            this.presLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.bStock = new System.Windows.Forms.Button();
            this.tOrden = new System.Windows.Forms.TextBox();
            this.tTotalIva = new System.Windows.Forms.TextBox();
            this.presLinea_CantidadTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.presLinea_PorcDtoTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.presLinea_DctoLinealTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.presLinea_PrecioTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.lblexentoiva = new DevExpress.XtraEditors.LabelControl();
            this.lblcosto = new System.Windows.Forms.Label();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.pictureNOcalculado = new System.Windows.Forms.PictureBox();
            this.btncalcula = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listadto = new System.Windows.Forms.ListBox();
            this.edit_unides_alquiler = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.presLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.edtcapitulopadre = new DevExpress.XtraEditors.TextEdit();
            this.button3 = new System.Windows.Forms.Button();
            this.edtordencap = new System.Windows.Forms.NumericUpDown();
            this.edtprecioiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtcosto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.editmargen = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelpordebajo = new DevExpress.XtraEditors.LabelControl();
            this.btnhistorial = new System.Windows.Forms.Button();
            this.labelstock = new DevExpress.XtraEditors.LabelControl();
            this.editmultiplo = new DevExpress.XtraEditors.LabelControl();
            this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
            this.panelalquiler = new System.Windows.Forms.Panel();
            this.labelStockactual = new DevExpress.XtraEditors.LabelControl();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            preslinea_prodDescripcionLabel = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).BeginInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.SuspendLayout();
            this.GrupoAnidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcapitulopadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).BeginInit();
            this.panelalquiler.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelStockactual);
            this.gradientPanel1.Controls.Add(this.panelalquiler);
            this.gradientPanel1.Controls.Add(this.lblControlConver);
            this.gradientPanel1.Controls.Add(this.editmultiplo);
            this.gradientPanel1.Controls.Add(this.labelstock);
            this.gradientPanel1.Controls.Add(this.btnhistorial);
            this.gradientPanel1.Controls.Add(this.labelpordebajo);
            this.gradientPanel1.Controls.Add(this.editmargen);
            this.gradientPanel1.Controls.Add(this.edtcosto);
            this.gradientPanel1.Controls.Add(this.labelmargen);
            this.gradientPanel1.Controls.Add(this.edtprecioiva);
            this.gradientPanel1.Controls.Add(this.edtordencap);
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.edtcapitulopadre);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(label27);
            this.gradientPanel1.Controls.Add(this.GrupoAnidados);
            this.gradientPanel1.Controls.Add(this.lblcosto);
            this.gradientPanel1.Controls.Add(this.lblexentoiva);
            this.gradientPanel1.Controls.Add(this.presLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(label13);
            this.gradientPanel1.Controls.Add(this.tTotalIva);
            this.gradientPanel1.Controls.Add(this.tOrden);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(this.presLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.presLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(label12);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.presLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_DctoLinealLabel);
            this.gradientPanel1.Controls.Add(this.bttBusqArticulo);
            this.gradientPanel1.Controls.Add(this.presLinea_FechaCaducidadDateTimePicker);
            this.gradientPanel1.Controls.Add(this.bttBusqalmacen);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.presLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(label9);
            this.gradientPanel1.Controls.Add(this.cbComentario);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.preslinea_prodDescripcionTextBox);
            this.gradientPanel1.Controls.Add(this.presLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(preslinea_prodDescripcionLabel);
            this.gradientPanel1.Controls.Add(this.presLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(label8);
            this.gradientPanel1.Size = new System.Drawing.Size(560, 473);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(preslinea_prodDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.preslinea_prodDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbComentario, 0);
            this.gradientPanel1.Controls.SetChildIndex(label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_FechaCaducidadDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqArticulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tOrden, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotalIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblexentoiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GrupoAnidados, 0);
            this.gradientPanel1.Controls.SetChildIndex(label27, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcapitulopadre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtordencap, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecioiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelmargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelpordebajo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnhistorial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelstock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmultiplo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelalquiler, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelStockactual, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(560, 33);
            this.lblTitulo.Text = "Añadir linea a presupuesto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(560, 473);
            // 
            // presLinea_FechaCaducidadLabel
            // 
            label5.AutoSize = true;
            label5.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_Prodcaduca", true));
            label5.Location = new System.Drawing.Point(185, 424);
            label5.Name = "presLinea_FechaCaducidadLabel";
            label5.Size = new System.Drawing.Size(74, 13);
            label5.TabIndex = 7;
            label5.Text = "F. Caducidad:";
            label5.Visible = false;
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(72, 219);
            label3.Name = "presLinea_PorcDtoLabel";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 11;
            label3.Text = "% Dto:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(262, 278);
            label2.Name = "presLinea_PorcIVALabel";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 13;
            label2.Text = "% IVA:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(347, 193);
            label4.Name = "presLinea_PrecioLabel";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 15;
            label4.Text = "Precio:";
            // 
            // preslinea_prodDescripcionLabel
            // 
            preslinea_prodDescripcionLabel.AutoSize = true;
            preslinea_prodDescripcionLabel.ContextMenuStrip = this.contextMenuStrip1;
            preslinea_prodDescripcionLabel.Location = new System.Drawing.Point(49, 83);
            preslinea_prodDescripcionLabel.Name = "preslinea_prodDescripcionLabel";
            preslinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            preslinea_prodDescripcionLabel.TabIndex = 17;
            preslinea_prodDescripcionLabel.Text = "Descripción:";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertarDescripcionLargaToolStripMenuItem,
            this.insertarDescripcionCortaToolStripMenuItem,
            this.insertarDescripcionToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 70);
            // 
            // insertarDescripcionLargaToolStripMenuItem
            // 
            this.insertarDescripcionLargaToolStripMenuItem.Name = "insertarDescripcionLargaToolStripMenuItem";
            this.insertarDescripcionLargaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripcionLargaToolStripMenuItem.Text = "Insertar Descripción Larga";
            this.insertarDescripcionLargaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripcionLargaToolStripMenuItem_Click);
            // 
            // insertarDescripcionCortaToolStripMenuItem
            // 
            this.insertarDescripcionCortaToolStripMenuItem.Name = "insertarDescripcionCortaToolStripMenuItem";
            this.insertarDescripcionCortaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripcionCortaToolStripMenuItem.Text = "Insertar Descripción Corta";
            this.insertarDescripcionCortaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripcionCortaToolStripMenuItem_Click);
            // 
            // insertarDescripcionToolStripMenuItem
            // 
            this.insertarDescripcionToolStripMenuItem.Name = "insertarDescripcionToolStripMenuItem";
            this.insertarDescripcionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripcionToolStripMenuItem.Text = "Insertar Descripción";
            this.insertarDescripcionToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripcionToolStripMenuItem_Click);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(334, 245);
            label12.Name = "presLinea_TotalLabel";
            label12.Size = new System.Drawing.Size(78, 14);
            label12.TabIndex = 19;
            label12.Text = "Total Linea:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(60, 193);
            label8.Name = "presLinea_CantidadLabel";
            label8.Size = new System.Drawing.Size(54, 13);
            label8.TabIndex = 22;
            label8.Text = "Cantidad:";
            // 
            // presLinea_CuotaLineaIvaLabel
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(353, 278);
            label9.Name = "presLinea_CuotaLineaIvaLabel";
            label9.Size = new System.Drawing.Size(59, 13);
            label9.TabIndex = 27;
            label9.Tag = "I2";
            label9.Text = "Cuota Iva:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(74, 398);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 13);
            label1.TabIndex = 64;
            label1.Text = "Orden:";
            label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(307, 305);
            label13.Name = "label2";
            label13.Size = new System.Drawing.Size(104, 14);
            label13.TabIndex = 69;
            label13.Text = "Total Linea IVA:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(34, 370);
            label27.Name = "label3";
            label27.Size = new System.Drawing.Size(81, 13);
            label27.TabIndex = 77;
            label27.Text = "Capítulo Padre:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new System.Drawing.Point(13, 5);
            label28.Name = "labeldias";
            label28.Size = new System.Drawing.Size(46, 13);
            label28.TabIndex = 23;
            label28.Text = "Nº Dias:";
            // 
            // labelmargen
            // 
            this.labelmargen.AutoSize = true;
            this.labelmargen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelmargen.Location = new System.Drawing.Point(363, 398);
            this.labelmargen.Name = "labelmargen";
            this.labelmargen.Size = new System.Drawing.Size(58, 13);
            this.labelmargen.TabIndex = 67;
            this.labelmargen.Text = "%Margen:";
            // 
            // presLinea_DctoLinealLabel
            // 
            this.presLinea_DctoLinealLabel.AutoSize = true;
            this.presLinea_DctoLinealLabel.Location = new System.Drawing.Point(349, 219);
            this.presLinea_DctoLinealLabel.Name = "presLinea_DctoLinealLabel";
            this.presLinea_DctoLinealLabel.Size = new System.Drawing.Size(63, 13);
            this.presLinea_DctoLinealLabel.TabIndex = 5;
            this.presLinea_DctoLinealLabel.Text = "Dcto Lineal:";
            // 
            // presLinea_CodAlmacenLabel
            // 
            this.presLinea_CodAlmacenLabel.AutoSize = true;
            this.presLinea_CodAlmacenLabel.Location = new System.Drawing.Point(63, 62);
            this.presLinea_CodAlmacenLabel.Name = "presLinea_CodAlmacenLabel";
            this.presLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            this.presLinea_CodAlmacenLabel.TabIndex = 1;
            this.presLinea_CodAlmacenLabel.Text = "Almacén:";
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.AddNewItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.BindingSource = this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.CountItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.DeleteItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bNumSerie,
            this.btnpiezas,
            this.btndesglose,
            this.bCambioTarifa,
            this.toolStripSeparator5,
            this.bCambioPrecio,
            this.tsVerFichaProducto,
            this.btnpacto,
            this.btnmodifampli,
            this.btninsertacap,
            this.bSalir,
            this.toolStripSeparator3});
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 473);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveLastItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveNextItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PositionItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Size = new System.Drawing.Size(560, 29);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.TabIndex = 0;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.RefreshItems += new System.EventHandler(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator_RefreshItems);
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ToolTipText = "F3";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click);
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
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bNumSerie
            // 
            this.bNumSerie.Image = Resource22.edit_paste;
            this.bNumSerie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNumSerie.Name = "bNumSerie";
            this.bNumSerie.Size = new System.Drawing.Size(91, 26);
            this.bNumSerie.Text = "Ver NºSerie";
            this.bNumSerie.Visible = false;
            this.bNumSerie.Click += new System.EventHandler(this.bNumSerie_Click);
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
            // btndesglose
            // 
            this.btndesglose.Image = Resource22.edit_paste;
            this.btndesglose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndesglose.Name = "btndesglose";
            this.btndesglose.Size = new System.Drawing.Size(102, 26);
            this.btndesglose.Text = " Ver Desglose";
            this.btndesglose.Visible = false;
            this.btndesglose.Click += new System.EventHandler(this.btndesglose_Click);
            // 
            // tsVerFichaProducto
            // 
            this.tsVerFichaProducto.Image = Resource22.edit_find;
            this.tsVerFichaProducto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsVerFichaProducto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerFichaProducto.Name = "tsVerFichaProducto";
            this.tsVerFichaProducto.Size = new System.Drawing.Size(142, 26);
            this.tsVerFichaProducto.Text = "(F11) Ficha producto";
            this.tsVerFichaProducto.Click += new System.EventHandler(this.tsVerFichaProducto_Click);
            // 
            // bCambioPrecio
            // 
            this.bCambioPrecio.Image = Resource22._1272916723_highlight_icon22;
            this.bCambioPrecio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecio.Name = "bCambioPrecio";
            this.bCambioPrecio.Size = new System.Drawing.Size(128, 20);
            this.bCambioPrecio.Text = "(F2) Cambio Precio";
            this.bCambioPrecio.ToolTipText = "Ctrl + P ";
            this.bCambioPrecio.Click += new System.EventHandler(this.bCambioPrecio_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = Resource22.edit_paste;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(87, 26);
            this.btnpacto.Text = "Ver Pactos";
            this.btnpacto.Click += new System.EventHandler(this.btnpacto_Click);
            // 
            // bCambioTarifa
            // 
            this.bCambioTarifa.Image = global::galriVik.Properties.Resources.applications_office;
            this.bCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioTarifa.Name = "bCambioTarifa";
            this.bCambioTarifa.Size = new System.Drawing.Size(124, 20);
            this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
            this.bCambioTarifa.ToolTipText = "F1";
            this.bCambioTarifa.Click += new System.EventHandler(this.bCambioTarifa_Click);
            // 
            // btnmodifampli
            // 
            this.btnmodifampli.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
            this.btnmodifampli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnmodifampli.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifampli.Name = "btnmodifampli";
            this.btnmodifampli.Size = new System.Drawing.Size(161, 20);
            this.btnmodifampli.Text = "(Ctrl + D) Desc. Ampliada";
            this.btnmodifampli.Click += new System.EventHandler(this.btnmodifampli_Click);
            // 
            // btninsertacap
            // 
            this.btninsertacap.Image = Resource22.edit_select_all;
            this.btninsertacap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninsertacap.Name = "btninsertacap";
            this.btninsertacap.Size = new System.Drawing.Size(137, 20);
            this.btninsertacap.Text = "(F7) Insertar Capítulo";
            this.btninsertacap.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // presLinea_CodAlmacenTextBox
            // 
            this.presLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_CodAlmacen", true));
            this.presLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(117, 58);
            this.presLinea_CodAlmacenTextBox.Name = "presLinea_CodAlmacenTextBox";
            this.presLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(60, 21);
            this.presLinea_CodAlmacenTextBox.TabIndex = 1;
            this.presLinea_CodAlmacenTextBox.TabStop = false;
            this.presLinea_CodAlmacenTextBox.Tag = "B";
            this.presLinea_CodAlmacenTextBox.Enter += new System.EventHandler(this.presLinea_CodAlmacenTextBox_Enter);
            this.presLinea_CodAlmacenTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.presLinea_CodAlmacenTextBox_KeyUp);
            this.presLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_CodAlmacenTextBox_Validating);
            this.presLinea_CodAlmacenTextBox.Validated += new System.EventHandler(this.presLinea_CodAlmacenTextBox_Validated);
            // 
            // presLinea_CodArticuloTextBox
            // 
            this.presLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_CodArticulo", true));
            this.presLinea_CodArticuloTextBox.Location = new System.Drawing.Point(372, 58);
            this.presLinea_CodArticuloTextBox.Name = "presLinea_CodArticuloTextBox";
            this.presLinea_CodArticuloTextBox.Size = new System.Drawing.Size(118, 21);
            this.presLinea_CodArticuloTextBox.TabIndex = 3;
            this.presLinea_CodArticuloTextBox.Tag = "B";
            this.presLinea_CodArticuloTextBox.Enter += new System.EventHandler(this.presLinea_CodArticuloTextBox_Enter);
            this.presLinea_CodArticuloTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.presLinea_CodArticuloTextBox_KeyUp);
            this.presLinea_CodArticuloTextBox.Leave += new System.EventHandler(this.presLinea_CodArticuloTextBox_Leave);
            this.presLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_CodArticuloTextBox_Validating);
            this.presLinea_CodArticuloTextBox.Validated += new System.EventHandler(this.presLinea_CodArticuloTextBox_Validated);
            // 
            // presLinea_FechaCaducidadDateTimePicker
            // 
            this.presLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_FechaCaducidad", true));
            this.presLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_FechaCaducidad", true));
            this.presLinea_FechaCaducidadDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_Prodcaduca", true));
            this.presLinea_FechaCaducidadDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.presLinea_FechaCaducidadDateTimePicker.Location = new System.Drawing.Point(265, 421);
            this.presLinea_FechaCaducidadDateTimePicker.Name = "presLinea_FechaCaducidadDateTimePicker";
            this.presLinea_FechaCaducidadDateTimePicker.Size = new System.Drawing.Size(92, 21);
            this.presLinea_FechaCaducidadDateTimePicker.TabIndex = 15;
            this.presLinea_FechaCaducidadDateTimePicker.Visible = false;
            // 
            // presLinea_PorcIVATextBox
            // 
            this.presLinea_PorcIVATextBox.BackColor = System.Drawing.Color.White;
            this.presLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_PorcIVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.presLinea_PorcIVATextBox.Location = new System.Drawing.Point(310, 275);
            this.presLinea_PorcIVATextBox.MaxLength = 5;
            this.presLinea_PorcIVATextBox.Name = "presLinea_PorcIVATextBox";
            this.presLinea_PorcIVATextBox.ReadOnly = true;
            this.presLinea_PorcIVATextBox.Size = new System.Drawing.Size(37, 21);
            this.presLinea_PorcIVATextBox.TabIndex = 12;
            this.presLinea_PorcIVATextBox.Tag = "I2";
            this.presLinea_PorcIVATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.presLinea_PrecioTextBox_KeyPress);
            this.presLinea_PorcIVATextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_PorcIVATextBox_Validating);
            this.presLinea_PorcIVATextBox.Validated += new System.EventHandler(this.presLinea_PorcIVATextBox_Validated);
            // 
            // preslinea_prodDescripcionTextBox
            // 
            this.preslinea_prodDescripcionTextBox.AcceptsReturn = true;
            this.preslinea_prodDescripcionTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.preslinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "preslinea_prodDescripcion", true));
            this.preslinea_prodDescripcionTextBox.Location = new System.Drawing.Point(117, 83);
            this.preslinea_prodDescripcionTextBox.Multiline = true;
            this.preslinea_prodDescripcionTextBox.Name = "preslinea_prodDescripcionTextBox";
            this.preslinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.preslinea_prodDescripcionTextBox.Size = new System.Drawing.Size(371, 102);
            this.preslinea_prodDescripcionTextBox.TabIndex = 6;
            this.preslinea_prodDescripcionTextBox.Tag = "M";
            this.preslinea_prodDescripcionTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.preslinea_prodDescripcionTextBox_MouseClick);
            this.preslinea_prodDescripcionTextBox.Enter += new System.EventHandler(this.preslinea_prodDescripcionTextBox_Enter);
            // 
            // presLinea_TotalTextBox
            // 
            this.presLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.presLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.presLinea_TotalTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presLinea_TotalTextBox.Location = new System.Drawing.Point(418, 242);
            this.presLinea_TotalTextBox.Name = "presLinea_TotalTextBox";
            this.presLinea_TotalTextBox.Size = new System.Drawing.Size(100, 22);
            this.presLinea_TotalTextBox.TabIndex = 16;
            this.presLinea_TotalTextBox.Tag = "I2";
            this.presLinea_TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbComentario
            // 
            this.cbComentario.AutoSize = true;
            this.cbComentario.CausesValidation = false;
            this.cbComentario.Location = new System.Drawing.Point(396, 456);
            this.cbComentario.Name = "cbComentario";
            this.cbComentario.Size = new System.Drawing.Size(123, 17);
            this.cbComentario.TabIndex = 33;
            this.cbComentario.TabStop = false;
            this.cbComentario.Text = "Insertar Comentario";
            this.cbComentario.UseVisualStyleBackColor = true;
            this.cbComentario.Visible = false;
            this.cbComentario.CheckedChanged += new System.EventHandler(this.cbComentario_CheckedChanged);
            // 
            // bttBusqalmacen
            // 
            this.bttBusqalmacen.AutoSize = true;
            this.bttBusqalmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqalmacen.CausesValidation = false;
            this.bttBusqalmacen.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqalmacen.Image")));
            this.bttBusqalmacen.Location = new System.Drawing.Point(28, 56);
            this.bttBusqalmacen.Name = "bttBusqalmacen";
            this.bttBusqalmacen.Size = new System.Drawing.Size(22, 22);
            this.bttBusqalmacen.TabIndex = 2;
            this.bttBusqalmacen.TabStop = false;
            this.bttBusqalmacen.UseVisualStyleBackColor = true;
            this.bttBusqalmacen.Visible = false;
            this.bttBusqalmacen.Click += new System.EventHandler(this.bttBusqalmacen_Click);
            // 
            // bttBusqArticulo
            // 
            this.bttBusqArticulo.AutoSize = true;
            this.bttBusqArticulo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqArticulo.CausesValidation = false;
            this.bttBusqArticulo.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqArticulo.Image")));
            this.bttBusqArticulo.Location = new System.Drawing.Point(494, 84);
            this.bttBusqArticulo.Name = "bttBusqArticulo";
            this.bttBusqArticulo.Size = new System.Drawing.Size(22, 22);
            this.bttBusqArticulo.TabIndex = 4;
            this.bttBusqArticulo.TabStop = false;
            this.bttBusqArticulo.UseVisualStyleBackColor = true;
            this.bttBusqArticulo.Visible = false;
            this.bttBusqArticulo.Click += new System.EventHandler(this.bttBusqArticulo_Click);
            // 
            // presLinea_CuotaLineaIvaTextBox
            // 
            this.presLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.presLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.presLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(418, 270);
            this.presLinea_CuotaLineaIvaTextBox.Name = "presLinea_CuotaLineaIvaTextBox";
            this.presLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.presLinea_CuotaLineaIvaTextBox.TabIndex = 13;
            this.presLinea_CuotaLineaIvaTextBox.Tag = "I2";
            this.presLinea_CuotaLineaIvaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(496, 187);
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
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(494, 58);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 62;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // tOrden
            // 
            this.tOrden.BackColor = System.Drawing.Color.White;
            this.tOrden.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_orden", true));
            this.tOrden.Location = new System.Drawing.Point(190, 59);
            this.tOrden.Name = "tOrden";
            this.tOrden.Size = new System.Drawing.Size(60, 21);
            this.tOrden.TabIndex = 65;
            this.tOrden.Visible = false;
            // 
            // tTotalIva
            // 
            this.tTotalIva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tTotalIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tTotalIva.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTotalIva.Location = new System.Drawing.Point(418, 297);
            this.tTotalIva.Name = "tTotalIva";
            this.tTotalIva.Size = new System.Drawing.Size(100, 22);
            this.tTotalIva.TabIndex = 68;
            this.tTotalIva.Tag = "I2";
            this.tTotalIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // presLinea_CantidadTextBox
            // 
            this.presLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_Cantidad", true));
            this.presLinea_CantidadTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.presLinea_CantidadTextBox.InputMask = "{double:-7.4}";
            this.presLinea_CantidadTextBox.Location = new System.Drawing.Point(117, 189);
            this.presLinea_CantidadTextBox.Name = "presLinea_CantidadTextBox";
            this.presLinea_CantidadTextBox.Nullable = false;
            this.presLinea_CantidadTextBox.NullText = "0";
            this.presLinea_CantidadTextBox.Size = new System.Drawing.Size(88, 21);
            this.presLinea_CantidadTextBox.SpinIncrement = 0D;
            this.presLinea_CantidadTextBox.TabIndex = 7;
            this.presLinea_CantidadTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.presLinea_CantidadTextBox.TextChanged += new System.EventHandler(this.presLinea_CantidadTextBox_TextChanged);
            this.presLinea_CantidadTextBox.Enter += new System.EventHandler(this.presLinea_CantidadTextBox_Enter);
            this.presLinea_CantidadTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.presLinea_CantidadTextBox_KeyDown);
            this.presLinea_CantidadTextBox.Leave += new System.EventHandler(this.presLinea_CantidadTextBox_Leave);
            this.presLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_CantidadTextBox_Validating);
            this.presLinea_CantidadTextBox.Validated += new System.EventHandler(this.presLinea_CantidadTextBox_Validated);
            // 
            // presLinea_PorcDtoTextBox
            // 
            this.presLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_PorcDto", true));
            this.presLinea_PorcDtoTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.presLinea_PorcDtoTextBox.InputMask = "{double:3.2}";
            this.presLinea_PorcDtoTextBox.Location = new System.Drawing.Point(117, 215);
            this.presLinea_PorcDtoTextBox.Name = "presLinea_PorcDtoTextBox";
            this.presLinea_PorcDtoTextBox.Nullable = false;
            this.presLinea_PorcDtoTextBox.NullText = "0";
            this.presLinea_PorcDtoTextBox.Size = new System.Drawing.Size(88, 21);
            this.presLinea_PorcDtoTextBox.SpinIncrement = 0D;
            this.presLinea_PorcDtoTextBox.TabIndex = 10;
            this.presLinea_PorcDtoTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.presLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_PorcDtoTextBox_Validating);
            this.presLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.presLinea_PorcDtoTextBox_Validated);
            // 
            // presLinea_DctoLinealTextBox
            // 
            this.presLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_DctoLineal", true));
            this.presLinea_DctoLinealTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.presLinea_DctoLinealTextBox.Location = new System.Drawing.Point(418, 215);
            this.presLinea_DctoLinealTextBox.Name = "presLinea_DctoLinealTextBox";
            this.presLinea_DctoLinealTextBox.Nullable = false;
            this.presLinea_DctoLinealTextBox.NullText = "0";
            this.presLinea_DctoLinealTextBox.Size = new System.Drawing.Size(100, 21);
            this.presLinea_DctoLinealTextBox.SpinIncrement = 0D;
            this.presLinea_DctoLinealTextBox.TabIndex = 11;
            this.presLinea_DctoLinealTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.presLinea_DctoLinealTextBox.Text = "€";
            this.presLinea_DctoLinealTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_DctoLinealTextBox_Validating);
            this.presLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.presLinea_DctoLinealTextBox_Validated);
            // 
            // presLinea_PrecioTextBox
            // 
            this.presLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_Precio", true));
            this.presLinea_PrecioTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.presLinea_PrecioTextBox.Location = new System.Drawing.Point(393, 188);
            this.presLinea_PrecioTextBox.Name = "presLinea_PrecioTextBox";
            this.presLinea_PrecioTextBox.Nullable = false;
            this.presLinea_PrecioTextBox.NullText = "0";
            this.presLinea_PrecioTextBox.Size = new System.Drawing.Size(100, 21);
            this.presLinea_PrecioTextBox.SpinIncrement = 0D;
            this.presLinea_PrecioTextBox.TabIndex = 9;
            this.presLinea_PrecioTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.presLinea_PrecioTextBox.Text = "€";
            this.presLinea_PrecioTextBox.Validated += new System.EventHandler(this.presLinea_PrecioTextBox_Validated);
            // 
            // lblexentoiva
            // 
            this.lblexentoiva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblexentoiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblexentoiva.Appearance.Options.UseFont = true;
            this.lblexentoiva.Appearance.Options.UseForeColor = true;
            this.lblexentoiva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblexentoiva.Location = new System.Drawing.Point(28, 456);
            this.lblexentoiva.Name = "lblexentoiva";
            this.lblexentoiva.Size = new System.Drawing.Size(221, 13);
            this.lblexentoiva.TabIndex = 71;
            this.lblexentoiva.Text = "Cliente Exento de IVA";
            this.lblexentoiva.Visible = false;
            // 
            // lblcosto
            // 
            this.lblcosto.AutoSize = true;
            this.lblcosto.Location = new System.Drawing.Point(169, 397);
            this.lblcosto.Name = "lblcosto";
            this.lblcosto.Size = new System.Drawing.Size(83, 13);
            this.lblcosto.TabIndex = 75;
            this.lblcosto.Text = "Precio Compra :";
            this.lblcosto.Click += new System.EventHandler(this.lblcosto_Click);
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.pictureNOcalculado);
            this.GrupoAnidados.Controls.Add(this.btncalcula);
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listadto);
            this.GrupoAnidados.Location = new System.Drawing.Point(53, 242);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(203, 118);
            this.GrupoAnidados.TabIndex = 76;
            this.GrupoAnidados.TabStop = false;
            this.GrupoAnidados.Text = "Descuentos Anidados";
            // 
            // pictureNOcalculado
            // 
            this.pictureNOcalculado.Image = Resource32.dialog_warning;
            this.pictureNOcalculado.Location = new System.Drawing.Point(171, 79);
            this.pictureNOcalculado.Name = "pictureNOcalculado";
            this.pictureNOcalculado.Size = new System.Drawing.Size(26, 23);
            this.pictureNOcalculado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureNOcalculado.TabIndex = 6;
            this.pictureNOcalculado.TabStop = false;
            this.pictureNOcalculado.Visible = false;
            // 
            // btncalcula
            // 
            this.btncalcula.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnedit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnadd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.listadto.FormattingEnabled = true;
            this.listadto.Location = new System.Drawing.Point(7, 20);
            this.listadto.Name = "listadto";
            this.listadto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listadto.Size = new System.Drawing.Size(63, 82);
            this.listadto.TabIndex = 0;
            // 
            // edit_unides_alquiler
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            this.edit_unides_alquiler.Appearance = appearance1;
            this.edit_unides_alquiler.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.edit_unides_alquiler.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edit_unides_alquiler.InputMask = "{double:-5.2}";
            this.edit_unides_alquiler.Location = new System.Drawing.Point(62, 2);
            this.edit_unides_alquiler.Name = "edit_unides_alquiler";
            this.edit_unides_alquiler.Nullable = false;
            this.edit_unides_alquiler.NullText = "0";
            this.edit_unides_alquiler.Size = new System.Drawing.Size(66, 21);
            this.edit_unides_alquiler.SpinIncrement = 0D;
            this.edit_unides_alquiler.TabIndex = 7;
            this.edit_unides_alquiler.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edit_unides_alquiler.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.edit_unides_alquiler.Validating += new System.ComponentModel.CancelEventHandler(this.edit_unides_alquiler_Validating);
            this.edit_unides_alquiler.Validated += new System.EventHandler(this.edit_unides_alquiler_Validated);
            // 
            // presLinea_CodArticuloLabel
            // 
            this.presLinea_CodArticuloLabel.Location = new System.Drawing.Point(279, 60);
            this.presLinea_CodArticuloLabel.Name = "presLinea_CodArticuloLabel";
            this.presLinea_CodArticuloLabel.Size = new System.Drawing.Size(87, 16);
            this.presLinea_CodArticuloLabel.TabIndex = 3;
            this.presLinea_CodArticuloLabel.Text = "Artículo:";
            this.presLinea_CodArticuloLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.CausesValidation = false;
            this.button1.Image = Resource22.system_search;
            this.button1.Location = new System.Drawing.Point(481, 364);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 79;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button2.CausesValidation = false;
            this.button2.Image = Resource32.emblem_unreadable;
            this.button2.Location = new System.Drawing.Point(509, 364);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 28);
            this.button2.TabIndex = 80;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtcapitulopadre
            // 
            this.edtcapitulopadre.Location = new System.Drawing.Point(121, 368);
            this.edtcapitulopadre.Name = "edtcapitulopadre";
            this.edtcapitulopadre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtcapitulopadre.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.edtcapitulopadre.Properties.Appearance.Options.UseFont = true;
            this.edtcapitulopadre.Properties.Appearance.Options.UseForeColor = true;
            this.edtcapitulopadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcapitulopadre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtcapitulopadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcapitulopadre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcapitulopadre.Properties.ReadOnly = true;
            this.edtcapitulopadre.Size = new System.Drawing.Size(328, 20);
            this.edtcapitulopadre.TabIndex = 87;
            this.edtcapitulopadre.Tag = "I";
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button3.CausesValidation = false;
            this.button3.Image = Resource16.go_previous;
            this.button3.Location = new System.Drawing.Point(453, 364);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 28);
            this.button3.TabIndex = 88;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // edtordencap
            // 
            this.edtordencap.Location = new System.Drawing.Point(121, 394);
            this.edtordencap.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordencap.Name = "edtordencap";
            this.edtordencap.Size = new System.Drawing.Size(42, 21);
            this.edtordencap.TabIndex = 7;
            this.edtordencap.TabStop = false;
            this.edtordencap.ValueChanged += new System.EventHandler(this.edtordencap_ValueChanged);
            // 
            // edtprecioiva
            // 
            this.edtprecioiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "PresLinea_PrecioIva", true));
            this.edtprecioiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtprecioiva.Location = new System.Drawing.Point(393, 188);
            this.edtprecioiva.Name = "edtprecioiva";
            this.edtprecioiva.Nullable = false;
            this.edtprecioiva.NullText = "0";
            this.edtprecioiva.Size = new System.Drawing.Size(100, 21);
            this.edtprecioiva.SpinIncrement = 0D;
            this.edtprecioiva.TabIndex = 9;
            this.edtprecioiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecioiva.Text = "€";
            this.edtprecioiva.Validated += new System.EventHandler(this.presLinea_PrecioTextBox_Validated);
            // 
            // edtcosto
            // 
            this.edtcosto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource, "preslinea_costo", true));
            this.edtcosto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtcosto.Location = new System.Drawing.Point(258, 394);
            this.edtcosto.Name = "edtcosto";
            this.edtcosto.Nullable = false;
            this.edtcosto.NullText = "0";
            this.edtcosto.Size = new System.Drawing.Size(99, 21);
            this.edtcosto.SpinIncrement = 0D;
            this.edtcosto.TabIndex = 12;
            this.edtcosto.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtcosto.Text = "€";
            this.edtcosto.Validated += new System.EventHandler(this.edtcosto_Validated);
            // 
            // editmargen
            // 
            this.editmargen.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.editmargen.InputMask = "{double:-9.2}";
            this.editmargen.Location = new System.Drawing.Point(423, 394);
            this.editmargen.Name = "editmargen";
            this.editmargen.Nullable = false;
            this.editmargen.NullText = "0";
            this.editmargen.Size = new System.Drawing.Size(93, 21);
            this.editmargen.SpinIncrement = 0D;
            this.editmargen.TabIndex = 13;
            this.editmargen.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.editmargen.Text = "€";
            this.editmargen.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.editmargen_MaskChanged);
            this.editmargen.Enter += new System.EventHandler(this.editmargen_Enter);
            this.editmargen.Leave += new System.EventHandler(this.editmargen_Leave);
            this.editmargen.Validated += new System.EventHandler(this.editmargen_Validated);
            // 
            // labelpordebajo
            // 
            this.labelpordebajo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelpordebajo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelpordebajo.Appearance.Options.UseFont = true;
            this.labelpordebajo.Appearance.Options.UseForeColor = true;
            this.labelpordebajo.Appearance.Options.UseTextOptions = true;
            this.labelpordebajo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelpordebajo.Location = new System.Drawing.Point(310, 431);
            this.labelpordebajo.Name = "labelpordebajo";
            this.labelpordebajo.Size = new System.Drawing.Size(224, 13);
            this.labelpordebajo.TabIndex = 90;
            this.labelpordebajo.Text = "Precio Línea Por debajo de Último Costo";
            this.labelpordebajo.Visible = false;
            // 
            // btnhistorial
            // 
            this.btnhistorial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnhistorial.CausesValidation = false;
            this.btnhistorial.Image = Resource22._1272916389_edit_list_icon22;
            this.btnhistorial.Location = new System.Drawing.Point(496, 161);
            this.btnhistorial.Margin = new System.Windows.Forms.Padding(0);
            this.btnhistorial.Name = "btnhistorial";
            this.btnhistorial.Size = new System.Drawing.Size(22, 23);
            this.btnhistorial.TabIndex = 91;
            this.btnhistorial.TabStop = false;
            this.btnhistorial.UseVisualStyleBackColor = true;
            this.btnhistorial.Click += new System.EventHandler(this.btnhistorial_Click);
            // 
            // labelstock
            // 
            this.labelstock.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelstock.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelstock.Appearance.Options.UseFont = true;
            this.labelstock.Appearance.Options.UseForeColor = true;
            this.labelstock.Appearance.Options.UseTextOptions = true;
            this.labelstock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelstock.Location = new System.Drawing.Point(53, 172);
            this.labelstock.Name = "labelstock";
            this.labelstock.Size = new System.Drawing.Size(373, 13);
            this.labelstock.TabIndex = 92;
            this.labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: 50,00";
            this.labelstock.Visible = false;
            this.labelstock.Click += new System.EventHandler(this.labelstock_Click);
            // 
            // editmultiplo
            // 
            this.editmultiplo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editmultiplo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editmultiplo.Appearance.Options.UseFont = true;
            this.editmultiplo.Appearance.Options.UseForeColor = true;
            this.editmultiplo.Appearance.Options.UseTextOptions = true;
            this.editmultiplo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editmultiplo.Location = new System.Drawing.Point(44, 39);
            this.editmultiplo.Name = "editmultiplo";
            this.editmultiplo.Size = new System.Drawing.Size(0, 13);
            this.editmultiplo.TabIndex = 101;
            // 
            // lblControlConver
            // 
            this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblControlConver.Appearance.Options.UseFont = true;
            this.lblControlConver.Appearance.Options.UseForeColor = true;
            this.lblControlConver.Appearance.Options.UseTextOptions = true;
            this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblControlConver.Location = new System.Drawing.Point(211, 193);
            this.lblControlConver.Name = "lblControlConver";
            this.lblControlConver.Size = new System.Drawing.Size(134, 13);
            this.lblControlConver.TabIndex = 102;
            this.lblControlConver.Text = "Conversión Completada";
            this.lblControlConver.Visible = false;
            // 
            // panelalquiler
            // 
            this.panelalquiler.Controls.Add(label28);
            this.panelalquiler.Controls.Add(this.edit_unides_alquiler);
            this.panelalquiler.Location = new System.Drawing.Point(211, 188);
            this.panelalquiler.Name = "panelalquiler";
            this.panelalquiler.Size = new System.Drawing.Size(136, 23);
            this.panelalquiler.TabIndex = 8;
            this.panelalquiler.Visible = false;
            // 
            // labelStockactual
            // 
            this.labelStockactual.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelStockactual.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStockactual.Appearance.Options.UseFont = true;
            this.labelStockactual.Appearance.Options.UseForeColor = true;
            this.labelStockactual.Appearance.Options.UseTextOptions = true;
            this.labelStockactual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelStockactual.Location = new System.Drawing.Point(28, 431);
            this.labelStockactual.Name = "labelStockactual";
            this.labelStockactual.Size = new System.Drawing.Size(121, 13);
            this.labelStockactual.TabIndex = 104;
            this.labelStockactual.Text = "Stock Almacén: 40,00";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // frmDatosLineaPresup
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(560, 502);
            this.Controls.Add(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatosLineaPresup.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaPresup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Añadir linea a presupuesto";
            this.Titulo = "Añadir linea a presupuesto";
            this.Load += new System.EventHandler(this.frmDatosLineaPresup_Load);
            this.Shown += new System.EventHandler(this.frmDatosLineaPresup_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaPresup_KeyUp);
            this.Controls.SetChildIndex(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).EndInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.ResumeLayout(false);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PerformLayout();
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcapitulopadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).EndInit();
            this.panelalquiler.ResumeLayout(false);
            this.panelalquiler.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
