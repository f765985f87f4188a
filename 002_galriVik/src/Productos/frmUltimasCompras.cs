/*
 * Shows the latest purchase-delivery lines for one article code in a read-only grid and lets the
 * user save, pick and reload grid layouts. On load the form fills the layout menu, applies the
 * default layout, selects "10" in the count list and runs the same query as the refresh button.
 * The refresh step loads the lines into the bound collection and rebuilds Id_Cabeceras, an array
 * of header ids kept in the collection's order. The cell-drawing handler reads that array to show
 * the supplier and date of each line's header, so the array must be rebuilt whenever the
 * collection is reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocioAlmacen;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using galriVik.Configuracion;
using DevExpress.Skins;
using galriVik.Familias;

namespace galriVik.Productos
{
    /// <summary>
    /// Esta ventana muestra las últimas compras efectuadas por el artículo proporcionado
    /// </summary>
    public class frmUltimasCompras : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        /// <summary>
        /// Data source of gridControl1; each reload through button1_Click replaces its contents and
        /// with them the row order that Id_Cabeceras mirrors.
        /// </summary>
        private BusinessObjects.ErpAlbProvLineasCollection erpAlbProvLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAlbProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAtributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAtributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCaracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCaracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaFechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaArticuloDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdlote;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPedidoLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Unbound column with no data of its own; its text is written per cell in
        /// gridView1_CustomDrawCell from the line's header.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn proveedor;
        /// <summary>
        /// Unbound date column filled the same way as proveedor, from the header date returned for
        /// the line.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Fecha;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem bSelector;
        private ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaDescAnidados;
        /// <summary>
        /// Has no FieldName, so it binds to nothing; its text comes only from the order-line lookup
        /// in gridView1_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn desc_anidados;

        /// <summary>
        /// El artículo a buscar
        /// </summary>
        string cod_producto = "";

        /// <summary>
        /// Cuántas líneas a buscar con la compra del artículo
        /// </summary>
        int cuantos = 0;
        /// <summary>
        /// Id's de las cabeceras
        /// </summary>
        int[] Id_Cabeceras = null;

        /// <summary>
        /// Para guardar el identificador de la rejilla.
        /// </summary>
        string id_Rejilla = "";

        /// <summary>
        /// El query que tiene los últimos albaranes proporcionados
        /// </summary>
        ErpAlbProvLineasQuery l = new ErpAlbProvLineasQuery("L");

        private System.ComponentModel.IContainer components = null;




        /// <summary>
        ///     Pasa como parámetros el producto del que buscar sus últimas compras
        /// </summary>
        /// <param name="_cod_producto"></param>
        /// <remarks>
        /// Pasa como parámetros el producto del que buscar sus últimas compras
        /// 
        /// </remarks>
        public frmUltimasCompras(string _cod_producto)
        {
            // Stored before the designer code runs; the Load handler later uses it both for the
            // title and as the query key.
            cod_producto = _cod_producto;
            InitializeComponent();
        }

        private void frmUltimasCompras_Load(object sender, EventArgs e)
        {
            // Builds the "Cargar vista" submenu from the saved layouts, wiring every entry to
            // listaConfiguraciones_Click_1 so choosing one restores it.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            // Applies the layout marked as default through the same handler, before any data is
            // loaded.
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            // The combo box is a DropDownList, so setting its Text selects the matching "10" item;
            // button1_Click reads SelectedItem and needs an item to be selected.
            comboBox1.Text = "10";
            lblTitulo.Text = "Últimas compras del artículo : " + cod_producto;
            // Runs the refresh directly so the grid is already filled when the form appears.
            button1_Click(sender, new EventArgs());

        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem.ToString() == "Todos") l = AlbaranProveedorCN.Devuelve_ultimas_Compras_Articulo(cod_producto, -1);
            else l = AlbaranProveedorCN.Devuelve_ultimas_Compras_Articulo(cod_producto, Convert.ToInt16(comboBox1.SelectedItem));
            // Replaces the grid's data with the query result; the grid sees it through its
            // DataSource binding.
            erpAlbProvLineasCollection1.Load(l);

            gridView1.RefreshData();

            // Resizes the array to the new line count so that index i holds the header id of the
            // i-th loaded line; e.g. 25 lines give indexes 0 to 24.
            Array.Resize(ref Id_Cabeceras, Convert.ToInt16(erpAlbProvLineasCollection1.Count));
            int i = 0;
            foreach (BusinessObjects.ErpAlbProvLineas j in erpAlbProvLineasCollection1)
            {
                Id_Cabeceras[i] = Convert.ToInt32(j.APLineaAlbProveedorFk);
                i++;
            }
        }

        /// <summary>
        /// Fills the three computed columns while painting, so it runs again for every visible cell
        /// each time the grid repaints.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            string vcodproveedor = "";
            System.DateTime vfechafactura = System.DateTime.Now;
            if (e.Column == Fecha)
            {
                // Maps the row handle back to its position in the collection, so sorting or
                // grouping in the grid still picks the right header; e.g. if the third loaded line
                // is shown first, handle 0 gives index 2 and Id_Cabeceras[2]. The header date and
                // supplier code come back through the ref arguments.
                TiendaNegocio.AlbaranProveedorCN.Devuelve_Datos_Cabecera(Id_Cabeceras[gridView1.GetDataSourceRowIndex(e.RowHandle)], ref vfechafactura, ref vcodproveedor);
                // The "d" format shows the short date pattern of the current culture.
                e.DisplayText = vfechafactura.ToString("d");
            }
            if (e.Column == proveedor)
            {
                // Makes the same header lookup as the date column, then shows only the supplier
                // code.
                TiendaNegocio.AlbaranProveedorCN.Devuelve_Datos_Cabecera(Id_Cabeceras[gridView1.GetDataSourceRowIndex(e.RowHandle)], ref vfechafactura, ref vcodproveedor);
                e.DisplayText = vcodproveedor;
            }
            if (e.Column == desc_anidados)
            {
                int PedidoLineaId = 0;
                try
                {
                    // Reads the order-line id from the hidden column; if the value is missing,
                    // unboxing to Int32 throws and the empty catch leaves the cell with its
                    // default text.
                    PedidoLineaId = (Int32)gridView1.GetRowCellValue(e.RowHandle, colAPLineaPedidoLineaId);

                    // The nested discounts come back separated by '|', which is shown as '/'; e.g.
                    // "10|5" is displayed as "10/5".
                    e.DisplayText = AlbaranProveedorCN.devuelve_dto_anidados_pedido_prov(PedidoLineaId).Replace('|', '/');
                }
                catch 
                {                    
                }
                


            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form; this handler is the one wired to the "Salir" button.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout, passing the same submenu and handler as the Load step
            // so saved layouts can be chosen later.
            Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

       

        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so hidden fields such as PedidoLineaId can be shown
            // or hidden.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Each submenu entry keeps its layout id as text in Tag; a null Tag is ignored, and an
        /// empty Tag unchecks every entry but loads nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem itemSeleccionado = (ToolStripMenuItem)sender;

            //--> Se recorren los elementos del menu desplegable para poner a false a todos los que no estan seleccionados.
            if (itemSeleccionado.Tag != null)
            {
                // Unchecks every entry first, so only the entry that loads correctly ends up
                // checked.
                foreach (ToolStripMenuItem toolMenu in listaConfiguraciones.DropDownItems)
                {
                    toolMenu.Checked = false;
                }
                //--> Sólo se carga la configuración si se ha seleccionado un elemento. 

                if (itemSeleccionado.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.ERP_USUARIOTableAdapter adapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsLogin = new UsuarioDS();
                    adapter.FillByLogin(dsLogin.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    // Reads the saved layout whose id is in the entry's Tag.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(itemSeleccionado.Tag.ToString()));

                    // Uses the first row returned and turns its stored XML bytes into a stream
                    // that the grid reads to restore columns, order and widths.
                    System.IO.MemoryStream memoria = new MemoryStream((Byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memoria);

                    //--> Si existen datos de altura de filas, se carga el nuevo tamaño en la rejilla. 
                    ErpConfiguracionRejilla conRejilla = new ErpConfiguracionRejilla();
                    // Loads the same layout id again through the business object to read its
                    // optional row height.
                    if (conRejilla.LoadByPrimaryKey(int.Parse(itemSeleccionado.Tag.ToString())))
                    {
                        if (conRejilla.ConfiguracionRejillaRow != null)
                        {
                            // The single stored value sets both the row height and the footer
                            // height.
                            gridView1.RowHeight = conRejilla.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = conRejilla.ConfiguracionRejillaRow.Value;
                        }
                    }


                    // Marked as checked only after the layout has been restored.
                    itemSeleccionado.Checked = true;
                }
            }
        }
        #region Constructores y destructores

        /// <summary>
        /// Libera los recursos usados por la clase.
        /// </summary>
        /// <remarks>
        /// Libera los recursos usados por la clase.
        /// 
        /// </remarks>
        protected override void Dispose( bool disposing )
            {
            // Releases components only when called from Dispose and the container exists, then
            // lets the base form release its own resources.
            if( disposing && ( components != null ) )
                {
                components.Dispose();
                }
            base.Dispose( disposing );
            } 


        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Este método se muestra dentro del constructor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUltimasCompras));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.erpAlbProvLineasCollection1 = new BusinessObjects.ErpAlbProvLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAPLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAlbProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAtributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAtributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCaracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCaracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaDescAnidados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaFechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaArticuloDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPedidoLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.proveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.desc_anidados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(560, 334);
            this.gradientPanel1.Controls.SetChildIndex(this.panelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(560, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(560, 334);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.comboBox1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 33);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 43);
            this.panelControl1.TabIndex = 31;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(289, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "refrescar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "Todos"});
            this.comboBox1.Location = new System.Drawing.Point(110, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(156, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Listar los últimos :";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpAlbProvLineasCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 258);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // erpAlbProvLineasCollection1
            // 
            this.erpAlbProvLineasCollection1.AllowDelete = true;
            this.erpAlbProvLineasCollection1.AllowEdit = true;
            this.erpAlbProvLineasCollection1.AllowNew = true;
            this.erpAlbProvLineasCollection1.EnableHierarchicalBinding = true;
            this.erpAlbProvLineasCollection1.Filter = "";
            this.erpAlbProvLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbProvLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAPLineaId,
            this.colAPLineaAlbProveedorFk,
            this.colAPLineaCodArticulo,
            this.colAPLineaAtributo1,
            this.colAPLineaAtributo2,
            this.colAPLineaCaracteristica1,
            this.colAPLineaCaracteristica2,
            this.colAPLineaLoteProducto,
            this.colAPLineaPrecio,
            this.colAPLineaCantidad,
            this.colAPLineaPorcDto,
            this.colAPLineaPorcIVA,
            this.colAPLineaTotal,
            this.colAPLineaDescAnidados,
            this.colAPLineaCodAlmacen,
            this.colAPLineaRowVersion,
            this.colAPLineaFechaCaducidad,
            this.colAPLineaMovimientoFk,
            this.colAPLineaDctoLineal,
            this.colAPLineaArticuloDescripcion,
            this.colAPLineaProdatributo1Nombre,
            this.colAPLineaProdatributo2Nombre,
            this.colAPLineaProdCaracteristica1Nombre,
            this.colAPLineaProdCaracteristica2Nombre,
            this.colAPLineaProdcodFamilia,
            this.colAPLineaProdFamiliaDescripcion,
            this.colAPLineaAlmacenNombre,
            this.colAPLineaProdcaduca,
            this.colAPLineaProdlote,
            this.colAPLineaProdtallaColor,
            this.colAPLineaOrden,
            this.colAPLineaProdNumSerie,
            this.colAPLineaCuotaIva,
            this.colAPLineaCuotaIvaTotal,
            this.colAPLineaPrecioIva,
            this.colAPLineaTotalIva,
            this.colAPLineaPedidoLineaId,
            this.gridColumn1,
            this.proveedor,
            this.Fecha,
            this.desc_anidados});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colAPLineaId
            // 
            this.colAPLineaId.FieldName = "APLineaId";
            this.colAPLineaId.Name = "colAPLineaId";
            // 
            // colAPLineaAlbProveedorFk
            // 
            this.colAPLineaAlbProveedorFk.FieldName = "APLineaAlbProveedorFk";
            this.colAPLineaAlbProveedorFk.Name = "colAPLineaAlbProveedorFk";
            // 
            // colAPLineaCodArticulo
            // 
            this.colAPLineaCodArticulo.FieldName = "APLineaCodArticulo";
            this.colAPLineaCodArticulo.Name = "colAPLineaCodArticulo";
            // 
            // colAPLineaAtributo1
            // 
            this.colAPLineaAtributo1.FieldName = "APLineaAtributo1";
            this.colAPLineaAtributo1.Name = "colAPLineaAtributo1";
            // 
            // colAPLineaAtributo2
            // 
            this.colAPLineaAtributo2.FieldName = "APLineaAtributo2";
            this.colAPLineaAtributo2.Name = "colAPLineaAtributo2";
            // 
            // colAPLineaCaracteristica1
            // 
            this.colAPLineaCaracteristica1.FieldName = "APLineaCaracteristica1";
            this.colAPLineaCaracteristica1.Name = "colAPLineaCaracteristica1";
            // 
            // colAPLineaCaracteristica2
            // 
            this.colAPLineaCaracteristica2.FieldName = "APLineaCaracteristica2";
            this.colAPLineaCaracteristica2.Name = "colAPLineaCaracteristica2";
            // 
            // colAPLineaLoteProducto
            // 
            this.colAPLineaLoteProducto.FieldName = "APLineaLoteProducto";
            this.colAPLineaLoteProducto.Name = "colAPLineaLoteProducto";
            // 
            // colAPLineaPrecio
            // 
            this.colAPLineaPrecio.Caption = "Precio";
            this.colAPLineaPrecio.FieldName = "APLineaPrecio";
            this.colAPLineaPrecio.Name = "colAPLineaPrecio";
            this.colAPLineaPrecio.Visible = true;
            this.colAPLineaPrecio.VisibleIndex = 2;
            this.colAPLineaPrecio.Width = 85;
            // 
            // colAPLineaCantidad
            // 
            this.colAPLineaCantidad.Caption = "Cant.";
            this.colAPLineaCantidad.FieldName = "APLineaCantidad";
            this.colAPLineaCantidad.Name = "colAPLineaCantidad";
            this.colAPLineaCantidad.Visible = true;
            this.colAPLineaCantidad.VisibleIndex = 5;
            this.colAPLineaCantidad.Width = 84;
            // 
            // colAPLineaPorcDto
            // 
            this.colAPLineaPorcDto.Caption = "% Dto.";
            this.colAPLineaPorcDto.FieldName = "APLineaPorcDto";
            this.colAPLineaPorcDto.Name = "colAPLineaPorcDto";
            this.colAPLineaPorcDto.Visible = true;
            this.colAPLineaPorcDto.VisibleIndex = 3;
            this.colAPLineaPorcDto.Width = 91;
            // 
            // colAPLineaPorcIVA
            // 
            this.colAPLineaPorcIVA.FieldName = "APLineaPorcIVA";
            this.colAPLineaPorcIVA.Name = "colAPLineaPorcIVA";
            // 
            // colAPLineaTotal
            // 
            this.colAPLineaTotal.FieldName = "APLineaTotal";
            this.colAPLineaTotal.Name = "colAPLineaTotal";
            // 
            // colAPLineaDescAnidados
            // 
            this.colAPLineaDescAnidados.Caption = "% Dto. Anid.";
            this.colAPLineaDescAnidados.FieldName = "APLineaDescAnidados";
            this.colAPLineaDescAnidados.Name = "colAPLineaDescAnidados";
            // 
            // colAPLineaCodAlmacen
            // 
            this.colAPLineaCodAlmacen.FieldName = "APLineaCodAlmacen";
            this.colAPLineaCodAlmacen.Name = "colAPLineaCodAlmacen";
            // 
            // colAPLineaRowVersion
            // 
            this.colAPLineaRowVersion.FieldName = "APLineaRowVersion";
            this.colAPLineaRowVersion.Name = "colAPLineaRowVersion";
            // 
            // colAPLineaFechaCaducidad
            // 
            this.colAPLineaFechaCaducidad.FieldName = "APLineaFechaCaducidad";
            this.colAPLineaFechaCaducidad.Name = "colAPLineaFechaCaducidad";
            // 
            // colAPLineaMovimientoFk
            // 
            this.colAPLineaMovimientoFk.FieldName = "APLineaMovimientoFk";
            this.colAPLineaMovimientoFk.Name = "colAPLineaMovimientoFk";
            // 
            // colAPLineaDctoLineal
            // 
            this.colAPLineaDctoLineal.FieldName = "APLineaDctoLineal";
            this.colAPLineaDctoLineal.Name = "colAPLineaDctoLineal";
            // 
            // colAPLineaArticuloDescripcion
            // 
            this.colAPLineaArticuloDescripcion.FieldName = "APLineaArticuloDescripcion";
            this.colAPLineaArticuloDescripcion.Name = "colAPLineaArticuloDescripcion";
            // 
            // colAPLineaProdatributo1Nombre
            // 
            this.colAPLineaProdatributo1Nombre.FieldName = "APLineaProdatributo1Nombre";
            this.colAPLineaProdatributo1Nombre.Name = "colAPLineaProdatributo1Nombre";
            // 
            // colAPLineaProdatributo2Nombre
            // 
            this.colAPLineaProdatributo2Nombre.FieldName = "APLineaProdatributo2Nombre";
            this.colAPLineaProdatributo2Nombre.Name = "colAPLineaProdatributo2Nombre";
            // 
            // colAPLineaProdCaracteristica1Nombre
            // 
            this.colAPLineaProdCaracteristica1Nombre.FieldName = "APLineaProdCaracteristica1Nombre";
            this.colAPLineaProdCaracteristica1Nombre.Name = "colAPLineaProdCaracteristica1Nombre";
            // 
            // colAPLineaProdCaracteristica2Nombre
            // 
            this.colAPLineaProdCaracteristica2Nombre.FieldName = "APLineaProdCaracteristica2Nombre";
            this.colAPLineaProdCaracteristica2Nombre.Name = "colAPLineaProdCaracteristica2Nombre";
            // 
            // colAPLineaProdcodFamilia
            // 
            this.colAPLineaProdcodFamilia.FieldName = "APLineaProdcodFamilia";
            this.colAPLineaProdcodFamilia.Name = "colAPLineaProdcodFamilia";
            // 
            // colAPLineaProdFamiliaDescripcion
            // 
            this.colAPLineaProdFamiliaDescripcion.FieldName = "APLineaProdFamiliaDescripcion";
            this.colAPLineaProdFamiliaDescripcion.Name = "colAPLineaProdFamiliaDescripcion";
            // 
            // colAPLineaAlmacenNombre
            // 
            this.colAPLineaAlmacenNombre.FieldName = "APLineaAlmacenNombre";
            this.colAPLineaAlmacenNombre.Name = "colAPLineaAlmacenNombre";
            // 
            // colAPLineaProdcaduca
            // 
            this.colAPLineaProdcaduca.FieldName = "APLineaProdcaduca";
            this.colAPLineaProdcaduca.Name = "colAPLineaProdcaduca";
            // 
            // colAPLineaProdlote
            // 
            this.colAPLineaProdlote.FieldName = "APLineaProdlote";
            this.colAPLineaProdlote.Name = "colAPLineaProdlote";
            // 
            // colAPLineaProdtallaColor
            // 
            this.colAPLineaProdtallaColor.FieldName = "APLineaProdtallaColor";
            this.colAPLineaProdtallaColor.Name = "colAPLineaProdtallaColor";
            // 
            // colAPLineaOrden
            // 
            this.colAPLineaOrden.FieldName = "APLineaOrden";
            this.colAPLineaOrden.Name = "colAPLineaOrden";
            // 
            // colAPLineaProdNumSerie
            // 
            this.colAPLineaProdNumSerie.FieldName = "APLineaProdNumSerie";
            this.colAPLineaProdNumSerie.Name = "colAPLineaProdNumSerie";
            // 
            // colAPLineaCuotaIva
            // 
            this.colAPLineaCuotaIva.FieldName = "APLineaCuotaIva";
            this.colAPLineaCuotaIva.Name = "colAPLineaCuotaIva";
            // 
            // colAPLineaCuotaIvaTotal
            // 
            this.colAPLineaCuotaIvaTotal.FieldName = "APLineaCuotaIvaTotal";
            this.colAPLineaCuotaIvaTotal.Name = "colAPLineaCuotaIvaTotal";
            // 
            // colAPLineaPrecioIva
            // 
            this.colAPLineaPrecioIva.Caption = "Precio IVA";
            this.colAPLineaPrecioIva.FieldName = "APLineaPrecioIva";
            this.colAPLineaPrecioIva.Name = "colAPLineaPrecioIva";
            this.colAPLineaPrecioIva.Visible = true;
            this.colAPLineaPrecioIva.VisibleIndex = 4;
            this.colAPLineaPrecioIva.Width = 133;
            // 
            // colAPLineaTotalIva
            // 
            this.colAPLineaTotalIva.Caption = "Total Linea";
            this.colAPLineaTotalIva.FieldName = "APLineaTotalIva";
            this.colAPLineaTotalIva.Name = "colAPLineaTotalIva";
            this.colAPLineaTotalIva.Visible = true;
            this.colAPLineaTotalIva.VisibleIndex = 6;
            this.colAPLineaTotalIva.Width = 137;
            // 
            // colAPLineaPedidoLineaId
            // 
            this.colAPLineaPedidoLineaId.FieldName = "APLineaPedidoLineaId";
            this.colAPLineaPedidoLineaId.Name = "colAPLineaPedidoLineaId";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "AlbCliLineaAlbaranFk.Value";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // proveedor
            // 
            this.proveedor.Caption = "Proveedor";
            this.proveedor.FieldName = "proveedor";
            this.proveedor.Name = "proveedor";
            this.proveedor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.proveedor.Visible = true;
            this.proveedor.VisibleIndex = 0;
            this.proveedor.Width = 264;
            // 
            // Fecha
            // 
            this.Fecha.Caption = "Fecha";
            this.Fecha.FieldName = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.Fecha.Visible = true;
            this.Fecha.VisibleIndex = 1;
            this.Fecha.Width = 135;
            // 
            // desc_anidados
            // 
            this.desc_anidados.Caption = "% dto anid. pedido";
            this.desc_anidados.Name = "desc_anidados";
            this.desc_anidados.Visible = true;
            this.desc_anidados.VisibleIndex = 7;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 305);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 29);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton1.Text = "Columnas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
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
            // frmUltimasCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 334);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUltimasCompras";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmUltimasCompras_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        #endregion




    }
}
