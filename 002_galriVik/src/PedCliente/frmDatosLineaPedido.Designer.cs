namespace galriVik.PedCliente
{
    partial class frmDatosLineaPedido
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.BindingSource pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource;
        private System.Windows.Forms.TextBox pedCliLinea_CodAlmacenTextBox;
        private System.Windows.Forms.ToolStripButton pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private System.Windows.Forms.Button bttBusqalmacen;
        private System.Windows.Forms.TextBox pedCliLinea_CodArticuloTextBox;
        private System.Windows.Forms.TextBox pedCliLinea_prodDescripcionTextBox;
        private System.Windows.Forms.TextBox pedCliLinea_PorcIVATextBox;
        private System.Windows.Forms.CheckBox cbIva;
        private System.Windows.Forms.TextBox pedCliLinea_TotalTextBox;
        private System.Windows.Forms.Button bttArticulo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox pedCliLinea_TotalIvaLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pedCliLinea_CantidadTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pedCliLinea_PorcDtoTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pedCliLinea_DctoLinealTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pedCliLinea_PrecioTextBox;
        private System.Windows.Forms.TextBox PedCliLinea_CuotaLineaIvaTextBox;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraEditors.LabelControl lblexentoiva;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btncalcula;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listadto;
        private System.Windows.Forms.PictureBox pictureNOcalculado;
        private System.Windows.Forms.ToolStripButton bCambioPrecio;
        private System.Windows.Forms.ToolStripButton tsVerFichaProducto;
        private System.Windows.Forms.ToolStripButton bCambioTarifa;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edit_unides_alquiler;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecioiva;
        private System.Windows.Forms.ToolStripButton btndesglose;
        private DevExpress.XtraEditors.LabelControl editmultiplo;
        private System.Windows.Forms.ToolStripButton btnpiezas;
        private DevExpress.XtraEditors.LabelControl labelordentrabajo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl labelstock;
        private System.Windows.Forms.LinkLabel linkLabeligualar;
        private System.Windows.Forms.CheckBox checkBoxreserva;
        private DevExpress.XtraEditors.LabelControl lblControlConver;
        private DevExpress.XtraEditors.LabelControl labelStockactual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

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
            System.Windows.Forms.Label pedCliLinea_CodAlmacenLabel;
            System.Windows.Forms.Label pedCliLinea_CodArticuloLabel;
            System.Windows.Forms.Label pedCliLinea_prodDescripcionLabel;
            System.Windows.Forms.Label pedCliLinea_CantidadLabel;
            System.Windows.Forms.Label pedCliLinea_PrecioLabel;
            System.Windows.Forms.Label pedCliLinea_PorcDtoLabel;
            System.Windows.Forms.Label pedCliLinea_PorcIVALabel;
            System.Windows.Forms.Label pedCliLinea_DctoLinealLabel;
            System.Windows.Forms.Label pedCliLinea_TotalLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label presLinea_CuotaLineaIvaLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaPedido));
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpiezas = new System.Windows.Forms.ToolStripButton();
            this.btndesglose = new System.Windows.Forms.ToolStripButton();
            this.bCambioTarifa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.tsVerFichaProducto = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.pedCliLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bttBusqalmacen = new System.Windows.Forms.Button();
            this.pedCliLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.pedCliLinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.pedCliLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.cbIva = new System.Windows.Forms.CheckBox();
            this.pedCliLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.bttArticulo = new System.Windows.Forms.Button();
            this.bInfo = new System.Windows.Forms.Button();
            this.bStock = new System.Windows.Forms.Button();
            this.pedCliLinea_TotalIvaLabel1 = new System.Windows.Forms.TextBox();
            this.pedCliLinea_CantidadTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pedCliLinea_PorcDtoTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pedCliLinea_DctoLinealTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pedCliLinea_PrecioTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.PedCliLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.lblexentoiva = new DevExpress.XtraEditors.LabelControl();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.pictureNOcalculado = new System.Windows.Forms.PictureBox();
            this.btncalcula = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listadto = new System.Windows.Forms.ListBox();
            this.edit_unides_alquiler = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtprecioiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.editmultiplo = new DevExpress.XtraEditors.LabelControl();
            this.labelordentrabajo = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelstock = new DevExpress.XtraEditors.LabelControl();
            this.linkLabeligualar = new System.Windows.Forms.LinkLabel();
            this.checkBoxreserva = new System.Windows.Forms.CheckBox();
            this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
            this.labelStockactual = new DevExpress.XtraEditors.LabelControl();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            pedCliLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            pedCliLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            pedCliLinea_prodDescripcionLabel = new System.Windows.Forms.Label();
            pedCliLinea_CantidadLabel = new System.Windows.Forms.Label();
            pedCliLinea_PrecioLabel = new System.Windows.Forms.Label();
            pedCliLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            pedCliLinea_PorcIVALabel = new System.Windows.Forms.Label();
            pedCliLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            pedCliLinea_TotalLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            presLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource)).BeginInit();
            this.GrupoAnidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelStockactual);
            this.gradientPanel1.Controls.Add(this.lblControlConver);
            this.gradientPanel1.Controls.Add(this.checkBoxreserva);
            this.gradientPanel1.Controls.Add(this.linkLabeligualar);
            this.gradientPanel1.Controls.Add(this.labelstock);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.labelordentrabajo);
            this.gradientPanel1.Controls.Add(this.editmultiplo);
            this.gradientPanel1.Controls.Add(this.edtprecioiva);
            this.gradientPanel1.Controls.Add(this.edit_unides_alquiler);
            this.gradientPanel1.Controls.Add(this.GrupoAnidados);
            this.gradientPanel1.Controls.Add(this.ultraMaskedEdit1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.lblexentoiva);
            this.gradientPanel1.Controls.Add(presLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(this.PedCliLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_TotalIvaLabel1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(pedCliLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(this.bttArticulo);
            this.gradientPanel1.Controls.Add(pedCliLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(this.cbIva);
            this.gradientPanel1.Controls.Add(pedCliLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(pedCliLinea_DctoLinealLabel);
            this.gradientPanel1.Controls.Add(this.bttBusqalmacen);
            this.gradientPanel1.Controls.Add(pedCliLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(this.pedCliLinea_prodDescripcionTextBox);
            this.gradientPanel1.Controls.Add(pedCliLinea_prodDescripcionLabel);
            this.gradientPanel1.Controls.Add(pedCliLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(pedCliLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(pedCliLinea_CantidadLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(574, 455);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_prodDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_prodDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttArticulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedCliLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_TotalIvaLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pedCliLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PedCliLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblexentoiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GrupoAnidados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edit_unides_alquiler, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecioiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmultiplo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelordentrabajo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelstock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabeligualar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxreserva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelStockactual, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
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
            this.lblTitulo.Size = new System.Drawing.Size(574, 33);
            this.lblTitulo.Text = "Administración Lineas Pedido Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(574, 455);
            // 
            // pedCliLinea_CodAlmacenLabel
            // 
            pedCliLinea_CodAlmacenLabel.AutoSize = true;
            pedCliLinea_CodAlmacenLabel.Location = new System.Drawing.Point(58, 62);
            pedCliLinea_CodAlmacenLabel.Name = "pedCliLinea_CodAlmacenLabel";
            pedCliLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            pedCliLinea_CodAlmacenLabel.TabIndex = 2;
            pedCliLinea_CodAlmacenLabel.Text = "Almacén:";
            // 
            // pedCliLinea_CodArticuloLabel
            // 
            pedCliLinea_CodArticuloLabel.AutoSize = true;
            pedCliLinea_CodArticuloLabel.Location = new System.Drawing.Point(353, 61);
            pedCliLinea_CodArticuloLabel.Name = "pedCliLinea_CodArticuloLabel";
            pedCliLinea_CodArticuloLabel.Size = new System.Drawing.Size(47, 13);
            pedCliLinea_CodArticuloLabel.TabIndex = 4;
            pedCliLinea_CodArticuloLabel.Text = "Articulo:";
            // 
            // pedCliLinea_prodDescripcionLabel
            // 
            pedCliLinea_prodDescripcionLabel.AutoSize = true;
            pedCliLinea_prodDescripcionLabel.Location = new System.Drawing.Point(44, 89);
            pedCliLinea_prodDescripcionLabel.Name = "pedCliLinea_prodDescripcionLabel";
            pedCliLinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            pedCliLinea_prodDescripcionLabel.TabIndex = 6;
            pedCliLinea_prodDescripcionLabel.Text = "Descripción:";
            // 
            // pedCliLinea_CantidadLabel
            // 
            pedCliLinea_CantidadLabel.AutoSize = true;
            pedCliLinea_CantidadLabel.Location = new System.Drawing.Point(55, 197);
            pedCliLinea_CantidadLabel.Name = "pedCliLinea_CantidadLabel";
            pedCliLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            pedCliLinea_CantidadLabel.TabIndex = 8;
            pedCliLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // pedCliLinea_PrecioLabel
            // 
            pedCliLinea_PrecioLabel.AutoSize = true;
            pedCliLinea_PrecioLabel.Location = new System.Drawing.Point(360, 196);
            pedCliLinea_PrecioLabel.Name = "pedCliLinea_PrecioLabel";
            pedCliLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            pedCliLinea_PrecioLabel.TabIndex = 10;
            pedCliLinea_PrecioLabel.Text = "Precio:";
            // 
            // pedCliLinea_PorcDtoLabel
            // 
            pedCliLinea_PorcDtoLabel.AutoSize = true;
            pedCliLinea_PorcDtoLabel.Location = new System.Drawing.Point(67, 224);
            pedCliLinea_PorcDtoLabel.Name = "pedCliLinea_PorcDtoLabel";
            pedCliLinea_PorcDtoLabel.Size = new System.Drawing.Size(42, 13);
            pedCliLinea_PorcDtoLabel.TabIndex = 12;
            pedCliLinea_PorcDtoLabel.Text = "% Dto:";
            // 
            // pedCliLinea_PorcIVALabel
            // 
            pedCliLinea_PorcIVALabel.AutoSize = true;
            pedCliLinea_PorcIVALabel.Location = new System.Drawing.Point(270, 277);
            pedCliLinea_PorcIVALabel.Name = "pedCliLinea_PorcIVALabel";
            pedCliLinea_PorcIVALabel.Size = new System.Drawing.Size(42, 13);
            pedCliLinea_PorcIVALabel.TabIndex = 14;
            pedCliLinea_PorcIVALabel.Text = "% IVA:";
            // 
            // pedCliLinea_DctoLinealLabel
            // 
            pedCliLinea_DctoLinealLabel.AutoSize = true;
            pedCliLinea_DctoLinealLabel.Location = new System.Drawing.Point(357, 224);
            pedCliLinea_DctoLinealLabel.Name = "pedCliLinea_DctoLinealLabel";
            pedCliLinea_DctoLinealLabel.Size = new System.Drawing.Size(67, 13);
            pedCliLinea_DctoLinealLabel.TabIndex = 16;
            pedCliLinea_DctoLinealLabel.Text = "Dcto. Lineal:";
            // 
            // pedCliLinea_TotalLabel
            // 
            pedCliLinea_TotalLabel.AutoSize = true;
            pedCliLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pedCliLinea_TotalLabel.Location = new System.Drawing.Point(385, 247);
            pedCliLinea_TotalLabel.Name = "pedCliLinea_TotalLabel";
            pedCliLinea_TotalLabel.Size = new System.Drawing.Size(39, 13);
            pedCliLinea_TotalLabel.TabIndex = 27;
            pedCliLinea_TotalLabel.Text = "Total:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(362, 307);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 13);
            label1.TabIndex = 63;
            label1.Text = "Total IVA:";
            // 
            // presLinea_CuotaLineaIvaLabel
            // 
            presLinea_CuotaLineaIvaLabel.AutoSize = true;
            presLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(365, 277);
            presLinea_CuotaLineaIvaLabel.Name = "presLinea_CuotaLineaIvaLabel";
            presLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
            presLinea_CuotaLineaIvaLabel.TabIndex = 69;
            presLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 368);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Precio Costo:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.btnpiezas,
            this.btndesglose,
            this.bCambioTarifa,
            this.toolStripSeparator3,
            this.bCambioPrecio,
            this.toolStripSeparator1,
            this.tsVerFichaProducto,
            this.bBuscar,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 455);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(574, 29);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem
            // 
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Name = "pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem";
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.ToolTipText = "F3";
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // bCambioTarifa
            // 
            this.bCambioTarifa.Image = global::galriVik.Properties.Resources.applications_office;
            this.bCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioTarifa.Name = "bCambioTarifa";
            this.bCambioTarifa.Size = new System.Drawing.Size(124, 26);
            this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
            this.bCambioTarifa.ToolTipText = "Ctrl + T";
            this.bCambioTarifa.Click += new System.EventHandler(this.bCambioTarifa_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecio
            // 
            this.bCambioPrecio.Image = Resource22._1272916723_highlight_icon22;
            this.bCambioPrecio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecio.Name = "bCambioPrecio";
            this.bCambioPrecio.Size = new System.Drawing.Size(131, 26);
            this.bCambioPrecio.Text = " (F2) Cambio Precio";
            this.bCambioPrecio.ToolTipText = "Ctrl + P ";
            this.bCambioPrecio.Click += new System.EventHandler(this.bCambioPrecio_Click);
            // 
            // tsVerFichaProducto
            // 
            this.tsVerFichaProducto.Image = Resource22.edit_find;
            this.tsVerFichaProducto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsVerFichaProducto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerFichaProducto.Name = "tsVerFichaProducto";
            this.tsVerFichaProducto.Size = new System.Drawing.Size(114, 26);
            this.tsVerFichaProducto.Text = "(F11)  Producto";
            this.tsVerFichaProducto.Click += new System.EventHandler(this.tsVerFichaProducto_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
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
            // pedCliLinea_CodAlmacenTextBox
            // 
            this.pedCliLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_CodAlmacen", true));
            this.pedCliLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(115, 58);
            this.pedCliLinea_CodAlmacenTextBox.Name = "pedCliLinea_CodAlmacenTextBox";
            this.pedCliLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(82, 21);
            this.pedCliLinea_CodAlmacenTextBox.TabIndex = 0;
            this.pedCliLinea_CodAlmacenTextBox.Tag = "B";
            this.pedCliLinea_CodAlmacenTextBox.Enter += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Enter);
            this.pedCliLinea_CodAlmacenTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pedCliLinea_CodAlmacenTextBox_KeyUp);
            this.pedCliLinea_CodAlmacenTextBox.Leave += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Leave);
            this.pedCliLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedCliLinea_CodAlmacenTextBox_Validating);
            this.pedCliLinea_CodAlmacenTextBox.Validated += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Validated);
            // 
            // pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource
            // 
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow);
            // 
            // bttBusqalmacen
            // 
            this.bttBusqalmacen.AutoSize = true;
            this.bttBusqalmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqalmacen.CausesValidation = false;
            this.bttBusqalmacen.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqalmacen.Image")));
            this.bttBusqalmacen.Location = new System.Drawing.Point(203, 57);
            this.bttBusqalmacen.Name = "bttBusqalmacen";
            this.bttBusqalmacen.Size = new System.Drawing.Size(22, 22);
            this.bttBusqalmacen.TabIndex = 4;
            this.bttBusqalmacen.TabStop = false;
            this.bttBusqalmacen.UseVisualStyleBackColor = true;
            this.bttBusqalmacen.Visible = false;
            this.bttBusqalmacen.Click += new System.EventHandler(this.bttBusqalmacen_Click);
            // 
            // pedCliLinea_CodArticuloTextBox
            // 
            this.pedCliLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_CodArticulo", true));
            this.pedCliLinea_CodArticuloTextBox.Location = new System.Drawing.Point(406, 57);
            this.pedCliLinea_CodArticuloTextBox.Name = "pedCliLinea_CodArticuloTextBox";
            this.pedCliLinea_CodArticuloTextBox.Size = new System.Drawing.Size(92, 21);
            this.pedCliLinea_CodArticuloTextBox.TabIndex = 1;
            this.pedCliLinea_CodArticuloTextBox.Tag = "B";
            this.pedCliLinea_CodArticuloTextBox.Enter += new System.EventHandler(this.pedCliLinea_CodArticuloTextBox_Enter);
            this.pedCliLinea_CodArticuloTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pedCliLinea_CodArticuloTextBox_KeyUp);
            this.pedCliLinea_CodArticuloTextBox.Leave += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Leave);
            this.pedCliLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedCliLinea_CodArticuloTextBox_Validating);
            this.pedCliLinea_CodArticuloTextBox.Validated += new System.EventHandler(this.pedCliLinea_CodArticuloTextBox_Validated);
            // 
            // pedCliLinea_prodDescripcionTextBox
            // 
            this.pedCliLinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_prodDescripcion", true));
            this.pedCliLinea_prodDescripcionTextBox.Location = new System.Drawing.Point(115, 85);
            this.pedCliLinea_prodDescripcionTextBox.Multiline = true;
            this.pedCliLinea_prodDescripcionTextBox.Name = "pedCliLinea_prodDescripcionTextBox";
            this.pedCliLinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pedCliLinea_prodDescripcionTextBox.Size = new System.Drawing.Size(383, 102);
            this.pedCliLinea_prodDescripcionTextBox.TabIndex = 2;
            this.pedCliLinea_prodDescripcionTextBox.Tag = "M";
            this.pedCliLinea_prodDescripcionTextBox.Enter += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Enter);
            this.pedCliLinea_prodDescripcionTextBox.Leave += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Leave);
            // 
            // pedCliLinea_PorcIVATextBox
            // 
            this.pedCliLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_PorcIVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.pedCliLinea_PorcIVATextBox.Location = new System.Drawing.Point(318, 274);
            this.pedCliLinea_PorcIVATextBox.MaxLength = 5;
            this.pedCliLinea_PorcIVATextBox.Name = "pedCliLinea_PorcIVATextBox";
            this.pedCliLinea_PorcIVATextBox.Size = new System.Drawing.Size(41, 21);
            this.pedCliLinea_PorcIVATextBox.TabIndex = 7;
            this.pedCliLinea_PorcIVATextBox.Tag = "I2";
            this.pedCliLinea_PorcIVATextBox.TextChanged += new System.EventHandler(this.pedCliLinea_PorcIVATextBox_TextChanged);
            this.pedCliLinea_PorcIVATextBox.Enter += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Enter);
            this.pedCliLinea_PorcIVATextBox.Leave += new System.EventHandler(this.pedCliLinea_CodAlmacenTextBox_Leave);
            this.pedCliLinea_PorcIVATextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedCliLinea_PorcIVATextBox_Validating);
            this.pedCliLinea_PorcIVATextBox.Validated += new System.EventHandler(this.pedCliLinea_PorcIVATextBox_Validated);
            // 
            // cbIva
            // 
            this.cbIva.AutoSize = true;
            this.cbIva.Location = new System.Drawing.Point(58, 390);
            this.cbIva.Name = "cbIva";
            this.cbIva.Size = new System.Drawing.Size(90, 17);
            this.cbIva.TabIndex = 8;
            this.cbIva.Text = "No Aplica IVA";
            this.cbIva.UseVisualStyleBackColor = true;
            this.cbIva.Visible = false;
            // 
            // pedCliLinea_TotalTextBox
            // 
            this.pedCliLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pedCliLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.pedCliLinea_TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pedCliLinea_TotalTextBox.Location = new System.Drawing.Point(430, 247);
            this.pedCliLinea_TotalTextBox.Name = "pedCliLinea_TotalTextBox";
            this.pedCliLinea_TotalTextBox.Size = new System.Drawing.Size(92, 23);
            this.pedCliLinea_TotalTextBox.TabIndex = 28;
            this.pedCliLinea_TotalTextBox.Tag = "I2";
            this.pedCliLinea_TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bttArticulo
            // 
            this.bttArticulo.AutoSize = true;
            this.bttArticulo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttArticulo.CausesValidation = false;
            this.bttArticulo.Image = Resource22.system_search;
            this.bttArticulo.Location = new System.Drawing.Point(500, 113);
            this.bttArticulo.Name = "bttArticulo";
            this.bttArticulo.Size = new System.Drawing.Size(28, 28);
            this.bttArticulo.TabIndex = 29;
            this.bttArticulo.TabStop = false;
            this.bttArticulo.UseVisualStyleBackColor = true;
            this.bttArticulo.Visible = false;
            this.bttArticulo.Click += new System.EventHandler(this.bttArticulo_Click);
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(500, 192);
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
            this.bStock.Location = new System.Drawing.Point(500, 56);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 62;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // pedCliLinea_TotalIvaLabel1
            // 
            this.pedCliLinea_TotalIvaLabel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pedCliLinea_TotalIvaLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.pedCliLinea_TotalIvaLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pedCliLinea_TotalIvaLabel1.Location = new System.Drawing.Point(430, 301);
            this.pedCliLinea_TotalIvaLabel1.Name = "pedCliLinea_TotalIvaLabel1";
            this.pedCliLinea_TotalIvaLabel1.Size = new System.Drawing.Size(92, 23);
            this.pedCliLinea_TotalIvaLabel1.TabIndex = 64;
            this.pedCliLinea_TotalIvaLabel1.Tag = "I2";
            this.pedCliLinea_TotalIvaLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pedCliLinea_TotalIvaLabel1.Validated += new System.EventHandler(this.pedCliLinea_TotalIvaLabel1_Validated);
            // 
            // pedCliLinea_CantidadTextBox
            // 
            this.pedCliLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_Cantidad", true));
            this.pedCliLinea_CantidadTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pedCliLinea_CantidadTextBox.InputMask = "{double:-7.4}";
            this.pedCliLinea_CantidadTextBox.Location = new System.Drawing.Point(115, 194);
            this.pedCliLinea_CantidadTextBox.Name = "pedCliLinea_CantidadTextBox";
            this.pedCliLinea_CantidadTextBox.Nullable = false;
            this.pedCliLinea_CantidadTextBox.NullText = "0";
            this.pedCliLinea_CantidadTextBox.Size = new System.Drawing.Size(100, 21);
            this.pedCliLinea_CantidadTextBox.SpinIncrement = 0D;
            this.pedCliLinea_CantidadTextBox.TabIndex = 3;
            this.pedCliLinea_CantidadTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pedCliLinea_CantidadTextBox.TextChanged += new System.EventHandler(this.pedCliLinea_CantidadTextBox_TextChanged);
            this.pedCliLinea_CantidadTextBox.Enter += new System.EventHandler(this.pedCliLinea_CantidadTextBox_Enter);
            this.pedCliLinea_CantidadTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pedCliLinea_CantidadTextBox_KeyDown);
            this.pedCliLinea_CantidadTextBox.Leave += new System.EventHandler(this.pedCliLinea_CantidadTextBox_Leave);
            this.pedCliLinea_CantidadTextBox.Validated += new System.EventHandler(this.pedCliLinea_CantidadTextBox_Validated);
            // 
            // pedCliLinea_PorcDtoTextBox
            // 
            this.pedCliLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_PorcDto", true));
            this.pedCliLinea_PorcDtoTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pedCliLinea_PorcDtoTextBox.InputMask = "{double:3.2}";
            this.pedCliLinea_PorcDtoTextBox.Location = new System.Drawing.Point(115, 220);
            this.pedCliLinea_PorcDtoTextBox.Name = "pedCliLinea_PorcDtoTextBox";
            this.pedCliLinea_PorcDtoTextBox.Nullable = false;
            this.pedCliLinea_PorcDtoTextBox.NullText = "0";
            this.pedCliLinea_PorcDtoTextBox.Size = new System.Drawing.Size(100, 21);
            this.pedCliLinea_PorcDtoTextBox.SpinIncrement = 0D;
            this.pedCliLinea_PorcDtoTextBox.TabIndex = 5;
            this.pedCliLinea_PorcDtoTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pedCliLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedCliLinea_PorcDtoTextBox_Validating);
            this.pedCliLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.pedCliLinea_PorcDtoTextBox_Validated);
            // 
            // pedCliLinea_DctoLinealTextBox
            // 
            this.pedCliLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_DctoLineal", true));
            this.pedCliLinea_DctoLinealTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pedCliLinea_DctoLinealTextBox.Location = new System.Drawing.Point(430, 220);
            this.pedCliLinea_DctoLinealTextBox.Name = "pedCliLinea_DctoLinealTextBox";
            this.pedCliLinea_DctoLinealTextBox.Nullable = false;
            this.pedCliLinea_DctoLinealTextBox.NullText = "0";
            this.pedCliLinea_DctoLinealTextBox.Size = new System.Drawing.Size(92, 21);
            this.pedCliLinea_DctoLinealTextBox.SpinIncrement = 0D;
            this.pedCliLinea_DctoLinealTextBox.TabIndex = 6;
            this.pedCliLinea_DctoLinealTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pedCliLinea_DctoLinealTextBox.Text = "€";
            this.pedCliLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.pedCliLinea_DctoLinealTextBox_Validated);
            // 
            // pedCliLinea_PrecioTextBox
            // 
            this.pedCliLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_Precio", true));
            this.pedCliLinea_PrecioTextBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pedCliLinea_PrecioTextBox.Location = new System.Drawing.Point(406, 193);
            this.pedCliLinea_PrecioTextBox.Name = "pedCliLinea_PrecioTextBox";
            this.pedCliLinea_PrecioTextBox.Nullable = false;
            this.pedCliLinea_PrecioTextBox.NullText = "0";
            this.pedCliLinea_PrecioTextBox.Size = new System.Drawing.Size(92, 21);
            this.pedCliLinea_PrecioTextBox.SpinIncrement = 0D;
            this.pedCliLinea_PrecioTextBox.TabIndex = 4;
            this.pedCliLinea_PrecioTextBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.pedCliLinea_PrecioTextBox.Text = "€";
            this.pedCliLinea_PrecioTextBox.Validated += new System.EventHandler(this.pedCliLinea_PrecioTextBox_Validated);
            // 
            // PedCliLinea_CuotaLineaIvaTextBox
            // 
            this.PedCliLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.PedCliLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.PedCliLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(430, 274);
            this.PedCliLinea_CuotaLineaIvaTextBox.Name = "PedCliLinea_CuotaLineaIvaTextBox";
            this.PedCliLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(92, 21);
            this.PedCliLinea_CuotaLineaIvaTextBox.TabIndex = 68;
            this.PedCliLinea_CuotaLineaIvaTextBox.Tag = "I2";
            this.PedCliLinea_CuotaLineaIvaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblexentoiva
            // 
            this.lblexentoiva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblexentoiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblexentoiva.Appearance.Options.UseFont = true;
            this.lblexentoiva.Appearance.Options.UseForeColor = true;
            this.lblexentoiva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblexentoiva.Location = new System.Drawing.Point(58, 413);
            this.lblexentoiva.Name = "lblexentoiva";
            this.lblexentoiva.Size = new System.Drawing.Size(296, 13);
            this.lblexentoiva.TabIndex = 70;
            this.lblexentoiva.Text = "Cliente Exento de IVA";
            this.lblexentoiva.Visible = false;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_Costo", true));
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(135, 363);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Nullable = false;
            this.ultraMaskedEdit1.NullText = "0";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(90, 21);
            this.ultraMaskedEdit1.SpinIncrement = 0D;
            this.ultraMaskedEdit1.TabIndex = 7;
            this.ultraMaskedEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraMaskedEdit1.Text = "€";
            this.ultraMaskedEdit1.Validated += new System.EventHandler(this.ultraMaskedEdit1_Validated);
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.pictureNOcalculado);
            this.GrupoAnidados.Controls.Add(this.btncalcula);
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listadto);
            this.GrupoAnidados.Location = new System.Drawing.Point(58, 247);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(200, 114);
            this.GrupoAnidados.TabIndex = 74;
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
            this.btncalcula.Location = new System.Drawing.Point(77, 79);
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
            this.btnedit.Location = new System.Drawing.Point(77, 50);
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
            this.btnadd.Location = new System.Drawing.Point(77, 21);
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
            this.edit_unides_alquiler.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edit_unides_alquiler.InputMask = "{double:-5.4}";
            this.edit_unides_alquiler.Location = new System.Drawing.Point(229, 220);
            this.edit_unides_alquiler.Name = "edit_unides_alquiler";
            this.edit_unides_alquiler.Nullable = false;
            this.edit_unides_alquiler.NullText = "0";
            this.edit_unides_alquiler.Size = new System.Drawing.Size(100, 21);
            this.edit_unides_alquiler.SpinIncrement = 0D;
            this.edit_unides_alquiler.TabIndex = 3;
            this.edit_unides_alquiler.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edit_unides_alquiler.Visible = false;
            this.edit_unides_alquiler.Validating += new System.ComponentModel.CancelEventHandler(this.edit_unides_alquiler_Validating);
            this.edit_unides_alquiler.Validated += new System.EventHandler(this.edit_unides_alquiler_Validated);
            // 
            // edtprecioiva
            // 
            this.edtprecioiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource, "PedCliLinea_PrecioIva", true));
            this.edtprecioiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtprecioiva.Location = new System.Drawing.Point(406, 193);
            this.edtprecioiva.Name = "edtprecioiva";
            this.edtprecioiva.Nullable = false;
            this.edtprecioiva.NullText = "0";
            this.edtprecioiva.Size = new System.Drawing.Size(92, 21);
            this.edtprecioiva.SpinIncrement = 0D;
            this.edtprecioiva.TabIndex = 4;
            this.edtprecioiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecioiva.Text = "€";
            this.edtprecioiva.Validated += new System.EventHandler(this.pedCliLinea_PrecioTextBox_Validated);
            // 
            // editmultiplo
            // 
            this.editmultiplo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editmultiplo.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.editmultiplo.Appearance.Options.UseFont = true;
            this.editmultiplo.Appearance.Options.UseForeColor = true;
            this.editmultiplo.Appearance.Options.UseTextOptions = true;
            this.editmultiplo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editmultiplo.Location = new System.Drawing.Point(49, 42);
            this.editmultiplo.Name = "editmultiplo";
            this.editmultiplo.Size = new System.Drawing.Size(0, 13);
            this.editmultiplo.TabIndex = 102;
            // 
            // labelordentrabajo
            // 
            this.labelordentrabajo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelordentrabajo.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelordentrabajo.Appearance.Options.UseFont = true;
            this.labelordentrabajo.Appearance.Options.UseForeColor = true;
            this.labelordentrabajo.Appearance.Options.UseTextOptions = true;
            this.labelordentrabajo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelordentrabajo.Location = new System.Drawing.Point(363, 411);
            this.labelordentrabajo.Name = "labelordentrabajo";
            this.labelordentrabajo.Size = new System.Drawing.Size(153, 13);
            this.labelordentrabajo.TabIndex = 103;
            this.labelordentrabajo.Text = "Orden de Trabajo Asiganda";
            this.labelordentrabajo.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 368);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 104;
            this.label3.Text = "F10 Consultar Stock Producto";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(356, 384);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "F8  Consultar Histórico Producto";
            // 
            // labelstock
            // 
            this.labelstock.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelstock.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelstock.Appearance.Options.UseFont = true;
            this.labelstock.Appearance.Options.UseForeColor = true;
            this.labelstock.Appearance.Options.UseTextOptions = true;
            this.labelstock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelstock.Location = new System.Drawing.Point(353, 392);
            this.labelstock.Name = "labelstock";
            this.labelstock.Size = new System.Drawing.Size(3, 13);
            this.labelstock.TabIndex = 106;
            this.labelstock.Text = " ";
            this.labelstock.Visible = false;
            // 
            // linkLabeligualar
            // 
            this.linkLabeligualar.AutoSize = true;
            this.linkLabeligualar.CausesValidation = false;
            this.linkLabeligualar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabeligualar.LinkColor = System.Drawing.Color.Firebrick;
            this.linkLabeligualar.Location = new System.Drawing.Point(55, 174);
            this.linkLabeligualar.Name = "linkLabeligualar";
            this.linkLabeligualar.Size = new System.Drawing.Size(467, 13);
            this.linkLabeligualar.TabIndex = 15;
            this.linkLabeligualar.TabStop = true;
            this.linkLabeligualar.Text = "El Consumo de las Piezas Difiere de la cantidad establecida. Presione para Igualar!";
            this.linkLabeligualar.Visible = false;
            this.linkLabeligualar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeligualar_LinkClicked);
            // 
            // checkBoxreserva
            // 
            this.checkBoxreserva.AutoSize = true;
            this.checkBoxreserva.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxreserva.Location = new System.Drawing.Point(346, 334);
            this.checkBoxreserva.Name = "checkBoxreserva";
            this.checkBoxreserva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxreserva.Size = new System.Drawing.Size(98, 18);
            this.checkBoxreserva.TabIndex = 107;
            this.checkBoxreserva.Text = "Reserva Fija";
            this.checkBoxreserva.UseVisualStyleBackColor = true;
            // 
            // lblControlConver
            // 
            this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblControlConver.Appearance.Options.UseFont = true;
            this.lblControlConver.Appearance.Options.UseForeColor = true;
            this.lblControlConver.Appearance.Options.UseTextOptions = true;
            this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblControlConver.Location = new System.Drawing.Point(220, 197);
            this.lblControlConver.Name = "lblControlConver";
            this.lblControlConver.Size = new System.Drawing.Size(134, 13);
            this.lblControlConver.TabIndex = 108;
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
            this.labelStockactual.Location = new System.Drawing.Point(58, 394);
            this.labelStockactual.Name = "labelStockactual";
            this.labelStockactual.Size = new System.Drawing.Size(121, 13);
            this.labelStockactual.TabIndex = 109;
            this.labelStockactual.Text = "Stock Almacén: 40,00";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // frmDatosLineaPedido
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 484);
            this.Controls.Add(this.toolStrip1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatosLineaPedido.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaPedido";
            this.Text = "Administración Lineas Pedido Cliente";
            this.Titulo = "Administración Lineas Pedido Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosLineaPedido_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosLineaPedido_Load);
            this.Shown += new System.EventHandler(this.frmDatosLineaPedido_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaPedido_KeyUp);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource)).EndInit();
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNOcalculado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
