namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label albCliLinea_CodAlmacenLabel;
            System.Windows.Forms.Label albCliLinea_CodArticuloLabel;
            System.Windows.Forms.Label albCliLinea_PrecioLabel;
            System.Windows.Forms.Label albCliLinea_CantidadLabel;
            System.Windows.Forms.Label albCliLinea_PorcDtoLabel;
            System.Windows.Forms.Label albCliLinea_CuotaLineaIvaLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label labeldias;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaAlbaran));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.albCliLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.albCliLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.albCliLinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertarDescripciónLargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripciónCortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.albCliLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.albCliLinea_LoteProductoTextBox = new System.Windows.Forms.TextBox();
            this.albCliLinea_FechaCaducidadTextBox = new System.Windows.Forms.TextBox();
            this.albCliLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.tTotalIva = new System.Windows.Forms.TextBox();
            this.tIVA = new System.Windows.Forms.TextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bStock = new System.Windows.Forms.Button();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnpiezas = new System.Windows.Forms.ToolStripButton();
            this.bnumlote = new System.Windows.Forms.ToolStripButton();
            this.bNumSerie = new System.Windows.Forms.ToolStripButton();
            this.btndesglose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioTarifa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.tsVerFichaProducto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btninsertacap = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.albCliLinea_PrecioTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.albCliLinea_DctoLinealTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.albCliLinea_CantidadTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.albCliLinea_PorcDtoTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblStockDisponible = new DevExpress.XtraEditors.LabelControl();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal9 = new galriVik.Informes.CachedpruebasCrystal();
            this.lblexentoiva = new DevExpress.XtraEditors.LabelControl();
            this.cachedpruebasCrystal10 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal11 = new galriVik.Informes.CachedpruebasCrystal();
            this.edtporcret = new System.Windows.Forms.TextBox();
            this.lblporcret = new System.Windows.Forms.Label();
            this.lblimpret = new System.Windows.Forms.Label();
            this.edtimpret = new System.Windows.Forms.TextBox();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.pictureNOcalculado = new System.Windows.Forms.PictureBox();
            this.btncalcula = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listadto = new System.Windows.Forms.ListBox();
            this.button3 = new System.Windows.Forms.Button();
            this.edtcapitulopadre = new DevExpress.XtraEditors.TextEdit();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.edtordencap = new System.Windows.Forms.NumericUpDown();
            this.EdtPrecioIva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblcosto = new System.Windows.Forms.Label();
            this.edtcosto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.editmargen = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelmargen = new System.Windows.Forms.Label();
            this.labelpordebajo = new DevExpress.XtraEditors.LabelControl();
            this.editmultiplo = new DevExpress.XtraEditors.LabelControl();
            this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
            this.labelbulto = new System.Windows.Forms.Label();
            this.editbulto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.panelalquiler = new System.Windows.Forms.Panel();
            this.edit_unides_alquiler = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelStockactual = new DevExpress.XtraEditors.LabelControl();
            this.erpVistaProductoCollection1 = new BusinessObjects.ErpVistaProductoCollection();
            albCliLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            albCliLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            albCliLinea_PrecioLabel = new System.Windows.Forms.Label();
            albCliLinea_CantidadLabel = new System.Windows.Forms.Label();
            albCliLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            albCliLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            labeldias = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.albCliLinea_TotalLabel = new System.Windows.Forms.Label();
            this.albCliLinea_LoteProductoLabel = new System.Windows.Forms.Label();
            this.albCliLinea_FechaCaducidadLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.albCliLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            this.albCliLinea_prodDescripcionLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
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
            this.gradientPanel1.Controls.Add(this.editbulto);
            this.gradientPanel1.Controls.Add(this.labelbulto);
            this.gradientPanel1.Controls.Add(this.lblControlConver);
            this.gradientPanel1.Controls.Add(this.editmultiplo);
            this.gradientPanel1.Controls.Add(this.labelpordebajo);
            this.gradientPanel1.Controls.Add(this.editmargen);
            this.gradientPanel1.Controls.Add(this.labelmargen);
            this.gradientPanel1.Controls.Add(this.edtcosto);
            this.gradientPanel1.Controls.Add(this.lblcosto);
            this.gradientPanel1.Controls.Add(this.EdtPrecioIva);
            this.gradientPanel1.Controls.Add(this.edtordencap);
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.edtcapitulopadre);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.GrupoAnidados);
            this.gradientPanel1.Controls.Add(this.edtimpret);
            this.gradientPanel1.Controls.Add(this.lblimpret);
            this.gradientPanel1.Controls.Add(this.lblporcret);
            this.gradientPanel1.Controls.Add(this.edtporcret);
            this.gradientPanel1.Controls.Add(this.lblexentoiva);
            this.gradientPanel1.Controls.Add(this.lblStockDisponible);
            this.gradientPanel1.Controls.Add(this.albCliLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tIVA);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tTotalIva);
            this.gradientPanel1.Controls.Add(albCliLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_FechaCaducidadLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_prodDescripcionTextBox);
            this.gradientPanel1.Controls.Add(albCliLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_LoteProductoLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_FechaCaducidadTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_LoteProductoTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(albCliLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.albCliLinea_prodDescripcionLabel);
            this.gradientPanel1.Controls.Add(albCliLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(albCliLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(albCliLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.albCliLinea_DctoLinealLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(564, 455);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_prodDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_LoteProductoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_FechaCaducidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_LoteProductoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_prodDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_FechaCaducidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albCliLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotalIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockDisponible, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblexentoiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtporcret, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblporcret, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblimpret, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtimpret, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GrupoAnidados, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcapitulopadre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtordencap, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtPrecioIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelmargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelpordebajo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmultiplo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelbulto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editbulto, 0);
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
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(564, 33);
            this.lblTitulo.Text = "Linea Albaran";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(564, 455);
            // 
            // albCliLinea_CodAlmacenLabel
            // 
            albCliLinea_CodAlmacenLabel.AutoSize = true;
            albCliLinea_CodAlmacenLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_CodAlmacenLabel.Location = new System.Drawing.Point(53, 65);
            albCliLinea_CodAlmacenLabel.Name = "albCliLinea_CodAlmacenLabel";
            albCliLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            albCliLinea_CodAlmacenLabel.TabIndex = 1;
            albCliLinea_CodAlmacenLabel.Text = "Almacén:";
            // 
            // albCliLinea_CodArticuloLabel
            // 
            albCliLinea_CodArticuloLabel.AutoSize = true;
            albCliLinea_CodArticuloLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_CodArticuloLabel.Location = new System.Drawing.Point(273, 66);
            albCliLinea_CodArticuloLabel.Name = "albCliLinea_CodArticuloLabel";
            albCliLinea_CodArticuloLabel.Size = new System.Drawing.Size(86, 13);
            albCliLinea_CodArticuloLabel.TabIndex = 3;
            albCliLinea_CodArticuloLabel.Text = "Código producto";
            // 
            // albCliLinea_PrecioLabel
            // 
            albCliLinea_PrecioLabel.AutoSize = true;
            albCliLinea_PrecioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_PrecioLabel.Location = new System.Drawing.Point(345, 174);
            albCliLinea_PrecioLabel.Name = "albCliLinea_PrecioLabel";
            albCliLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            albCliLinea_PrecioLabel.TabIndex = 5;
            albCliLinea_PrecioLabel.Text = "Precio:";
            // 
            // albCliLinea_CantidadLabel
            // 
            albCliLinea_CantidadLabel.AutoSize = true;
            albCliLinea_CantidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_CantidadLabel.Location = new System.Drawing.Point(50, 175);
            albCliLinea_CantidadLabel.Name = "albCliLinea_CantidadLabel";
            albCliLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            albCliLinea_CantidadLabel.TabIndex = 7;
            albCliLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // albCliLinea_PorcDtoLabel
            // 
            albCliLinea_PorcDtoLabel.AutoSize = true;
            albCliLinea_PorcDtoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_PorcDtoLabel.Location = new System.Drawing.Point(62, 202);
            albCliLinea_PorcDtoLabel.Name = "albCliLinea_PorcDtoLabel";
            albCliLinea_PorcDtoLabel.Size = new System.Drawing.Size(42, 13);
            albCliLinea_PorcDtoLabel.TabIndex = 9;
            albCliLinea_PorcDtoLabel.Text = "% Dto:";
            // 
            // albCliLinea_CuotaLineaIvaLabel
            // 
            albCliLinea_CuotaLineaIvaLabel.AutoSize = true;
            albCliLinea_CuotaLineaIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(346, 264);
            albCliLinea_CuotaLineaIvaLabel.Name = "albCliLinea_CuotaLineaIvaLabel";
            albCliLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
            albCliLinea_CuotaLineaIvaLabel.TabIndex = 25;
            albCliLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(261, 264);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 31;
            label2.Text = "% IVA:";
            // 
            // labeldias
            // 
            labeldias.AutoSize = true;
            labeldias.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labeldias.Location = new System.Drawing.Point(13, 5);
            labeldias.Name = "labeldias";
            labeldias.Size = new System.Drawing.Size(46, 13);
            labeldias.TabIndex = 23;
            labeldias.Text = "Nº Dias:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 353);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(81, 13);
            label5.TabIndex = 89;
            label5.Text = "Capítulo Padre:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(63, 379);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 13);
            label3.TabIndex = 63;
            label3.Text = "Orden:";
            label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // albCliLinea_TotalLabel
            // 
            albCliLinea_TotalLabel.AutoSize = true;
            albCliLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            albCliLinea_TotalLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_TotalLabel.Location = new System.Drawing.Point(366, 230);
            albCliLinea_TotalLabel.Name = "albCliLinea_TotalLabel";
            albCliLinea_TotalLabel.Size = new System.Drawing.Size(39, 13);
            albCliLinea_TotalLabel.TabIndex = 15;
            albCliLinea_TotalLabel.Text = "Total:";
            // 
            // albCliLinea_LoteProductoLabel
            // 
            albCliLinea_LoteProductoLabel.AutoSize = true;
            albCliLinea_LoteProductoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodlote", true));
            albCliLinea_LoteProductoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_LoteProductoLabel.Location = new System.Drawing.Point(200, 407);
            albCliLinea_LoteProductoLabel.Name = "albCliLinea_LoteProductoLabel";
            albCliLinea_LoteProductoLabel.Size = new System.Drawing.Size(32, 13);
            albCliLinea_LoteProductoLabel.TabIndex = 19;
            albCliLinea_LoteProductoLabel.Text = "Lote:";
            albCliLinea_LoteProductoLabel.Visible = false;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow);
            // 
            // albCliLinea_FechaCaducidadLabel
            // 
            albCliLinea_FechaCaducidadLabel.AutoSize = true;
            albCliLinea_FechaCaducidadLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodcaduca", true));
            albCliLinea_FechaCaducidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_FechaCaducidadLabel.Location = new System.Drawing.Point(330, 407);
            albCliLinea_FechaCaducidadLabel.Name = "albCliLinea_FechaCaducidadLabel";
            albCliLinea_FechaCaducidadLabel.Size = new System.Drawing.Size(93, 13);
            albCliLinea_FechaCaducidadLabel.TabIndex = 21;
            albCliLinea_FechaCaducidadLabel.Text = "Fecha Caducidad:";
            albCliLinea_FechaCaducidadLabel.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(333, 318);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(72, 13);
            label1.TabIndex = 29;
            label1.Text = "Total Linea:";
            // 
            // albCliLinea_DctoLinealLabel
            // 
            albCliLinea_DctoLinealLabel.AutoSize = true;
            albCliLinea_DctoLinealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_DctoLinealLabel.Location = new System.Drawing.Point(338, 202);
            albCliLinea_DctoLinealLabel.Name = "albCliLinea_DctoLinealLabel";
            albCliLinea_DctoLinealLabel.Size = new System.Drawing.Size(67, 13);
            albCliLinea_DctoLinealLabel.TabIndex = 13;
            albCliLinea_DctoLinealLabel.Text = "Dcto. Lineal:";
            // 
            // albCliLinea_prodDescripcionLabel
            // 
            albCliLinea_prodDescripcionLabel.AutoSize = true;
            albCliLinea_prodDescripcionLabel.ContextMenuStrip = this.contextMenuStrip1;
            albCliLinea_prodDescripcionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albCliLinea_prodDescripcionLabel.Location = new System.Drawing.Point(39, 91);
            albCliLinea_prodDescripcionLabel.Name = "albCliLinea_prodDescripcionLabel";
            albCliLinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            albCliLinea_prodDescripcionLabel.TabIndex = 11;
            albCliLinea_prodDescripcionLabel.Text = "Descripción:";
            albCliLinea_prodDescripcionLabel.Click += new System.EventHandler(this.albCliLinea_prodDescripcionLabel_Click);
            albCliLinea_prodDescripcionLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.albCliLinea_prodDescripcionLabel_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertarDescripciónLargaToolStripMenuItem,
            this.insertarDescripciónCortaToolStripMenuItem,
            this.insertarDescripciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 70);
            // 
            // insertarDescripciónLargaToolStripMenuItem
            // 
            this.insertarDescripciónLargaToolStripMenuItem.Name = "insertarDescripciónLargaToolStripMenuItem";
            this.insertarDescripciónLargaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripciónLargaToolStripMenuItem.Text = "Insertar Descripción Larga";
            this.insertarDescripciónLargaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónLargaToolStripMenuItem_Click);
            // 
            // insertarDescripciónCortaToolStripMenuItem
            // 
            this.insertarDescripciónCortaToolStripMenuItem.Name = "insertarDescripciónCortaToolStripMenuItem";
            this.insertarDescripciónCortaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripciónCortaToolStripMenuItem.Text = "Insertar Descripción Corta";
            this.insertarDescripciónCortaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónCortaToolStripMenuItem_Click);
            // 
            // insertarDescripciónToolStripMenuItem
            // 
            this.insertarDescripciónToolStripMenuItem.Name = "insertarDescripciónToolStripMenuItem";
            this.insertarDescripciónToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.insertarDescripciónToolStripMenuItem.Text = "Insertar Descripción";
            this.insertarDescripciónToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónToolStripMenuItem_Click);
            // 
            // albCliLinea_TotalTextBox
            // 
            this.albCliLinea_TotalTextBox.BackColor = System.Drawing.Color.Gainsboro;
            this.albCliLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C4"));
            this.albCliLinea_TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albCliLinea_TotalTextBox.Location = new System.Drawing.Point(411, 225);
            this.albCliLinea_TotalTextBox.Name = "albCliLinea_TotalTextBox";
            this.albCliLinea_TotalTextBox.Size = new System.Drawing.Size(100, 23);
            this.albCliLinea_TotalTextBox.TabIndex = 12;
            this.albCliLinea_TotalTextBox.Tag = "I2";
            this.albCliLinea_TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.albCliLinea_TotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.albCliLinea_TotalTextBox_KeyPress);
            // 
            // albCliLinea_LoteProductoTextBox
            // 
            this.albCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_LoteProducto", true));
            this.albCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodlote", true));
            this.albCliLinea_LoteProductoTextBox.Location = new System.Drawing.Point(238, 404);
            this.albCliLinea_LoteProductoTextBox.Name = "albCliLinea_LoteProductoTextBox";
            this.albCliLinea_LoteProductoTextBox.Size = new System.Drawing.Size(88, 21);
            this.albCliLinea_LoteProductoTextBox.TabIndex = 11;
            this.albCliLinea_LoteProductoTextBox.Tag = "B";
            this.albCliLinea_LoteProductoTextBox.Visible = false;
            // 
            // albCliLinea_FechaCaducidadTextBox
            // 
            this.albCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_FechaCaducidad", true));
            this.albCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodcaduca", true));
            this.albCliLinea_FechaCaducidadTextBox.Location = new System.Drawing.Point(429, 404);
            this.albCliLinea_FechaCaducidadTextBox.Name = "albCliLinea_FechaCaducidadTextBox";
            this.albCliLinea_FechaCaducidadTextBox.Size = new System.Drawing.Size(100, 21);
            this.albCliLinea_FechaCaducidadTextBox.TabIndex = 12;
            this.albCliLinea_FechaCaducidadTextBox.Visible = false;
            // 
            // albCliLinea_CuotaLineaIvaTextBox
            // 
            this.albCliLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.albCliLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C4"));
            this.albCliLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(411, 261);
            this.albCliLinea_CuotaLineaIvaTextBox.Name = "albCliLinea_CuotaLineaIvaTextBox";
            this.albCliLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.albCliLinea_CuotaLineaIvaTextBox.TabIndex = 10;
            this.albCliLinea_CuotaLineaIvaTextBox.Tag = "I";
            this.albCliLinea_CuotaLineaIvaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.albCliLinea_CuotaLineaIvaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.albCliLinea_PrecioTextBox_KeyPress);
            // 
            // tTotalIva
            // 
            this.tTotalIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tTotalIva.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTotalIva.Location = new System.Drawing.Point(411, 315);
            this.tTotalIva.Name = "tTotalIva";
            this.tTotalIva.Size = new System.Drawing.Size(100, 23);
            this.tTotalIva.TabIndex = 15;
            this.tTotalIva.Tag = "I2";
            this.tTotalIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tTotalIva.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tTotalIva_KeyPress);
            // 
            // tIVA
            // 
            this.tIVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_PorcIVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tIVA.Location = new System.Drawing.Point(307, 261);
            this.tIVA.MaxLength = 5;
            this.tIVA.Name = "tIVA";
            this.tIVA.Size = new System.Drawing.Size(33, 21);
            this.tIVA.TabIndex = 9;
            this.tIVA.Tag = "I2";
            this.tIVA.Validating += new System.ComponentModel.CancelEventHandler(this.tIVA_Validating);
            this.tIVA.Validated += new System.EventHandler(this.tIVA_Validated);
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(491, 169);
            this.bInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(22, 23);
            this.bInfo.TabIndex = 60;
            this.bInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.bInfo, "F8 - Ver últimos precio de venta");
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(491, 61);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 61;
            this.bStock.TabStop = false;
            this.toolTip1.SetToolTip(this.bStock, "F8 - Ver últimos precio de venta");
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.BindingSource = this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem,
            this.btnpiezas,
            this.bnumlote,
            this.bNumSerie,
            this.btndesglose,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator4,
            this.bCambioTarifa,
            this.toolStripSeparator3,
            this.bCambioPrecio,
            this.tsVerFichaProducto,
            this.toolStripSeparator2,
            this.btninsertacap,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 455);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(564, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 15;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click);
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
            // bNumSerie
            // 
            this.bNumSerie.Image = Resource22.edit_paste;
            this.bNumSerie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNumSerie.Name = "bNumSerie";
            this.bNumSerie.Size = new System.Drawing.Size(106, 26);
            this.bNumSerie.Text = "F5 Ver NºSerie";
            this.bNumSerie.Visible = false;
            this.bNumSerie.Click += new System.EventHandler(this.bNumSerie_Click);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioTarifa
            // 
            this.bCambioTarifa.Image = global::galriVik.Properties.Resources.applications_office;
            this.bCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioTarifa.Name = "bCambioTarifa";
            this.bCambioTarifa.Size = new System.Drawing.Size(123, 26);
            this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
            this.bCambioTarifa.ToolTipText = "F1";
            this.bCambioTarifa.Click += new System.EventHandler(this.bCambioTarifa_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecio
            // 
            this.bCambioPrecio.Image = Resource22._1272916723_highlight_icon22;
            this.bCambioPrecio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecio.Name = "bCambioPrecio";
            this.bCambioPrecio.Size = new System.Drawing.Size(128, 26);
            this.bCambioPrecio.Text = "(F2) Cambio Precio";
            this.bCambioPrecio.Click += new System.EventHandler(this.bCambioPrecio_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btninsertacap
            // 
            this.btninsertacap.Image = Resource22.edit_select_all;
            this.btninsertacap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninsertacap.Name = "btninsertacap";
            this.btninsertacap.Size = new System.Drawing.Size(137, 20);
            this.btninsertacap.Text = "(F7) Insertar Capítulo";
            this.btninsertacap.Click += new System.EventHandler(this.btninsertacap_Click);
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
            // albCliLinea_CodAlmacenTextBox
            // 
            this.albCliLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CodAlmacen", true));
            this.albCliLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(110, 61);
            this.albCliLinea_CodAlmacenTextBox.Name = "albCliLinea_CodAlmacenTextBox";
            this.albCliLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(66, 21);
            this.albCliLinea_CodAlmacenTextBox.TabIndex = 0;
            this.albCliLinea_CodAlmacenTextBox.Tag = "B";
            this.albCliLinea_CodAlmacenTextBox.Enter += new System.EventHandler(this.albCliLinea_CodAlmacenTextBox_Enter);
            this.albCliLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_CodAlmacenTextBox_Validating);
            this.albCliLinea_CodAlmacenTextBox.Validated += new System.EventHandler(this.albCliLinea_CodAlmacenTextBox_Validated);
            // 
            // albCliLinea_CodArticuloTextBox
            // 
            this.albCliLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CodArticulo", true));
            this.albCliLinea_CodArticuloTextBox.Location = new System.Drawing.Point(365, 62);
            this.albCliLinea_CodArticuloTextBox.Name = "albCliLinea_CodArticuloTextBox";
            this.albCliLinea_CodArticuloTextBox.Size = new System.Drawing.Size(123, 21);
            this.albCliLinea_CodArticuloTextBox.TabIndex = 2;
            this.albCliLinea_CodArticuloTextBox.Tag = "B";
            this.albCliLinea_CodArticuloTextBox.Enter += new System.EventHandler(this.albCliLinea_CodArticuloTextBox_Enter);
            this.albCliLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_CodArticuloTextBox_Validating);
            this.albCliLinea_CodArticuloTextBox.Validated += new System.EventHandler(this.albCliLinea_CodArticuloTextBox_Validated);
            // 
            // albCliLinea_prodDescripcionTextBox
            // 
            this.albCliLinea_prodDescripcionTextBox.AcceptsReturn = true;
            this.albCliLinea_prodDescripcionTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.albCliLinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_prodDescripcion", true));
            this.albCliLinea_prodDescripcionTextBox.Location = new System.Drawing.Point(110, 88);
            this.albCliLinea_prodDescripcionTextBox.Multiline = true;
            this.albCliLinea_prodDescripcionTextBox.Name = "albCliLinea_prodDescripcionTextBox";
            this.albCliLinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.albCliLinea_prodDescripcionTextBox.Size = new System.Drawing.Size(401, 76);
            this.albCliLinea_prodDescripcionTextBox.TabIndex = 3;
            this.albCliLinea_prodDescripcionTextBox.Tag = "M";
            this.albCliLinea_prodDescripcionTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.albCliLinea_prodDescripcionTextBox_MouseClick);
            // 
            // albCliLinea_PrecioTextBox
            // 
            this.albCliLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Precio", true));
            this.albCliLinea_PrecioTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.albCliLinea_PrecioTextBox.Location = new System.Drawing.Point(391, 171);
            this.albCliLinea_PrecioTextBox.Name = "albCliLinea_PrecioTextBox";
            this.albCliLinea_PrecioTextBox.Nullable = false;
            this.albCliLinea_PrecioTextBox.NullText = "0";
            this.albCliLinea_PrecioTextBox.Size = new System.Drawing.Size(100, 21);
            this.albCliLinea_PrecioTextBox.SpinIncrement = 0D;
            this.albCliLinea_PrecioTextBox.TabIndex = 6;
            this.albCliLinea_PrecioTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.albCliLinea_PrecioTextBox.Text = "€";
            this.albCliLinea_PrecioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_PrecioTextBox_Validating);
            this.albCliLinea_PrecioTextBox.Validated += new System.EventHandler(this.albCliLinea_PrecioTextBox_Validated);
            // 
            // albCliLinea_DctoLinealTextBox
            // 
            this.albCliLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_DctoLineal", true));
            this.albCliLinea_DctoLinealTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.albCliLinea_DctoLinealTextBox.Location = new System.Drawing.Point(411, 197);
            this.albCliLinea_DctoLinealTextBox.Name = "albCliLinea_DctoLinealTextBox";
            this.albCliLinea_DctoLinealTextBox.Nullable = false;
            this.albCliLinea_DctoLinealTextBox.NullText = "0";
            this.albCliLinea_DctoLinealTextBox.Size = new System.Drawing.Size(100, 21);
            this.albCliLinea_DctoLinealTextBox.SpinIncrement = 0D;
            this.albCliLinea_DctoLinealTextBox.TabIndex = 8;
            this.albCliLinea_DctoLinealTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.albCliLinea_DctoLinealTextBox.Text = "€";
            this.albCliLinea_DctoLinealTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_DctoLinealTextBox_Validating);
            this.albCliLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.albCliLinea_DctoLinealTextBox_Validated);
            // 
            // albCliLinea_CantidadTextBox
            // 
            this.albCliLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Cantidad", true));
            this.albCliLinea_CantidadTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.albCliLinea_CantidadTextBox.InputMask = "{double:-7.4}";
            this.albCliLinea_CantidadTextBox.Location = new System.Drawing.Point(110, 170);
            this.albCliLinea_CantidadTextBox.Name = "albCliLinea_CantidadTextBox";
            this.albCliLinea_CantidadTextBox.Nullable = false;
            this.albCliLinea_CantidadTextBox.NullText = "0";
            this.albCliLinea_CantidadTextBox.Size = new System.Drawing.Size(85, 21);
            this.albCliLinea_CantidadTextBox.SpinIncrement = 0D;
            this.albCliLinea_CantidadTextBox.TabIndex = 4;
            this.albCliLinea_CantidadTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.albCliLinea_CantidadTextBox.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.albCliLinea_CantidadTextBox_MaskChanged);
            this.albCliLinea_CantidadTextBox.TextChanged += new System.EventHandler(this.albCliLinea_CantidadTextBox_TextChanged);
            this.albCliLinea_CantidadTextBox.Enter += new System.EventHandler(this.albCliLinea_CantidadTextBox_Enter);
            this.albCliLinea_CantidadTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.albCliLinea_CantidadTextBox_KeyDown);
            this.albCliLinea_CantidadTextBox.Leave += new System.EventHandler(this.albCliLinea_CantidadTextBox_Leave);
            this.albCliLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_CantidadTextBox_Validating);
            this.albCliLinea_CantidadTextBox.Validated += new System.EventHandler(this.albCliLinea_CantidadTextBox_Validated);
            // 
            // albCliLinea_PorcDtoTextBox
            // 
            this.albCliLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_PorcDto", true));
            this.albCliLinea_PorcDtoTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.albCliLinea_PorcDtoTextBox.InputMask = "{double:3.2}";
            this.albCliLinea_PorcDtoTextBox.Location = new System.Drawing.Point(110, 198);
            this.albCliLinea_PorcDtoTextBox.Name = "albCliLinea_PorcDtoTextBox";
            this.albCliLinea_PorcDtoTextBox.Nullable = false;
            this.albCliLinea_PorcDtoTextBox.NullText = "0";
            this.albCliLinea_PorcDtoTextBox.Size = new System.Drawing.Size(85, 21);
            this.albCliLinea_PorcDtoTextBox.SpinIncrement = 0D;
            this.albCliLinea_PorcDtoTextBox.TabIndex = 7;
            this.albCliLinea_PorcDtoTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.albCliLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_PorcDtoTextBox_Validating_1);
            this.albCliLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.albCliLinea_PorcDtoTextBox_Validated);
            // 
            // lblStockDisponible
            // 
            this.lblStockDisponible.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStockDisponible.Appearance.Options.UseFont = true;
            this.lblStockDisponible.Appearance.Options.UseTextOptions = true;
            this.lblStockDisponible.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockDisponible.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockDisponible.Location = new System.Drawing.Point(243, 39);
            this.lblStockDisponible.Name = "lblStockDisponible";
            this.lblStockDisponible.Size = new System.Drawing.Size(268, 19);
            this.lblStockDisponible.TabIndex = 68;
            this.lblStockDisponible.Text = "Unidades disponibles:hfghfgh";
            // 
            // lblexentoiva
            // 
            this.lblexentoiva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblexentoiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblexentoiva.Appearance.Options.UseFont = true;
            this.lblexentoiva.Appearance.Options.UseForeColor = true;
            this.lblexentoiva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblexentoiva.Location = new System.Drawing.Point(31, 428);
            this.lblexentoiva.Name = "lblexentoiva";
            this.lblexentoiva.Size = new System.Drawing.Size(224, 13);
            this.lblexentoiva.TabIndex = 69;
            this.lblexentoiva.Text = "Cliente o Delega. Exento de Iva";
            this.lblexentoiva.Visible = false;
            // 
            // edtporcret
            // 
            this.edtporcret.Location = new System.Drawing.Point(307, 288);
            this.edtporcret.Name = "edtporcret";
            this.edtporcret.Size = new System.Drawing.Size(33, 21);
            this.edtporcret.TabIndex = 13;
            this.edtporcret.Tag = "I2";
            this.edtporcret.Validated += new System.EventHandler(this.edtporcret_Validated);
            // 
            // lblporcret
            // 
            this.lblporcret.AutoSize = true;
            this.lblporcret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblporcret.Location = new System.Drawing.Point(260, 291);
            this.lblporcret.Name = "lblporcret";
            this.lblporcret.Size = new System.Drawing.Size(42, 13);
            this.lblporcret.TabIndex = 71;
            this.lblporcret.Text = "% Ret:";
            // 
            // lblimpret
            // 
            this.lblimpret.AutoSize = true;
            this.lblimpret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblimpret.Location = new System.Drawing.Point(352, 290);
            this.lblimpret.Name = "lblimpret";
            this.lblimpret.Size = new System.Drawing.Size(53, 13);
            this.lblimpret.TabIndex = 72;
            this.lblimpret.Text = "Imp. Ret:";
            this.lblimpret.Click += new System.EventHandler(this.lblimpret_Click);
            // 
            // edtimpret
            // 
            this.edtimpret.BackColor = System.Drawing.Color.White;
            this.edtimpret.Location = new System.Drawing.Point(411, 288);
            this.edtimpret.Name = "edtimpret";
            this.edtimpret.Size = new System.Drawing.Size(100, 21);
            this.edtimpret.TabIndex = 14;
            this.edtimpret.Tag = "I";
            this.edtimpret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.pictureNOcalculado);
            this.GrupoAnidados.Controls.Add(this.btncalcula);
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listadto);
            this.GrupoAnidados.Location = new System.Drawing.Point(42, 226);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(200, 119);
            this.GrupoAnidados.TabIndex = 73;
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
            this.pictureNOcalculado.TabIndex = 4;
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
            this.btnadd.Location = new System.Drawing.Point(76, 20);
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
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button3.CausesValidation = false;
            this.button3.Image = Resource16.go_previous;
            this.button3.Location = new System.Drawing.Point(444, 346);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 28);
            this.button3.TabIndex = 93;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // edtcapitulopadre
            // 
            this.edtcapitulopadre.Location = new System.Drawing.Point(110, 351);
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
            this.edtcapitulopadre.TabIndex = 92;
            this.edtcapitulopadre.Tag = "I";
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button2.CausesValidation = false;
            this.button2.Image = Resource32.emblem_unreadable;
            this.button2.Location = new System.Drawing.Point(500, 346);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 28);
            this.button2.TabIndex = 91;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.CausesValidation = false;
            this.button1.Image = Resource22.system_search;
            this.button1.Location = new System.Drawing.Point(472, 346);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 90;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtordencap
            // 
            this.edtordencap.Location = new System.Drawing.Point(110, 377);
            this.edtordencap.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordencap.Name = "edtordencap";
            this.edtordencap.Size = new System.Drawing.Size(42, 21);
            this.edtordencap.TabIndex = 4;
            this.edtordencap.TabStop = false;
            this.edtordencap.ValueChanged += new System.EventHandler(this.edtordencap_ValueChanged);
            // 
            // EdtPrecioIva
            // 
            this.EdtPrecioIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_PrecioIva", true));
            this.EdtPrecioIva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.EdtPrecioIva.Location = new System.Drawing.Point(391, 171);
            this.EdtPrecioIva.Name = "EdtPrecioIva";
            this.EdtPrecioIva.Nullable = false;
            this.EdtPrecioIva.NullText = "0";
            this.EdtPrecioIva.Size = new System.Drawing.Size(100, 21);
            this.EdtPrecioIva.SpinIncrement = 0D;
            this.EdtPrecioIva.TabIndex = 6;
            this.EdtPrecioIva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.EdtPrecioIva.Text = "€";
            this.EdtPrecioIva.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_PrecioTextBox_Validating);
            this.EdtPrecioIva.Validated += new System.EventHandler(this.albCliLinea_PrecioTextBox_Validated);
            // 
            // lblcosto
            // 
            this.lblcosto.AutoSize = true;
            this.lblcosto.Location = new System.Drawing.Point(171, 380);
            this.lblcosto.Name = "lblcosto";
            this.lblcosto.Size = new System.Drawing.Size(83, 13);
            this.lblcosto.TabIndex = 96;
            this.lblcosto.Text = "Precio Compra :";
            // 
            // edtcosto
            // 
            this.edtcosto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_precioCosto", true));
            this.edtcosto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtcosto.Location = new System.Drawing.Point(260, 377);
            this.edtcosto.Name = "edtcosto";
            this.edtcosto.Nullable = false;
            this.edtcosto.NullText = "0";
            this.edtcosto.Size = new System.Drawing.Size(99, 21);
            this.edtcosto.SpinIncrement = 0D;
            this.edtcosto.TabIndex = 9;
            this.edtcosto.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtcosto.Text = "€";
            this.edtcosto.Validated += new System.EventHandler(this.edtcosto_Validated);
            // 
            // editmargen
            // 
            this.editmargen.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.editmargen.InputMask = "{double:-9.2}";
            this.editmargen.Location = new System.Drawing.Point(427, 377);
            this.editmargen.Name = "editmargen";
            this.editmargen.Nullable = false;
            this.editmargen.NullText = "0";
            this.editmargen.Size = new System.Drawing.Size(93, 21);
            this.editmargen.SpinIncrement = 0D;
            this.editmargen.TabIndex = 10;
            this.editmargen.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.editmargen.Text = "€";
            this.editmargen.Enter += new System.EventHandler(this.editmargen_Enter);
            this.editmargen.Validated += new System.EventHandler(this.editmargen_Validated);
            // 
            // labelmargen
            // 
            this.labelmargen.AutoSize = true;
            this.labelmargen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelmargen.Location = new System.Drawing.Point(365, 379);
            this.labelmargen.Name = "labelmargen";
            this.labelmargen.Size = new System.Drawing.Size(58, 13);
            this.labelmargen.TabIndex = 98;
            this.labelmargen.Text = "%Margen:";
            // 
            // labelpordebajo
            // 
            this.labelpordebajo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelpordebajo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelpordebajo.Appearance.Options.UseFont = true;
            this.labelpordebajo.Appearance.Options.UseForeColor = true;
            this.labelpordebajo.Appearance.Options.UseTextOptions = true;
            this.labelpordebajo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelpordebajo.Location = new System.Drawing.Point(304, 409);
            this.labelpordebajo.Name = "labelpordebajo";
            this.labelpordebajo.Size = new System.Drawing.Size(224, 13);
            this.labelpordebajo.TabIndex = 99;
            this.labelpordebajo.Text = "Precio Línea Por debajo de Último Costo";
            this.labelpordebajo.Visible = false;
            // 
            // editmultiplo
            // 
            this.editmultiplo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editmultiplo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editmultiplo.Appearance.Options.UseFont = true;
            this.editmultiplo.Appearance.Options.UseForeColor = true;
            this.editmultiplo.Appearance.Options.UseTextOptions = true;
            this.editmultiplo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmultiplo.Location = new System.Drawing.Point(26, 42);
            this.editmultiplo.Name = "editmultiplo";
            this.editmultiplo.Size = new System.Drawing.Size(0, 13);
            this.editmultiplo.TabIndex = 100;
            // 
            // lblControlConver
            // 
            this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblControlConver.Appearance.Options.UseFont = true;
            this.lblControlConver.Appearance.Options.UseForeColor = true;
            this.lblControlConver.Appearance.Options.UseTextOptions = true;
            this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblControlConver.Location = new System.Drawing.Point(201, 175);
            this.lblControlConver.Name = "lblControlConver";
            this.lblControlConver.Size = new System.Drawing.Size(134, 13);
            this.lblControlConver.TabIndex = 101;
            this.lblControlConver.Text = "Conversión Completada";
            this.lblControlConver.Visible = false;
            // 
            // labelbulto
            // 
            this.labelbulto.AutoSize = true;
            this.labelbulto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelbulto.Location = new System.Drawing.Point(202, 202);
            this.labelbulto.Name = "labelbulto";
            this.labelbulto.Size = new System.Drawing.Size(40, 13);
            this.labelbulto.TabIndex = 102;
            this.labelbulto.Text = "Bultos:";
            // 
            // editbulto
            // 
            this.editbulto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.editbulto.InputMask = "nnnnnnnnn";
            this.editbulto.Location = new System.Drawing.Point(243, 199);
            this.editbulto.Name = "editbulto";
            this.editbulto.Nullable = false;
            this.editbulto.NullText = "0";
            this.editbulto.Size = new System.Drawing.Size(68, 21);
            this.editbulto.SpinIncrement = 0D;
            this.editbulto.TabIndex = 8;
            this.editbulto.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // panelalquiler
            // 
            this.panelalquiler.Controls.Add(labeldias);
            this.panelalquiler.Controls.Add(this.edit_unides_alquiler);
            this.panelalquiler.Location = new System.Drawing.Point(201, 170);
            this.panelalquiler.Name = "panelalquiler";
            this.panelalquiler.Size = new System.Drawing.Size(139, 23);
            this.panelalquiler.TabIndex = 5;
            this.panelalquiler.Visible = false;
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
            this.edit_unides_alquiler.Validating += new System.ComponentModel.CancelEventHandler(this.edit_unides_alquiler_Validating_1);
            // 
            // labelStockactual
            // 
            this.labelStockactual.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelStockactual.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStockactual.Appearance.Options.UseFont = true;
            this.labelStockactual.Appearance.Options.UseForeColor = true;
            this.labelStockactual.Appearance.Options.UseTextOptions = true;
            this.labelStockactual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelStockactual.Location = new System.Drawing.Point(31, 409);
            this.labelStockactual.Name = "labelStockactual";
            this.labelStockactual.Size = new System.Drawing.Size(121, 13);
            this.labelStockactual.TabIndex = 103;
            this.labelStockactual.Text = "Stock Almacén: 40,00";
            // 
            // erpVistaProductoCollection1
            // 
            this.erpVistaProductoCollection1.AllowDelete = true;
            this.erpVistaProductoCollection1.AllowEdit = true;
            this.erpVistaProductoCollection1.AllowNew = true;
            this.erpVistaProductoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaProductoCollection1.Filter = "";
            this.erpVistaProductoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaProductoCollection1.Sort = "";
            // 
            // frmDatosLineaAlbaran
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(564, 484);
            this.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatosLineaAlbaran.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaAlbaran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Linea Albaran";
            this.Titulo = "Linea Albaran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosLineaAlbaran_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosLineaAlbaran_Load);
            this.Shown += new System.EventHandler(this.frmDatosLineaAlbaran_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDatosLineaAlbaran_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaAlbaran_KeyUp);
            this.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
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
