/*
 * A partial product form for creating and editing products: it configures the toolbar for new
 * versus existing products, fills in default VAT, builds a per-warehouse stock grid, binds
 * withholding types and reloads PRA rows for the product code. The constructors read the company
 * decimal settings and take the product id, plus a product id list in the second overload. The
 * stockdisponible flag is shared state that decides both the header of the virtual-stock column
 * and whether its values are replaced by pending customer order quantities. The retention combo
 * must be bound by Inicializar_Combo_retencion before seleccionar_retencionCero or
 * Inicializar_TipoRetencion read or set its value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Productos
{


    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Raised through onCambioDatosProductos so subscribers can react when product data
        /// changes.
        /// </summary>
        public event System.EventHandler CambioDatosProductos;

        /// <summary>
        /// When true, the virtual stock column is headed "Reservado" and each warehouse row's value
        /// is overwritten with the pending customer order quantity in mostrarStockProducto.
        /// </summary>
        private bool stockdisponible = false;
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private bool metal = false;

        private List<imagenes> LImagenes = new List<imagenes>();
        private List<imagenes> LImgBorrar = new List<imagenes>();
        private bool fuerze_guardado = false;

        public string prod_seleccionado = "";
        #region Variables para controlar la modificación de datos

        /// <summary>
        /// One flag per sale price and margin level (1 to 6) and per image slot (1 to 4), all
        /// starting false.
        /// </summary>
        private bool _bCambioProducto = false;
        private bool _bCambioPVP1 = false;
        private bool _bCambioMargen1 = false;
        private bool _bCambioPVP2 = false;
        private bool _bCambioMargen2 = false;
        private bool _bCambioPVP3 = false;
        private bool _bCambioMargen3 = false;
        private bool _bCambioPVP4 = false;
        private bool _bCambioMargen4 = false;
        private bool _bCambioPVP5 = false;
        private bool _bCambioMargen5 = false;
        private bool _bCambioPVP6 = false;
        private bool _bCambioMargen6 = false;
        private bool _bCambioImagen1 = false;
        private bool _bCambioImagen2 = false;
        private bool _bCambioImagen3 = false;
        private bool _bCambioImagen4 = false;

        #endregion
        int regla = 0;
        private bool dif_ubicacion = false;
        public bool uno_nuevo = false;
        private bool iniciando = false;
        private List<int> listaprod = new List<int>();
        private EmpresaDS empDS = new EmpresaDS();
        private List<int> ids_reglas = new List<int>();
        private bool manufactura = false;
        private string ficheroDrop = "";
        private int _decimales;
        private int _decimales_compra;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Decimal counts are read before InitializeComponent so they are already set while the
        /// designer code runs; product id 0 is used here, while the other overload receives a real
        /// id.
        /// </summary>
        public frmNuevoProducto()
        {
            _decimales = EmpresaData.DECIMALES;
            _decimales_compra = EmpresaData.DECIMALESCOMPRAS;
            InitializeComponent();


            m_iProductoId = 0;
        }
        /// <summary>
        /// The caller's list object is stored by reference, so later changes to it by the caller
        /// are visible through listaprod.
        /// </summary>
        public frmNuevoProducto(List<int> lista, int iProductoId)
        {
            _decimales = EmpresaData.DECIMALES;
            _decimales_compra = EmpresaData.DECIMALESCOMPRAS;
            InitializeComponent();

            m_iProductoId = iProductoId;
            listaprod = lista;
            
        }
        public bool modo_nuevo = false;
        public string nuevo_prod = "";
        /// <summary>
        /// The null check lets the event be raised with no subscribers; with several subscribers
        /// each is invoked in turn.
        /// </summary>
        protected virtual void onCambioDatosProductos(EventArgs e)
        {
            if (CambioDatosProductos != null)
            {
                CambioDatosProductos(this, e);
            }
        }

        #region Copiar desde producto existente

        /// <summary>
        /// Example: this form at X=100 with width 800 and frm width 400 gives X = 100 + 400 - 200 =
        /// 300. If frm is wider or taller than this form, that axis falls back to this form's left
        /// or top edge instead of going before it.
        /// </summary>
        Point CentroThis(System.Windows.Forms.Form frm)
        {
            //Retorna un punto donde situar frm para que quede centrado sobre this
            Point retorno;
            int X = Location.X + this.Width / 2 - frm.Width / 2;
            if (this.Width < frm.Width)
                X = Location.X;
            int Y = Location.Y + this.Height / 2 - frm.Height / 2;
            if (this.Height < frm.Height)
                Y = Location.Y;
            retorno = new Point(X, Y);
            return retorno;
        }

        #endregion
        /// <summary>
        /// With nuevo true the new and save buttons are hidden and the type combo is always
        /// editable; otherwise both buttons show and the type combo is enabled only if the current
        /// user has the "MODIFICAR TIPO ARTICULO" permission. Delete is visible in both cases.
        /// </summary>
        private void barraMenu(bool nuevo)
        {

            if (nuevo)
            {
                btnNuevo.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_PRODUCTOBindingNavigatorSaveItem.Visible = false;
                comboBoxtipo.Enabled = true;
            }
            else
            {
                btnNuevo.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_PRODUCTOBindingNavigatorSaveItem.Visible = true;
                comboBoxtipo.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR TIPO ARTICULO");
            }
        }

        /// <summary>
        /// Purchase and sale VAT are set independently: each gets the given rate as percentage and
        /// as code only when its code is null or empty, so an existing code is kept. The code is
        /// the decimal's string form, so 21 gives "21" while 21.00m gives "21.00", formatted with
        /// the current culture.
        /// </summary>
        private void estableceIvaDefecto(ref TiendaDatos.ProductosDS.ERP_PRODUCTORow prd, decimal iva)
        {
            if (!prd.Isproducto_codIvaCompraNull())
            {
                if (prd.producto_codIvaCompra == "")
                {
                    prd.producto_porcIvaCompra = iva;
                    prd.producto_codIvaCompra = iva.ToString();
                }
            }
            else
            {
                prd.producto_porcIvaCompra = iva;
                prd.producto_codIvaCompra = iva.ToString();
            }


            if (!prd.Isproducto_codIvaVentaNull())
            {
                if (prd.producto_codIvaVenta == "")
                {
                    prd.producto_porcIvaVenta = iva;
                    prd.producto_codIvaVenta = iva.ToString();
                }
            }
            else
            {
                prd.producto_porcIvaVenta = iva;
                prd.producto_codIvaVenta = iva.ToString();
            }


            // Commits the row edit, then re-runs the publish-on-web checkbox handler as if the box
            // had changed.
            prd.EndEdit();
            producto_publicarEnWebCheckBox_CheckedChanged(producto_publicarEnWebCheckBox, new System.EventArgs());
        }

        /// <summary>
        /// Loads the product's stock for the current calendar year and PERIODO_99, then rebuilds
        /// the grid columns from scratch; clearing first keeps repeated calls from stacking
        /// duplicate columns.
        /// </summary>
        private void mostrarStockProducto(TiendaDatos.ProductosDS.ERP_PRODUCTORow producto, string ejer, string per)
        {

            #region Mostrar stock por almacenes
            //Crear grid de stock de almacenes
            string alma = "";
            string stock = "";
            string nombreAlma = "";
            string stock_virtual = "";
            string reservado = "";


            System.Data.DataSet dts = null;
            dts = new TiendaDatos.StockAlmacenDS();
            ProdAlmacenCN.ObtenerStockAlmacen((StockAlmacenDS)dts, System.DateTime.Now.Year.ToString(), Funciones.PERIODO_99, producto.producto_codigo);

            // Column names come from the typed dataset so each grid column's DataPropertyName
            // matches the bound table exactly.
            nombreAlma = ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM.almacen_nombreColumn.ColumnName;
            stock = ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM.acumulado_stockRealColumn.ColumnName;
            alma = ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM.acumulado_codAlmacenColumn.ColumnName;
            stock_virtual = ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM.acumulado_StockVirtualColumn.ColumnName;
            reservado = ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM.acumulado_StockDisponibleColumn.ColumnName;

            //Código y nombre del almacén

            dvstocks.AutoGenerateColumns = false;



            dvstocks.Columns.Clear();
            //añadimos columna codigo almacen
            DataGridViewTextBoxColumn textColumn = new DataGridViewTextBoxColumn();
            textColumn.DataPropertyName = alma;
            textColumn.HeaderText = "Cód. Alm.";
            textColumn.Name = alma;
            textColumn.Width = 40;
            dvstocks.Columns.Add(textColumn);

            //columna Nombre de Almacén
            textColumn = new DataGridViewTextBoxColumn();
            textColumn.DataPropertyName = nombreAlma;
            textColumn.HeaderText = "Almacén";
            textColumn.Name = nombreAlma;
            textColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dvstocks.Columns.Add(textColumn);

            //columna Stock real
            textColumn = new DataGridViewTextBoxColumn();
            textColumn.DataPropertyName = stock;
            textColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            textColumn.HeaderText = "Stk. Real";
            textColumn.Name = stock;
            textColumn.DefaultCellStyle.Format = "N2";
            textColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            textColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dvstocks.Columns.Add(textColumn);


            //columna Stock Virtual
            textColumn = new DataGridViewTextBoxColumn();
            textColumn.DataPropertyName = stock_virtual;
            textColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            if (!stockdisponible)
                textColumn.HeaderText = "Stk. Virt.";
            else
                textColumn.HeaderText = "Reservado";

            textColumn.Name = stock_virtual;
            textColumn.DefaultCellStyle.Format = "N2";
            textColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dvstocks.Columns.Add(textColumn);

            // The button text comes from the column itself (UseColumnTextForButtonValue), so every
            // row shows "Detalle" regardless of the data.
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
            buttonColumn.UseColumnTextForButtonValue = true;
            buttonColumn.Text = "Detalle";
            buttonColumn.Width = 70;
            buttonColumn.Name = "boton";
            buttonColumn.HeaderText = "Detalle Stock";
            dvstocks.Columns.Add(buttonColumn);

            dvstocks.DataSource = dts.Tables[0];




            // Rewrites StockVirtual per row: warehouses with a null code or code "-1" get 0, the
            // rest get the summed pending quantity from the first returned order line, or 0 when
            // the query returns false.
            if (stockdisponible)
            {
                foreach (StockAlmacenDS.ERP_VISTA_STOCK_ALMRow r in ((StockAlmacenDS)dts).ERP_VISTA_STOCK_ALM)
                {
                    if (r.acumulado_codAlmacen != null && r.acumulado_codAlmacen != "-1")
                    {
                        ErpPedidoClienteLineasCollection coleccion = new ErpPedidoClienteLineasCollection();
                        if (coleccion.Custom_Lineas_Pedidos_Pendientes_suma(r.acumulado_codAlmacen, producto.producto_codigo))
                        {
                            // GetValueOrDefault turns a null pending quantity into 0.
                            r.acumulado_StockVirtual = ((ErpPedidoClienteLineas)coleccion[0]).PedCliLineaPdteRecibir.GetValueOrDefault();
                        }
                        else
                            r.acumulado_StockVirtual = 0;
                    }
                    else
                        r.acumulado_StockVirtual = 0;
                }
            }
            // Rebinding to the DefaultView after the loop shows the recalculated values.
            dvstocks.DataSource = dts.Tables[0].DefaultView;
            #endregion

            this.Refresh();
        }

        /// <summary>
        /// Convert.ToInt32 of a null SelectedValue yields 0; any exception from the conversion or
        /// load is caught, leaving textEditTipoRet unchanged.
        /// </summary>
        private void Inicializar_TipoRetencion()
        {

            try
            {
                BusinessObjects.ErpRetencion oErpRetencion = new BusinessObjects.ErpRetencion();
                oErpRetencion.LoadByPrimaryKey(Convert.ToInt32(comboBoxRetencion.SelectedValue));

                textEditTipoRet.Text = Convert.ToString(oErpRetencion.Tipo);
                oErpRetencion = null;
            }
            catch { }
        }
        /// <summary>
        /// Binds every retention with "nombre" shown and "id" as value; the other retention helpers
        /// depend on this binding.
        /// </summary>
        private void Inicializar_Combo_retencion()
        {
            //Obtener colecion de retenciones
            BusinessObjects.ErpRetencionCollection oErpRetencionCollection = new BusinessObjects.ErpRetencionCollection();
            oErpRetencionCollection.LoadAll();
            comboBoxRetencion.DataSource = oErpRetencionCollection;
            comboBoxRetencion.DisplayMember = "nombre";
            comboBoxRetencion.ValueMember = "id";
        }
        /// <summary>
        /// Selects the first retention whose Tipo is 0; if none loads, the current selection stays
        /// as it was.
        /// </summary>
        private void seleccionar_retencionCero()
        {
            BusinessObjects.ErpRetencion oErpRetencion = new BusinessObjects.ErpRetencion();
            oErpRetencion.Query.Where(oErpRetencion.Query.Tipo == Convert.ToDecimal(0));
            if (oErpRetencion.Query.Load())
                comboBoxRetencion.SelectedValue = oErpRetencion.Id.Value;
            oErpRetencion = null;
        }

        /// <summary>
        /// Reloads PRA rows for the trimmed product code; the binding source is only reassigned and
        /// refreshed when at least one row comes back, so an empty result leaves the grid's
        /// previous binding in place.
        /// </summary>
        private void recarga_pra()
        {
            ///recargar
            productoPRACollection1.QueryReset();
            productoPRACollection1.CustomCargarPra(producto_codigoTextBox.Text.Trim());
            if (productoPRACollection1.Count > 0)
            {
                bindingSourcePra.DataSource = productoPRACollection1;
                bindingSourcePra.ResetBindings(false);
            }


        }
    }
}
