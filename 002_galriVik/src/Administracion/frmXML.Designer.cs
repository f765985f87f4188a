namespace galriVik.Administracion
{
    partial class frmXML
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXML));
            this.label1 = new System.Windows.Forms.Label();
            this.cbCaja = new System.Windows.Forms.ComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDS1 = new TiendaDatos.CajaDS();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.bCargar = new System.Windows.Forms.Button();
            this.dgCabXML = new System.Windows.Forms.DataGridView();
            this.dgLineasXML = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.dgLineasBBDD = new System.Windows.Forms.DataGridView();
            this.albCliLineaIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaalbaranfkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineamovimientofkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaPrecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaCantidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaPrecioIvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_ALBCLIENTE_BS = new System.Windows.Forms.BindingSource(this.components);
            this.albaranClienteDS1 = new TiendaDatos.AlbaranClienteDS();
            this.dgCabBBDD = new System.Windows.Forms.DataGridView();
            this.albaranClienteIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteFechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteSerieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteBaseImpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteIVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteEjercicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteCodClienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClientedocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClientecajeroAltaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClientetipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteCajaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteTipoVentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClientePendienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteImporteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClientedetallecajafkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.cbDetalle = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tNumTXML = new System.Windows.Forms.TextBox();
            this.tNumLXML = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tNumLBBDD = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tNumTBBDD = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tCambios = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.bDeshacer = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCabXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineasXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineasBBDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ALBCLIENTE_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCabBBDD)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.bDeshacer);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.tCambios);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.tNumLBBDD);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.tNumTBBDD);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tNumLXML);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.tNumTXML);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.cbDetalle);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.pb);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.dgLineasBBDD);
            this.gradientPanel1.Controls.Add(this.dgCabBBDD);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.dgLineasXML);
            this.gradientPanel1.Controls.Add(this.bCargar);
            this.gradientPanel1.Controls.Add(this.dgCabXML);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.dtFecha);
            this.gradientPanel1.Controls.Add(this.cbCaja);
            this.gradientPanel1.Size = new System.Drawing.Size(1122, 651);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.cbCaja, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgCabXML, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bCargar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLineasXML, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgCabBBDD, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLineasBBDD, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pb, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbDetalle, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumTXML, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumLXML, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumTBBDD, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumLBBDD, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCambios, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bDeshacer, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1122, 33);
            this.lblTitulo.Text = "Cajas XML";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1122, 651);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Caja:";
            // 
            // cbCaja
            // 
            this.cbCaja.DataSource = this.bindingSource1;
            this.cbCaja.DisplayMember = "caja_descripcion";
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.FormattingEnabled = true;
            this.cbCaja.Location = new System.Drawing.Point(51, 45);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(121, 21);
            this.cbCaja.TabIndex = 29;
            this.cbCaja.ValueMember = "caja_id";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "ERP_CAJA";
            this.bindingSource1.DataSource = this.cajaDS1;
            // 
            // cajaDS1
            // 
            this.cajaDS1.DataSetName = "CajaDS";
            this.cajaDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(437, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Fecha:";
            // 
            // dtFecha
            // 
            this.dtFecha.Location = new System.Drawing.Point(483, 45);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(200, 21);
            this.dtFecha.TabIndex = 31;
            // 
            // bCargar
            // 
            this.bCargar.Enabled = false;
            this.bCargar.Location = new System.Drawing.Point(700, 43);
            this.bCargar.Name = "bCargar";
            this.bCargar.Size = new System.Drawing.Size(112, 23);
            this.bCargar.TabIndex = 32;
            this.bCargar.Text = "Cargar tickets";
            this.bCargar.UseVisualStyleBackColor = true;
            this.bCargar.Click += new System.EventHandler(this.bCargar_Click);
            // 
            // dgCabXML
            // 
            this.dgCabXML.AllowUserToAddRows = false;
            this.dgCabXML.AllowUserToDeleteRows = false;
            this.dgCabXML.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgCabXML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCabXML.Location = new System.Drawing.Point(15, 91);
            this.dgCabXML.Name = "dgCabXML";
            this.dgCabXML.RowHeadersVisible = false;
            this.dgCabXML.Size = new System.Drawing.Size(340, 225);
            this.dgCabXML.TabIndex = 33;
            this.dgCabXML.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgCabXML.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // dgLineasXML
            // 
            this.dgLineasXML.AllowUserToAddRows = false;
            this.dgLineasXML.AllowUserToDeleteRows = false;
            this.dgLineasXML.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgLineasXML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLineasXML.Location = new System.Drawing.Point(15, 322);
            this.dgLineasXML.Name = "dgLineasXML";
            this.dgLineasXML.RowHeadersVisible = false;
            this.dgLineasXML.Size = new System.Drawing.Size(340, 218);
            this.dgLineasXML.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Tickets XML";
            // 
            // dgLineasBBDD
            // 
            this.dgLineasBBDD.AutoGenerateColumns = false;
            this.dgLineasBBDD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLineasBBDD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.albCliLineaIdDataGridViewTextBoxColumn,
            this.albCliLineaalbaranfkDataGridViewTextBoxColumn,
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn,
            this.albCliLineamovimientofkDataGridViewTextBoxColumn,
            this.albCliLineaPrecioDataGridViewTextBoxColumn,
            this.albCliLineaCantidadDataGridViewTextBoxColumn,
            this.albCliLineaTotalDataGridViewTextBoxColumn,
            this.albCliLineaPrecioIvaDataGridViewTextBoxColumn,
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn});
            this.dgLineasBBDD.DataMember = "FK_ERP_ALBARAN_CLIENTE_LINEAS_ERP_ALBARAN_CLIENTE";
            this.dgLineasBBDD.DataSource = this.ERP_ALBCLIENTE_BS;
            this.dgLineasBBDD.Location = new System.Drawing.Point(361, 320);
            this.dgLineasBBDD.Name = "dgLineasBBDD";
            this.dgLineasBBDD.RowHeadersVisible = false;
            this.dgLineasBBDD.Size = new System.Drawing.Size(432, 218);
            this.dgLineasBBDD.TabIndex = 37;
            // 
            // albCliLineaIdDataGridViewTextBoxColumn
            // 
            this.albCliLineaIdDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_Id";
            this.albCliLineaIdDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_Id";
            this.albCliLineaIdDataGridViewTextBoxColumn.Name = "albCliLineaIdDataGridViewTextBoxColumn";
            this.albCliLineaIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // albCliLineaalbaranfkDataGridViewTextBoxColumn
            // 
            this.albCliLineaalbaranfkDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_albaran_fk";
            this.albCliLineaalbaranfkDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_albaran_fk";
            this.albCliLineaalbaranfkDataGridViewTextBoxColumn.Name = "albCliLineaalbaranfkDataGridViewTextBoxColumn";
            // 
            // albCliLineaCodArticuloDataGridViewTextBoxColumn
            // 
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_CodArticulo";
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_CodArticulo";
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.Name = "albCliLineaCodArticuloDataGridViewTextBoxColumn";
            // 
            // albCliLineamovimientofkDataGridViewTextBoxColumn
            // 
            this.albCliLineamovimientofkDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_movimiento_fk";
            this.albCliLineamovimientofkDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_movimiento_fk";
            this.albCliLineamovimientofkDataGridViewTextBoxColumn.Name = "albCliLineamovimientofkDataGridViewTextBoxColumn";
            // 
            // albCliLineaPrecioDataGridViewTextBoxColumn
            // 
            this.albCliLineaPrecioDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_Precio";
            this.albCliLineaPrecioDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_Precio";
            this.albCliLineaPrecioDataGridViewTextBoxColumn.Name = "albCliLineaPrecioDataGridViewTextBoxColumn";
            // 
            // albCliLineaCantidadDataGridViewTextBoxColumn
            // 
            this.albCliLineaCantidadDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_Cantidad";
            this.albCliLineaCantidadDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_Cantidad";
            this.albCliLineaCantidadDataGridViewTextBoxColumn.Name = "albCliLineaCantidadDataGridViewTextBoxColumn";
            // 
            // albCliLineaTotalDataGridViewTextBoxColumn
            // 
            this.albCliLineaTotalDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_Total";
            this.albCliLineaTotalDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_Total";
            this.albCliLineaTotalDataGridViewTextBoxColumn.Name = "albCliLineaTotalDataGridViewTextBoxColumn";
            // 
            // albCliLineaPrecioIvaDataGridViewTextBoxColumn
            // 
            this.albCliLineaPrecioIvaDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_PrecioIva";
            this.albCliLineaPrecioIvaDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_PrecioIva";
            this.albCliLineaPrecioIvaDataGridViewTextBoxColumn.Name = "albCliLineaPrecioIvaDataGridViewTextBoxColumn";
            // 
            // albCliLineaTotalIvaDataGridViewTextBoxColumn
            // 
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_TotalIva";
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn.HeaderText = "AlbCliLinea_TotalIva";
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn.Name = "albCliLineaTotalIvaDataGridViewTextBoxColumn";
            this.albCliLineaTotalIvaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ERP_ALBCLIENTE_BS
            // 
            this.ERP_ALBCLIENTE_BS.DataMember = "ERP_ALBARAN_CLIENTE";
            this.ERP_ALBCLIENTE_BS.DataSource = this.albaranClienteDS1;
            // 
            // albaranClienteDS1
            // 
            this.albaranClienteDS1.Caja = -1;
            this.albaranClienteDS1.CodigoCliente = "";
            this.albaranClienteDS1.DataSetName = "AlbaranClienteDS";
            this.albaranClienteDS1.DetalleCaja = -1;
            this.albaranClienteDS1.ejerDesde = "";
            this.albaranClienteDS1.ejerHasta = "";
            this.albaranClienteDS1.FamiliaCodigo = null;
            this.albaranClienteDS1.FechaDesde = new System.DateTime(((long)(0)));
            this.albaranClienteDS1.FechaHasta = new System.DateTime(((long)(0)));
            this.albaranClienteDS1.FiltraAlbCredito = true;
            this.albaranClienteDS1.FiltraArqueados = true;
            this.albaranClienteDS1.FiltraCaja = false;
            this.albaranClienteDS1.FiltraDetalleCaja = true;
            this.albaranClienteDS1.FiltraDevolucion = true;
            this.albaranClienteDS1.FiltraEjercicio = true;
            this.albaranClienteDS1.FiltraImportes = false;
            this.albaranClienteDS1.FiltraNumero = false;
            this.albaranClienteDS1.FiltrarFamilia = false;
            this.albaranClienteDS1.FiltrarSeriesOcultas = false;
            this.albaranClienteDS1.FiltraTickets = true;
            this.albaranClienteDS1.FiltroCliente = false;
            this.albaranClienteDS1.FiltroFacturados = false;
            this.albaranClienteDS1.FiltroFechas = false;
            this.albaranClienteDS1.FiltroImPagados = false;
            this.albaranClienteDS1.FiltroNoFacturados = false;
            this.albaranClienteDS1.FiltroPagados = false;
            this.albaranClienteDS1.FiltroSerie = false;
            this.albaranClienteDS1.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS1.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS1.limiteResultados = 0;
            this.albaranClienteDS1.NumDocumento = "";
            this.albaranClienteDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.albaranClienteDS1.Serie = "";
            // 
            // dgCabBBDD
            // 
            this.dgCabBBDD.AllowUserToAddRows = false;
            this.dgCabBBDD.AllowUserToDeleteRows = false;
            this.dgCabBBDD.AutoGenerateColumns = false;
            this.dgCabBBDD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCabBBDD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.albaranClienteIdDataGridViewTextBoxColumn,
            this.albaranClienteNumDataGridViewTextBoxColumn,
            this.albaranClienteFechaDataGridViewTextBoxColumn,
            this.albaranClienteSerieDataGridViewTextBoxColumn,
            this.albaranClienteBaseImpDataGridViewTextBoxColumn,
            this.albaranClienteIVADataGridViewTextBoxColumn,
            this.albaranClienteREDataGridViewTextBoxColumn,
            this.albaranClienteEjercicioDataGridViewTextBoxColumn,
            this.albaranClienteCodClienteDataGridViewTextBoxColumn,
            this.albaranClientedocumentoDataGridViewTextBoxColumn,
            this.albaranClientecajeroAltaDataGridViewTextBoxColumn,
            this.albaranClientetipoDataGridViewTextBoxColumn,
            this.albaranClienteCajaDataGridViewTextBoxColumn,
            this.albaranClienteTipoVentaDataGridViewTextBoxColumn,
            this.albaranClientePendienteDataGridViewTextBoxColumn,
            this.albaranClienteImporteDataGridViewTextBoxColumn,
            this.albaranClientedetallecajafkDataGridViewTextBoxColumn});
            this.dgCabBBDD.DataSource = this.ERP_ALBCLIENTE_BS;
            this.dgCabBBDD.Location = new System.Drawing.Point(361, 89);
            this.dgCabBBDD.Name = "dgCabBBDD";
            this.dgCabBBDD.RowHeadersVisible = false;
            this.dgCabBBDD.Size = new System.Drawing.Size(432, 225);
            this.dgCabBBDD.TabIndex = 36;
            this.dgCabBBDD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCabBBDD_CellClick);
            // 
            // albaranClienteIdDataGridViewTextBoxColumn
            // 
            this.albaranClienteIdDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Id";
            this.albaranClienteIdDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Id";
            this.albaranClienteIdDataGridViewTextBoxColumn.Name = "albaranClienteIdDataGridViewTextBoxColumn";
            this.albaranClienteIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // albaranClienteNumDataGridViewTextBoxColumn
            // 
            this.albaranClienteNumDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Num";
            this.albaranClienteNumDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Num";
            this.albaranClienteNumDataGridViewTextBoxColumn.Name = "albaranClienteNumDataGridViewTextBoxColumn";
            // 
            // albaranClienteFechaDataGridViewTextBoxColumn
            // 
            this.albaranClienteFechaDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Fecha";
            this.albaranClienteFechaDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Fecha";
            this.albaranClienteFechaDataGridViewTextBoxColumn.Name = "albaranClienteFechaDataGridViewTextBoxColumn";
            // 
            // albaranClienteSerieDataGridViewTextBoxColumn
            // 
            this.albaranClienteSerieDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Serie";
            this.albaranClienteSerieDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Serie";
            this.albaranClienteSerieDataGridViewTextBoxColumn.Name = "albaranClienteSerieDataGridViewTextBoxColumn";
            // 
            // albaranClienteBaseImpDataGridViewTextBoxColumn
            // 
            this.albaranClienteBaseImpDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_BaseImp";
            this.albaranClienteBaseImpDataGridViewTextBoxColumn.HeaderText = "albaranCliente_BaseImp";
            this.albaranClienteBaseImpDataGridViewTextBoxColumn.Name = "albaranClienteBaseImpDataGridViewTextBoxColumn";
            // 
            // albaranClienteIVADataGridViewTextBoxColumn
            // 
            this.albaranClienteIVADataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_IVA";
            this.albaranClienteIVADataGridViewTextBoxColumn.HeaderText = "albaranCliente_IVA";
            this.albaranClienteIVADataGridViewTextBoxColumn.Name = "albaranClienteIVADataGridViewTextBoxColumn";
            // 
            // albaranClienteREDataGridViewTextBoxColumn
            // 
            this.albaranClienteREDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_RE";
            this.albaranClienteREDataGridViewTextBoxColumn.HeaderText = "albaranCliente_RE";
            this.albaranClienteREDataGridViewTextBoxColumn.Name = "albaranClienteREDataGridViewTextBoxColumn";
            // 
            // albaranClienteEjercicioDataGridViewTextBoxColumn
            // 
            this.albaranClienteEjercicioDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Ejercicio";
            this.albaranClienteEjercicioDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Ejercicio";
            this.albaranClienteEjercicioDataGridViewTextBoxColumn.Name = "albaranClienteEjercicioDataGridViewTextBoxColumn";
            // 
            // albaranClienteCodClienteDataGridViewTextBoxColumn
            // 
            this.albaranClienteCodClienteDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_CodCliente";
            this.albaranClienteCodClienteDataGridViewTextBoxColumn.HeaderText = "albaranCliente_CodCliente";
            this.albaranClienteCodClienteDataGridViewTextBoxColumn.Name = "albaranClienteCodClienteDataGridViewTextBoxColumn";
            // 
            // albaranClientedocumentoDataGridViewTextBoxColumn
            // 
            this.albaranClientedocumentoDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_documento";
            this.albaranClientedocumentoDataGridViewTextBoxColumn.HeaderText = "albaranCliente_documento";
            this.albaranClientedocumentoDataGridViewTextBoxColumn.Name = "albaranClientedocumentoDataGridViewTextBoxColumn";
            this.albaranClientedocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // albaranClientecajeroAltaDataGridViewTextBoxColumn
            // 
            this.albaranClientecajeroAltaDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_cajeroAlta";
            this.albaranClientecajeroAltaDataGridViewTextBoxColumn.HeaderText = "albaranCliente_cajeroAlta";
            this.albaranClientecajeroAltaDataGridViewTextBoxColumn.Name = "albaranClientecajeroAltaDataGridViewTextBoxColumn";
            // 
            // albaranClientetipoDataGridViewTextBoxColumn
            // 
            this.albaranClientetipoDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_tipo";
            this.albaranClientetipoDataGridViewTextBoxColumn.HeaderText = "albaranCliente_tipo";
            this.albaranClientetipoDataGridViewTextBoxColumn.Name = "albaranClientetipoDataGridViewTextBoxColumn";
            // 
            // albaranClienteCajaDataGridViewTextBoxColumn
            // 
            this.albaranClienteCajaDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Caja";
            this.albaranClienteCajaDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Caja";
            this.albaranClienteCajaDataGridViewTextBoxColumn.Name = "albaranClienteCajaDataGridViewTextBoxColumn";
            // 
            // albaranClienteTipoVentaDataGridViewTextBoxColumn
            // 
            this.albaranClienteTipoVentaDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_TipoVenta";
            this.albaranClienteTipoVentaDataGridViewTextBoxColumn.HeaderText = "albaranCliente_TipoVenta";
            this.albaranClienteTipoVentaDataGridViewTextBoxColumn.Name = "albaranClienteTipoVentaDataGridViewTextBoxColumn";
            // 
            // albaranClientePendienteDataGridViewTextBoxColumn
            // 
            this.albaranClientePendienteDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Pendiente";
            this.albaranClientePendienteDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Pendiente";
            this.albaranClientePendienteDataGridViewTextBoxColumn.Name = "albaranClientePendienteDataGridViewTextBoxColumn";
            // 
            // albaranClienteImporteDataGridViewTextBoxColumn
            // 
            this.albaranClienteImporteDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Importe";
            this.albaranClienteImporteDataGridViewTextBoxColumn.HeaderText = "albaranCliente_Importe";
            this.albaranClienteImporteDataGridViewTextBoxColumn.Name = "albaranClienteImporteDataGridViewTextBoxColumn";
            // 
            // albaranClientedetallecajafkDataGridViewTextBoxColumn
            // 
            this.albaranClientedetallecajafkDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_detallecaja_fk";
            this.albaranClientedetallecajafkDataGridViewTextBoxColumn.HeaderText = "albaranCliente_detallecaja_fk";
            this.albaranClientedetallecajafkDataGridViewTextBoxColumn.Name = "albaranClientedetallecajafkDataGridViewTextBoxColumn";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(358, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Tickets Base Datos";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 612);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1122, 39);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.applications_system;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton1.Text = "F5 Comparar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(80, 587);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(187, 23);
            this.pb.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 592);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 41;
            this.label5.Text = "Proceso:";
            // 
            // cbDetalle
            // 
            this.cbDetalle.DataSource = this.bindingSource1;
            this.cbDetalle.DisplayMember = "caja_descripcion";
            this.cbDetalle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDetalle.Enabled = false;
            this.cbDetalle.FormattingEnabled = true;
            this.cbDetalle.Location = new System.Drawing.Point(312, 45);
            this.cbDetalle.Name = "cbDetalle";
            this.cbDetalle.Size = new System.Drawing.Size(110, 21);
            this.cbDetalle.TabIndex = 42;
            this.cbDetalle.ValueMember = "caja_id";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 547);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "Nº Tickets:";
            // 
            // tNumTXML
            // 
            this.tNumTXML.Location = new System.Drawing.Point(80, 544);
            this.tNumTXML.Name = "tNumTXML";
            this.tNumTXML.Size = new System.Drawing.Size(100, 21);
            this.tNumTXML.TabIndex = 44;
            // 
            // tNumLXML
            // 
            this.tNumLXML.Location = new System.Drawing.Point(255, 544);
            this.tNumLXML.Name = "tNumLXML";
            this.tNumLXML.Size = new System.Drawing.Size(100, 21);
            this.tNumLXML.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(190, 547);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "Nº Lineas:";
            // 
            // tNumLBBDD
            // 
            this.tNumLBBDD.Location = new System.Drawing.Point(628, 544);
            this.tNumLBBDD.Name = "tNumLBBDD";
            this.tNumLBBDD.Size = new System.Drawing.Size(100, 21);
            this.tNumLBBDD.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(563, 547);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Nº Lineas:";
            // 
            // tNumTBBDD
            // 
            this.tNumTBBDD.Location = new System.Drawing.Point(453, 544);
            this.tNumTBBDD.Name = "tNumTBBDD";
            this.tNumTBBDD.Size = new System.Drawing.Size(100, 21);
            this.tNumTBBDD.TabIndex = 48;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(388, 547);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 47;
            this.label9.Text = "Nº Tickets:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(262, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "Detalle:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(796, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Resultados comparativa";
            // 
            // tCambios
            // 
            this.tCambios.Location = new System.Drawing.Point(799, 89);
            this.tCambios.Multiline = true;
            this.tCambios.Name = "tCambios";
            this.tCambios.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tCambios.Size = new System.Drawing.Size(311, 449);
            this.tCambios.TabIndex = 54;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(962, 542);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(148, 23);
            this.button1.TabIndex = 55;
            this.button1.Text = "Realizar cambios";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bDeshacer
            // 
            this.bDeshacer.Location = new System.Drawing.Point(962, 571);
            this.bDeshacer.Name = "bDeshacer";
            this.bDeshacer.Size = new System.Drawing.Size(148, 23);
            this.bDeshacer.TabIndex = 56;
            this.bDeshacer.Text = "Deshacer cambios";
            this.bDeshacer.UseVisualStyleBackColor = true;
            this.bDeshacer.Click += new System.EventHandler(this.bDeshacer_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(178, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 23);
            this.button2.TabIndex = 57;
            this.button2.Text = "Seleccionar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 651);
            this.Name = "frmXML";
            this.Text = "Cajas XML";
            this.Titulo = "Cajas XML";
            this.Load += new System.EventHandler(this.frmXML_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCabXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineasXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineasBBDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ALBCLIENTE_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCabBBDD)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
