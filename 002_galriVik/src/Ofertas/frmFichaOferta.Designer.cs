namespace galriVik.Ofertas
{
    partial class frmFichaOferta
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaOferta));
            this.ERP_OFERTAS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tDescripcion = new System.Windows.Forms.TextBox();
            this.ERP_OFERTAS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.ofertasDS1 = new TiendaDatos.OfertasDS();
            this.label2 = new System.Windows.Forms.Label();
            this.tFechaInicio = new System.Windows.Forms.MaskedTextBox();
            this.tFechaFin = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tCodArtVenta = new System.Windows.Forms.MaskedTextBox();
            this.tDescArtVenta = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chRegalo = new System.Windows.Forms.RadioButton();
            this.chDctoTotal = new System.Windows.Forms.RadioButton();
            this.chDcto = new System.Windows.Forms.RadioButton();
            this.chPrecio = new System.Windows.Forms.RadioButton();
            this.tCodArtRegalo = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tDescArtRegalo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOferta = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panRegalo = new System.Windows.Forms.Panel();
            this.tUnidadesRegalo = new System.Windows.Forms.TextBox();
            this.tA2PVP = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tA2Iva = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tA2Precio = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tPVP = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tIVA = new System.Windows.Forms.TextBox();
            this.tPrecio = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tA1Precio = new System.Windows.Forms.TextBox();
            this.tA1Iva = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tA1PVP = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panDcto = new System.Windows.Forms.Panel();
            this.checkBoxnobloque = new System.Windows.Forms.CheckBox();
            this.PorcDto = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.tUnidadesVenta = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCodAlmacen = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.chkapli = new System.Windows.Forms.CheckBox();
            this.chkweb = new System.Windows.Forms.CheckBox();
            this.chkagua = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cmbgrupo = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_NAV)).BeginInit();
            this.ERP_OFERTAS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofertasDS1)).BeginInit();
            this.panRegalo.SuspendLayout();
            this.panDcto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PorcDto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbgrupo);
            this.gradientPanel1.Controls.Add(this.chkagua);
            this.gradientPanel1.Controls.Add(this.chkweb);
            this.gradientPanel1.Controls.Add(this.chkapli);
            this.gradientPanel1.Controls.Add(this.label20);
            this.gradientPanel1.Controls.Add(this.txtCodAlmacen);
            this.gradientPanel1.Controls.Add(this.label19);
            this.gradientPanel1.Controls.Add(this.tUnidadesVenta);
            this.gradientPanel1.Controls.Add(this.label18);
            this.gradientPanel1.Controls.Add(this.panDcto);
            this.gradientPanel1.Controls.Add(this.panRegalo);
            this.gradientPanel1.Controls.Add(this.lblOferta);
            this.gradientPanel1.Controls.Add(this.tA1PVP);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.tA1Iva);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tA1Precio);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.chDctoTotal);
            this.gradientPanel1.Controls.Add(this.chRegalo);
            this.gradientPanel1.Controls.Add(this.tFechaFin);
            this.gradientPanel1.Controls.Add(this.tCodArtVenta);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tDescArtVenta);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tFechaInicio);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tDescripcion);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.ERP_OFERTAS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(767, 428);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OFERTAS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFechaInicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescArtVenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodArtVenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFechaFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chRegalo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chDctoTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tA1Precio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tA1Iva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tA1PVP, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblOferta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panRegalo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panDcto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tUnidadesVenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkapli, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkweb, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkagua, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbgrupo, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(767, 33);
            this.lblTitulo.Text = "Datos de la Oferta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(767, 428);
            // 
            // ERP_OFERTAS_NAV
            // 
            this.ERP_OFERTAS_NAV.AddNewItem = null;
            this.ERP_OFERTAS_NAV.CountItem = null;
            this.ERP_OFERTAS_NAV.DeleteItem = null;
            this.ERP_OFERTAS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OFERTAS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_OFERTAS_NAV.Location = new System.Drawing.Point(0, 399);
            this.ERP_OFERTAS_NAV.MoveFirstItem = null;
            this.ERP_OFERTAS_NAV.MoveLastItem = null;
            this.ERP_OFERTAS_NAV.MoveNextItem = null;
            this.ERP_OFERTAS_NAV.MovePreviousItem = null;
            this.ERP_OFERTAS_NAV.Name = "ERP_OFERTAS_NAV";
            this.ERP_OFERTAS_NAV.PositionItem = null;
            this.ERP_OFERTAS_NAV.Size = new System.Drawing.Size(767, 29);
            this.ERP_OFERTAS_NAV.TabIndex = 45;
            this.ERP_OFERTAS_NAV.Text = "bindingNavigator1";
            this.ERP_OFERTAS_NAV.RefreshItems += new System.EventHandler(this.ERP_OFERTAS_NAV_RefreshItems);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Oferta:";
            // 
            // tDescripcion
            // 
            this.tDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_descripcion", true));
            this.tDescripcion.Location = new System.Drawing.Point(104, 42);
            this.tDescripcion.Name = "tDescripcion";
            this.tDescripcion.Size = new System.Drawing.Size(490, 21);
            this.tDescripcion.TabIndex = 0;
            // 
            // ERP_OFERTAS_BS
            // 
            this.ERP_OFERTAS_BS.DataMember = "ERP_OFERTAS";
            this.ERP_OFERTAS_BS.DataSource = this.ofertasDS1;
            // 
            // ofertasDS1
            // 
            this.ofertasDS1.DataSetName = "OfertasDS";
            this.ofertasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Fecha Inicio:";
            // 
            // tFechaInicio
            // 
            this.tFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_finicio", true));
            this.tFechaInicio.Location = new System.Drawing.Point(104, 70);
            this.tFechaInicio.Mask = "00/00/0000";
            this.tFechaInicio.Name = "tFechaInicio";
            this.tFechaInicio.Size = new System.Drawing.Size(67, 21);
            this.tFechaInicio.TabIndex = 1;
            this.tFechaInicio.Validating += new System.ComponentModel.CancelEventHandler(this.tFechaInicio_Validating);
            this.tFechaInicio.Validated += new System.EventHandler(this.tFechaInicio_Validated);
            // 
            // tFechaFin
            // 
            this.tFechaFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_ffin", true));
            this.tFechaFin.Location = new System.Drawing.Point(247, 70);
            this.tFechaFin.Mask = "00/00/0000";
            this.tFechaFin.Name = "tFechaFin";
            this.tFechaFin.Size = new System.Drawing.Size(67, 21);
            this.tFechaFin.TabIndex = 2;
            this.tFechaFin.Validating += new System.ComponentModel.CancelEventHandler(this.tFechaFin_Validating);
            this.tFechaFin.Validated += new System.EventHandler(this.tFechaFin_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "Fecha Fin:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Cód. Art. Venta:";
            // 
            // tCodArtVenta
            // 
            this.tCodArtVenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_codVenta", true));
            this.tCodArtVenta.Location = new System.Drawing.Point(104, 97);
            this.tCodArtVenta.Name = "tCodArtVenta";
            this.tCodArtVenta.Size = new System.Drawing.Size(67, 21);
            this.tCodArtVenta.TabIndex = 4;
            this.tCodArtVenta.Tag = "B";
            this.tCodArtVenta.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtVenta_Validating);
            // 
            // tDescArtVenta
            // 
            this.tDescArtVenta.Location = new System.Drawing.Point(176, 97);
            this.tDescArtVenta.Name = "tDescArtVenta";
            this.tDescArtVenta.Size = new System.Drawing.Size(262, 21);
            this.tDescArtVenta.TabIndex = 55;
            this.tDescArtVenta.TabStop = false;
            this.tDescArtVenta.Tag = "I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "Unidades venta:";
            // 
            // chRegalo
            // 
            this.chRegalo.AutoSize = true;
            this.chRegalo.Location = new System.Drawing.Point(13, 239);
            this.chRegalo.Name = "chRegalo";
            this.chRegalo.Size = new System.Drawing.Size(100, 17);
            this.chRegalo.TabIndex = 8;
            this.chRegalo.Text = "Regalar artículo";
            this.chRegalo.UseVisualStyleBackColor = true;
            this.chRegalo.CheckedChanged += new System.EventHandler(this.chRegalo_CheckedChanged);
            // 
            // chDctoTotal
            // 
            this.chDctoTotal.AutoSize = true;
            this.chDctoTotal.Location = new System.Drawing.Point(13, 155);
            this.chDctoTotal.Name = "chDctoTotal";
            this.chDctoTotal.Size = new System.Drawing.Size(184, 17);
            this.chDctoTotal.TabIndex = 6;
            this.chDctoTotal.Text = "Aplicar descuento o nuevo precio";
            this.chDctoTotal.UseVisualStyleBackColor = true;
            this.chDctoTotal.CheckedChanged += new System.EventHandler(this.chDctoTotal_CheckedChanged);
            // 
            // chDcto
            // 
            this.chDcto.AutoSize = true;
            this.chDcto.Location = new System.Drawing.Point(3, 30);
            this.chDcto.Name = "chDcto";
            this.chDcto.Size = new System.Drawing.Size(81, 17);
            this.chDcto.TabIndex = 3;
            this.chDcto.Text = "Aplicar dcto";
            this.chDcto.UseVisualStyleBackColor = true;
            this.chDcto.CheckedChanged += new System.EventHandler(this.chDcto_CheckedChanged);
            this.chDcto.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.chDcto_ChangeUICues);
            // 
            // chPrecio
            // 
            this.chPrecio.AutoSize = true;
            this.chPrecio.Location = new System.Drawing.Point(3, 3);
            this.chPrecio.Name = "chPrecio";
            this.chPrecio.Size = new System.Drawing.Size(89, 17);
            this.chPrecio.TabIndex = 0;
            this.chPrecio.Text = "Aplicar precio";
            this.chPrecio.UseVisualStyleBackColor = true;
            this.chPrecio.CheckedChanged += new System.EventHandler(this.chPrecio_CheckedChanged);
            // 
            // tCodArtRegalo
            // 
            this.tCodArtRegalo.BackColor = System.Drawing.Color.White;
            this.tCodArtRegalo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodArtRegalo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_codRegalo", true));
            this.tCodArtRegalo.ForeColor = System.Drawing.Color.Black;
            this.tCodArtRegalo.Location = new System.Drawing.Point(95, 2);
            this.tCodArtRegalo.Name = "tCodArtRegalo";
            this.tCodArtRegalo.Size = new System.Drawing.Size(69, 21);
            this.tCodArtRegalo.TabIndex = 1;
            this.tCodArtRegalo.Tag = "B";
            this.tCodArtRegalo.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.tCodArtRegalo_MaskInputRejected);
            this.tCodArtRegalo.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtRegalo_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(2, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Unidades regalo:";
            // 
            // tDescArtRegalo
            // 
            this.tDescArtRegalo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDescArtRegalo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDescArtRegalo.Location = new System.Drawing.Point(170, 2);
            this.tDescArtRegalo.Name = "tDescArtRegalo";
            this.tDescArtRegalo.Size = new System.Drawing.Size(248, 21);
            this.tDescArtRegalo.TabIndex = 67;
            this.tDescArtRegalo.Tag = "I";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Cód. Art. Regalo:";
            // 
            // lblOferta
            // 
            this.lblOferta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOferta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_extra", true));
            this.lblOferta.Location = new System.Drawing.Point(29, 338);
            this.lblOferta.Name = "lblOferta";
            this.lblOferta.Size = new System.Drawing.Size(710, 49);
            this.lblOferta.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(299, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 84;
            this.label13.Text = "PVP:";
            // 
            // panRegalo
            // 
            this.panRegalo.Controls.Add(this.tUnidadesRegalo);
            this.panRegalo.Controls.Add(this.tA2PVP);
            this.panRegalo.Controls.Add(this.label11);
            this.panRegalo.Controls.Add(this.tA2Iva);
            this.panRegalo.Controls.Add(this.label16);
            this.panRegalo.Controls.Add(this.tA2Precio);
            this.panRegalo.Controls.Add(this.label17);
            this.panRegalo.Controls.Add(this.label7);
            this.panRegalo.Controls.Add(this.tCodArtRegalo);
            this.panRegalo.Controls.Add(this.label6);
            this.panRegalo.Controls.Add(this.tDescArtRegalo);
            this.panRegalo.Location = new System.Drawing.Point(32, 262);
            this.panRegalo.Name = "panRegalo";
            this.panRegalo.Size = new System.Drawing.Size(722, 54);
            this.panRegalo.TabIndex = 9;
            // 
            // tUnidadesRegalo
            // 
            this.tUnidadesRegalo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tUnidadesRegalo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_cantRegalo", true));
            this.tUnidadesRegalo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tUnidadesRegalo.Location = new System.Drawing.Point(95, 30);
            this.tUnidadesRegalo.Name = "tUnidadesRegalo";
            this.tUnidadesRegalo.Size = new System.Drawing.Size(47, 21);
            this.tUnidadesRegalo.TabIndex = 83;
            this.tUnidadesRegalo.Text = "0";
            // 
            // tA2PVP
            // 
            this.tA2PVP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tA2PVP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tA2PVP.Location = new System.Drawing.Point(659, 2);
            this.tA2PVP.Name = "tA2PVP";
            this.tA2PVP.Size = new System.Drawing.Size(48, 21);
            this.tA2PVP.TabIndex = 4;
            this.tA2PVP.Tag = "I";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(626, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 82;
            this.label11.Text = "PVP:";
            // 
            // tA2Iva
            // 
            this.tA2Iva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tA2Iva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tA2Iva.Location = new System.Drawing.Point(566, 2);
            this.tA2Iva.Name = "tA2Iva";
            this.tA2Iva.Size = new System.Drawing.Size(48, 21);
            this.tA2Iva.TabIndex = 3;
            this.tA2Iva.Tag = "I";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(533, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 80;
            this.label16.Text = "Iva:";
            // 
            // tA2Precio
            // 
            this.tA2Precio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tA2Precio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tA2Precio.Location = new System.Drawing.Point(471, 2);
            this.tA2Precio.Name = "tA2Precio";
            this.tA2Precio.Size = new System.Drawing.Size(48, 21);
            this.tA2Precio.TabIndex = 2;
            this.tA2Precio.Tag = "I";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(425, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 78;
            this.label17.Text = "Precio:";
            // 
            // tPVP
            // 
            this.tPVP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPVP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_PVP", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tPVP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPVP.Location = new System.Drawing.Point(336, 2);
            this.tPVP.Name = "tPVP";
            this.tPVP.Size = new System.Drawing.Size(65, 21);
            this.tPVP.TabIndex = 2;
            this.tPVP.Text = "0";
            this.tPVP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tPVP.Validating += new System.ComponentModel.CancelEventHandler(this.tPVP_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(224, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 82;
            this.label14.Text = "IVA:";
            // 
            // tIVA
            // 
            this.tIVA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tIVA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tIVA.Location = new System.Drawing.Point(260, 2);
            this.tIVA.Name = "tIVA";
            this.tIVA.Size = new System.Drawing.Size(32, 21);
            this.tIVA.TabIndex = 14;
            this.tIVA.Tag = "I";
            this.tIVA.Text = "21";
            // 
            // tPrecio
            // 
            this.tPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tPrecio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPrecio.Location = new System.Drawing.Point(144, 3);
            this.tPrecio.Name = "tPrecio";
            this.tPrecio.Size = new System.Drawing.Size(65, 21);
            this.tPrecio.TabIndex = 1;
            this.tPrecio.Text = "0";
            this.tPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPrecio_KeyPress);
            this.tPrecio.Validating += new System.ComponentModel.CancelEventHandler(this.tPrecio_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(98, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 80;
            this.label15.Text = "%Dcto:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(102, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 74;
            this.label12.Text = "Precio:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(445, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 72;
            this.label8.Text = "Precio:";
            // 
            // tA1Precio
            // 
            this.tA1Precio.Location = new System.Drawing.Point(491, 97);
            this.tA1Precio.Name = "tA1Precio";
            this.tA1Precio.Size = new System.Drawing.Size(48, 21);
            this.tA1Precio.TabIndex = 66;
            this.tA1Precio.TabStop = false;
            this.tA1Precio.Tag = "I";
            // 
            // tA1Iva
            // 
            this.tA1Iva.Location = new System.Drawing.Point(586, 97);
            this.tA1Iva.Name = "tA1Iva";
            this.tA1Iva.Size = new System.Drawing.Size(48, 21);
            this.tA1Iva.TabIndex = 77;
            this.tA1Iva.TabStop = false;
            this.tA1Iva.Tag = "I";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(553, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "Iva:";
            // 
            // tA1PVP
            // 
            this.tA1PVP.Location = new System.Drawing.Point(679, 97);
            this.tA1PVP.Name = "tA1PVP";
            this.tA1PVP.Size = new System.Drawing.Size(48, 21);
            this.tA1PVP.TabIndex = 88;
            this.tA1PVP.TabStop = false;
            this.tA1PVP.Tag = "I";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(646, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 76;
            this.label10.Text = "PVP:";
            // 
            // panDcto
            // 
            this.panDcto.Controls.Add(this.checkBoxnobloque);
            this.panDcto.Controls.Add(this.PorcDto);
            this.panDcto.Controls.Add(this.chPrecio);
            this.panDcto.Controls.Add(this.label13);
            this.panDcto.Controls.Add(this.label12);
            this.panDcto.Controls.Add(this.label15);
            this.panDcto.Controls.Add(this.tPrecio);
            this.panDcto.Controls.Add(this.tPVP);
            this.panDcto.Controls.Add(this.tIVA);
            this.panDcto.Controls.Add(this.chDcto);
            this.panDcto.Controls.Add(this.label14);
            this.panDcto.Location = new System.Drawing.Point(32, 174);
            this.panDcto.Name = "panDcto";
            this.panDcto.Size = new System.Drawing.Size(707, 59);
            this.panDcto.TabIndex = 7;
            // 
            // checkBoxnobloque
            // 
            this.checkBoxnobloque.AutoSize = true;
            this.checkBoxnobloque.Location = new System.Drawing.Point(227, 31);
            this.checkBoxnobloque.Name = "checkBoxnobloque";
            this.checkBoxnobloque.Size = new System.Drawing.Size(166, 17);
            this.checkBoxnobloque.TabIndex = 98;
            this.checkBoxnobloque.Text = "No Aplicar oferta por bloques";
            this.checkBoxnobloque.UseVisualStyleBackColor = true;
            this.checkBoxnobloque.Click += new System.EventHandler(this.checkBoxnobloque_Click);
            // 
            // PorcDto
            // 
            this.PorcDto.EditValue = "0,00";
            this.PorcDto.Location = new System.Drawing.Point(144, 29);
            this.PorcDto.Name = "PorcDto";
            this.PorcDto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PorcDto.Properties.Appearance.Options.UseFont = true;
            this.PorcDto.Properties.Appearance.Options.UseTextOptions = true;
            this.PorcDto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PorcDto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.PorcDto.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PorcDto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.PorcDto.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.PorcDto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.PorcDto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.PorcDto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PorcDto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.PorcDto.Properties.AutoHeight = false;
            this.PorcDto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PorcDto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PorcDto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PorcDto.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.PorcDto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PorcDto.Properties.Mask.EditMask = "n2";
            this.PorcDto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PorcDto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PorcDto.Properties.MaxLength = 5;
            this.PorcDto.Size = new System.Drawing.Size(65, 21);
            this.PorcDto.TabIndex = 85;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 320);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Descripción extendida:";
            // 
            // tUnidadesVenta
            // 
            this.tUnidadesVenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_cantVenta", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.tUnidadesVenta.Location = new System.Drawing.Point(103, 124);
            this.tUnidadesVenta.Name = "tUnidadesVenta";
            this.tUnidadesVenta.Size = new System.Drawing.Size(46, 21);
            this.tUnidadesVenta.TabIndex = 5;
            this.tUnidadesVenta.Text = "0";
            this.tUnidadesVenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tUnidadesVenta_KeyPress);
            this.tUnidadesVenta.Validating += new System.ComponentModel.CancelEventHandler(this.tUnidadesVenta_Validating);
            this.tUnidadesVenta.Validated += new System.EventHandler(this.tUnidadesVenta_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(331, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 89;
            this.label19.Text = "Almacén:";
            // 
            // txtCodAlmacen
            // 
            this.txtCodAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_OFERTAS_BS, "oferta_almacen", true));
            this.txtCodAlmacen.Location = new System.Drawing.Point(385, 69);
            this.txtCodAlmacen.Name = "txtCodAlmacen";
            this.txtCodAlmacen.Size = new System.Drawing.Size(53, 21);
            this.txtCodAlmacen.TabIndex = 3;
            this.txtCodAlmacen.Tag = "B";
            this.txtCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodAlmacen_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(444, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(264, 13);
            this.label20.TabIndex = 91;
            this.label20.Text = "(Si no se especifica se aplicará a todos los almacenes)";
            // 
            // chkapli
            // 
            this.chkapli.AutoSize = true;
            this.chkapli.Location = new System.Drawing.Point(334, 128);
            this.chkapli.Name = "chkapli";
            this.chkapli.Size = new System.Drawing.Size(138, 17);
            this.chkapli.TabIndex = 92;
            this.chkapli.Text = "Habilitada en Aplicación";
            this.chkapli.UseVisualStyleBackColor = true;
            this.chkapli.CheckedChanged += new System.EventHandler(this.chkapli_CheckedChanged);
            this.chkapli.Click += new System.EventHandler(this.chkapli_Click);
            // 
            // chkweb
            // 
            this.chkweb.AutoSize = true;
            this.chkweb.Location = new System.Drawing.Point(478, 128);
            this.chkweb.Name = "chkweb";
            this.chkweb.Size = new System.Drawing.Size(113, 17);
            this.chkweb.TabIndex = 93;
            this.chkweb.Text = "Habilitada en Web";
            this.chkweb.UseVisualStyleBackColor = true;
            this.chkweb.CheckedChanged += new System.EventHandler(this.chkweb_CheckedChanged);
            this.chkweb.Click += new System.EventHandler(this.chkweb_Click);
            // 
            // chkagua
            // 
            this.chkagua.AutoSize = true;
            this.chkagua.Location = new System.Drawing.Point(598, 128);
            this.chkagua.Name = "chkagua";
            this.chkagua.Size = new System.Drawing.Size(158, 17);
            this.chkagua.TabIndex = 94;
            this.chkagua.Text = "Marca de Agua imagen web";
            this.chkagua.UseVisualStyleBackColor = true;
            // 
            // cmbgrupo
            // 
            this.cmbgrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgrupo.FormattingEnabled = true;
            this.cmbgrupo.Location = new System.Drawing.Point(478, 147);
            this.cmbgrupo.Name = "cmbgrupo";
            this.cmbgrupo.Size = new System.Drawing.Size(156, 21);
            this.cmbgrupo.TabIndex = 97;
            this.cmbgrupo.Visible = false;
            // 
            // frmFichaOferta
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(767, 428);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmFichaOferta.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmFichaOferta";
            this.Text = "Datos de la Oferta";
            this.Titulo = "Datos de la Oferta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFichaOferta_FormClosing);
            this.Load += new System.EventHandler(this.frmFichaOferta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaOferta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_NAV)).EndInit();
            this.ERP_OFERTAS_NAV.ResumeLayout(false);
            this.ERP_OFERTAS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofertasDS1)).EndInit();
            this.panRegalo.ResumeLayout(false);
            this.panRegalo.PerformLayout();
            this.panDcto.ResumeLayout(false);
            this.panDcto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PorcDto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_OFERTAS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource ERP_OFERTAS_BS;
        private TiendaDatos.OfertasDS ofertasDS1;
        private System.Windows.Forms.MaskedTextBox tFechaFin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox tFechaInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tDescripcion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton chRegalo;
        private System.Windows.Forms.RadioButton chDctoTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tDescArtVenta;
        private System.Windows.Forms.MaskedTextBox tCodArtVenta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton chPrecio;
        private System.Windows.Forms.MaskedTextBox tCodArtRegalo;
        private System.Windows.Forms.RadioButton chDcto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tDescArtRegalo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tPVP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tIVA;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tPrecio;
        private System.Windows.Forms.Panel panRegalo;
        private System.Windows.Forms.TextBox tA1PVP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tA1Iva;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tA1Precio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tA2PVP;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tA2Iva;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tA2Precio;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblOferta;
        private System.Windows.Forms.Panel panDcto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tUnidadesVenta;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCodAlmacen;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tUnidadesRegalo;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.CheckBox chkweb;
        private System.Windows.Forms.CheckBox chkapli;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.CheckBox chkagua;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ComboBox cmbgrupo;
        private DevExpress.XtraEditors.TextEdit PorcDto;
        private System.Windows.Forms.CheckBox checkBoxnobloque;
    }
}
