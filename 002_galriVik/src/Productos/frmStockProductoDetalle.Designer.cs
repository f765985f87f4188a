namespace galriVik.Productos
{
    partial class frmStockProductoDetalle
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.label2 = new System.Windows.Forms.Label();
            this.tCodProd = new System.Windows.Forms.TextBox();
            this.tDesc = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockPdteRecibir = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockPendienteServir = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockDisponible = new Infragistics.Win.Misc.UltraLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockReal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblstockcesta = new Infragistics.Win.Misc.UltraLabel();
            this.gridrecibir = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridservir = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridcesta = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceRecibir = new System.Windows.Forms.BindingSource();
            this.bindingSourceServir = new System.Windows.Forms.BindingSource();
            this.bindingSourceCesta = new System.Windows.Forms.BindingSource();
            this.erpPedidoClienteLineasCollection1 = new BusinessObjects.ErpPedidoClienteLineasCollection();
            this.erpPedProvLineasCollection1 = new BusinessObjects.ErpPedProvLineasCollection();
            this.erpVistaCestaCompraGestionCollection1 = new BusinessObjects.ErpVistaCestaCompraGestionCollection();
            this.colPPLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPEDProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLineaPedidoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLineaPdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocservir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaservir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCestaCompraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCestaCompraAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCestaCompraCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCestaCompraObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCestaCompraFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrecibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridservir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcesta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceServir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCesta)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ultraLabel5);
            this.gradientPanel1.Controls.Add(this.lblstockcesta);
            this.gradientPanel1.Controls.Add(this.ultraLabel3);
            this.gradientPanel1.Controls.Add(this.lblTotal);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodAlmacen);
            this.gradientPanel1.Controls.Add(this.ultraLabel6);
            this.gradientPanel1.Controls.Add(this.lblStockDisponible);
            this.gradientPanel1.Controls.Add(this.ultraLabel4);
            this.gradientPanel1.Controls.Add(this.lblStockPendienteServir);
            this.gradientPanel1.Controls.Add(this.ultraLabel2);
            this.gradientPanel1.Controls.Add(this.lblStockPdteRecibir);
            this.gradientPanel1.Controls.Add(this.ultraLabel1);
            this.gradientPanel1.Controls.Add(this.lblStockReal);
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tCodProd);
            this.gradientPanel1.Controls.Add(this.tDesc);
            this.gradientPanel1.Size = new System.Drawing.Size(650, 562);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tDesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodProd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockReal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockPdteRecibir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockPendienteServir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockDisponible, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblstockcesta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel5, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(650, 33);
            this.lblTitulo.Text = "Detalle de stock";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(650, 562);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Producto:";
            // 
            // tCodProd
            // 
            this.tCodProd.Location = new System.Drawing.Point(70, 39);
            this.tCodProd.Name = "tCodProd";
            this.tCodProd.Size = new System.Drawing.Size(67, 21);
            this.tCodProd.TabIndex = 38;
            this.tCodProd.Tag = "B";
            this.tCodProd.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProd_Validating);
            // 
            // tDesc
            // 
            this.tDesc.Location = new System.Drawing.Point(143, 39);
            this.tDesc.Name = "tDesc";
            this.tDesc.Size = new System.Drawing.Size(368, 21);
            this.tDesc.TabIndex = 37;
            this.tDesc.Tag = "I";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox2);
            this.flowLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox3);
            this.flowLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 66);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(508, 464);
            this.flowLayoutPanel1.TabIndex = 40;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(488, 142);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(3, 301);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(488, 142);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            this.ultraExpandableGroupBox1.TabStop = false;
            this.ultraExpandableGroupBox1.Text = "Solicitudes en Cesta de Compra";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gridcesta);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(482, 120);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(491, 145);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(491, 145);
            this.ultraExpandableGroupBox2.TabIndex = 1;
            this.ultraExpandableGroupBox2.TabStop = false;
            this.ultraExpandableGroupBox2.Text = "Próximas entradas";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.gridrecibir);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(485, 123);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(488, 141);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(3, 154);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(488, 141);
            this.ultraExpandableGroupBox3.TabIndex = 2;
            this.ultraExpandableGroupBox3.TabStop = false;
            this.ultraExpandableGroupBox3.Text = "Pedidos pendientes de servir a clientes";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.gridservir);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(482, 119);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(517, 136);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Pdte. Recibir";
            // 
            // lblStockPdteRecibir
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblStockPdteRecibir.Appearance = appearance2;
            this.lblStockPdteRecibir.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockPdteRecibir.Location = new System.Drawing.Point(517, 158);
            this.lblStockPdteRecibir.Name = "lblStockPdteRecibir";
            this.lblStockPdteRecibir.Size = new System.Drawing.Size(119, 44);
            this.lblStockPdteRecibir.TabIndex = 43;
            this.lblStockPdteRecibir.Text = "1.000.000";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.TextVAlignAsString = "Bottom";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(517, 208);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel4.TabIndex = 46;
            this.ultraLabel4.Text = "Pdte. Servir";
            // 
            // lblStockPendienteServir
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblStockPendienteServir.Appearance = appearance4;
            this.lblStockPendienteServir.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockPendienteServir.Location = new System.Drawing.Point(517, 230);
            this.lblStockPendienteServir.Name = "lblStockPendienteServir";
            this.lblStockPendienteServir.Size = new System.Drawing.Size(119, 44);
            this.lblStockPendienteServir.TabIndex = 45;
            this.lblStockPendienteServir.Text = "1.000.000";
            // 
            // ultraLabel6
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.TextVAlignAsString = "Bottom";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(517, 280);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel6.TabIndex = 48;
            this.ultraLabel6.Text = "Disponible";
            // 
            // lblStockDisponible
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblStockDisponible.Appearance = appearance6;
            this.lblStockDisponible.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockDisponible.Location = new System.Drawing.Point(517, 302);
            this.lblStockDisponible.Name = "lblStockDisponible";
            this.lblStockDisponible.Size = new System.Drawing.Size(119, 44);
            this.lblStockDisponible.TabIndex = 47;
            this.lblStockDisponible.Text = "1.000.000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Almacén:";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.Location = new System.Drawing.Point(569, 34);
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(67, 21);
            this.tCodAlmacen.TabIndex = 49;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 533);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(650, 29);
            this.toolStrip1.TabIndex = 51;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F6";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F6";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(517, 64);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Stock Real";
            // 
            // lblStockReal
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblStockReal.Appearance = appearance8;
            this.lblStockReal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockReal.Location = new System.Drawing.Point(517, 86);
            this.lblStockReal.Name = "lblStockReal";
            this.lblStockReal.Size = new System.Drawing.Size(119, 44);
            this.lblStockReal.TabIndex = 41;
            this.lblStockReal.Text = "1.000.000";
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.TextVAlignAsString = "Bottom";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(517, 444);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(119, 39);
            this.ultraLabel3.TabIndex = 53;
            this.ultraLabel3.Text = "Total Movimientos";
            this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
            // 
            // lblTotal
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblTotal.Appearance = appearance10;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(517, 482);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(119, 44);
            this.lblTotal.TabIndex = 52;
            this.lblTotal.Text = "1.000.000";
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.TextVAlignAsString = "Bottom";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(517, 352);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel5.TabIndex = 55;
            this.ultraLabel5.Text = "Cesta Compra";
            // 
            // lblstockcesta
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.lblstockcesta.Appearance = appearance12;
            this.lblstockcesta.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstockcesta.Location = new System.Drawing.Point(517, 374);
            this.lblstockcesta.Name = "lblstockcesta";
            this.lblstockcesta.Size = new System.Drawing.Size(119, 44);
            this.lblstockcesta.TabIndex = 54;
            this.lblstockcesta.Text = "1.000.000";
            // 
            // gridrecibir
            // 
            this.gridrecibir.DataSource = this.bindingSourceRecibir;
            this.gridrecibir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridrecibir.Location = new System.Drawing.Point(0, 0);
            this.gridrecibir.MainView = this.gridView1;
            this.gridrecibir.Name = "gridrecibir";
            this.gridrecibir.Size = new System.Drawing.Size(485, 123);
            this.gridrecibir.TabIndex = 5;
            this.gridrecibir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPPLineaId,
            this.colPPLineaPEDProveedorFk,
            this.colPPLineaCodAlmacen,
            this.gridColumn7,
            this.coldoc,
            this.colproveedor,
            this.colPPLineaPdteRecibir});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridrecibir;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridrecibir;
            this.gridView2.Name = "gridView2";
            // 
            // gridservir
            // 
            this.gridservir.DataSource = this.bindingSourceServir;
            this.gridservir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridservir.Location = new System.Drawing.Point(0, 0);
            this.gridservir.MainView = this.gridView3;
            this.gridservir.Name = "gridservir";
            this.gridservir.Size = new System.Drawing.Size(482, 119);
            this.gridservir.TabIndex = 6;
            this.gridservir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedCliLineaId,
            this.colPedCliLineaPedidoFk,
            this.colPedCliLineaPdteRecibir,
            this.colPedCliLineaCodAlmacen,
            this.colfechaservir,
            this.coldocservir,
            this.colcliente});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.GridControl = this.gridservir;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsDetail.AllowZoomDetail = false;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsDetail.ShowDetailTabs = false;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridservir;
            this.gridView4.Name = "gridView4";
            // 
            // gridcesta
            // 
            this.gridcesta.DataSource = this.bindingSourceCesta;
            this.gridcesta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcesta.Location = new System.Drawing.Point(0, 0);
            this.gridcesta.MainView = this.gridView5;
            this.gridcesta.Name = "gridcesta";
            this.gridcesta.Size = new System.Drawing.Size(482, 120);
            this.gridcesta.TabIndex = 6;
            this.gridcesta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCestaCompraId,
            this.colCestaCompraAlm,
            this.colCestaCompraFecha,
            this.colUsuarioNombre,
            this.colCestaCompraObservacion,
            this.colCestaCompraCantidad});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.GridControl = this.gridcesta;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsDetail.AllowZoomDetail = false;
            this.gridView5.OptionsDetail.EnableMasterViewMode = false;
            this.gridView5.OptionsDetail.ShowDetailTabs = false;
            this.gridView5.OptionsView.ShowDetailButtons = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridcesta;
            this.gridView6.Name = "gridView6";
            // 
            // bindingSourceRecibir
            // 
            this.bindingSourceRecibir.DataSource = this.erpPedProvLineasCollection1;
            // 
            // bindingSourceServir
            // 
            this.bindingSourceServir.DataSource = this.erpPedidoClienteLineasCollection1;
            // 
            // bindingSourceCesta
            // 
            this.bindingSourceCesta.DataSource = this.erpVistaCestaCompraGestionCollection1;
            // 
            // erpPedidoClienteLineasCollection1
            // 
            this.erpPedidoClienteLineasCollection1.AllowDelete = true;
            this.erpPedidoClienteLineasCollection1.AllowEdit = true;
            this.erpPedidoClienteLineasCollection1.AllowNew = true;
            this.erpPedidoClienteLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPedidoClienteLineasCollection1.Filter = "";
            this.erpPedidoClienteLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPedidoClienteLineasCollection1.Sort = "";
            // 
            // erpPedProvLineasCollection1
            // 
            this.erpPedProvLineasCollection1.AllowDelete = true;
            this.erpPedProvLineasCollection1.AllowEdit = true;
            this.erpPedProvLineasCollection1.AllowNew = true;
            this.erpPedProvLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPedProvLineasCollection1.Filter = "";
            this.erpPedProvLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPedProvLineasCollection1.Sort = "";
            // 
            // erpVistaCestaCompraGestionCollection1
            // 
            this.erpVistaCestaCompraGestionCollection1.AllowDelete = true;
            this.erpVistaCestaCompraGestionCollection1.AllowEdit = true;
            this.erpVistaCestaCompraGestionCollection1.AllowNew = true;
            this.erpVistaCestaCompraGestionCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCestaCompraGestionCollection1.Filter = "";
            this.erpVistaCestaCompraGestionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCestaCompraGestionCollection1.Sort = "";
            // 
            // colPPLineaId
            // 
            this.colPPLineaId.FieldName = "PPLineaId";
            this.colPPLineaId.Name = "colPPLineaId";
            // 
            // colPPLineaPEDProveedorFk
            // 
            this.colPPLineaPEDProveedorFk.FieldName = "PPLineaPEDProveedorFk";
            this.colPPLineaPEDProveedorFk.Name = "colPPLineaPEDProveedorFk";
            // 
            // colPPLineaCodAlmacen
            // 
            this.colPPLineaCodAlmacen.Caption = "Almacen";
            this.colPPLineaCodAlmacen.FieldName = "PPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.Name = "colPPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.Visible = true;
            this.colPPLineaCodAlmacen.VisibleIndex = 0;
            this.colPPLineaCodAlmacen.Width = 50;
            // 
            // colPPLineaPdteRecibir
            // 
            this.colPPLineaPdteRecibir.Caption = "Cantidad";
            this.colPPLineaPdteRecibir.FieldName = "PPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.Name = "colPPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.Visible = true;
            this.colPPLineaPdteRecibir.VisibleIndex = 4;
            this.colPPLineaPdteRecibir.Width = 73;
            // 
            // coldoc
            // 
            this.coldoc.Caption = "Documento";
            this.coldoc.FieldName = "Doc";
            this.coldoc.Name = "coldoc";
            this.coldoc.Visible = true;
            this.coldoc.VisibleIndex = 2;
            this.coldoc.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Fecha";
            this.gridColumn7.FieldName = "Fecha";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 60;
            // 
            // colproveedor
            // 
            this.colproveedor.Caption = "Proveedor";
            this.colproveedor.FieldName = "Proveedor";
            this.colproveedor.Name = "colproveedor";
            this.colproveedor.Visible = true;
            this.colproveedor.VisibleIndex = 3;
            this.colproveedor.Width = 204;
            // 
            // colPedCliLineaId
            // 
            this.colPedCliLineaId.FieldName = "PedCliLineaId";
            this.colPedCliLineaId.Name = "colPedCliLineaId";
            // 
            // colPedCliLineaPedidoFk
            // 
            this.colPedCliLineaPedidoFk.FieldName = "PedCliLineaPedidoFk";
            this.colPedCliLineaPedidoFk.Name = "colPedCliLineaPedidoFk";
            // 
            // colPedCliLineaCodAlmacen
            // 
            this.colPedCliLineaCodAlmacen.Caption = "Almacen";
            this.colPedCliLineaCodAlmacen.FieldName = "PedCliLineaCodAlmacen";
            this.colPedCliLineaCodAlmacen.Name = "colPedCliLineaCodAlmacen";
            this.colPedCliLineaCodAlmacen.Visible = true;
            this.colPedCliLineaCodAlmacen.VisibleIndex = 0;
            this.colPedCliLineaCodAlmacen.Width = 48;
            // 
            // colPedCliLineaPdteRecibir
            // 
            this.colPedCliLineaPdteRecibir.Caption = "Cantidad";
            this.colPedCliLineaPdteRecibir.FieldName = "PedCliLineaPdteRecibir";
            this.colPedCliLineaPdteRecibir.Name = "colPedCliLineaPdteRecibir";
            this.colPedCliLineaPdteRecibir.Visible = true;
            this.colPedCliLineaPdteRecibir.VisibleIndex = 4;
            this.colPedCliLineaPdteRecibir.Width = 79;
            // 
            // coldocservir
            // 
            this.coldocservir.Caption = "Documento";
            this.coldocservir.FieldName = "Doc";
            this.coldocservir.Name = "coldocservir";
            this.coldocservir.Visible = true;
            this.coldocservir.VisibleIndex = 2;
            this.coldocservir.Width = 79;
            // 
            // colcliente
            // 
            this.colcliente.Caption = "Cliente";
            this.colcliente.FieldName = "Cliente";
            this.colcliente.Name = "colcliente";
            this.colcliente.Visible = true;
            this.colcliente.VisibleIndex = 3;
            this.colcliente.Width = 196;
            // 
            // colfechaservir
            // 
            this.colfechaservir.Caption = "Fecha";
            this.colfechaservir.FieldName = "Fecha";
            this.colfechaservir.Name = "colfechaservir";
            this.colfechaservir.Visible = true;
            this.colfechaservir.VisibleIndex = 1;
            this.colfechaservir.Width = 62;
            // 
            // colCestaCompraId
            // 
            this.colCestaCompraId.FieldName = "CestaCompraId";
            this.colCestaCompraId.Name = "colCestaCompraId";
            // 
            // colCestaCompraAlm
            // 
            this.colCestaCompraAlm.Caption = "Almacen";
            this.colCestaCompraAlm.FieldName = "CestaCompraAlm";
            this.colCestaCompraAlm.Name = "colCestaCompraAlm";
            this.colCestaCompraAlm.Visible = true;
            this.colCestaCompraAlm.VisibleIndex = 0;
            this.colCestaCompraAlm.Width = 50;
            // 
            // colCestaCompraCantidad
            // 
            this.colCestaCompraCantidad.Caption = "Cantidad";
            this.colCestaCompraCantidad.FieldName = "CestaCompraCantidad";
            this.colCestaCompraCantidad.Name = "colCestaCompraCantidad";
            this.colCestaCompraCantidad.Visible = true;
            this.colCestaCompraCantidad.VisibleIndex = 4;
            this.colCestaCompraCantidad.Width = 72;
            // 
            // colCestaCompraObservacion
            // 
            this.colCestaCompraObservacion.Caption = "Comentario";
            this.colCestaCompraObservacion.FieldName = "CestaCompraObservacion";
            this.colCestaCompraObservacion.Name = "colCestaCompraObservacion";
            this.colCestaCompraObservacion.Visible = true;
            this.colCestaCompraObservacion.VisibleIndex = 3;
            this.colCestaCompraObservacion.Width = 181;
            // 
            // colUsuarioNombre
            // 
            this.colUsuarioNombre.Caption = "Usuario";
            this.colUsuarioNombre.FieldName = "UsuarioNombre";
            this.colUsuarioNombre.Name = "colUsuarioNombre";
            this.colUsuarioNombre.Visible = true;
            this.colUsuarioNombre.VisibleIndex = 2;
            this.colUsuarioNombre.Width = 99;
            // 
            // colCestaCompraFecha
            // 
            this.colCestaCompraFecha.Caption = "Fecha";
            this.colCestaCompraFecha.FieldName = "CestaCompraFecha";
            this.colCestaCompraFecha.Name = "colCestaCompraFecha";
            this.colCestaCompraFecha.Visible = true;
            this.colCestaCompraFecha.VisibleIndex = 1;
            this.colCestaCompraFecha.Width = 62;
            // 
            // frmStockProductoDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(650, 562);
            this.Name = "frmStockProductoDetalle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de stock";
            this.Titulo = "Detalle de stock";
            this.Load += new System.EventHandler(this.frmStockProductoDetalle_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmStockProductoDetalle_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrecibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridservir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcesta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceServir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCesta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tCodProd;
        private System.Windows.Forms.TextBox tDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodAlmacen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblStockDisponible;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblStockPendienteServir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblStockPdteRecibir;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblStockReal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblTotal;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblstockcesta;
        private DevExpress.XtraGrid.GridControl gridrecibir;
        private System.Windows.Forms.BindingSource bindingSourceRecibir;
        private BusinessObjects.ErpPedProvLineasCollection erpPedProvLineasCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPEDProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn coldoc;
        private DevExpress.XtraGrid.Columns.GridColumn colproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPdteRecibir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridservir;
        private System.Windows.Forms.BindingSource bindingSourceServir;
        private BusinessObjects.ErpPedidoClienteLineasCollection erpPedidoClienteLineasCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLineaPedidoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLineaPdteRecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaservir;
        private DevExpress.XtraGrid.Columns.GridColumn coldocservir;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gridcesta;
        private System.Windows.Forms.BindingSource bindingSourceCesta;
        private BusinessObjects.ErpVistaCestaCompraGestionCollection erpVistaCestaCompraGestionCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colCestaCompraId;
        private DevExpress.XtraGrid.Columns.GridColumn colCestaCompraAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colCestaCompraFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCestaCompraObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCestaCompraCantidad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    }
}
