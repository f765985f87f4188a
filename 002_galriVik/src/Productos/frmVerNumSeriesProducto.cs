/*
 * Shows the serial-number records of one product in a read-only grid and lets the user mark them
 * in or out of stock, add new ones and bring warehouse stock into line with them. Each requery
 * through Realiza_Consulta reloads the grid with the filter chosen by the radio buttons,
 * restricted to one warehouse when the form was opened from an inventory. The same requery asks
 * comprueba_descuadre, warehouse by warehouse, whether the count of serials in state 1 differs
 * from the stock computed from movements, and then enables either the request button or the sync
 * button. Moving to a grid row runs busca_datos_compras_ventas, which fills the purchase and sale
 * panels from the newest matching delivery-note lines for that serial. Syncing creates an
 * inventory header per mismatched warehouse, posts an entry or exit movement for the difference
 * and writes one inventory line tied to that movement.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Informes;

namespace galriVik.Productos
{
	/// <summary>
	/// Descripción breve de frmVerNumSeriesProducto.
	/// </summary>
	public class frmVerNumSeriesProducto : ControlFormulario.FormBase
	{
		private BusinessObjects.ErpProductoSerieCollection erpProductoSerieCollection1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieId;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieCodProducto;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieNumSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieEstado;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieCodAlmacen;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private CachedpruebasCrystal cachedpruebasCrystal1;
		private CachedpruebasCrystal cachedpruebasCrystal2;
		private DevExpress.XtraGrid.Columns.GridColumn colProdSerieFechaEntrada;
		private CachedpruebasCrystal cachedpruebasCrystal3;
		private ToolStripButton btninserta;
		private ToolStripButton btnelimina;
		private Label lblstock;
		private Panel panel3;
		private RadioButton rbtodos;
		private RadioButton rbsolostock;
        private CachedpruebasCrystal cachedpruebasCrystal4;
        private CachedpruebasCrystal cachedpruebasCrystal5;
        private ToolStripButton btnActiva;
        private CachedpruebasCrystal cachedpruebasCrystal6;
        private CachedpruebasCrystal cachedpruebasCrystal7;
        private CachedpruebasCrystal cachedpruebasCrystal8;
        private Panel panel4;
        private Label edtfechacli;
        private Label edtdoccli;
        private Label label8;
        private Label label9;
        private Label edtcli;
        private Label label11;
        private Label edtfechaprov;
        private Label edtdocprov;
        private Label label6;
        private Label label5;
        private Label edtprov;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox1;
        private CachedpruebasCrystal cachedpruebasCrystal9;
        private ToolStripButton btnRotura;
        private ToolStripButton btnnuevapeticion;
        private BindingSource bindingSource1;

        /// <summary>
        /// Product code whose serials are listed; it filters every query and is compared against
        /// delivery-note lines and used for the stock lookups.
        /// </summary>
        private string producto = "";
        /// <summary>
        /// When true, queries are limited to the warehouse in almacen and the insert, eliminate and
        /// activate buttons start visible.
        /// </summary>
        private bool desde_inventario = false;
        /// <summary>
        /// Stock figure passed in from the inventory; zero, including the value left by the
        /// single-argument constructor, keeps the stock label hidden.
        /// </summary>
        private decimal stock = 0;
        /// <summary>
        /// Warehouse code used for the query filter and given to serials created with the insert
        /// button; stays empty with the single-argument constructor.
        /// </summary>
        private string almacen = "";
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Opens the form for a product only, so it behaves as not coming from an inventory: no
		/// warehouse filter, no stock label, and the edit buttons stay hidden until Ctrl+F10.
		/// </summary>
		public frmVerNumSeriesProducto(string _producto)
		{
			producto = _producto;
			InitializeComponent();
		}

        /// <summary>
        /// Opens the form from an inventory: the warehouse filter applies, the inventory stock is
        /// shown, and the edit buttons are visible on load.
        /// </summary>
        public frmVerNumSeriesProducto(string _producto, bool _desde_inventario, decimal stockfinal, string _almacen)
        {
            producto = _producto;
            desde_inventario = _desde_inventario;
            stock = stockfinal;
            almacen = _almacen;
            InitializeComponent();
        }

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerNumSeriesProducto));
            this.erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdSerieId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieFechaEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.btnActiva = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btnnuevapeticion = new System.Windows.Forms.ToolStripButton();
            this.btnRotura = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.lblstock = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtodos = new System.Windows.Forms.RadioButton();
            this.rbsolostock = new System.Windows.Forms.RadioButton();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.panel4 = new System.Windows.Forms.Panel();
            this.edtfechacli = new System.Windows.Forms.Label();
            this.edtdoccli = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.edtcli = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.edtfechaprov = new System.Windows.Forms.Label();
            this.edtdocprov = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtprov = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cachedpruebasCrystal9 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.lblstock);
            this.gradientPanel1.Size = new System.Drawing.Size(371, 502);
            this.gradientPanel1.Controls.SetChildIndex(this.lblstock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(371, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(371, 502);
            // 
            // erpProductoSerieCollection1
            // 
            this.erpProductoSerieCollection1.AllowDelete = true;
            this.erpProductoSerieCollection1.AllowEdit = true;
            this.erpProductoSerieCollection1.AllowNew = true;
            this.erpProductoSerieCollection1.EnableHierarchicalBinding = true;
            this.erpProductoSerieCollection1.Filter = "";
            this.erpProductoSerieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoSerieCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 62);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(371, 301);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProductoSerieCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdSerieId,
            this.colProdSerieCodProducto,
            this.colProdSerieNumSerie,
            this.colProdSerieEstado,
            this.colProdSerieCodAlmacen,
            this.colProdSerieFechaEntrada});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colProdSerieId
            // 
            this.colProdSerieId.FieldName = "ProdSerieId";
            this.colProdSerieId.Name = "colProdSerieId";
            // 
            // colProdSerieCodProducto
            // 
            this.colProdSerieCodProducto.FieldName = "ProdSerieCodProducto";
            this.colProdSerieCodProducto.Name = "colProdSerieCodProducto";
            // 
            // colProdSerieNumSerie
            // 
            this.colProdSerieNumSerie.Caption = "Número de Serie";
            this.colProdSerieNumSerie.FieldName = "ProdSerieNumSerie";
            this.colProdSerieNumSerie.Name = "colProdSerieNumSerie";
            this.colProdSerieNumSerie.Visible = true;
            this.colProdSerieNumSerie.VisibleIndex = 1;
            this.colProdSerieNumSerie.Width = 176;
            // 
            // colProdSerieEstado
            // 
            this.colProdSerieEstado.Caption = "Stock";
            this.colProdSerieEstado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProdSerieEstado.FieldName = "ProdSerieEstado";
            this.colProdSerieEstado.Name = "colProdSerieEstado";
            this.colProdSerieEstado.Visible = true;
            this.colProdSerieEstado.VisibleIndex = 2;
            this.colProdSerieEstado.Width = 40;
            // 
            // colProdSerieCodAlmacen
            // 
            this.colProdSerieCodAlmacen.Caption = "Almacén";
            this.colProdSerieCodAlmacen.FieldName = "ProdSerieCodAlmacen";
            this.colProdSerieCodAlmacen.Name = "colProdSerieCodAlmacen";
            this.colProdSerieCodAlmacen.Visible = true;
            this.colProdSerieCodAlmacen.VisibleIndex = 0;
            this.colProdSerieCodAlmacen.Width = 50;
            // 
            // colProdSerieFechaEntrada
            // 
            this.colProdSerieFechaEntrada.Caption = "Fecha Entrada";
            this.colProdSerieFechaEntrada.FieldName = "ProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Name = "colProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Visible = true;
            this.colProdSerieFechaEntrada.VisibleIndex = 3;
            this.colProdSerieFechaEntrada.Width = 87;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btninserta,
            this.btnActiva,
            this.btnelimina,
            this.btnnuevapeticion,
            this.btnRotura,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 502);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(371, 29);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btninserta
            // 
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(50, 26);
            this.btninserta.Text = "Insertar";
            this.btninserta.Visible = false;
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // btnActiva
            // 
            this.btnActiva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnActiva.Name = "btnActiva";
            this.btnActiva.Size = new System.Drawing.Size(48, 26);
            this.btnActiva.Text = "Activar";
            this.btnActiva.Click += new System.EventHandler(this.btnActiva_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(54, 26);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Visible = false;
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btnnuevapeticion
            // 
            this.btnnuevapeticion.Image = ((System.Drawing.Image)(Resource22.list_add));
            this.btnnuevapeticion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevapeticion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnnuevapeticion.Name = "btnnuevapeticion";
            this.btnnuevapeticion.Size = new System.Drawing.Size(147, 26);
            this.btnnuevapeticion.Text = "Nueva Regularización";
            this.btnnuevapeticion.Click += new System.EventHandler(this.btnnuevapeticion_Click);
            // 
            // btnRotura
            // 
            this.btnRotura.Image = ((System.Drawing.Image)(Resource22.emblem_system));
            this.btnRotura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRotura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotura.Name = "btnRotura";
            this.btnRotura.Size = new System.Drawing.Size(123, 26);
            this.btnRotura.Text = "Sincronizar Stock";
            this.btnRotura.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(Resource22.system_log_out));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(55, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // lblstock
            // 
            this.lblstock.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblstock.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstock.Location = new System.Drawing.Point(0, 33);
            this.lblstock.Name = "lblstock";
            this.lblstock.Size = new System.Drawing.Size(371, 29);
            this.lblstock.TabIndex = 30;
            this.lblstock.Text = "label1";
            this.lblstock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblstock.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbtodos);
            this.panel3.Controls.Add(this.rbsolostock);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 480);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(371, 22);
            this.panel3.TabIndex = 31;
            // 
            // rbtodos
            // 
            this.rbtodos.AutoSize = true;
            this.rbtodos.Location = new System.Drawing.Point(204, 3);
            this.rbtodos.Name = "rbtodos";
            this.rbtodos.Size = new System.Drawing.Size(73, 17);
            this.rbtodos.TabIndex = 33;
            this.rbtodos.Text = "Ver Todos";
            this.rbtodos.UseVisualStyleBackColor = true;
            this.rbtodos.Click += new System.EventHandler(this.rbtodos_Click);
            // 
            // rbsolostock
            // 
            this.rbsolostock.AutoSize = true;
            this.rbsolostock.Checked = true;
            this.rbsolostock.Location = new System.Drawing.Point(29, 3);
            this.rbsolostock.Name = "rbsolostock";
            this.rbsolostock.Size = new System.Drawing.Size(113, 17);
            this.rbsolostock.TabIndex = 32;
            this.rbsolostock.TabStop = true;
            this.rbsolostock.Text = "Ver Solo con Stock";
            this.rbsolostock.UseVisualStyleBackColor = true;
            this.rbsolostock.Click += new System.EventHandler(this.rbsolostock_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.edtfechacli);
            this.panel4.Controls.Add(this.edtdoccli);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.edtcli);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.edtfechaprov);
            this.panel4.Controls.Add(this.edtdocprov);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.edtprov);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 363);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(371, 117);
            this.panel4.TabIndex = 32;
            // 
            // edtfechacli
            // 
            this.edtfechacli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtfechacli.Location = new System.Drawing.Point(280, 90);
            this.edtfechacli.Name = "edtfechacli";
            this.edtfechacli.Size = new System.Drawing.Size(88, 13);
            this.edtfechacli.TabIndex = 14;
            // 
            // edtdoccli
            // 
            this.edtdoccli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdoccli.Location = new System.Drawing.Point(195, 90);
            this.edtdoccli.Name = "edtdoccli";
            this.edtdoccli.Size = new System.Drawing.Size(79, 13);
            this.edtdoccli.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(306, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Fecha";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(195, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Alb. Cli.";
            // 
            // edtcli
            // 
            this.edtcli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcli.Location = new System.Drawing.Point(197, 41);
            this.edtcli.Name = "edtcli";
            this.edtcli.Size = new System.Drawing.Size(171, 14);
            this.edtcli.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(197, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Cliente :";
            // 
            // edtfechaprov
            // 
            this.edtfechaprov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtfechaprov.Location = new System.Drawing.Point(84, 90);
            this.edtfechaprov.Name = "edtfechaprov";
            this.edtfechaprov.Size = new System.Drawing.Size(90, 13);
            this.edtfechaprov.TabIndex = 8;
            // 
            // edtdocprov
            // 
            this.edtdocprov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdocprov.Location = new System.Drawing.Point(1, 90);
            this.edtdocprov.Name = "edtdocprov";
            this.edtdocprov.Size = new System.Drawing.Size(76, 13);
            this.edtdocprov.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Fecha";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Alb. Prov.";
            // 
            // edtprov
            // 
            this.edtprov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtprov.Location = new System.Drawing.Point(3, 41);
            this.edtprov.Name = "edtprov";
            this.edtprov.Size = new System.Drawing.Size(171, 14);
            this.edtprov.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Proveedor:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(260, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ventas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(66, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Compras";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupBox1.Location = new System.Drawing.Point(180, 367);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(10, 117);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // frmVerNumSeriesProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 531);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmVerNumSeriesProducto";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmVerNumSeriesProducto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmVerNumSeriesProducto_KeyUp);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion 

		/// <summary>
		/// The first query runs here, after InitializeComponent, so rbsolostock is already checked
		/// and the initial list shows only serials in state 1.
		/// </summary>
		private void frmVerNumSeriesProducto_Load(object sender, System.EventArgs e)
		{
			lblTitulo.Text="Números de Serie del artículo :" + producto;

            Realiza_Consulta();

            // A stock of exactly zero is treated as nothing to show and leaves lblstock hidden.
            if (stock != 0)
            {
                lblstock.Text = "El stock asignado en el inventario es : " + stock.ToString() ;
                lblstock.Visible = true;
            }

            // The three edit buttons follow desde_inventario on every load, overriding whatever
            // the designer set.
            btninserta.Visible = desde_inventario;
            btnelimina.Visible = desde_inventario;
            btnActiva.Visible = desde_inventario;

		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Asks for a new serial and adds it to this product in the form's warehouse with state 1
		/// and the current time as entry date.
		/// </summary>
		private void btninserta_Click(object sender, System.EventArgs e)
		{
			string nueva_serie=galriVik.Genericas.InputBox.showInputBox("Nuevo número de Serie","Introduza Número de Serie:","",50,false,false,false,false);
            // A null result from the input box leaves everything unchanged.
            if (nueva_serie != null)
            {
                //comprobamos si el número de serie ya existe en la BBDD para advertirlo.
                if (TiendaNegocio.ProductoCN.existe_serie(nueva_serie, ""))
                {
                    if (MessageBox.Show("El número de serie introducido ya existe asignado al mismo u otro producto, ¿Desea Continuar?", "Nº serie duplicado", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Whatever the answer to the earlier warning, a serial that existe_serie reports
                // for this very product is refused with a message; otherwise a new record is
                // appended to the bound collection and saved.
                if (!TiendaNegocio.ProductoCN.existe_serie(nueva_serie, producto))
                {
                    BusinessObjects.ErpProductoSerie registro = erpProductoSerieCollection1.AddNew();

                    registro.ProdSerieCodProducto = producto;
                    registro.ProdSerieCodAlmacen = almacen;
                    // State 1 is the value that the stock filter and comprueba_descuadre count as
                    // available stock.
                    registro.ProdSerieEstado = 1;
                    registro.ProdSerieFechaEntrada = DateTime.Now;
                    registro.ProdSerieNumSerie = nueva_serie;
                    erpProductoSerieCollection1.Save();
                }
                else
                    MessageBox.Show("El número de serie introducido ya está asignado al producto");
            }
		}

		/// <summary>
		/// Takes the focused serial out of stock by setting its state to 0; the record stays in the
		/// table and still shows under the all filter.
		/// </summary>
		private void btnelimina_Click(object sender, System.EventArgs e)
		{
            // Does nothing unless exactly one grid row is selected.
            if (this.gridView1.SelectedRowsCount == 1)
            {
                BusinessObjects.ErpProductoSerie registro = (BusinessObjects.ErpProductoSerie)gridView1.GetFocusedRow();
                // Only a serial whose state is not already 0 can be taken out; otherwise the user
                // gets a message instead.
                if (registro.ProdSerieEstado != 0)
                {
                    if (MessageBox.Show("¿Está seguro de eliminar el número de serie seleccionado de entre los disponibles para la venta?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        registro.ProdSerieEstado = 0;
                        erpProductoSerieCollection1.Save();

                        // Requerying after the save drops the row from the stock-only list and
                        // recalculates which of the two stock buttons is enabled.
                        Realiza_Consulta();
                    }
                }
                else
                    MessageBox.Show("El número de serie seleccionado no tiene stock y no se puede eliminar");

            }
		}

		/// <summary>
		/// Rebuilds the serial query from desde_inventario and the radio buttons, loads it into the
		/// bound collection, then checks the warehouses for a mismatch to set the two stock
		/// buttons. Example: from an inventory with rbsolostock checked the filter is product =
		/// producto and state = 1 and warehouse = almacen; outside an inventory with rbtodos
		/// checked it is just product = producto.
		/// </summary>
		private void Realiza_Consulta()
		{
			// The query is reset first so the Where added below is built on a fresh query each
			// time this runs.
			erpProductoSerieCollection1.QueryReset();            
            
            if (desde_inventario)
            {
                if (rbsolostock.Checked)
                    erpProductoSerieCollection1.Query.Where(erpProductoSerieCollection1.Query.ProdSerieCodProducto.Equal(producto) & erpProductoSerieCollection1.Query.ProdSerieEstado.Equal(1) & erpProductoSerieCollection1.Query.ProdSerieCodAlmacen.Equal(almacen));
                else
                    erpProductoSerieCollection1.Query.Where(erpProductoSerieCollection1.Query.ProdSerieCodProducto.Equal(producto) & erpProductoSerieCollection1.Query.ProdSerieCodAlmacen.Equal(almacen));
            }
            else
            {
                if (rbsolostock.Checked)
                    erpProductoSerieCollection1.Query.Where(erpProductoSerieCollection1.Query.ProdSerieCodProducto.Equal(producto) & erpProductoSerieCollection1.Query.ProdSerieEstado.Equal(1));
                else
                    erpProductoSerieCollection1.Query.Where(erpProductoSerieCollection1.Query.ProdSerieCodProducto.Equal(producto));
            }

            // After Load replaces the collection contents, ResetBindings makes the binding source
            // and grid show the new rows.
            erpProductoSerieCollection1.Query.Load();	
            bindingSource1.ResetBindings(false);

            //comprobamos en cada almacen donde hay números de serie del articulo si hay descuadres entre el stock real y el número de registros en la tabla de números de serie.
            BusinessObjects.ErpAlmacenCollection erpAlmacenCollection1 = new BusinessObjects.ErpAlmacenCollection();
            // Only warehouses whose code is not "-1" and whose AlmacenPra flag is true are
            // checked.
            erpAlmacenCollection1.Query.Where(erpAlmacenCollection1.Query.AlmacenCodigo.NotEqual("-1") & erpAlmacenCollection1.Query.AlmacenPra.Equal(true) );
            bool hay_descuadre = false;
            if (erpAlmacenCollection1.Query.Load())
            {
                foreach (BusinessObjects.ErpAlmacen registro in erpAlmacenCollection1)
                {
                    int q3;
                    decimal q4;
                    // Once one warehouse reports a mismatch the rest are skipped; the type and
                    // difference returned through q3 and q4 are not used here.
                    if (!hay_descuadre)
                        hay_descuadre = comprueba_descuadre(registro.AlmacenCodigo, out q3, out q4);
                }
            }

            // Exactly one of the two buttons is enabled: the request button when every checked
            // warehouse agrees, the sync button when any does not.
            btnnuevapeticion.Enabled = !hay_descuadre;
            btnRotura.Enabled = hay_descuadre;
		}

		/// <summary>
		/// Switching filter requeries at once, which also reruns the mismatch check.
		/// </summary>
		private void rbsolostock_Click(object sender, System.EventArgs e)
		{
			Realiza_Consulta();
		}

		private void rbtodos_Click(object sender, System.EventArgs e)
		{
			Realiza_Consulta();
		}

        /// <summary>
        /// Puts the focused serial back into stock by setting state 1, the reverse of
        /// btnelimina_Click.
        /// </summary>
        private void btnActiva_Click(object sender, EventArgs e)
        {
            // Acts only on a single selected row, and only when its state is 0; a serial already
            // in any other state gets a message.
            if (this.gridView1.SelectedRowsCount == 1)
            {
                BusinessObjects.ErpProductoSerie registro = (BusinessObjects.ErpProductoSerie)gridView1.GetFocusedRow();
                if (registro.ProdSerieEstado == 0)
                {
                    if (MessageBox.Show("¿Está seguro de activar el número de serie para poder seleccionardo entre los disponibles para la venta?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        registro.ProdSerieEstado = 1;
                        erpProductoSerieCollection1.Save();

                        Realiza_Consulta();
                    }
                }
                else
                    MessageBox.Show("El número de serie seleccionado tiene stock y no se puede activar");
            }
        }

        /// <summary>
        /// Ctrl+F10 flips the insert button's visibility and makes eliminate and activate match it,
        /// so all three show or hide together.
        /// </summary>
        private void frmVerNumSeriesProducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F10)
            {
                btninserta.Visible = !btninserta.Visible;
                btnelimina.Visible = btninserta.Visible;
                btnActiva.Visible = btninserta.Visible;
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Fills the purchase and sale panels for the serial under the binding source's current
        /// row.
        /// </summary>
        private void busca_datos_compras_ventas()
        {

            // All six labels are cleared first, so a row with no matching supplier or customer
            // line shows empty fields instead of the previous row's data.
            edtprov.Text = "";
            edtcli.Text = "";
            edtdoccli.Text = "";
            edtdocprov.Text = "";
            edtfechacli.Text = "";
            edtfechaprov.Text = "";

           // Current is null when the list is empty, in which case the panels stay blank.
           BusinessObjects.ErpProductoSerie registro=(BusinessObjects.ErpProductoSerie)bindingSource1.Current;

            if (registro != null)
            {
                BusinessObjects.ErpAlbProvLineaSeriesCollection erpAlbProvLineaSeries1 = new BusinessObjects.ErpAlbProvLineaSeriesCollection();
                erpAlbProvLineaSeries1.QueryReset();
                erpAlbProvLineaSeries1.Query.Where(erpAlbProvLineaSeries1.Query.LineaPSerieNumSerie.Equal(registro.ProdSerieNumSerie));
                // Ordering by id descending means the first line that matches product and
                // warehouse is the one with the highest id.
                erpAlbProvLineaSeries1.Query.OrderBy(erpAlbProvLineaSeries1.Query.LineaPSerieId.Descending  );
                
                if (erpAlbProvLineaSeries1.Query.Load())
                {
                    bool salir = false;
                    foreach (BusinessObjects.ErpAlbProvLineaSeries registro1 in erpAlbProvLineaSeries1)
                    {
                        // After the first match salir stops any further lookups; the loop still
                        // walks the remaining rows without loading anything.
                        if (!salir)
                        {
                            BusinessObjects.ErpAlbProvLineas erpAlbaranProveedorLineas1 = new BusinessObjects.ErpAlbProvLineas();
                            // Each serial row points to a supplier delivery-note line; a line that
                            // fails to load is passed over and the next row is tried.
                            if (erpAlbaranProveedorLineas1.LoadByPrimaryKey(registro1.LineaPSerieLineaFk.Value))
                            {
                                //comprobamos que el producto corresponde y el alamcen coincide
                                if (producto == erpAlbaranProveedorLineas1.APLineaCodArticulo && erpAlbaranProveedorLineas1.APLineaCodAlmacen == registro.ProdSerieCodAlmacen)
                                {
                                    BusinessObjects.ErpAlbaranProveedor erpAlbaranProveedor1 = new BusinessObjects.ErpAlbaranProveedor();

                                    if (erpAlbaranProveedor1.LoadByPrimaryKey(erpAlbaranProveedorLineas1.APLineaAlbProveedorFk.Value))
                                    {
                                        // Shown as "(supplier code) supplier name".
                                        edtprov.Text = "(" + erpAlbaranProveedor1.AlbProveedorCodProveedor.ToString() + ") " + erpAlbaranProveedor1.AlbProveedorProvnombre;
                                        // Document shown as series-number/fiscal year, taken from
                                        // the header.
                                        edtdocprov.Text = erpAlbaranProveedor1.AlbProveedorSerie + "-" + erpAlbaranProveedor1.AlbProveedorNum.ToString() + "/" + erpAlbaranProveedor1.AlbProveedorEjercicio.ToString(); ;
                                        edtfechaprov.Text = erpAlbaranProveedor1.AlbProveedorFecha.ToString();
                                    }
                                    // The search stops at the first line matching product and
                                    // warehouse even when its header could not be loaded, leaving
                                    // the supplier fields blank.
                                    salir = true;
                                }
                            }
                        }
                    }
                }

                // Customer side: same steps as the supplier side, using the customer delivery-note
                // serial and line tables.
                erpAlbProvLineaSeries1 = null;


                BusinessObjects.ErpAlbCliLineaSeriesCollection erpAlbCliLineaSeries1 = new BusinessObjects.ErpAlbCliLineaSeriesCollection();
                erpAlbCliLineaSeries1.QueryReset();
                erpAlbCliLineaSeries1.Query.Where(erpAlbCliLineaSeries1.Query.LineaSerieNumSerie.Equal(registro.ProdSerieNumSerie));
                // Highest id first, so the first match found is the newest customer line for this
                // serial.
                erpAlbCliLineaSeries1.Query.OrderBy(erpAlbCliLineaSeries1.Query.LineaSerieId.Descending);
                
                if (erpAlbCliLineaSeries1.Query.Load())
                {
                    bool salir = false;
                    foreach (BusinessObjects.ErpAlbCliLineaSeries registro1 in erpAlbCliLineaSeries1)
                    {
                        if (!salir)
                        {
                            //para entrar tiene que ser un número de serie que provenga de venta, así que simplemente con ver el albaran en el que está asociada la linea sirve
                            BusinessObjects.ErpAlbaranClienteLineas erpAlbaranClienteLineas1 = new BusinessObjects.ErpAlbaranClienteLineas();
                            // Customer lines that fail to load are skipped and the next serial row
                            // is tried.
                            if (erpAlbaranClienteLineas1.LoadByPrimaryKey(registro1.LineaSerieLineaFk.Value))
                            {
                                //comprobamos que el producto corresponde y el alamcen coincide
                                if (producto == erpAlbaranClienteLineas1.AlbCliLineaCodArticulo && erpAlbaranClienteLineas1.AlbCliLineaCodAlmacen == registro.ProdSerieCodAlmacen)
                                {
                                    BusinessObjects.ErpAlbaranCliente erpAlbaranCliente1 = new BusinessObjects.ErpAlbaranCliente();
                                    
                                    if (erpAlbaranCliente1.LoadByPrimaryKey(erpAlbaranClienteLineas1.AlbCliLineaAlbaranFk.Value))
                                    {
                                        // Shown as "(customer code) customer name", and below it
                                        // the document as series-number/fiscal year and the
                                        // delivery-note date.
                                        edtcli.Text = "(" + erpAlbaranCliente1.AlbaranClienteCodCliente.ToString() + ") " + erpAlbaranCliente1.AlbaranClienteClinombre;
                                        edtdoccli.Text = erpAlbaranCliente1.AlbaranClienteSerie + "-" + erpAlbaranCliente1.AlbaranClienteNum.ToString() + "/" + erpAlbaranCliente1.AlbaranClienteEjercicio.ToString(); ;
                                        edtfechacli.Text = erpAlbaranCliente1.AlbaranClienteFecha.ToString();
                                    }
                                    // Like the supplier side, the first line matching product and
                                    // warehouse ends the search whether or not its header loaded.
                                    salir = true;
                                }
                            }
                        }
                    }
                }

                erpAlbCliLineaSeries1 = null;
            }



        }

        /// <summary>
        /// Compares, for one warehouse, the number of this product's serials in state 1 with the
        /// real stock that AlmacenClass.getStock reports for the current year, and returns true
        /// when they differ. tipo is 0 when serials exceed stock and 1 when stock exceeds serials;
        /// valor is the absolute difference. Example: 5 serials against a stock of 3 gives true,
        /// tipo 0, valor 2; 3 serials against a stock of 5 gives true, tipo 1, valor 2; 4 against 4
        /// gives false with both outputs 0.
        /// </summary>
        private bool comprueba_descuadre(string alm, out int tipo, out decimal valor)
        {
            tipo = 0;
            valor = 0;
            decimal stock_num_serie = 0;
            // This local collection hides the form's bound collection, so loading it does not
            // change the grid.
            BusinessObjects.ErpProductoSerieCollection erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
            erpProductoSerieCollection1.Query.Where(erpProductoSerieCollection1.Query.ProdSerieCodProducto.Equal(producto) & erpProductoSerieCollection1.Query.ProdSerieCodAlmacen.Equal(alm) & erpProductoSerieCollection1.Query.ProdSerieEstado.Equal(1));
            bool productoencontrado = false;
            // When the query loads nothing the serial count stays 0, so any non-zero stock counts
            // as a mismatch with tipo 1.
            if (erpProductoSerieCollection1.Query.Load())
            {
                stock_num_serie = erpProductoSerieCollection1.Count;
            }
            AlmacenClass almacenClass1 = new AlmacenClass();
            // The year is passed as a string and the stock read is for the current calendar year.
            decimal stockmovimientos = almacenClass1.getStock(alm, System.DateTime.Now.Year.ToString(), producto).dStockReal;

            if (stock_num_serie != stockmovimientos)
            {
                if (stock_num_serie > stockmovimientos)
                    tipo = 0;
                else
                    tipo = 1;
                // Math.Abs keeps valor positive; the direction is carried only by tipo.
                valor = Math.Abs(stock_num_serie - stockmovimientos);
                productoencontrado = true;
            }
            else
            {
                productoencontrado = false;
            }


            return productoencontrado;
        }

        /// <summary>
        /// Handler of the sync button: for every checked warehouse where comprueba_descuadre finds
        /// a mismatch, creates and saves an inventory header, posts a movement for the difference
        /// and writes one inventory line linked to that movement. Unlike Realiza_Consulta, every
        /// warehouse is checked here, not only up to the first mismatch.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            DateTime fechamvto = DateTime.Now;
            TiposPrecioMvto tipo_precio = TiposPrecioMvto.PrecioMedio;
            // DateTime.MinValue is the date passed to both movement calls.
            DateTime fecha = DateTime.MinValue;
            BusinessObjects.ErpAlmacenCollection erpAlmacenCollection1 = new BusinessObjects.ErpAlmacenCollection();
            // Same warehouse filter as in Realiza_Consulta, so the warehouses synced here are the
            // ones that enabled this button.
            erpAlmacenCollection1.Query.Where(erpAlmacenCollection1.Query.AlmacenCodigo.NotEqual("-1") & erpAlmacenCollection1.Query.AlmacenPra.Equal(true));
            if (erpAlmacenCollection1.Query.Load())
            {
                foreach (BusinessObjects.ErpAlmacen registro in erpAlmacenCollection1)
                {
                    int q3;
                    decimal q4;

                    if (comprueba_descuadre(registro.AlmacenCodigo, out q3, out q4))
                    {
                        BusinessObjects.ErpInventario registroinv = new BusinessObjects.ErpInventario();
                        registroinv.AddNew();

                        // The new inventory code is the value from Obtener_Siguiente_Inventario
                        // plus one, or "1" when it returns -1. Example: 41 gives code "42".
                        int maxid = BusinessObjects.DBHelperBusiness.Obtener_Siguiente_Inventario(UsuarioData.Empresa);
                        if (maxid != -1)
                            registroinv.InventarioCodigo = (maxid + 1).ToString();
                        else
                            registroinv.InventarioCodigo = "1";
                        registroinv.InventarioCodAlmacenFk = registro.AlmacenCodigo;
                        registroinv.InventarioFechaHora = DateTime.Now;
                        registroinv.InventarioGenerado = true;
                        registroinv.InvertarioFechaGeneracion = System.DateTime.Now.Date;
                        BusinessObjects.ErpDependientes registrodependiente = new BusinessObjects.ErpDependientes();
                        // The responsible person is looked up by the current dependiente code; if
                        // none loads, IdDependiente is null and 0 is stored.
                        registrodependiente.Query.Where(registrodependiente.Query.Codigo.Equal(mainSGI.DependActual));
                        registrodependiente.Query.Load();

                        registroinv.InventarioResponsable = registrodependiente.IdDependiente ?? 0;
                        registroinv.InventarioAbiertas = false;
                        registroinv.InventarioApertura = true;
                        registroinv.InventarioNombre = "Regularización Sincronización Stock";
                        // The header is saved before its line is built, and the line refers to it
                        // through InventarioCodigo.
                        registroinv.Save();

                        BusinessObjects.ErpProducto registroproducto = new BusinessObjects.ErpProducto();
                        registroproducto.Query.Where(registroproducto.Query.ProductoCodigo.Equal(producto));
                        // If the product record does not load, the header is still saved but no
                        // movement and no line are created for that warehouse.
                        if (registroproducto.Query.Load())
                        {
                            int departamento = 0;
                            int idmvto = -1;
                            // tipo other than 1 means more serials than stock, so an entry of q4
                            // units is posted to raise stock to the serial count. Example: 5
                            // serials and stock 3 give an entry of 2.
                            if (q3 != 1)
                            {
                                // Takes the next counter of the entry-regularization kind for the
                                // movement year and passes it as the department argument of the
                                // entry.
                                departamento = ContadorCN.SiguienteContador(TipoContador.RegularizacionEntrada, "__I", fechamvto.Year.ToString());

                                string AlmOrigen = registro.AlmacenCodigo;
                                string SerieAlbaran = "";
                                // The product's first sale price without and with VAT are passed
                                // in the price arguments of the entry.
                                string strPrecioCompraSinIva = registroproducto.ProductoPrecioVenta1SinIva.GetValueOrDefault().ToString();
                                string strPrecioCompraIva = registroproducto.ProductoPrecioVenta1.GetValueOrDefault().ToString();
                                string iva = "";
                                string NumAlbaran = "";
                                string obsalbaran = "Regularización Sincronización Stock";
                                string[] trozosubica = new string[1];
                                string PrecioMedio = ProductoCN.Devuelve_Tipo_Precio(producto, registro.AlmacenCodigo , TiposPrecioMvto.PrecioMedio, "").ToString() ;

                                // idmvto receives the id of the generated movement, stored in the
                                // inventory line further down.
                                AlmacenCN.GenerarEntradaAlmacen(departamento, producto, AlmOrigen, SerieAlbaran, strPrecioCompraSinIva, strPrecioCompraIva, iva, NumAlbaran, obsalbaran, q4, trozosubica, tipo_precio, fecha, PrecioMedio, fechamvto, out idmvto, AlmacenClass.enuOrigenMovimiento.RegularizacionEntrada, "ENTRADA");

                                BusinessObjects.ErpInventarioLineas registroInventarioLin = new BusinessObjects.ErpInventarioLineas();
                                registroInventarioLin.InventarioLineasInventarioFk = registroinv.InventarioCodigo;
                                AlmacenClass almacenclass = new AlmacenClass();
                                // Stock is read again after the movement was generated, and stored
                                // as the counted quantity.
                                decimal cant = almacenclass.getStock(registro.AlmacenCodigo, System.DateTime.Now.Year.ToString(), producto).dStockReal;
                                registroInventarioLin.InventarioLineasCantidad = cant;
                                registroInventarioLin.InvertarioLineasFechaRecuento = System.DateTime.Now;
                                registroInventarioLin.InventarioLineasCodigo = producto;
                                registroInventarioLin.InventarioLineasGenerado = true;
                                registroInventarioLin.InventarioLineasDescripcion = registroproducto.ProductoDescripcion;
                                registroInventarioLin.InventarioLineasOrden = 1;
                                registroInventarioLin.InventarioLineasSeleccionado = true;
                                // The line's stock field is cant minus the difference. Example: if
                                // the re-read stock is 5 after an entry of 2, the line records 3,
                                // the figure before the entry.
                                registroInventarioLin.InventarioLineasStock = cant - q4;
                                registroInventarioLin.InventarioLineasUserAlta = mainSGI.DependActual.ToString();




                                if (registroproducto != null)
                                {
                                    registroInventarioLin.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(registroproducto.ProductoCodigo, registroinv.InventarioCodAlmacenFk, TiposPrecioMvto.Ultimo, "");
                                    registroInventarioLin.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(registroproducto.ProductoCodigo, registroinv.InventarioCodAlmacenFk, TiposPrecioMvto.PrecioMedio, "");
                                    registroInventarioLin.InventarioLineasUbicacion = registroproducto.ProductoDescCorta;
                                    registroInventarioLin.InventarioLineasCodbarras = registroproducto.ProductoCodigoBarras;
                                    registroInventarioLin.InventarioLineasRefweb = registroproducto.ProductoReferenciaweb;
                                    // -1 is a placeholder: it is replaced when a regularization
                                    // type loads, and any -1 still left is stored as null below.
                                    registroInventarioLin.InventarioLineasDepartamento = -1;


                                    BusinessObjects.ErpTipoRegularizacion regularizacioninfo = new BusinessObjects.ErpTipoRegularizacion();
                                    // Only the first regularization type with
                                    // TipoRegularizacionApertura true is used for the type id,
                                    // name and department.
                                    regularizacioninfo.Query.es.Top = 1;
                                    regularizacioninfo.Query.Where(regularizacioninfo.Query.TipoRegularizacionApertura.Equal(true));
                                    if (regularizacioninfo.Query.Load())
                                    {
                                        bool entrada = true;
                                        registroInventarioLin.InventarioLineasTipoId = regularizacioninfo.TipoRegularizacionId.GetValueOrDefault();
                                        registroInventarioLin.InvetarioLineasTipoNombre = regularizacioninfo.TipoRegularizacionNombre;
                                        registroInventarioLin.InventarioLineasDepartamento = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(registroinv.InventarioCodAlmacenFk, registroInventarioLin.InventarioLineasTipoId.GetValueOrDefault(), entrada ? 1 : 2);

                                    }
                                    if (registroInventarioLin.InventarioLineasDepartamento == -1)
                                        registroInventarioLin.InventarioLineasDepartamento = null;

                                    // The brand is filled only when the product has a non-blank
                                    // brand code.
                                    if (registroproducto.ProductoMarcaFk != null && registroproducto.ProductoMarcaFk.Trim() != "")
                                        registroInventarioLin.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(registroproducto.ProductoMarcaFk);






                                }

                                // Links the line to the movement created above; idmvto stays -1 if
                                // the movement call did not set it.
                                registroInventarioLin.InventarioLineasMovimientoFk = idmvto;
                                registroInventarioLin.Save();

                            }
                            else
                            {
                                // Here stock exceeds the serial count, so an exit of q4 units is
                                // posted with the next exit-regularization counter. Example: 3
                                // serials and stock 5 give an exit of 2.
                                departamento = ContadorCN.SiguienteContador(TipoContador.RegularizacionSalida, "__I", fechamvto.Year.ToString());
                                
                                string AlmOrigen = registro.AlmacenCodigo;
                                string NumAlbaranDestino = "";
                                string strPrecioCompraSinIva = registroproducto.ProductoPrecioVenta1SinIva.GetValueOrDefault().ToString();
                                string strPrecioCompraIva = registroproducto.ProductoPrecioVenta1.GetValueOrDefault().ToString();
                                string iva = "";
                                string SerieAlbaran = "";
                                string obsalbaran = "Regularización Sincronización Stock";
                                string[] trozosubica = new string[1];

                                // Same price strings as the entry branch; idmvto receives the id
                                // of the exit movement.
                                AlmacenCN.GenerarSalidaAlmacen(departamento, producto, AlmOrigen, SerieAlbaran, strPrecioCompraSinIva, strPrecioCompraIva, iva, NumAlbaranDestino, obsalbaran, q4, trozosubica, tipo_precio, fecha, DateTime.Now, out idmvto, AlmacenClass.enuOrigenMovimiento.RegularizacionSalida, "SALIDA", 0);
                                
                                BusinessObjects.ErpInventarioLineas registroInventarioLin = new BusinessObjects.ErpInventarioLineas();
                                registroInventarioLin.InventarioLineasInventarioFk = registroinv.InventarioCodigo;
                                AlmacenClass almacenclass = new AlmacenClass();
                                // Re-read after the exit, so it is the stock the exit left behind.
                                decimal cant = almacenclass.getStock(registro.AlmacenCodigo, System.DateTime.Now.Year.ToString(), producto).dStockReal;
                                registroInventarioLin.InventarioLineasCantidad = cant;
                                registroInventarioLin.InvertarioLineasFechaRecuento = System.DateTime.Now;
                                registroInventarioLin.InventarioLineasCodigo = producto;
                                registroInventarioLin.InventarioLineasGenerado = true;
                                registroInventarioLin.InventarioLineasDescripcion = registroproducto.ProductoDescripcion;
                                registroInventarioLin.InventarioLineasOrden = 1;
                                registroInventarioLin.InventarioLineasSeleccionado = true;
                                // For an exit the line's stock field adds the difference back.
                                // Example: re-read stock 3 after an exit of 2 records 5.
                                registroInventarioLin.InventarioLineasStock = cant + q4;
                                registroInventarioLin.InventarioLineasUserAlta = mainSGI.DependActual.ToString();




                                if (registroproducto != null)
                                {
                                    registroInventarioLin.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(registroproducto.ProductoCodigo, registroinv.InventarioCodAlmacenFk, TiposPrecioMvto.Ultimo, "");
                                    registroInventarioLin.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(registroproducto.ProductoCodigo, registroinv.InventarioCodAlmacenFk, TiposPrecioMvto.PrecioMedio, "");
                                    registroInventarioLin.InventarioLineasUbicacion = registroproducto.ProductoDescCorta;
                                    registroInventarioLin.InventarioLineasCodbarras = registroproducto.ProductoCodigoBarras;
                                    registroInventarioLin.InventarioLineasRefweb = registroproducto.ProductoReferenciaweb;
                                    // Same placeholder handling as in the entry branch: -1 is
                                    // replaced by the department of the first opening
                                    // regularization type, or becomes null.
                                    registroInventarioLin.InventarioLineasDepartamento = -1;


                                    BusinessObjects.ErpTipoRegularizacion regularizacioninfo = new BusinessObjects.ErpTipoRegularizacion();
                                    regularizacioninfo.Query.es.Top = 1;
                                    regularizacioninfo.Query.Where(regularizacioninfo.Query.TipoRegularizacionApertura.Equal(true));
                                    if (regularizacioninfo.Query.Load())
                                    {
                                        bool entrada = true;
                                        registroInventarioLin.InventarioLineasTipoId = regularizacioninfo.TipoRegularizacionId.GetValueOrDefault();
                                        registroInventarioLin.InvetarioLineasTipoNombre = regularizacioninfo.TipoRegularizacionNombre;
                                        registroInventarioLin.InventarioLineasDepartamento = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(registroinv.InventarioCodAlmacenFk, registroInventarioLin.InventarioLineasTipoId.GetValueOrDefault(), entrada ? 1 : 2);

                                    }
                                    if (registroInventarioLin.InventarioLineasDepartamento == -1)
                                        registroInventarioLin.InventarioLineasDepartamento = null;

                                    if (registroproducto.ProductoMarcaFk != null && registroproducto.ProductoMarcaFk.Trim() != "")
                                        registroInventarioLin.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(registroproducto.ProductoMarcaFk);






                                }

                                // The inventory line is saved with the exit movement's id.
                                registroInventarioLin.InventarioLineasMovimientoFk = idmvto;
                                registroInventarioLin.Save();

                            }

                        }
                         
                    }

                }
            }
            // Requerying after all warehouses are processed refreshes the grid and reruns the
            // mismatch check, which decides again which stock button is enabled.
            Realiza_Consulta();
        }

        /// <summary>
        /// Opens FrmPeticion as a modal dialog, disposes it once it closes, then requeries so the
        /// grid and the stock buttons reflect any change made there.
        /// </summary>
        private void btnnuevapeticion_Click(object sender, EventArgs e)
        {
            galriVik.Almacenes.FrmPeticion frm_peticion = new galriVik.Almacenes.FrmPeticion();
            frm_peticion.ShowDialog();
            frm_peticion.Dispose();
            Realiza_Consulta();
        }

        /// <summary>
        /// Fires whenever the current row changes, including when a requery replaces the list, so
        /// the purchase and sale panels always follow the current serial.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            busca_datos_compras_ventas();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

	}
}
