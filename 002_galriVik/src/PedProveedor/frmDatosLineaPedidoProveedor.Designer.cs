namespace galriVik.PedProveedor
{
    partial class frmDatosLineaPedidoProveedor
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
            System.Windows.Forms.Label pPLinea_CodArticuloLabel;
            System.Windows.Forms.Label pPLinea_CodAlmacenLabel;
            System.Windows.Forms.Label pPLinea_ArticuloDescripcionLabel;
            System.Windows.Forms.Label pPLinea_CantidadLabel;
            System.Windows.Forms.Label pPLinea_PrecioLabel;
            System.Windows.Forms.Label pPLinea_PorcDtoLabel;
            System.Windows.Forms.Label pPLinea_PorcIVALabel;
            System.Windows.Forms.Label pPLinea_DctoLinealLabel;
            System.Windows.Forms.Label pPLinea_TotalLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaPedidoProveedor));
            this.label3 = new System.Windows.Forms.Label();
            this.eRP_PED_PROV_LINEASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PED_PROV_LINEASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedProveedorDS = new TiendaDatos.PedProveedorDS();
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.btnpiezas = new System.Windows.Forms.ToolStripButton();
            this.BtnNuevoProd = new System.Windows.Forms.ToolStripButton();
            this.tsVerFichaProducto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.btnPrecioFijo = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.pPLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.pPLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.pPLinea_ArticuloDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.cbIva = new System.Windows.Forms.CheckBox();
            this.pPLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.pPLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.bttArticulo = new System.Windows.Forms.Button();
            this.bttBusqalmacen = new System.Windows.Forms.Button();
            this.bInfo = new System.Windows.Forms.Button();
            this.bStock = new System.Windows.Forms.Button();
            this.PPTotal_IVA = new System.Windows.Forms.TextBox();
            this.PP_CuotaIVA = new System.Windows.Forms.TextBox();
            this.pPLinea_PorcDtoTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pPLinea_CantidadTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pPLinea_DctoLinealTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pPLinea_PrecioTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.pictureNOcalculado = new System.Windows.Forms.PictureBox();
            this.btncalcula = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listadto = new System.Windows.Forms.ListBox();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.Edtdestino = new System.Windows.Forms.TextBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.lblexentoiva = new DevExpress.XtraEditors.LabelControl();
            this.btnhistorial = new System.Windows.Forms.Button();
            this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
            this.labelStockactual = new DevExpress.XtraEditors.LabelControl();
            pPLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            pPLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            pPLinea_ArticuloDescripcionLabel = new System.Windows.Forms.Label();
            pPLinea_CantidadLabel = new System.Windows.Forms.Label();
            pPLinea_PrecioLabel = new System.Windows.Forms.Label();
            pPLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            pPLinea_PorcIVALabel = new System.Windows.Forms.Label();
            pPLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            pPLinea_TotalLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingNavigator)).BeginInit();
            this.eRP_PED_PROV_LINEASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).BeginInit();
            this.GrupoAnidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelStockactual);
            this.gradientPanel1.Controls.Add(this.lblControlConver);
            this.gradientPanel1.Controls.Add(this.btnhistorial);
            this.gradientPanel1.Controls.Add(this.lblexentoiva);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.comboBoxTipo);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.Edtdestino);
            this.gradientPanel1.Controls.Add(this.GrupoAnidados);
            this.gradientPanel1.Controls.Add(this.pPLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.pPLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.pPLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.pPLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.PP_CuotaIVA);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.PPTotal_IVA);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(pPLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(pPLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.bttArticulo);
            this.gradientPanel1.Controls.Add(this.pPLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(pPLinea_DctoLinealLabel);
            this.gradientPanel1.Controls.Add(this.bttBusqalmacen);
            this.gradientPanel1.Controls.Add(this.pPLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(pPLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(this.pPLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(this.pPLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(this.cbIva);
            this.gradientPanel1.Controls.Add(pPLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(pPLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(this.pPLinea_ArticuloDescripcionTextBox);
            this.gradientPanel1.Controls.Add(pPLinea_ArticuloDescripcionLabel);
            this.gradientPanel1.Controls.Add(pPLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(pPLinea_CantidadLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(514, 454);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_ArticuloDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_ArticuloDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttArticulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PPTotal_IVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PP_CuotaIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pPLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GrupoAnidados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Edtdestino, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxTipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblexentoiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnhistorial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelStockactual, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(514, 33);
            this.lblTitulo.Text = "Administración Lineas Pedido Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(514, 454);
            // 
            // pPLinea_CodArticuloLabel
            // 
            pPLinea_CodArticuloLabel.AutoSize = true;
            pPLinea_CodArticuloLabel.Location = new System.Drawing.Point(276, 46);
            pPLinea_CodArticuloLabel.Name = "pPLinea_CodArticuloLabel";
            pPLinea_CodArticuloLabel.Size = new System.Drawing.Size(73, 13);
            pPLinea_CodArticuloLabel.TabIndex = 1;
            pPLinea_CodArticuloLabel.Text = "Cód. Artículo:";
            // 
            // pPLinea_CodAlmacenLabel
            // 
            pPLinea_CodAlmacenLabel.AutoSize = true;
            pPLinea_CodAlmacenLabel.Location = new System.Drawing.Point(25, 42);
            pPLinea_CodAlmacenLabel.Name = "pPLinea_CodAlmacenLabel";
            pPLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            pPLinea_CodAlmacenLabel.TabIndex = 3;
            pPLinea_CodAlmacenLabel.Text = "Almacén:";
            // 
            // pPLinea_ArticuloDescripcionLabel
            // 
            pPLinea_ArticuloDescripcionLabel.AutoSize = true;
            pPLinea_ArticuloDescripcionLabel.Location = new System.Drawing.Point(11, 70);
            pPLinea_ArticuloDescripcionLabel.Name = "pPLinea_ArticuloDescripcionLabel";
            pPLinea_ArticuloDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            pPLinea_ArticuloDescripcionLabel.TabIndex = 5;
            pPLinea_ArticuloDescripcionLabel.Text = "Descripción:";
            // 
            // pPLinea_CantidadLabel
            // 
            pPLinea_CantidadLabel.AutoSize = true;
            pPLinea_CantidadLabel.Location = new System.Drawing.Point(22, 211);
            pPLinea_CantidadLabel.Name = "pPLinea_CantidadLabel";
            pPLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            pPLinea_CantidadLabel.TabIndex = 7;
            pPLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // pPLinea_PrecioLabel
            // 
            pPLinea_PrecioLabel.AutoSize = true;
            pPLinea_PrecioLabel.Location = new System.Drawing.Point(334, 211);
            pPLinea_PrecioLabel.Name = "pPLinea_PrecioLabel";
            pPLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            pPLinea_PrecioLabel.TabIndex = 9;
            pPLinea_PrecioLabel.Text = "Precio:";
            // 
            // pPLinea_PorcDtoLabel
            // 
            pPLinea_PorcDtoLabel.AutoSize = true;
            pPLinea_PorcDtoLabel.Location = new System.Drawing.Point(29, 238);
            pPLinea_PorcDtoLabel.Name = "pPLinea_PorcDtoLabel";
            pPLinea_PorcDtoLabel.Size = new System.Drawing.Size(47, 13);
            pPLinea_PorcDtoLabel.TabIndex = 11;
            pPLinea_PorcDtoLabel.Text = "% Dcto:";
            // 
            // pPLinea_PorcIVALabel
            // 
            pPLinea_PorcIVALabel.AutoSize = true;
            pPLinea_PorcIVALabel.Location = new System.Drawing.Point(216, 292);
            pPLinea_PorcIVALabel.Name = "pPLinea_PorcIVALabel";
            pPLinea_PorcIVALabel.Size = new System.Drawing.Size(42, 13);
            pPLinea_PorcIVALabel.TabIndex = 14;
            pPLinea_PorcIVALabel.Text = "% IVA:";
            // 
            // pPLinea_DctoLinealLabel
            // 
            pPLinea_DctoLinealLabel.AutoSize = true;
            pPLinea_DctoLinealLabel.Location = new System.Drawing.Point(312, 237);
            pPLinea_DctoLinealLabel.Name = "pPLinea_DctoLinealLabel";
            pPLinea_DctoLinealLabel.Size = new System.Drawing.Size(63, 13);
            pPLinea_DctoLinealLabel.TabIndex = 16;
            pPLinea_DctoLinealLabel.Text = "Dcto Lineal:";
            // 
            // pPLinea_TotalLabel
            // 
            pPLinea_TotalLabel.AutoSize = true;
            pPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pPLinea_TotalLabel.Location = new System.Drawing.Point(337, 264);
            pPLinea_TotalLabel.Name = "pPLinea_TotalLabel";
            pPLinea_TotalLabel.Size = new System.Drawing.Size(39, 13);
            pPLinea_TotalLabel.TabIndex = 18;
            pPLinea_TotalLabel.Text = "Total:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(314, 319);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 13);
            label1.TabIndex = 64;
            label1.Text = "Total IVA:";
            label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(314, 292);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 67;
            label2.Text = "Cuota IVA:";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(45, 183);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 13);
            label4.TabIndex = 73;
            label4.Text = "Tipo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "Destino Art. :";
            this.label3.Visible = false;
            // 
            // eRP_PED_PROV_LINEASBindingNavigator
            // 
            this.eRP_PED_PROV_LINEASBindingNavigator.AddNewItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.BindingSource = this.eRP_PED_PROV_LINEASBindingSource;
            this.eRP_PED_PROV_LINEASBindingNavigator.CountItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.DeleteItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PED_PROV_LINEASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.btnpiezas,
            this.BtnNuevoProd,
            this.tsVerFichaProducto,
            this.toolStripSeparator2,
            this.btnpacto,
            this.btnPrecioFijo,
            this.bSalir});
            this.eRP_PED_PROV_LINEASBindingNavigator.Location = new System.Drawing.Point(0, 425);
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveFirstItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveLastItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveNextItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MovePreviousItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Name = "eRP_PED_PROV_LINEASBindingNavigator";
            this.eRP_PED_PROV_LINEASBindingNavigator.PositionItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Size = new System.Drawing.Size(514, 29);
            this.eRP_PED_PROV_LINEASBindingNavigator.TabIndex = 0;
            this.eRP_PED_PROV_LINEASBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PED_PROV_LINEASBindingSource
            // 
            this.eRP_PED_PROV_LINEASBindingSource.DataMember = "ERP_PED_PROV_LINEAS";
            this.eRP_PED_PROV_LINEASBindingSource.DataSource = this.pedProveedorDS;
            // 
            // pedProveedorDS
            // 
            this.pedProveedorDS.CodigoProveedor = "";
            this.pedProveedorDS.DataSetName = "PedProveedorDS";
            this.pedProveedorDS.ejerDesde = "";
            this.pedProveedorDS.ejerHasta = "";
            this.pedProveedorDS.FechaDesde = new System.DateTime(((long)(0)));
            this.pedProveedorDS.FechaHasta = new System.DateTime(((long)(0)));
            this.pedProveedorDS.FiltraEjercicio = false;
            this.pedProveedorDS.FiltraImportes = false;
            this.pedProveedorDS.FiltroFechas = false;
            this.pedProveedorDS.FiltroProveedor = false;
            this.pedProveedorDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedProveedorDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedProveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_PED_PROV_LINEASBindingNavigatorSaveItem
            // 
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.Name = "eRP_PED_PROV_LINEASBindingNavigatorSaveItem";
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_PED_PROV_LINEASBindingNavigatorSaveItem_Click);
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
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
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
            // BtnNuevoProd
            // 
            this.BtnNuevoProd.Image = galriVik.Properties.Resources.document_new;
            this.BtnNuevoProd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnNuevoProd.Name = "BtnNuevoProd";
            this.BtnNuevoProd.Size = new System.Drawing.Size(135, 26);
            this.BtnNuevoProd.Text = "F10 Nuevo Producto";
            this.BtnNuevoProd.ToolTipText = "Nuevo Producto";
            this.BtnNuevoProd.Click += new System.EventHandler(this.BtnNuevoProd_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = Resource22.edit_paste;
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
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // pPLinea_CodArticuloTextBox
            // 
            this.pPLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_CodArticulo", true));
            this.pPLinea_CodArticuloTextBox.Location = new System.Drawing.Point(355, 43);
            this.pPLinea_CodArticuloTextBox.Name = "pPLinea_CodArticuloTextBox";
            this.pPLinea_CodArticuloTextBox.Size = new System.Drawing.Size(126, 21);
            this.pPLinea_CodArticuloTextBox.TabIndex = 1;
            this.pPLinea_CodArticuloTextBox.Tag = "B";
            this.pPLinea_CodArticuloTextBox.Enter += new System.EventHandler(this.pPLinea_CodArticuloTextBox_Enter);
            this.pPLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pPLinea_CodArticuloTextBox_Validating);
            this.pPLinea_CodArticuloTextBox.Validated += new System.EventHandler(this.pPLinea_CodArticuloTextBox_Validated);
            // 
            // pPLinea_CodAlmacenTextBox
            // 
            this.pPLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_CodAlmacen", true));
            this.pPLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(82, 39);
            this.pPLinea_CodAlmacenTextBox.Name = "pPLinea_CodAlmacenTextBox";
            this.pPLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(63, 21);
            this.pPLinea_CodAlmacenTextBox.TabIndex = 0;
            this.pPLinea_CodAlmacenTextBox.Tag = "B";
            this.pPLinea_CodAlmacenTextBox.Enter += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Enter);
            this.pPLinea_CodAlmacenTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pPLinea_CodAlmacenTextBox_KeyUp);
            this.pPLinea_CodAlmacenTextBox.Leave += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Leave);
            this.pPLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pPLinea_CodAlmacenTextBox_Validating);
            this.pPLinea_CodAlmacenTextBox.Validated += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Validated);
            // 
            // pPLinea_ArticuloDescripcionTextBox
            // 
            this.pPLinea_ArticuloDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_ArticuloDescripcion", true));
            this.pPLinea_ArticuloDescripcionTextBox.Location = new System.Drawing.Point(82, 67);
            this.pPLinea_ArticuloDescripcionTextBox.Multiline = true;
            this.pPLinea_ArticuloDescripcionTextBox.Name = "pPLinea_ArticuloDescripcionTextBox";
            this.pPLinea_ArticuloDescripcionTextBox.Size = new System.Drawing.Size(399, 103);
            this.pPLinea_ArticuloDescripcionTextBox.TabIndex = 2;
            this.pPLinea_ArticuloDescripcionTextBox.Tag = "M";
            this.pPLinea_ArticuloDescripcionTextBox.Enter += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Enter);
            this.pPLinea_ArticuloDescripcionTextBox.Leave += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Leave);
            // 
            // cbIva
            // 
            this.cbIva.AutoSize = true;
            this.cbIva.Location = new System.Drawing.Point(412, 395);
            this.cbIva.Name = "cbIva";
            this.cbIva.Size = new System.Drawing.Size(90, 17);
            this.cbIva.TabIndex = 10;
            this.cbIva.Text = "No Aplica IVA";
            this.cbIva.UseVisualStyleBackColor = true;
            this.cbIva.Visible = false;
            // 
            // pPLinea_PorcIVATextBox
            // 
            this.pPLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_PorcIVA", true));
            this.pPLinea_PorcIVATextBox.Location = new System.Drawing.Point(264, 287);
            this.pPLinea_PorcIVATextBox.MaxLength = 5;
            this.pPLinea_PorcIVATextBox.Name = "pPLinea_PorcIVATextBox";
            this.pPLinea_PorcIVATextBox.Size = new System.Drawing.Size(44, 21);
            this.pPLinea_PorcIVATextBox.TabIndex = 8;
            this.pPLinea_PorcIVATextBox.Tag = "I2";
            this.pPLinea_PorcIVATextBox.Enter += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Enter);
            this.pPLinea_PorcIVATextBox.Leave += new System.EventHandler(this.pPLinea_CodAlmacenTextBox_Leave);
            this.pPLinea_PorcIVATextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pPLinea_PorcIVATextBox_Validating);
            this.pPLinea_PorcIVATextBox.Validated += new System.EventHandler(this.pPLinea_PorcIVATextBox_Validated);
            // 
            // pPLinea_TotalTextBox
            // 
            this.pPLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pPLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.pPLinea_TotalTextBox.Location = new System.Drawing.Point(380, 260);
            this.pPLinea_TotalTextBox.Name = "pPLinea_TotalTextBox";
            this.pPLinea_TotalTextBox.Size = new System.Drawing.Size(100, 21);
            this.pPLinea_TotalTextBox.TabIndex = 19;
            this.pPLinea_TotalTextBox.Tag = "I2";
            this.pPLinea_TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bttArticulo
            // 
            this.bttArticulo.AutoSize = true;
            this.bttArticulo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttArticulo.CausesValidation = false;
            this.bttArticulo.Image = Resource22.system_search;
            this.bttArticulo.Location = new System.Drawing.Point(484, 93);
            this.bttArticulo.Name = "bttArticulo";
            this.bttArticulo.Size = new System.Drawing.Size(28, 28);
            this.bttArticulo.TabIndex = 31;
            this.bttArticulo.TabStop = false;
            this.bttArticulo.UseVisualStyleBackColor = true;
            this.bttArticulo.Visible = false;
            this.bttArticulo.Click += new System.EventHandler(this.bttArticulo_Click);
            // 
            // bttBusqalmacen
            // 
            this.bttBusqalmacen.AutoSize = true;
            this.bttBusqalmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqalmacen.CausesValidation = false;
            this.bttBusqalmacen.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqalmacen.Image")));
            this.bttBusqalmacen.Location = new System.Drawing.Point(151, 39);
            this.bttBusqalmacen.Name = "bttBusqalmacen";
            this.bttBusqalmacen.Size = new System.Drawing.Size(22, 22);
            this.bttBusqalmacen.TabIndex = 30;
            this.bttBusqalmacen.TabStop = false;
            this.bttBusqalmacen.UseVisualStyleBackColor = true;
            this.bttBusqalmacen.Visible = false;
            this.bttBusqalmacen.Click += new System.EventHandler(this.bttBusqalmacen_Click);
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(483, 204);
            this.bInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(22, 23);
            this.bInfo.TabIndex = 62;
            this.bInfo.TabStop = false;
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(483, 42);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 63;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // PPTotal_IVA
            // 
            this.PPTotal_IVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PPTotal_IVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.PPTotal_IVA.Location = new System.Drawing.Point(380, 314);
            this.PPTotal_IVA.Name = "PPTotal_IVA";
            this.PPTotal_IVA.Size = new System.Drawing.Size(100, 21);
            this.PPTotal_IVA.TabIndex = 65;
            this.PPTotal_IVA.Tag = "I2";
            this.PPTotal_IVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PPTotal_IVA.TextChanged += new System.EventHandler(this.PPTotal_IVA_TextChanged);
            // 
            // PP_CuotaIVA
            // 
            this.PP_CuotaIVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.PP_CuotaIVA.Location = new System.Drawing.Point(380, 287);
            this.PP_CuotaIVA.Name = "PP_CuotaIVA";
            this.PP_CuotaIVA.Size = new System.Drawing.Size(100, 21);
            this.PP_CuotaIVA.TabIndex = 9;
            this.PP_CuotaIVA.TabStop = false;
            this.PP_CuotaIVA.Tag = "I2";
            this.PP_CuotaIVA.TextChanged += new System.EventHandler(this.PP_CuotaIVA_TextChanged);
            // 
            // pPLinea_PorcDtoTextBox
            // 
            this.pPLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_PorcDto", true));
            this.pPLinea_PorcDtoTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pPLinea_PorcDtoTextBox.InputMask = "{double:-3.2}";
            this.pPLinea_PorcDtoTextBox.Location = new System.Drawing.Point(82, 233);
            this.pPLinea_PorcDtoTextBox.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.pPLinea_PorcDtoTextBox.Name = "pPLinea_PorcDtoTextBox";
            this.pPLinea_PorcDtoTextBox.Nullable = false;
            this.pPLinea_PorcDtoTextBox.NullText = "0";
            this.pPLinea_PorcDtoTextBox.Size = new System.Drawing.Size(100, 21);
            this.pPLinea_PorcDtoTextBox.SpinIncrement = 0D;
            this.pPLinea_PorcDtoTextBox.TabIndex = 6;
            this.pPLinea_PorcDtoTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pPLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pPLinea_PorcDtoTextBox_Validating);
            this.pPLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.pPLinea_PorcDtoTextBox_Validated);
            // 
            // pPLinea_CantidadTextBox
            // 
            this.pPLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_Cantidad", true));
            this.pPLinea_CantidadTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pPLinea_CantidadTextBox.InputMask = "{double:-7.4}";
            this.pPLinea_CantidadTextBox.Location = new System.Drawing.Point(82, 207);
            this.pPLinea_CantidadTextBox.Name = "pPLinea_CantidadTextBox";
            this.pPLinea_CantidadTextBox.Nullable = false;
            this.pPLinea_CantidadTextBox.NullText = "0";
            this.pPLinea_CantidadTextBox.Size = new System.Drawing.Size(100, 21);
            this.pPLinea_CantidadTextBox.SpinIncrement = 0D;
            this.pPLinea_CantidadTextBox.TabIndex = 4;
            this.pPLinea_CantidadTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pPLinea_CantidadTextBox.Enter += new System.EventHandler(this.pPLinea_CantidadTextBox_Enter);
            this.pPLinea_CantidadTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pPLinea_CantidadTextBox_KeyDown);
            this.pPLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pPLinea_CantidadTextBox_Validating_1);
            this.pPLinea_CantidadTextBox.Validated += new System.EventHandler(this.pPLinea_CantidadTextBox_Validated);
            // 
            // pPLinea_DctoLinealTextBox
            // 
            this.pPLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_DctoLineal", true));
            this.pPLinea_DctoLinealTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pPLinea_DctoLinealTextBox.Location = new System.Drawing.Point(381, 233);
            this.pPLinea_DctoLinealTextBox.Name = "pPLinea_DctoLinealTextBox";
            this.pPLinea_DctoLinealTextBox.Nullable = false;
            this.pPLinea_DctoLinealTextBox.NullText = "0";
            this.pPLinea_DctoLinealTextBox.Size = new System.Drawing.Size(100, 21);
            this.pPLinea_DctoLinealTextBox.SpinIncrement = 0D;
            this.pPLinea_DctoLinealTextBox.TabIndex = 7;
            this.pPLinea_DctoLinealTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pPLinea_DctoLinealTextBox.Text = "€";
            this.pPLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.pPLinea_DctoLinealTextBox_Validated);
            // 
            // pPLinea_PrecioTextBox
            // 
            this.pPLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PED_PROV_LINEASBindingSource, "PPLinea_Precio", true));
            this.pPLinea_PrecioTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pPLinea_PrecioTextBox.Location = new System.Drawing.Point(381, 206);
            this.pPLinea_PrecioTextBox.Name = "pPLinea_PrecioTextBox";
            this.pPLinea_PrecioTextBox.Nullable = false;
            this.pPLinea_PrecioTextBox.NullText = "0";
            this.pPLinea_PrecioTextBox.Size = new System.Drawing.Size(99, 21);
            this.pPLinea_PrecioTextBox.SpinIncrement = 0D;
            this.pPLinea_PrecioTextBox.TabIndex = 5;
            this.pPLinea_PrecioTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pPLinea_PrecioTextBox.Text = "€";
            this.pPLinea_PrecioTextBox.Validated += new System.EventHandler(this.pPLinea_PrecioTextBox_Validated);
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.pictureNOcalculado);
            this.GrupoAnidados.Controls.Add(this.btncalcula);
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listadto);
            this.GrupoAnidados.Location = new System.Drawing.Point(14, 264);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(200, 119);
            this.GrupoAnidados.TabIndex = 69;
            this.GrupoAnidados.TabStop = false;
            this.GrupoAnidados.Text = "Descuentos Anidados";
            this.GrupoAnidados.Enter += new System.EventHandler(this.GrupoAnidados_Enter);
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
            this.btnedit.Location = new System.Drawing.Point(76, 49);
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
            // Edtdestino
            // 
            this.Edtdestino.Location = new System.Drawing.Point(82, 153);
            this.Edtdestino.Multiline = true;
            this.Edtdestino.Name = "Edtdestino";
            this.Edtdestino.Size = new System.Drawing.Size(398, 21);
            this.Edtdestino.TabIndex = 3;
            this.Edtdestino.Tag = "M";
            this.Edtdestino.Visible = false;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Location = new System.Drawing.Point(82, 180);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(141, 21);
            this.comboBoxTipo.TabIndex = 72;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // lblexentoiva
            // 
            this.lblexentoiva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblexentoiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblexentoiva.Appearance.Options.UseFont = true;
            this.lblexentoiva.Appearance.Options.UseForeColor = true;
            this.lblexentoiva.Appearance.Options.UseTextOptions = true;
            this.lblexentoiva.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblexentoiva.Location = new System.Drawing.Point(337, 395);
            this.lblexentoiva.Name = "lblexentoiva";
            this.lblexentoiva.Size = new System.Drawing.Size(142, 13);
            this.lblexentoiva.TabIndex = 74;
            this.lblexentoiva.Text = "Proveedor Exento de IVA";
            this.lblexentoiva.Visible = false;
            // 
            // btnhistorial
            // 
            this.btnhistorial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnhistorial.CausesValidation = false;
            this.btnhistorial.Image = Resource22._1272916389_edit_list_icon22;
            this.btnhistorial.Location = new System.Drawing.Point(484, 67);
            this.btnhistorial.Margin = new System.Windows.Forms.Padding(0);
            this.btnhistorial.Name = "btnhistorial";
            this.btnhistorial.Size = new System.Drawing.Size(22, 23);
            this.btnhistorial.TabIndex = 92;
            this.btnhistorial.TabStop = false;
            this.btnhistorial.UseVisualStyleBackColor = true;
            this.btnhistorial.Visible = false;
            this.btnhistorial.Click += new System.EventHandler(this.btnhistorial_Click);
            // 
            // lblControlConver
            // 
            this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblControlConver.Appearance.Options.UseFont = true;
            this.lblControlConver.Appearance.Options.UseForeColor = true;
            this.lblControlConver.Appearance.Options.UseTextOptions = true;
            this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblControlConver.Location = new System.Drawing.Point(188, 211);
            this.lblControlConver.Name = "lblControlConver";
            this.lblControlConver.Size = new System.Drawing.Size(134, 13);
            this.lblControlConver.TabIndex = 103;
            this.lblControlConver.Text = "Conversión Completada";
            this.lblControlConver.Visible = false;
            // 
            // labelStockactual
            // 
            this.labelStockactual.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelStockactual.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStockactual.Appearance.Options.UseFont = true;
            this.labelStockactual.Appearance.Options.UseForeColor = true;
            this.labelStockactual.Appearance.Options.UseTextOptions = true;
            this.labelStockactual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelStockactual.Location = new System.Drawing.Point(21, 396);
            this.labelStockactual.Name = "labelStockactual";
            this.labelStockactual.Size = new System.Drawing.Size(121, 13);
            this.labelStockactual.TabIndex = 110;
            this.labelStockactual.Text = "Stock Almacén: 40,00";
            // 
            // frmDatosLineaPedidoProveedor
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(514, 454);
            this.ControlBox = false;
            this.Controls.Add(this.eRP_PED_PROV_LINEASBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatosLineaPedidoProveedor.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaPedidoProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // The form takes its keys first: Escape closes it, the arrows move between fields (frmDatosLineaPedidoProveedor_KeyUp).
            this.KeyPreview = true;
            this.Text = "Administración Lineas Pedido Proveedor";
            this.Titulo = "Administración Lineas Pedido Proveedor";
            this.Load += new System.EventHandler(this.frmDatosLineaPedidoProveedor_Load);
            this.Shown += new System.EventHandler(this.frmDatosLineaPedidoProveedor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaPedidoProveedor_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaPedidoProveedor_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_PED_PROV_LINEASBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingNavigator)).EndInit();
            this.eRP_PED_PROV_LINEASBindingNavigator.ResumeLayout(false);
            this.eRP_PED_PROV_LINEASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).EndInit();
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TiendaDatos.PedProveedorDS pedProveedorDS;
        private System.Windows.Forms.BindingSource eRP_PED_PROV_LINEASBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PED_PROV_LINEASBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_PED_PROV_LINEASBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox pPLinea_CodArticuloTextBox;
        private System.Windows.Forms.TextBox pPLinea_CodAlmacenTextBox;
        private System.Windows.Forms.TextBox pPLinea_ArticuloDescripcionTextBox;
        private System.Windows.Forms.CheckBox cbIva;
        private System.Windows.Forms.TextBox pPLinea_PorcIVATextBox;
        private System.Windows.Forms.TextBox pPLinea_TotalTextBox;
        private System.Windows.Forms.Button bttArticulo;
        private System.Windows.Forms.Button bttBusqalmacen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox PPTotal_IVA;
        private System.Windows.Forms.TextBox PP_CuotaIVA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pPLinea_PorcDtoTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pPLinea_CantidadTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pPLinea_DctoLinealTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pPLinea_PrecioTextBox;
        private System.Windows.Forms.ToolStripButton tsVerFichaProducto;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btncalcula;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listadto;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.ToolStripButton BtnNuevoProd;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private System.Windows.Forms.TextBox Edtdestino;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureNOcalculado;
        private System.Windows.Forms.ToolStripButton btnPrecioFijo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private DevExpress.XtraEditors.LabelControl lblexentoiva;
        private System.Windows.Forms.Button btnhistorial;
        private System.Windows.Forms.ToolStripButton btnpiezas;
        private DevExpress.XtraEditors.LabelControl lblControlConver;
        private DevExpress.XtraEditors.LabelControl labelStockactual;
    }
}
