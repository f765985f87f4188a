/*
 * Shows the lines of one issued customer invoice in a read-only DevExpress grid and offers toolbar
 * actions on that invoice. The invoice id passed to the constructor is kept in id_factura. On
 * Load, the line collection is filled for that id and bound through bindingSource1 to gridView1.
 * Invoice-level actions (receipts, printing, document management, scanning, operation type) each
 * reload the header by primary key before they act. Line-level actions change the current row and
 * then save the whole line collection. Saved grid layouts are listed in a menu and restored from
 * stored bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using ControlFormulario;
using BusinessObjects;
using TiendaDatos;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Administracion;
using galriVik.Clientes;
using TiendaNegocio;
using System.IO;
using DevExpress.XtraGrid.Views.Base;


namespace galriVik.Facturas
{
	/// <summary>
	/// Form derived from FormBase. gradientPanel1, pannel3, lblTitulo and _cambiatitulo are used in
	/// InitializeComponent but not declared here, so they come from the base class.
	/// </summary>
	public class frmDetalleLineasFacturaNew : ControlFormulario.FormBase
	{
		

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTE_LINEASBindingNavigator;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton tsRecibos;
		private System.Windows.Forms.ToolStripButton btnfactura;
		private System.Windows.Forms.ToolStripButton btnGestDoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// The grid reads bindingSource1, which wraps erpFacturasEmitidasLineasCollection1. The
        /// view is set non-editable and read-only, so lines change only through the toolbar
        /// handlers that write to the collection and call Save.
        /// </summary>
        private DevExpress.XtraGrid.GridControl xtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Holds the lines of id_factura. It is reset and refilled on Load and persisted by the
        /// Save calls in the long-description and order handlers.
        /// </summary>
        private BusinessObjects.ErpFacturasEmitidasLineasCollection erpFacturasEmitidasLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCabeceraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcIva;
        private DevExpress.XtraGrid.Columns.GridColumn colDtoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colDescFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarras;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLinea;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton btnCambioOrden;
        private GridColumn colcantalq;
        /// <summary>
        /// Unbound decimal column captioned Cantidad. It shows CantAlquiler unless that value is
        /// null or 0, and then it falls back to Cantidad. For example, Cantidad 3 with CantAlquiler
        /// 0 shows 3, and Cantidad 3 with CantAlquiler 5 shows 5.
        /// </summary>
        private GridColumn colcantidadalquiler;
        private ToolStripButton btncambiatipo;
        private ToolStripButton btnescaner;
        private ToolStripButton btncarpetapersonal;
        /// <summary>
        /// Primary key of the invoice whose lines are shown. It is set once by the constructor and
        /// read by every handler, which reload the header from it each time instead of keeping a
        /// loaded copy.
        /// </summary>
        private int id_factura=0;
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so the
        /// null check in Dispose matters.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmDetalleLineasFacturaNew(int _id_facturafk)
		{
            id_factura = _id_facturafk;

            // Requerido para admitir el Diseñador de Windows Forms
            InitializeComponent();
        }


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not when disposing
			// is false.
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleLineasFacturaNew));
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRecibos = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.btnCambioOrden = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnescaner = new System.Windows.Forms.ToolStripButton();
            this.btncarpetapersonal = new System.Windows.Forms.ToolStripButton();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambiatipo = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.xtra = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpFacturasEmitidasLineasCollection1 = new BusinessObjects.ErpFacturasEmitidasLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCabeceraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumSeria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantalq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadalquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.xtra);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1055, 532);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.xtra, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1055, 33);
            this.lblTitulo.Text = "Líneas de detalle de la Factura";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1055, 532);
            // 
            // eRP_FACTURA_CLIENTE_LINEASBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.tsRecibos,
            this.btnfactura,
            this.btnCambioOrden,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripButton1,
            this.btnescaner,
            this.btncarpetapersonal,
            this.btnGestDoc,
            this.toolStripSeparator1,
            this.btncambiatipo,
            this.bSalir});
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Location = new System.Drawing.Point(0, 503);
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Name = "eRP_FACTURA_CLIENTE_LINEASBindingNavigator";
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Size = new System.Drawing.Size(1055, 29);
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.TabIndex = 28;
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tsRecibos
            // 
            this.tsRecibos.Image = global::galriVik.Resource22.edit_find;
            this.tsRecibos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRecibos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRecibos.Name = "tsRecibos";
            this.tsRecibos.Size = new System.Drawing.Size(108, 26);
            this.tsRecibos.Text = "F5 Ver Recibos";
            this.tsRecibos.Click += new System.EventHandler(this.tsRecibos_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = global::galriVik.Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // btnCambioOrden
            // 
            this.btnCambioOrden.Image = global::galriVik.Resource22.format_justify_left;
            this.btnCambioOrden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCambioOrden.Name = "btnCambioOrden";
            this.btnCambioOrden.Size = new System.Drawing.Size(108, 26);
            this.btnCambioOrden.Text = "Cambiar Orden";
            this.btnCambioOrden.Click += new System.EventHandler(this.btnCambioOrden_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(197, 26);
            this.toolStripButton1.Text = "Ver/Editar Descripción Ampliada";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnescaner
            // 
            this.btnescaner.Image = global::galriVik.Resource22.btnescaner;
            this.btnescaner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnescaner.Name = "btnescaner";
            this.btnescaner.Size = new System.Drawing.Size(120, 26);
            this.btnescaner.Text = "F1 Añadir Escaner";
            this.btnescaner.Click += new System.EventHandler(this.btnescaner_Click);
            // 
            // btncarpetapersonal
            // 
            this.btncarpetapersonal.Image = ((System.Drawing.Image)(resources.GetObject("btncarpetapersonal.Image")));
            this.btncarpetapersonal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncarpetapersonal.Name = "btncarpetapersonal";
            this.btncarpetapersonal.Size = new System.Drawing.Size(185, 20);
            this.btncarpetapersonal.Text = "F2 Añadir de Carpeta Personal";
            this.btncarpetapersonal.Click += new System.EventHandler(this.btncarpetapersonal_Click);
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = global::galriVik.Properties.Resources.document_open;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(156, 20);
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btncambiatipo
            // 
            this.btncambiatipo.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.btncambiatipo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiatipo.Name = "btncambiatipo";
            this.btncambiatipo.Size = new System.Drawing.Size(172, 20);
            this.btncambiatipo.Text = "Cambiar Tipo de Operación";
            this.btncambiatipo.Click += new System.EventHandler(this.btncambiatipo_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // xtra
            // 
            this.xtra.DataSource = this.bindingSource1;
            this.xtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra.Location = new System.Drawing.Point(0, 33);
            this.xtra.MainView = this.gridView1;
            this.xtra.Name = "xtra";
            this.xtra.Size = new System.Drawing.Size(1055, 470);
            this.xtra.TabIndex = 31;
            this.xtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.xtra.Load += new System.EventHandler(this.xtra_Load);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpFacturasEmitidasLineasCollection1;
            // 
            // erpFacturasEmitidasLineasCollection1
            // 
            this.erpFacturasEmitidasLineasCollection1.AllowDelete = true;
            this.erpFacturasEmitidasLineasCollection1.AllowEdit = true;
            this.erpFacturasEmitidasLineasCollection1.AllowNew = true;
            this.erpFacturasEmitidasLineasCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasEmitidasLineasCollection1.Filter = "";
            this.erpFacturasEmitidasLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasEmitidasLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdLinea,
            this.colIdCabeceraFk,
            this.colCodArticulo,
            this.colDescripcion,
            this.colLoteProducto,
            this.colNumSeria,
            this.colPrecio,
            this.colPrecioCosto,
            this.colCantidad,
            this.colPorcDto,
            this.colPorcIva,
            this.colDtoCantidad,
            this.colCodFamilia,
            this.colDescFamilia,
            this.colAlmacen,
            this.colAlmacenNombre,
            this.colOrden,
            this.colCodBarras,
            this.colPrecioIva,
            this.colCuotaIva,
            this.colCuotaIvaTotal,
            this.colTotal,
            this.colTotalLinea,
            this.colcantalq,
            this.colcantidadalquiler});
            this.gridView1.GridControl = this.xtra;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colIdLinea
            // 
            this.colIdLinea.FieldName = "IdLinea";
            this.colIdLinea.Name = "colIdLinea";
            // 
            // colIdCabeceraFk
            // 
            this.colIdCabeceraFk.FieldName = "IdCabeceraFk";
            this.colIdCabeceraFk.Name = "colIdCabeceraFk";
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 1;
            this.colCodArticulo.Width = 65;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 281;
            // 
            // colLoteProducto
            // 
            this.colLoteProducto.FieldName = "LoteProducto";
            this.colLoteProducto.Name = "colLoteProducto";
            // 
            // colNumSeria
            // 
            this.colNumSeria.FieldName = "NumSeria";
            this.colNumSeria.Name = "colNumSeria";
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 4;
            this.colPrecio.Width = 65;
            // 
            // colPrecioCosto
            // 
            this.colPrecioCosto.FieldName = "PrecioCosto";
            this.colPrecioCosto.Name = "colPrecioCosto";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Width = 69;
            // 
            // colPorcDto
            // 
            this.colPorcDto.Caption = "% DTO";
            this.colPorcDto.FieldName = "PorcDto";
            this.colPorcDto.Name = "colPorcDto";
            this.colPorcDto.Visible = true;
            this.colPorcDto.VisibleIndex = 5;
            this.colPorcDto.Width = 54;
            // 
            // colPorcIva
            // 
            this.colPorcIva.Caption = "% IVA";
            this.colPorcIva.FieldName = "PorcIva";
            this.colPorcIva.Name = "colPorcIva";
            this.colPorcIva.Visible = true;
            this.colPorcIva.VisibleIndex = 7;
            this.colPorcIva.Width = 59;
            // 
            // colDtoCantidad
            // 
            this.colDtoCantidad.FieldName = "DtoCantidad";
            this.colDtoCantidad.Name = "colDtoCantidad";
            // 
            // colCodFamilia
            // 
            this.colCodFamilia.FieldName = "CodFamilia";
            this.colCodFamilia.Name = "colCodFamilia";
            // 
            // colDescFamilia
            // 
            this.colDescFamilia.FieldName = "DescFamilia";
            this.colDescFamilia.Name = "colDescFamilia";
            // 
            // colAlmacen
            // 
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            // 
            // colAlmacenNombre
            // 
            this.colAlmacenNombre.FieldName = "AlmacenNombre";
            this.colAlmacenNombre.Name = "colAlmacenNombre";
            // 
            // colOrden
            // 
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Visible = true;
            this.colOrden.VisibleIndex = 0;
            this.colOrden.Width = 38;
            // 
            // colCodBarras
            // 
            this.colCodBarras.FieldName = "CodBarras";
            this.colCodBarras.Name = "colCodBarras";
            // 
            // colPrecioIva
            // 
            this.colPrecioIva.FieldName = "PrecioIva";
            this.colPrecioIva.Name = "colPrecioIva";
            this.colPrecioIva.Visible = true;
            this.colPrecioIva.VisibleIndex = 8;
            this.colPrecioIva.Width = 122;
            // 
            // colCuotaIva
            // 
            this.colCuotaIva.FieldName = "CuotaIva";
            this.colCuotaIva.Name = "colCuotaIva";
            // 
            // colCuotaIvaTotal
            // 
            this.colCuotaIvaTotal.FieldName = "CuotaIvaTotal";
            this.colCuotaIvaTotal.Name = "colCuotaIvaTotal";
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            this.colTotal.Width = 94;
            // 
            // colTotalLinea
            // 
            this.colTotalLinea.Caption = "Total IVA";
            this.colTotalLinea.FieldName = "TotalLinea";
            this.colTotalLinea.Name = "colTotalLinea";
            this.colTotalLinea.Visible = true;
            this.colTotalLinea.VisibleIndex = 9;
            this.colTotalLinea.Width = 129;
            // 
            // colcantalq
            // 
            this.colcantalq.Caption = "Cantidad alquiler";
            this.colcantalq.FieldName = "CantAlquiler";
            this.colcantalq.Name = "colcantalq";
            // 
            // colcantidadalquiler
            // 
            this.colcantidadalquiler.Caption = "Cantidad";
            this.colcantidadalquiler.FieldName = "colcantidadalquiler";
            this.colcantidadalquiler.Name = "colcantidadalquiler";
            this.colcantidadalquiler.UnboundExpression = "Iif(IsNull([CantAlquiler])  Or [CantAlquiler]== 0  ,[Cantidad]  , [CantAlquiler])" +
    "";
            this.colcantidadalquiler.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colcantidadalquiler.Visible = true;
            this.colcantidadalquiler.VisibleIndex = 3;
            // 
            // frmDetalleLineasFacturaNew
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 532);
            this.Name = "frmDetalleLineasFacturaNew";
            this.Titulo = "Líneas de detalle de la Factura";
            this.Load += new System.EventHandler(this.frmDetalleLineasFacturaNew_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDetalleLineasFacturaNew_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTE_LINEASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        
		#region opciones
      private void frmDetalleLineasFacturaNew_Load(object sender, System.EventArgs e)
        {
            

                // QueryReset runs before CustomCargaLineas fills the collection with the lines of
                // id_factura. ResetBindings(false) then tells the grid the list contents changed
                // while the schema stayed the same.
                erpFacturasEmitidasLineasCollection1.QueryReset();
                erpFacturasEmitidasLineasCollection1.CustomCargaLineas(id_factura);
                bindingSource1.ResetBindings(false);

        }

        

	

     	 
		private void bSalir_Click(object sender, System.EventArgs e)
		{            
            this.Close();		
		}

      
        /// <summary>
        /// Opens the receipts list only when the header loads and FacturasCN reports generated
        /// receipts for its series, number and fiscal year. Otherwise a message tells the user to
        /// generate them from the due-dates option. NumeroFactura.Value throws if the stored number
        /// is null. The list opens non-modally, so this form stays usable while it is open.
        /// </summary>
        private void tsRecibos_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            if (fac.LoadByPrimaryKey(id_factura))
            {
                bool bcontinuar = true;
               
                bcontinuar = FacturasCN.tiene_recibos_generados(fac.SerieFactura, fac.NumeroFactura.Value, fac.EjercicioFactura.ToString());
                if (bcontinuar)
                {

                    frmListadoRecibos listado = new frmListadoRecibos(fac.NumeroFactura.Value, fac.SerieFactura, fac.EjercicioFactura.ToString(), fac.CodCliente.ToString(), -1);
                   listado.Show();
                }
                else
                {
                   
                    System.Windows.Forms.MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                }

            }



        }

	

        

        #endregion

       
        /// <summary>
        /// Loads the invoice with its branch data into a collection and, only if that succeeds,
        /// binds it to the InformeFacturaCliente report. The first row supplies the client code and
        /// the document-management fields. The label is built as Serie-Numero/Ejercicio; for
        /// example, series B, number 42, year 5 gives "Factura B-42/5". The dialog is modal, so
        /// Dispose runs only after it closes.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpFacturasEmitidasCollection c = new  BusinessObjects.ErpFacturasEmitidasCollection();
            if(c.CustomCargaFactura_y_Delegaciones_por_id(id_factura))
            {
  InformeFacturaCliente informe = new InformeFacturaCliente();
            informe.DataSource = c;
            ImprimirInforme frminf = new ImprimirInforme(informe, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura( EmpresaData.Empresa));
            frminf.Cod_clientes.Add(c[0].CodCliente.ToString());
            frminf.id_doc_documental = c[0].IdFactura.GetValueOrDefault();
            frminf.tipo_doc_documental = "FACTUCLI";
            frminf.texto_documental = "Factura "+ c[0].SerieFactura  + "-" + c[0].NumeroFactura.GetValueOrDefault().ToString() + "/" + c[0].EjercicioFactura.GetValueOrDefault().ToString();

            frminf. ShowDialog();
            frminf.Dispose();
            }

            

        }

        /// <summary>
        /// Opens the document manager for this invoice under type FACTUCLI, titled with
        /// Serie-Numero/Ejercicio. Nothing happens if the header cannot be loaded.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            if(fac.LoadByPrimaryKey(id_factura))
            {
                frmGestionDocumental frm = new frmGestionDocumental("Documentos de la Factura :" + fac.SerieFactura + "-" + fac.NumeroFactura.Value.ToString() + "/" + fac.EjercicioFactura.ToString(), "FACTUCLI", fac.IdFactura.Value);
                frm.ShowDialog();
                frm.Dispose();

            }


        }

        

      

        /// <summary>
        /// Edits the long description of the focused line in the rich text editor. Only when the
        /// editor returns OK is the text copied back and the collection saved. If GetFocusedRow
        /// returns null, nothing happens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ErpFacturasEmitidasLineas l = (ErpFacturasEmitidasLineas)gridView1.GetFocusedRow();
            if (l != null)
            {
                galriVik.Genericas.frmRichEditor frmRichEditor = new galriVik.Genericas.frmRichEditor(l.DescripcionLarga, true);
                if (frmRichEditor.ShowDialog(this) == DialogResult.OK)
                {
                    l.DescripcionLarga = frmRichEditor.contenido;
                    erpFacturasEmitidasLineasCollection1.Save();
                }
            }
        }

        /// <summary>
        /// Runs when the grid loads. It fills the Cargar vista menu with saved layouts, each item
        /// wired to listaConfiguraciones_Click_1, and then passes the same menu and handler to
        /// cargarCondefecto.
        /// </summary>
        private void xtra_Load(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);
        }

        /// <summary>
        /// The clicked item's Tag carries the layout id. A null Tag does nothing, and an empty Tag
        /// only clears every check mark. Otherwise the stored layout is restored into gridView1,
        /// the optional row height is applied, and only the clicked item is left checked. A
        /// non-numeric Tag makes Int32.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem opt;
            opt = (ToolStripMenuItem)sender;
            if (opt.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (opt.Tag.ToString() != "")
                {
                    
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA erpUsuariotableAd = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDsq = new UsuarioDS();
                    erpUsuariotableAd.FillByLogin(usuarioDsq.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configDs = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configDs, Int32.Parse(opt.Tag.ToString()));

                    // Rows[0] assumes ObtenerConfiguracion returned a row for the id. The column
                    // holds the serialized layout as a byte array, which RestoreLayoutFromStream
                    // reads from the start of the stream.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])configDs.ERP_CONFIGURACION_REJILLA.Rows[0][configDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).RestoreLayoutFromStream(stream);

                    BusinessObjects.ErpConfiguracionRejilla configc = new BusinessObjects.ErpConfiguracionRejilla();
                    if (configc.LoadByPrimaryKey(Int32.Parse(opt.Tag.ToString())))
                    {
                        // Row height is stored apart from the layout. When present, the same value
                        // sets both row and footer height; for example, 30 sets both to 30.
                        if (configc.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = configc.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configc.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                

                    opt.Checked = true;

                }



            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Saves the current layout through guardaRegilla, passing the same menu and click handler
        /// that xtra_Load uses.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Acts only when at least one row is selected, and edits bindingSource1.Current.
        /// </summary>
        private void btnCambioOrden_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount>0)
            {
                BusinessObjects.ErpFacturasEmitidasLineas lin = (ErpFacturasEmitidasLineas)bindingSource1.Current;


                // The input box is prefilled with the current Orden, or left empty when Orden has
                // no value.
                string sorden="";
                if (lin.Orden.HasValue)
                {
                   sorden= lin.Orden.ToString();
                }
                 
                string orden=galriVik.Genericas.InputBox.showInputBox("Orden Línea","Introduzca el Orden de la línea",sorden,10,true,false,false,false);
                int iorden = lin.Orden.GetValueOrDefault();
                // If the input is null, the old Orden is kept and still saved. If parsing fails, a
                // message is shown and nothing is saved. For example, Orden 3 with input "7"
                // stores 7, while input "x" leaves 3.
                if (orden != null)
                {
                    try
                    {
                        iorden = Int32.Parse(orden);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("El orden introducido es incorrecto");
                        return;
                    }
                }
                lin.Orden = iorden;
                erpFacturasEmitidasLineasCollection1.Save();
                // Refreshes the grid so the new Orden appears after the save.
                bindingSource1.ResetBindings(false);

                
            }
        }

        /// <summary>
        /// A missing TipoOpera is passed to the dialog as 0. The header takes the dialog's tipo_dev
        /// and is saved only when the dialog returns OK. The dialog is disposed either way.
        /// </summary>
        private void btncambiatipo_Click(object sender, EventArgs e)
        {
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            if (fac.LoadByPrimaryKey(id_factura))
            {
                int opera = fac.TipoOpera.GetValueOrDefault();
                galriVik.Facturas.frmcambiatipoopera f = new frmcambiatipoopera( opera);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    fac.TipoOpera = f.tipo_dev;
                    fac.Save();
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Reached from the button or F1. Opens the import form for this invoice under FACTUCLI
        /// with the flag set to true; btncarpetapersonal_Click differs only by passing false.
        /// </summary>
        private void btnescaner_Click(object sender, EventArgs e)
        {
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            if (fac.LoadByPrimaryKey(id_factura))
            {
                frmImportarGestionDocumental frm = new frmImportarGestionDocumental(fac.IdFactura.Value,"FACTUCLI" ,true);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void btncarpetapersonal_Click(object sender, EventArgs e)
        {
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            if (fac.LoadByPrimaryKey(id_factura))
            {
                frmImportarGestionDocumental frm = new frmImportarGestionDocumental(fac.IdFactura.Value,"FACTUCLI" ,false);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// F1 and F2 call the scanner and personal-folder handlers, and Escape closes the form.
        /// Each of these keys is marked handled, and any other key is left alone here.
        /// </summary>
        private void frmDetalleLineasFacturaNew_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled=true;
                this.btnescaner_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.F2)
            {
                e.Handled=true;
                this.btncarpetapersonal_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();

            }
  

        }
        }
	
    }
