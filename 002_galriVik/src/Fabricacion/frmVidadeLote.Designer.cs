namespace galriVik.Fabricacion
{
    partial class frmVidadeLote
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
            System.Windows.Forms.Label label14;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVidadeLote));
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBoxMetodo = new System.Windows.Forms.ComboBox();
            this.panelLote = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edtlote = new System.Windows.Forms.TextBox();
            this.panelSerie = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSerie = new System.Windows.Forms.Button();
            this.editserie = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCantLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFechaCad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIdAlb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCantLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCantEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechasalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCantSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColComent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coldocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.erpVistaVidaLoteCollection1 = new BusinessObjects.ErpVistaVidaLoteCollection();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabcompra = new System.Windows.Forms.TabPage();
            this.lblcantentlinea = new System.Windows.Forms.Label();
            this.labelcantlinea = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lblcantentrada = new System.Windows.Forms.Label();
            this.labelcantlote = new System.Windows.Forms.Label();
            this.lblalmacenentrada = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblalbaranproveedor = new System.Windows.Forms.Label();
            this.lblproveedor = new System.Windows.Forms.Label();
            this.lblfechaalbprov = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabventa = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.lblcantsalidalinea = new System.Windows.Forms.Label();
            this.labelcantlineaventa = new System.Windows.Forms.Label();
            this.lblcantsalida = new System.Windows.Forms.Label();
            this.labelcantloteventa = new System.Windows.Forms.Label();
            this.lblalmacensalida = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblalbarancliente = new System.Windows.Forms.Label();
            this.lblcliente = new System.Windows.Forms.Label();
            this.lblfechaalbaran = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabExtintor = new System.Windows.Forms.TabPage();
            this.labelultimarev = new System.Windows.Forms.Label();
            this.labelpropietario = new System.Windows.Forms.Label();
            this.labelcontclt = new System.Windows.Forms.Label();
            this.labelModelo = new System.Windows.Forms.Label();
            this.labelfabricante = new System.Windows.Forms.Label();
            this.labelFechaFabrica = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.erpVistaVidaSerieCollection1 = new BusinessObjects.ErpVistaVidaSerieCollection();
            label14 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelLote.SuspendLayout();
            this.panelSerie.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabcompra.SuspendLayout();
            this.tabventa.SuspendLayout();
            this.tabExtintor.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1000, 662);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1000, 33);
            this.lblTitulo.Text = "Vida de un Lote / Serie ";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1000, 662);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(12, 26);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(86, 13);
            label14.TabIndex = 136;
            label14.Text = "Método Entrada:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(label14);
            this.panel3.Controls.Add(this.comboBoxMetodo);
            this.panel3.Controls.Add(this.panelLote);
            this.panel3.Controls.Add(this.panelSerie);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 69);
            this.panel3.TabIndex = 29;
            // 
            // comboBoxMetodo
            // 
            this.comboBoxMetodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMetodo.FormattingEnabled = true;
            this.comboBoxMetodo.Items.AddRange(new object[] {
            "Lote",
            "Serie"});
            this.comboBoxMetodo.Location = new System.Drawing.Point(104, 23);
            this.comboBoxMetodo.Name = "comboBoxMetodo";
            this.comboBoxMetodo.Size = new System.Drawing.Size(126, 21);
            this.comboBoxMetodo.TabIndex = 135;
            this.comboBoxMetodo.TabStop = false;
            this.comboBoxMetodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxMetodo_SelectedIndexChanged);
            // 
            // panelLote
            // 
            this.panelLote.Controls.Add(this.label1);
            this.panelLote.Controls.Add(this.button1);
            this.panelLote.Controls.Add(this.edtlote);
            this.panelLote.Location = new System.Drawing.Point(255, 10);
            this.panelLote.Name = "panelLote";
            this.panelLote.Size = new System.Drawing.Size(523, 46);
            this.panelLote.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Introduzca el Nº de Lote :";
            // 
            // button1
            // 
            this.button1.Image = Resource22._1272916389_edit_list_icon22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(330, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(174, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cargar Inform. de Lote";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtlote
            // 
            this.edtlote.Location = new System.Drawing.Point(140, 12);
            this.edtlote.Name = "edtlote";
            this.edtlote.Size = new System.Drawing.Size(168, 21);
            this.edtlote.TabIndex = 1;
            // 
            // panelSerie
            // 
            this.panelSerie.Controls.Add(this.label15);
            this.panelSerie.Controls.Add(this.btnSerie);
            this.panelSerie.Controls.Add(this.editserie);
            this.panelSerie.Location = new System.Drawing.Point(255, 10);
            this.panelSerie.Name = "panelSerie";
            this.panelSerie.Size = new System.Drawing.Size(523, 46);
            this.panelSerie.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(134, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Introduzca el Nº de Serie :";
            // 
            // btnSerie
            // 
            this.btnSerie.Image = Resource22._1272916389_edit_list_icon22;
            this.btnSerie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerie.Location = new System.Drawing.Point(330, 10);
            this.btnSerie.Name = "btnSerie";
            this.btnSerie.Size = new System.Drawing.Size(174, 23);
            this.btnSerie.TabIndex = 2;
            this.btnSerie.Text = "Cargar Inform. de Serie";
            this.btnSerie.UseVisualStyleBackColor = true;
            this.btnSerie.Click += new System.EventHandler(this.btnSerie_Click);
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(140, 12);
            this.editserie.Name = "editserie";
            this.editserie.Size = new System.Drawing.Size(168, 21);
            this.editserie.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta,
            this.toolStripButton1,
            this.toolStripDropDownButton1,
            this.bExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 633);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 29);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(70, 26);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Visible = false;
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = galriVik.Properties.Resources.contact_new;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(138, 26);
            this.btninserta.Text = "Valores Característica";
            this.btninserta.Visible = false;
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton1.Text = "Columnas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 26);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 102);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 363);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColNum,
            this.ColCantLote,
            this.ColFechaCad,
            this.ColIdAlb,
            this.ColCantLinea,
            this.colArticulo,
            this.colDescripcion,
            this.colalmacen,
            this.colFechaEntrada,
            this.ColCantEntrada,
            this.colfechasalida,
            this.ColCantSalida,
            this.ColTipoMov,
            this.ColDestino,
            this.ColOrigen,
            this.ColComent,
            this.Coldocumento,
            this.colCajas,
            this.colUbicacion,
            this.colMovId,
            this.colEjercicio});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ColNum
            // 
            this.ColNum.Caption = "Num Lote";
            this.ColNum.FieldName = "NumLote";
            this.ColNum.Name = "ColNum";
            // 
            // ColCantLote
            // 
            this.ColCantLote.Caption = "Cant. lote";
            this.ColCantLote.FieldName = "CantLote";
            this.ColCantLote.Name = "ColCantLote";
            this.ColCantLote.Visible = true;
            this.ColCantLote.VisibleIndex = 3;
            this.ColCantLote.Width = 56;
            // 
            // ColFechaCad
            // 
            this.ColFechaCad.Caption = "Fecha Cad.";
            this.ColFechaCad.FieldName = "FecCad";
            this.ColFechaCad.Name = "ColFechaCad";
            this.ColFechaCad.Visible = true;
            this.ColFechaCad.VisibleIndex = 4;
            this.ColFechaCad.Width = 102;
            // 
            // ColIdAlb
            // 
            this.ColIdAlb.Caption = "gridColumn4";
            this.ColIdAlb.FieldName = "IdAlb";
            this.ColIdAlb.Name = "ColIdAlb";
            // 
            // ColCantLinea
            // 
            this.ColCantLinea.Caption = "Cant. Linea";
            this.ColCantLinea.FieldName = "CantLinea";
            this.ColCantLinea.Name = "ColCantLinea";
            // 
            // colArticulo
            // 
            this.colArticulo.Caption = "Artículo";
            this.colArticulo.FieldName = "Articulo";
            this.colArticulo.Name = "colArticulo";
            this.colArticulo.Visible = true;
            this.colArticulo.VisibleIndex = 1;
            this.colArticulo.Width = 57;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 231;
            // 
            // colalmacen
            // 
            this.colalmacen.Caption = "Almacén";
            this.colalmacen.FieldName = "Almacen";
            this.colalmacen.Name = "colalmacen";
            this.colalmacen.Visible = true;
            this.colalmacen.VisibleIndex = 0;
            this.colalmacen.Width = 40;
            // 
            // colFechaEntrada
            // 
            this.colFechaEntrada.Caption = "Fecha Entrada";
            this.colFechaEntrada.FieldName = "FecEntrada";
            this.colFechaEntrada.Name = "colFechaEntrada";
            this.colFechaEntrada.Visible = true;
            this.colFechaEntrada.VisibleIndex = 10;
            this.colFechaEntrada.Width = 85;
            // 
            // ColCantEntrada
            // 
            this.ColCantEntrada.Caption = "Cantidad Entrada";
            this.ColCantEntrada.FieldName = "CantEntrada";
            this.ColCantEntrada.Name = "ColCantEntrada";
            this.ColCantEntrada.Visible = true;
            this.ColCantEntrada.VisibleIndex = 9;
            this.ColCantEntrada.Width = 43;
            // 
            // colfechasalida
            // 
            this.colfechasalida.Caption = "Fecha Salida";
            this.colfechasalida.FieldName = "FecSalida";
            this.colfechasalida.Name = "colfechasalida";
            this.colfechasalida.Visible = true;
            this.colfechasalida.VisibleIndex = 7;
            this.colfechasalida.Width = 82;
            // 
            // ColCantSalida
            // 
            this.ColCantSalida.Caption = "Cantidad Salida";
            this.ColCantSalida.FieldName = "CantSalida";
            this.ColCantSalida.Name = "ColCantSalida";
            this.ColCantSalida.Visible = true;
            this.ColCantSalida.VisibleIndex = 6;
            this.ColCantSalida.Width = 42;
            // 
            // ColTipoMov
            // 
            this.ColTipoMov.Caption = "Tipo Movimiento";
            this.ColTipoMov.FieldName = "TMovi";
            this.ColTipoMov.Name = "ColTipoMov";
            // 
            // ColDestino
            // 
            this.ColDestino.Caption = "Destino";
            this.ColDestino.FieldName = "Destino";
            this.ColDestino.Name = "ColDestino";
            this.ColDestino.Visible = true;
            this.ColDestino.VisibleIndex = 8;
            this.ColDestino.Width = 114;
            // 
            // ColOrigen
            // 
            this.ColOrigen.Caption = "Origen";
            this.ColOrigen.FieldName = "Origen";
            this.ColOrigen.Name = "ColOrigen";
            this.ColOrigen.Visible = true;
            this.ColOrigen.VisibleIndex = 5;
            this.ColOrigen.Width = 202;
            // 
            // ColComent
            // 
            this.ColComent.Caption = "Comentario";
            this.ColComent.FieldName = "Comentario";
            this.ColComent.Name = "ColComent";
            // 
            // Coldocumento
            // 
            this.Coldocumento.Caption = "Documento";
            this.Coldocumento.FieldName = "Documento";
            this.Coldocumento.Name = "Coldocumento";
            // 
            // colCajas
            // 
            this.colCajas.FieldName = "Cajas";
            this.colCajas.Name = "colCajas";
            // 
            // colUbicacion
            // 
            this.colUbicacion.FieldName = "Ubicacion";
            this.colUbicacion.Name = "colUbicacion";
            // 
            // colMovId
            // 
            this.colMovId.FieldName = "MovId";
            this.colMovId.Name = "colMovId";
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            // 
            // erpVistaVidaLoteCollection1
            // 
            this.erpVistaVidaLoteCollection1.AllowDelete = true;
            this.erpVistaVidaLoteCollection1.AllowEdit = true;
            this.erpVistaVidaLoteCollection1.AllowNew = true;
            this.erpVistaVidaLoteCollection1.EnableHierarchicalBinding = true;
            this.erpVistaVidaLoteCollection1.Filter = "";
            this.erpVistaVidaLoteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaVidaLoteCollection1.Sort = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabcompra);
            this.tabControl1.Controls.Add(this.tabventa);
            this.tabControl1.Controls.Add(this.tabExtintor);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 465);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 168);
            this.tabControl1.TabIndex = 34;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.EnabledChanged += new System.EventHandler(this.tabControl1_EnabledChanged);
            // 
            // tabcompra
            // 
            this.tabcompra.BackColor = System.Drawing.Color.Transparent;
            this.tabcompra.Controls.Add(this.lblcantentlinea);
            this.tabcompra.Controls.Add(this.labelcantlinea);
            this.tabcompra.Controls.Add(this.button2);
            this.tabcompra.Controls.Add(this.lblcantentrada);
            this.tabcompra.Controls.Add(this.labelcantlote);
            this.tabcompra.Controls.Add(this.lblalmacenentrada);
            this.tabcompra.Controls.Add(this.label8);
            this.tabcompra.Controls.Add(this.lblalbaranproveedor);
            this.tabcompra.Controls.Add(this.lblproveedor);
            this.tabcompra.Controls.Add(this.lblfechaalbprov);
            this.tabcompra.Controls.Add(this.label4);
            this.tabcompra.Controls.Add(this.label3);
            this.tabcompra.Controls.Add(this.label2);
            this.tabcompra.Location = new System.Drawing.Point(4, 22);
            this.tabcompra.Name = "tabcompra";
            this.tabcompra.Padding = new System.Windows.Forms.Padding(3);
            this.tabcompra.Size = new System.Drawing.Size(992, 142);
            this.tabcompra.TabIndex = 0;
            this.tabcompra.Text = "Albarán de Compra";
            this.tabcompra.UseVisualStyleBackColor = true;
            this.tabcompra.Click += new System.EventHandler(this.tabcompra_Click);
            // 
            // lblcantentlinea
            // 
            this.lblcantentlinea.Location = new System.Drawing.Point(117, 126);
            this.lblcantentlinea.Name = "lblcantentlinea";
            this.lblcantentlinea.Size = new System.Drawing.Size(540, 13);
            this.lblcantentlinea.TabIndex = 21;
            this.lblcantentlinea.Click += new System.EventHandler(this.lblcantentlinea_Click);
            // 
            // labelcantlinea
            // 
            this.labelcantlinea.AutoSize = true;
            this.labelcantlinea.Location = new System.Drawing.Point(18, 126);
            this.labelcantlinea.Name = "labelcantlinea";
            this.labelcantlinea.Size = new System.Drawing.Size(82, 13);
            this.labelcantlinea.TabIndex = 20;
            this.labelcantlinea.Text = "Cantidad Línea:";
            // 
            // button2
            // 
            this.button2.Image = Resource22.bookmark_new;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(726, 101);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(132, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "Ir al Documento";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblcantentrada
            // 
            this.lblcantentrada.Location = new System.Drawing.Point(117, 103);
            this.lblcantentrada.Name = "lblcantentrada";
            this.lblcantentrada.Size = new System.Drawing.Size(540, 13);
            this.lblcantentrada.TabIndex = 18;
            // 
            // labelcantlote
            // 
            this.labelcantlote.AutoSize = true;
            this.labelcantlote.Location = new System.Drawing.Point(18, 103);
            this.labelcantlote.Name = "labelcantlote";
            this.labelcantlote.Size = new System.Drawing.Size(78, 13);
            this.labelcantlote.TabIndex = 17;
            this.labelcantlote.Text = "Cantidad Lote:";
            // 
            // lblalmacenentrada
            // 
            this.lblalmacenentrada.Location = new System.Drawing.Point(117, 79);
            this.lblalmacenentrada.Name = "lblalmacenentrada";
            this.lblalmacenentrada.Size = new System.Drawing.Size(540, 13);
            this.lblalmacenentrada.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Almacén:";
            // 
            // lblalbaranproveedor
            // 
            this.lblalbaranproveedor.Location = new System.Drawing.Point(117, 16);
            this.lblalbaranproveedor.Name = "lblalbaranproveedor";
            this.lblalbaranproveedor.Size = new System.Drawing.Size(540, 13);
            this.lblalbaranproveedor.TabIndex = 14;
            // 
            // lblproveedor
            // 
            this.lblproveedor.Location = new System.Drawing.Point(117, 37);
            this.lblproveedor.Name = "lblproveedor";
            this.lblproveedor.Size = new System.Drawing.Size(540, 13);
            this.lblproveedor.TabIndex = 13;
            // 
            // lblfechaalbprov
            // 
            this.lblfechaalbprov.Location = new System.Drawing.Point(117, 58);
            this.lblfechaalbprov.Name = "lblfechaalbprov";
            this.lblfechaalbprov.Size = new System.Drawing.Size(540, 13);
            this.lblfechaalbprov.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Fecha de albaran:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Proveedor:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Albaran:";
            // 
            // tabventa
            // 
            this.tabventa.Controls.Add(this.button3);
            this.tabventa.Controls.Add(this.lblcantsalidalinea);
            this.tabventa.Controls.Add(this.labelcantlineaventa);
            this.tabventa.Controls.Add(this.lblcantsalida);
            this.tabventa.Controls.Add(this.labelcantloteventa);
            this.tabventa.Controls.Add(this.lblalmacensalida);
            this.tabventa.Controls.Add(this.label11);
            this.tabventa.Controls.Add(this.lblalbarancliente);
            this.tabventa.Controls.Add(this.lblcliente);
            this.tabventa.Controls.Add(this.lblfechaalbaran);
            this.tabventa.Controls.Add(this.label6);
            this.tabventa.Controls.Add(this.label7);
            this.tabventa.Controls.Add(this.label9);
            this.tabventa.Location = new System.Drawing.Point(4, 22);
            this.tabventa.Name = "tabventa";
            this.tabventa.Padding = new System.Windows.Forms.Padding(3);
            this.tabventa.Size = new System.Drawing.Size(610, 142);
            this.tabventa.TabIndex = 1;
            this.tabventa.Text = "Albarán de Venta";
            this.tabventa.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Image = Resource22.bookmark_new;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(726, 101);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(132, 23);
            this.button3.TabIndex = 21;
            this.button3.Text = "Ir al Documento";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblcantsalidalinea
            // 
            this.lblcantsalidalinea.Location = new System.Drawing.Point(116, 126);
            this.lblcantsalidalinea.Name = "lblcantsalidalinea";
            this.lblcantsalidalinea.Size = new System.Drawing.Size(540, 13);
            this.lblcantsalidalinea.TabIndex = 23;
            // 
            // labelcantlineaventa
            // 
            this.labelcantlineaventa.AutoSize = true;
            this.labelcantlineaventa.Location = new System.Drawing.Point(17, 126);
            this.labelcantlineaventa.Name = "labelcantlineaventa";
            this.labelcantlineaventa.Size = new System.Drawing.Size(82, 13);
            this.labelcantlineaventa.TabIndex = 22;
            this.labelcantlineaventa.Text = "Cantidad Línea:";
            // 
            // lblcantsalida
            // 
            this.lblcantsalida.Location = new System.Drawing.Point(116, 101);
            this.lblcantsalida.Name = "lblcantsalida";
            this.lblcantsalida.Size = new System.Drawing.Size(540, 13);
            this.lblcantsalida.TabIndex = 20;
            // 
            // labelcantloteventa
            // 
            this.labelcantloteventa.AutoSize = true;
            this.labelcantloteventa.Location = new System.Drawing.Point(17, 101);
            this.labelcantloteventa.Name = "labelcantloteventa";
            this.labelcantloteventa.Size = new System.Drawing.Size(78, 13);
            this.labelcantloteventa.TabIndex = 19;
            this.labelcantloteventa.Text = "Cantidad Lote:";
            // 
            // lblalmacensalida
            // 
            this.lblalmacensalida.Location = new System.Drawing.Point(116, 79);
            this.lblalmacensalida.Name = "lblalmacensalida";
            this.lblalmacensalida.Size = new System.Drawing.Size(540, 13);
            this.lblalmacensalida.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Almacén:";
            // 
            // lblalbarancliente
            // 
            this.lblalbarancliente.Location = new System.Drawing.Point(116, 16);
            this.lblalbarancliente.Name = "lblalbarancliente";
            this.lblalbarancliente.Size = new System.Drawing.Size(540, 13);
            this.lblalbarancliente.TabIndex = 16;
            // 
            // lblcliente
            // 
            this.lblcliente.Location = new System.Drawing.Point(116, 37);
            this.lblcliente.Name = "lblcliente";
            this.lblcliente.Size = new System.Drawing.Size(540, 13);
            this.lblcliente.TabIndex = 15;
            // 
            // lblfechaalbaran
            // 
            this.lblfechaalbaran.Location = new System.Drawing.Point(116, 58);
            this.lblfechaalbaran.Name = "lblfechaalbaran";
            this.lblfechaalbaran.Size = new System.Drawing.Size(540, 13);
            this.lblfechaalbaran.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Fecha de albaran:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Cliente:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Albaran:";
            // 
            // tabExtintor
            // 
            this.tabExtintor.Controls.Add(this.labelultimarev);
            this.tabExtintor.Controls.Add(this.labelpropietario);
            this.tabExtintor.Controls.Add(this.labelcontclt);
            this.tabExtintor.Controls.Add(this.labelModelo);
            this.tabExtintor.Controls.Add(this.labelfabricante);
            this.tabExtintor.Controls.Add(this.labelFechaFabrica);
            this.tabExtintor.Controls.Add(this.label16);
            this.tabExtintor.Controls.Add(this.label17);
            this.tabExtintor.Controls.Add(this.label18);
            this.tabExtintor.Controls.Add(this.label19);
            this.tabExtintor.Controls.Add(this.label20);
            this.tabExtintor.Controls.Add(this.label21);
            this.tabExtintor.Controls.Add(this.button4);
            this.tabExtintor.Location = new System.Drawing.Point(4, 22);
            this.tabExtintor.Name = "tabExtintor";
            this.tabExtintor.Size = new System.Drawing.Size(610, 142);
            this.tabExtintor.TabIndex = 2;
            this.tabExtintor.Text = "Datos Extintor";
            this.tabExtintor.UseVisualStyleBackColor = true;
            // 
            // labelultimarev
            // 
            this.labelultimarev.Location = new System.Drawing.Point(131, 125);
            this.labelultimarev.Name = "labelultimarev";
            this.labelultimarev.Size = new System.Drawing.Size(540, 13);
            this.labelultimarev.TabIndex = 34;
            // 
            // labelpropietario
            // 
            this.labelpropietario.Location = new System.Drawing.Point(131, 102);
            this.labelpropietario.Name = "labelpropietario";
            this.labelpropietario.Size = new System.Drawing.Size(540, 13);
            this.labelpropietario.TabIndex = 33;
            // 
            // labelcontclt
            // 
            this.labelcontclt.Location = new System.Drawing.Point(131, 78);
            this.labelcontclt.Name = "labelcontclt";
            this.labelcontclt.Size = new System.Drawing.Size(540, 13);
            this.labelcontclt.TabIndex = 32;
            // 
            // labelModelo
            // 
            this.labelModelo.Location = new System.Drawing.Point(131, 14);
            this.labelModelo.Name = "labelModelo";
            this.labelModelo.Size = new System.Drawing.Size(540, 13);
            this.labelModelo.TabIndex = 31;
            // 
            // labelfabricante
            // 
            this.labelfabricante.Location = new System.Drawing.Point(131, 36);
            this.labelfabricante.Name = "labelfabricante";
            this.labelfabricante.Size = new System.Drawing.Size(540, 13);
            this.labelfabricante.TabIndex = 30;
            // 
            // labelFechaFabrica
            // 
            this.labelFechaFabrica.Location = new System.Drawing.Point(131, 57);
            this.labelFechaFabrica.Name = "labelFechaFabrica";
            this.labelFechaFabrica.Size = new System.Drawing.Size(540, 13);
            this.labelFechaFabrica.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Última Revisión:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Propietario:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Contrato Cliente:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Fecha de Fabricación:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 24;
            this.label20.Text = "Fabricante:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 23;
            this.label21.Text = "Módelo:";
            // 
            // button4
            // 
            this.button4.Image = Resource22.bookmark_new;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(726, 101);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(132, 23);
            this.button4.TabIndex = 22;
            this.button4.Text = "Ir al Documento";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // erpVistaVidaSerieCollection1
            // 
            this.erpVistaVidaSerieCollection1.AllowDelete = true;
            this.erpVistaVidaSerieCollection1.AllowEdit = true;
            this.erpVistaVidaSerieCollection1.AllowNew = true;
            this.erpVistaVidaSerieCollection1.EnableHierarchicalBinding = true;
            this.erpVistaVidaSerieCollection1.Filter = "";
            this.erpVistaVidaSerieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaVidaSerieCollection1.Sort = "";
            // 
            // frmVidadeLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 662);
            this.Name = "frmVidadeLote";
            this.Text = "Vida de un Lote / Serie ";
            this.Titulo = "Vida de un Lote / Serie ";
            this.Load += new System.EventHandler(this.frmVidadeLote_Load);
            this.Shown += new System.EventHandler(this.frmVidadeLote_Shown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelLote.ResumeLayout(false);
            this.panelLote.PerformLayout();
            this.panelSerie.ResumeLayout(false);
            this.panelSerie.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabcompra.ResumeLayout(false);
            this.tabcompra.PerformLayout();
            this.tabventa.ResumeLayout(false);
            this.tabventa.PerformLayout();
            this.tabExtintor.ResumeLayout(false);
            this.tabExtintor.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox edtlote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabcompra;
        private System.Windows.Forms.TabPage tabventa;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label lblcantentrada;
        private System.Windows.Forms.Label labelcantlote;
        private System.Windows.Forms.Label lblalmacenentrada;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblalbaranproveedor;
        private System.Windows.Forms.Label lblproveedor;
        private System.Windows.Forms.Label lblfechaalbprov;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcantsalida;
        private System.Windows.Forms.Label labelcantloteventa;
        private System.Windows.Forms.Label lblalmacensalida;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblalbarancliente;
        private System.Windows.Forms.Label lblcliente;
        private System.Windows.Forms.Label lblfechaalbaran;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraGrid.Columns.GridColumn ColNum;
        private DevExpress.XtraGrid.Columns.GridColumn ColCantLote;
        private DevExpress.XtraGrid.Columns.GridColumn ColFechaCad;
        private DevExpress.XtraGrid.Columns.GridColumn ColIdAlb;
        private DevExpress.XtraGrid.Columns.GridColumn ColCantLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colalmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn ColCantEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colfechasalida;
        private DevExpress.XtraGrid.Columns.GridColumn ColCantSalida;
        private DevExpress.XtraGrid.Columns.GridColumn ColTipoMov;
        private DevExpress.XtraGrid.Columns.GridColumn ColDestino;
        private DevExpress.XtraGrid.Columns.GridColumn ColOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn ColComent;
        private DevExpress.XtraGrid.Columns.GridColumn Coldocumento;
        private BusinessObjects.ErpVistaVidaLoteCollection erpVistaVidaLoteCollection1;
        private System.Windows.Forms.Label lblcantentlinea;
        private System.Windows.Forms.Label labelcantlinea;
        private System.Windows.Forms.Label lblcantsalidalinea;
        private System.Windows.Forms.Label labelcantlineaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colCajas;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMovId;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.Panel panelLote;
        private System.Windows.Forms.ComboBox comboBoxMetodo;
        private System.Windows.Forms.Panel panelSerie;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnSerie;
        private System.Windows.Forms.TextBox editserie;
        private BusinessObjects.ErpVistaVidaSerieCollection erpVistaVidaSerieCollection1;
        private System.Windows.Forms.TabPage tabExtintor;
        private System.Windows.Forms.Label labelultimarev;
        private System.Windows.Forms.Label labelpropietario;
        private System.Windows.Forms.Label labelcontclt;
        private System.Windows.Forms.Label labelModelo;
        private System.Windows.Forms.Label labelfabricante;
        private System.Windows.Forms.Label labelFechaFabrica;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStripButton bExcel;
    }
}
