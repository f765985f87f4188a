/*
 * Shows a customer order line whose article is built from components, and lets the user edit that
 * component breakdown in a grid. On load it either copies the movement lines passed in or rebuilds
 * them from the product's stored breakdown, priced with the order's tariff. It then derives unit
 * and total price, cost, margin and VAT-inclusive figures for the components and the parent line.
 * Every edit (grid cells, adding or deleting a component, tariff changes, parent price or
 * quantity) writes to the shared component collection or the parent row and then calls recalcula
 * to refresh these figures. Accepting writes the cost into the parent row, exposes the edited
 * collection through Lineas_desglose and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

using galriVik.Genericas;

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPed : ControlFormulario.FormBase
    {
        /// <summary>
        /// Order line being broken down; only the two-argument constructor sets it, and Load reads
        /// it immediately, so the parameterless constructor leaves the form unusable.
        /// </summary>
        PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow padre;
        int id_padre = 0;
        /// <summary>
        /// Public dictionary kept for callers; nothing in this form reads or fills it.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados = new Dictionary<int, List<string>>();
        /// <summary>
        /// Input and output of the dialog. On entry it holds the existing movements to copy. After
        /// accept it is replaced by the grid's own collection, so callers read the edited lines
        /// here.
        /// </summary>
        public ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();
        /// <summary>
        /// Per-unit component price: sum of each line's rounded price × quantity, divided by the
        /// parent quantity. recarga_cabecera and recalcula set it, and bCambioPrecioActual copies
        /// it into the parent row.
        /// </summary>
        decimal unitario = 0;
        decimal total_componentes = 0;

        /// <summary>
        /// Per-unit component cost, worked out like unitario but from line costs and rounded to the
        /// purchase decimals. On accept it becomes the parent line's cost.
        /// </summary>
        decimal unitario_coste = 0;
        decimal total_componentes_costo = 0;

        /// <summary>
        /// True only while recarga_cabecera fills the grid during Load, so
        /// gridView1_CellValueChanged skips per-line rounding and recalculation for values the code
        /// itself sets.
        /// </summary>
        bool iniciando = false;
        /// <summary>
        /// When true, the movements passed in are ignored and the breakdown is rebuilt from the
        /// product definition with current tariff prices.
        /// </summary>
        bool recal = false;

        /// <summary>
        /// Read-only mode. The Shown handler locks editing and disables the action buttons, and the
        /// save key is ignored.
        /// </summary>
        public bool solo_ver = false;
        public bool desde_pedido = false;
        public bool Parte = false;
        public string tarifatpv = "";
        public TiendaNegocio.TarifasCN.ModoTarifa Modo = TiendaNegocio.TarifasCN.ModoTarifa.ConIva;

        /// <summary>
        /// Output filled on accept: per-unit cost of the components valued at average cost where
        /// applicable, for the caller to read after OK.
        /// </summary>
        public decimal precio_costo_medio = 0;
        public FrmRepartoDesgloseComponentesPed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _recalcula sets recal, which makes the first load rebuild components from the product
        /// definition instead of copying movimientos.
        /// </summary>
        public FrmRepartoDesgloseComponentesPed(PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea_padre, ErpMovimientosComponentesCollection movimientos, bool _recalcula = false)
        {
            InitializeComponent();
            padre = linea_padre;
            Lineas_desglose = movimientos;
            recal = _recalcula;
        }


        /// <summary>
        /// Formats come first so the grid and header editors show the right decimals before data
        /// arrives. iniciando wraps the load so that cell-change events raised while filling the
        /// grid do not re-round or recalculate line by line.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPed_Load(object sender, EventArgs e)
        {
            muestra_decimales();
            iniciando = true;
            recarga_cabecera();
            iniciando = false;
            
        }

        /// <summary>
        /// Sets grid display formats and edit masks from the company's decimal settings: sales
        /// decimals for price, purchase decimals for cost, and a fixed four decimals for quantity.
        /// Each column gets its own masked text editor so typed values follow the same precision.
        /// The header masked edits are reset to 9 integer digits with the sales decimals.
        /// </summary>
        void muestra_decimales()
        {
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            this.colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcosto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.DisplayFormat.FormatString = "N4";
         
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            edit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edit1.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edit2.Mask.EditMask = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            edit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edit3.Mask.EditMask = "N4";
            colCantidad.ColumnEdit = edit3;
            colPrecio.ColumnEdit = edit1;
            colcosto.ColumnEdit = edit2;


            this.precio_padre.InputMask= "{double:9." + EmpresaData.DECIMALES.ToString() + "}€";
            this.cantidad_padre.InputMask ="{double:9." + EmpresaData.DECIMALES.ToString() + "}";
            this.precio_iva_padre.InputMask = "{double:9." + EmpresaData.DECIMALES.ToString() + "}€";
        }

        /// <summary>
        /// Fills the header from the parent line, then loads the grid and computes the summary
        /// boxes. Parent VAT total: the price × quantity product is rounded to the sales decimals,
        /// the VAT percentage is added, and the result is rounded to 2 decimals. Example: 10.00 × 3
        /// = 30.00, at 21% this gives 36.30.
        /// </summary>
        void recarga_cabecera()
        {
           
            codigo_padre.Text = padre.PedCliLinea_CodArticulo;
            descripcionpadre.Text = padre.PedCliLinea_prodDescripcion;
            cantidad_padre.Text = padre.PedCliLinea_Cantidad.ToString();
            precio_padre.Text = padre.PedCliLinea_Precio.ToString();
            
            precio_iva_padre.Text = padre.PedCliLinea_PrecioIva.ToString();

            // Shown without prior rounding, only formatted as currency with the sales decimals.
            total_padre.Text = (padre.PedCliLinea_Precio * padre.PedCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
            decimal g = decimal.Round(padre.PedCliLinea_Precio * padre.PedCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_iva_padre.Text = decimal.Round(g + ((g * padre.PedCliLinea_PorcIVA) / 100), 2, MidpointRounding.AwayFromZero).ToString("c2");
            decimal precio_desglose = 0, precio_desglose_coste=0;
            // Copy branch: used when movements were supplied and no rebuild was requested. Each
            // item is duplicated into the grid's own collection, so cancelling the dialog leaves
            // the caller's collection untouched.
            if (Lineas_desglose.Count > 0 && !recal)
            {
                foreach (ErpMovimientosComponentes item in Lineas_desglose)
                {
                    ErpMovimientosComponentes linea = erpMovimientosComponentesCollection1.AddNew();
                    linea.MovimientosComponentesCantidad = item.MovimientosComponentesCantidad;
                    linea.MovimientosComponentesCodarticulo = item.MovimientosComponentesCodarticulo;
                    linea.MovimientosComponentesDescripcion = item.MovimientosComponentesDescripcion;
                    linea.MovimientosComponentesLineaAlb = item.MovimientosComponentesLineaAlb;
                    linea.MovimientosComponentesPrecio = item.MovimientosComponentesPrecio;
                    linea.MovimientosComponentesCosto = item.MovimientosComponentesCosto;
                    linea.MovimientosComponentesTarifa = item.MovimientosComponentesTarifa;
                    linea.MovimientosComponentesTipo = item.MovimientosComponentesTipo;
                    linea.MovimientosComponentesAlmacen = item.MovimientosComponentesAlmacen;
                    linea.MovimientosComponentesIdDoc = item.MovimientosComponentesIdDoc;
                    linea.MovimientosComponentesIdHijo= item.MovimientosComponentesIdHijo;
                    // Lines without an order number get the collection count just after AddNew,
                    // i.e. their 1-based position in arrival order.
                    if (item.MovimientosComponentesOrden.HasValue)
                        linea.MovimientosComponentesOrden = item.MovimientosComponentesOrden;
                    else
                        linea.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;

                    // Each line's price × quantity is rounded before summing, so the total can
                    // differ slightly from rounding the unrounded sum. Missing price or quantity
                    // counts as zero.
                    precio_desglose += decimal.Round(item.MovimientosComponentesPrecio.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                    
                

                    precio_desglose_coste +=decimal.Round( item.MovimientosComponentesCosto.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);
                   

                }
                // Makes the grid pick up the lines added directly to the underlying collection.
                bindingSource1.ResetBindings(false);
            }
            else
            {
                //ponemos la tarifa inicial que use
                string t = "";

                
                // Rebuild branch: the order header gives the tariff code (empty when null) and
                // tariff mode used to price every component.
                ErpPedidoCliente c = new ErpPedidoCliente();
                c.LoadByPrimaryKey(padre.PedCliLinea_pedido_fk);

                if (c.PedidoClienteCodTarifa != null)
                    t = c.PedidoClienteCodTarifa;
                int modo =c.PedidoClienteModoTarifa.GetValueOrDefault();
               
                //obtenemos sus componentes

                ErpProducto productoPadre = new ErpProducto();

                // Finds the parent article by code to get its id. Its breakdown rows are then read
                // in their stored order.
                productoPadre.Query.Where(
                       productoPadre.Query.ProductoCodigo.Equal(padre.PedCliLinea_CodArticulo));

                productoPadre.Query.Load();
                //para obtener el desglose
                ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
                desglose.Query.Where(
                                   desglose.Query.ProductoId == productoPadre.ProductoId.GetValueOrDefault());
                desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);

                // When the product has no breakdown rows, the grid stays empty and all component
                // figures come out zero.
                if (desglose.Query.Load())
                {

                    foreach (ErpProductoDesglose item in desglose)
                    {
                        decimal pcoste = 0;
                        decimal coste_iva_i = 0;
                        decimal coste_iva = 0;
                        decimal pvpconiva = 0;
                        ErpMovimientosComponentes linea = erpMovimientosComponentesCollection1.AddNew();


                        ErpProducto producto_tmp = new ErpProducto();
                        producto_tmp.LoadByPrimaryKey(item.DesgloseId.GetValueOrDefault());


                        // The breakdown stores quantity per parent unit, so it is scaled by the
                        // order line quantity. Example: 2 per unit with 3 ordered gives 6.
                        linea.MovimientosComponentesCantidad = item.Cantidad.GetValueOrDefault() * padre.PedCliLinea_Cantidad;

                        linea.MovimientosComponentesCodarticulo = producto_tmp.ProductoCodigo;
                        linea.MovimientosComponentesDescripcion = producto_tmp.ProductoDescripcion;
                        linea.MovimientosComponentesLineaAlb = padre.PedCliLinea_Id;
                        linea.MovimientosComponentesTarifa = t;


                        // Sale price without VAT from the order's tariff and mode for this
                        // warehouse. The other out values returned by the tariff call are not used
                        // here.
                        linea.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(producto_tmp.ProductoCodigo, t, out pcoste, out coste_iva_i, out coste_iva, out pvpconiva, (TiendaNegocio.TarifasCN.ModoTarifa)modo, padre.PedCliLinea_CodAlmacen);

                        linea.MovimientosComponentesTipo = (int)TiendaComun.Enumerados.TiposMovimientoComponentes.PEDIDO;

                        linea.MovimientosComponentesAlmacen = padre.PedCliLinea_CodAlmacen;

                        // Cost is taken as the current purchase price type for the component in
                        // the line's warehouse.
                        linea.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(linea.MovimientosComponentesCodarticulo, linea.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra_Act, "");

                        linea.MovimientosComponentesIdDoc = padre.PedCliLinea_pedido_fk;

                        linea.MovimientosComponentesIdHijo = producto_tmp.ProductoId.GetValueOrDefault();

                        // Order follows the breakdown's sort order, numbered 1, 2, 3… as lines are
                        // added.
                        linea.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;


                        precio_desglose += decimal.Round(linea.MovimientosComponentesPrecio.GetValueOrDefault() * linea.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);

                        precio_desglose_coste += decimal.Round(linea.MovimientosComponentesCosto.GetValueOrDefault() * linea.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);
                       
                    }
                }

                bindingSource1.ResetBindings(false);
            }

            // Reset first so that with a zero parent quantity the unit values stay 0 instead of
            // dividing by zero.
            unitario = 0;

            unitario_coste = 0;
            if (padre.PedCliLinea_Cantidad != 0)
                unitario = Decimal.Round(precio_desglose / padre.PedCliLinea_Cantidad,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);

            // Total is rebuilt from the rounded unit price, not from precio_desglose. Example:
            // components summing 10.00 over quantity 3 give unit 3.33 (two decimals) and total
            // 9.99.
            total_componentes = Decimal.Round(unitario * padre.PedCliLinea_Cantidad,EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


            if (padre.PedCliLinea_Cantidad != 0)
                unitario_coste = Decimal.Round(precio_desglose_coste / padre.PedCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            total_componentes_costo = Decimal.Round(unitario_coste * padre.PedCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);



                                                 
            this.editcosto.Text = unitario_coste.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            this.editcostototal.Text = total_componentes_costo.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());

            // Margin per unit is the parent's sale price minus the component unit cost. The total
            // margin multiplies that rounded figure by the quantity with no further rounding.
            this.editbene.Text = Decimal.Round(padre.PedCliLinea_Precio - unitario_coste,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            this.editbenetotal.Text = (Decimal.Round(padre.PedCliLinea_Precio - unitario_coste,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero) * padre.PedCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
         
            
            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());
            // VAT-inclusive component unit price, rounded to the sales decimals. Example at 21%:
            // 5.50 → 6.655 → 6.66 with two decimals, midpoint away from zero.
            precio_componente_iva.Text = Decimal.Round(unitario + ((unitario * this.padre.PedCliLinea_PorcIVA) / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            
                                                     
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());
            // As with the parent, the VAT-inclusive total is rounded to 2 decimals regardless of
            // the sales decimals setting.
            total_componente_iva.Text = decimal.Round(total_componentes + ((total_componentes * this.padre.PedCliLinea_PorcIVA) / 100),2,MidpointRounding.AwayFromZero).ToString("c2");
        }

        /// <summary>
        /// Recomputes all header and summary boxes from the parent row and the lines now in the
        /// grid collection, with the same per-line rounding and formulas as the load. Every editing
        /// action calls it after changing lines or the parent row. It does not reload components or
        /// rebind the grid, so callers that add or remove lines also reset the bindings.
        /// </summary>
        void recalcula()
        {
           
              
            
            codigo_padre.Text = padre.PedCliLinea_CodArticulo;
            descripcionpadre.Text = padre.PedCliLinea_prodDescripcion;
            cantidad_padre.Text = padre.PedCliLinea_Cantidad.ToString();
            precio_padre.Text = padre.PedCliLinea_Precio.ToString();
           
            precio_iva_padre.Text = padre.PedCliLinea_PrecioIva.ToString();
            decimal g = decimal.Round(padre.PedCliLinea_Precio * padre.PedCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_iva_padre.Text = decimal.Round(g + ((g * padre.PedCliLinea_PorcIVA) / 100), 2, MidpointRounding.AwayFromZero).ToString("c2");
            
            total_padre.Text = (padre.PedCliLinea_Precio * padre.PedCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
               
            decimal precio_desglose = 0, precio_desglose_coste=0;

                
            // Iterates the grid's collection, so lines edited, added or reordered in this dialog
            // are included.
            foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
            {

                precio_desglose += decimal.Round(item.MovimientosComponentesPrecio.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);

                precio_desglose_coste +=decimal.Round( item.MovimientosComponentesCosto.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);
       }
               
            unitario = 0;
            unitario_coste = 0;
            // Zero parent quantity leaves unit price and unit cost at 0, and the totals then come
            // out 0 as well.
            if (padre.PedCliLinea_Cantidad != 0)
                unitario = Decimal.Round(precio_desglose / padre.PedCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            total_componentes = Decimal.Round(unitario * padre.PedCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


            if (padre.PedCliLinea_Cantidad != 0)
                unitario_coste = Decimal.Round(precio_desglose_coste / padre.PedCliLinea_Cantidad,EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            total_componentes_costo = Decimal.Round(unitario_coste * padre.PedCliLinea_Cantidad,EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);


           

            this.editcosto.Text = unitario_coste.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            this.editcostototal.Text = total_componentes_costo.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());

            this.editbene.Text = Decimal.Round(padre.PedCliLinea_Precio - unitario_coste,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            this.editbenetotal.Text = (Decimal.Round(padre.PedCliLinea_Precio - unitario_coste,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero) * padre.PedCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
            
            
            
            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());

            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());



            precio_componente_iva.Text = Decimal.Round(unitario + ((unitario * this.padre.PedCliLinea_PorcIVA) / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            total_componente_iva.Text = decimal.Round(total_componentes + ((total_componentes * this.padre.PedCliLinea_PorcIVA) / 100), 2, MidpointRounding.AwayFromZero).ToString("c2");
         
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }

        /// <summary>
        /// Ignored during the initial load (see iniciando). Otherwise the changed line is
        /// normalised and totals refreshed.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!iniciando)
                Recalcula_Linea(e);
        }

        /// <summary>
        /// Works on the binding source's current row, which is assumed to be the row whose cell
        /// changed.
        /// </summary>
        void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;
            {
                // For a quantity edit, the component is loaded to check serial control.
                // Serial-tracked items are rounded to whole units (2.5 → 3, midpoint away from
                // zero), others to the sales decimals.
                if(e.Column.Name == colCantidad.Name)
                {
                	ErpProducto producto=new ErpProducto();
                    producto.LoadByPrimaryKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault());
                    if(!producto.ProductoControlaSerie.GetValueOrDefault())
                    	linea.MovimientosComponentesCantidad = Math.Round(linea.MovimientosComponentesCantidad.GetValueOrDefault(),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                    else
    					 linea.MovimientosComponentesCantidad = Math.Round(linea.MovimientosComponentesCantidad.GetValueOrDefault(),0,MidpointRounding.AwayFromZero);
                	
                }
                else
                {
                	
                    // Any other column change re-rounds both price (sales decimals) and cost
                    // (purchase decimals), whichever of them was edited.
                    linea.MovimientosComponentesPrecio = Math.Round(linea.MovimientosComponentesPrecio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                  	linea.MovimientosComponentesCosto = Math.Round(linea.MovimientosComponentesCosto.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                recalcula();
            }
        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accept. EndEdit commits a pending grid edit into the current line, and Validate runs
        /// control validation, such as the header Validated handlers, before anything is read.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();

            if (!this.Validate())
                return;

            decimal precio_desglose = 0;

            // Builds the average-cost total. Normal components are valued at their stored average
            // cost for the line's warehouse. The generic-code article and type Z products use the
            // cost typed on the line.
            foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
            {
                ErpProducto producto_tmp = new ErpProducto();
                producto_tmp.LoadByPrimaryKey(item.MovimientosComponentesIdHijo.GetValueOrDefault());
                if(producto_tmp.ProductoCodigo!=EmpresaData.CODIGOVARIOS && producto_tmp.ProductoCodTipo.ToUpper()!="Z" )
            	{
           			precio_desglose +=decimal.Round(item.MovimientosComponentesCantidad.GetValueOrDefault() * ProductoCN.Devuelve_Tipo_Precio(item.MovimientosComponentesCodarticulo,item.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Costo_Medio, ""),EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);                    
    				  }
				  else
				  {
					  precio_desglose +=decimal.Round(item.MovimientosComponentesCantidad.GetValueOrDefault() * item.MovimientosComponentesCosto.GetValueOrDefault(),EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);
				  }
			
            }

            // The parent line's cost is the unit cost shown in the summary (current purchase
            // prices), not the average-cost figure computed just above.
            padre.PedCliLinea_Costo = unitario_coste;

            // With a zero parent quantity the decimal division throws, the exception is swallowed,
            // and precio_costo_medio keeps its previous value.
            try
            {
                precio_costo_medio = decimal.Round(precio_desglose / padre.PedCliLinea_Cantidad,EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);
            }
            catch { }
            // Hands the edited collection itself back to the caller, and setting DialogResult
            // closes the modal dialog with OK.
            Lineas_desglose = erpMovimientosComponentesCollection1;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Deletes the current component after confirmation and closes the gap in the order
        /// numbers. Example: orders 1,2,3 with 2 deleted leaves 1,2 (the old 3 becomes 2).
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) ==DialogResult.Yes)
            {

                ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;
                int orden = linea.MovimientosComponentesOrden.GetValueOrDefault();

                // MarkAsDeleted flags the row for deletion rather than only removing it from the
                // grid; the collection's owner acts on that flag.
                linea.MarkAsDeleted();
               
                foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                {
                    int co_1 = item.MovimientosComponentesOrden.GetValueOrDefault();
                    if (co_1 > orden)
                    {
                        item.MovimientosComponentesOrden =  (co_1 -1);
                    }
                }
                recalcula();

                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the add dialog with the next free order (count + 1) as default and maximum. The
        /// user may pick a lower order to insert before existing lines.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

            frmAddEditDesglose a = new frmAddEditDesglose();
            decimal precio=0;
            decimal precio_coste=0;
            decimal precio_coste_iva=0;
            decimal precio_coste_iva_i=0;

            string t = "";

            a.orden_ = erpMovimientosComponentesCollection1.Count + 1;
            a.orden_max = a.orden_;
            if (a.ShowDialog() == DialogResult.OK)
            {
                // Tariff code and mode come from the order header, the same source used when the
                // breakdown was first built.
                ErpPedidoCliente c = new ErpPedidoCliente();
                c.LoadByPrimaryKey(padre.PedCliLinea_pedido_fk);

                if (c.PedidoClienteCodTarifa != null)
                    t = c.PedidoClienteCodTarifa;
			
				int modo=c.PedidoClienteModoTarifa.GetValueOrDefault();

                ErpProducto producto_verifica = new ErpProducto();
                producto_verifica.Query.Where(
                                       producto_verifica.Query.ProductoCodigo.Equal(a.Cod));
                // An article that itself has a breakdown cannot become a component, so the add is
                // rejected and the dialog disposed.
                if (producto_verifica.Query.Load())
                {
                    if (producto_verifica.ProductoConDesglose.GetValueOrDefault())
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        a.Dispose();
                        return;
                    }

                }
               
            	// Duplicate codes are refused except for the generic-code article and product
            	// types Z, V and T, which may appear more than once.
            	if(producto_verifica.ProductoCodigo != EmpresaData.CODIGOVARIOS)
            	{
            		if (producto_verifica.ProductoCodTipo.ToUpper()!="Z" && producto_verifica.ProductoCodTipo.ToUpper() != "V" && producto_verifica.ProductoCodTipo.ToUpper()!="T")
            		{
                    	foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                    	{
	                        if (item.MovimientosComponentesCodarticulo == a.Cod)
	                        {
	                            MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
	                            a.Dispose();
	                            return;
	                        }
                    	}
                    }
            	}


                // Makes room at the chosen position. Example: orders 1,2,3 with a new line at 2
                // shift to 1,3,4, and the new line takes 2.
                int orden = a.orden_;
                foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                {
                    if (item.MovimientosComponentesOrden>=orden)
                    {
                        item.MovimientosComponentesOrden = item.MovimientosComponentesOrden + 1;
                    }
                }

                ErpMovimientosComponentes linea = erpMovimientosComponentesCollection1.AddNew();
                linea.MovimientosComponentesIdHijo = producto_verifica.ProductoId.GetValueOrDefault();
                linea.MovimientosComponentesCodarticulo = producto_verifica.ProductoCodigo;
                linea.MovimientosComponentesDescripcion = producto_verifica.ProductoDescripcion;
                // Serial-tracked products get whole quantities, others are rounded to the sales
                // decimals, matching the rule applied on grid edits.
                if (!producto_verifica.ProductoControlaSerie.GetValueOrDefault())
                	linea.MovimientosComponentesCantidad = Math.Round(a.Cant,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                else
                	linea.MovimientosComponentesCantidad = Math.Round(a.Cant,0,MidpointRounding.AwayFromZero);
                
                linea.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(producto_verifica.ProductoCodigo, t, out precio, out precio_coste, out precio_coste_iva, out precio_coste_iva_i, (TiendaNegocio.TarifasCN.ModoTarifa)modo, this.padre.PedCliLinea_CodAlmacen); ;
                linea.MovimientosComponentesLineaAlb = padre.PedCliLinea_Id;
                linea.MovimientosComponentesTarifa =t;
                linea.MovimientosComponentesTipo = (int)TiendaComun.Enumerados.TiposMovimientoComponentes.PEDIDO;
                linea.MovimientosComponentesAlmacen = padre.PedCliLinea_CodAlmacen;
                linea.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(linea.MovimientosComponentesCodarticulo, linea.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra_Act, "");
                linea.MovimientosComponentesIdDoc = padre.PedCliLinea_pedido_fk;
                linea.MovimientosComponentesOrden = a.orden_;

                recalcula();

                bindingSource1.ResetBindings(false);
                // Moves the selection to the new line by finding its order value, then sets focus
                // back on the grid.
                bindingSource1.Position = bindingSource1.Find("MovimientosComponentesOrden", linea.MovimientosComponentesOrden.GetValueOrDefault());
                FuncionesComponentes.Fuerza_Foco(gridView1);
            }
            a.Dispose();
        }

        /// <summary>
        /// Steps the current line to the next PVP tariff: PVP1→PVP2 … PVP5→PVP6. Any other value,
        /// including PVP6 or a custom code, wraps to PVP1 with index 1.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {


            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;
                int n = 1;
                string tar = "PVP1";

                switch (linea.MovimientosComponentesTarifa)
                {
                    case "PVP1": n = 2; tar = "PVP2"; break;
                    case "PVP2": n = 3; tar = "PVP3"; break;
                    case "PVP3": n = 4; tar = "PVP4"; break;
                    case "PVP4": n = 5; tar = "PVP5"; break;
                    case "PVP5": n = 6; tar = "PVP6"; break;
                        
                }

                // Price without VAT for the selected tariff index, looked up by the component's
                // product id.
                decimal precio = ProductoCN.dame_precio_sin_iva_tarifa(linea.MovimientosComponentesIdHijo.GetValueOrDefault(), n);

                linea.MovimientosComponentesTarifa = tar;
                linea.MovimientosComponentesPrecio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                recalcula();

                bindingSource1.ResetBindings(false);


            }
        }

        /// <summary>
        /// Cycles the current line through all tariffs in load order: it takes the one after the
        /// line's current tariff, wrapping to the first at the end or when the current code is not
        /// found. The price is then looked up with the order's tariff mode and the parent's
        /// warehouse.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                
                ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;
                ErpTarifasCollection tarifas = new ErpTarifasCollection();
                int pos = 0;
                string tarifa="";
                if (tarifas.LoadAll())
                {
                    // If the code appeared more than once, the last match decides the position.
                    for (int i = 0; i <= tarifas.Count - 1; i++)
                    {
                        if (tarifas[i].TarifaCodigo == linea.MovimientosComponentesTarifa)
                        {
                            pos = i + 1;
                        }
                    }
                    if (pos >= tarifas.Count)
                        pos = 0;

         


                    tarifa = tarifas[pos].TarifaCodigo;
                    string Pedir_tarifa = tarifa;
                    ErpPedidoCliente c = new ErpPedidoCliente();
                    c.LoadByPrimaryKey(padre.PedCliLinea_pedido_fk);
                    int modo = c.PedidoClienteModoTarifa.GetValueOrDefault();

                    decimal p_costo = 0;
                    decimal cta_i = 0;
                    decimal cta = 0;
                    decimal pconIvatarifa = 0;


                    decimal precio = TarifaPreciosCN.DamePrecioTarifaSinIva(linea.MovimientosComponentesCodarticulo, Pedir_tarifa, out p_costo,out cta_i, out  cta, out pconIvatarifa, (TiendaNegocio.TarifasCN.ModoTarifa)modo, this.padre.PedCliLinea_CodAlmacen);

                    linea.MovimientosComponentesTarifa = tarifa;
                    linea.MovimientosComponentesPrecio =Math.Round(precio,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                    recalcula();

                    bindingSource1.ResetBindings(false);
                }

            }
        }

        /// <summary>
        /// Sets the parent's price to the component unit price, so the parent matches its
        /// components. The VAT price is derived from it. Example: unit 5.50 at 21% gives 6.66 with
        /// two decimals.
        /// </summary>
        private void bCambioPrecioActual_Click(object sender, EventArgs e)
        {

            
			if (!Validate())
                return;
		
		
		
			padre.PedCliLinea_Precio = unitario;
			
			padre.PedCliLinea_PrecioIva = Math.Round(unitario + ((unitario * padre.PedCliLinea_PorcIVA) / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
        
                recalcula();
            
        }

        /// <summary>
        /// Unlocks the parent price, VAT price and quantity editors, which the designer creates
        /// disabled, and puts focus on the price.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            this.precio_padre.Enabled = true;
            this.precio_iva_padre.Enabled = true;
            this.cantidad_padre.Enabled = true;
            this.precio_padre.Focus();
        }

        /// <summary>
        /// Parsing accepts currency symbols and separators. Unparseable text sets the parent price
        /// to 0. The VAT price is always rebuilt from the net price.
        /// </summary>
        private void precio_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try
            {
                precio = decimal.Parse(this.precio_padre.Text, System.Globalization.NumberStyles.Currency);
            }
            catch { }
            padre.PedCliLinea_Precio = precio;
            padre.PedCliLinea_PrecioIva = Math.Round(precio + ((precio * padre.PedCliLinea_PorcIVA) / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            recalcula();
        }

        /// <summary>
        /// A value that cannot be parsed falls back to 1. Components are rebuilt only when the
        /// quantity actually changes, which discards any manual edits to lines, prices or costs.
        /// </summary>
        private void cantidad_padre_Validated(object sender, EventArgs e)
        {
            decimal cantidad = 1;
            try
            {
                cantidad = decimal.Parse(this.cantidad_padre.Text);
            }
            catch
            {
            }

            if (cantidad != padre.PedCliLinea_Cantidad)
            {
                padre.PedCliLinea_Cantidad = cantidad;

                recalcula_Cantidades();

                recalcula();
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Replaces every grid line with fresh ones from the product breakdown, scaled by the new
        /// parent quantity and priced with the order's tariff. Old rows are only flagged as deleted
        /// via MarkAllAsDeleted, so the collection's owner still sees them as deletions.
        /// </summary>
        void recalcula_Cantidades()
        {
            erpMovimientosComponentesCollection1.MarkAllAsDeleted();

            string t = "";
            

                ErpPedidoCliente c = new ErpPedidoCliente();
                c.LoadByPrimaryKey(padre.PedCliLinea_pedido_fk);

                if (c.PedidoClienteCodTarifa != null)
                    t = c.PedidoClienteCodTarifa;
				
				int modo=c.PedidoClienteModoTarifa.GetValueOrDefault();
			 //obtenemos sus componentes

            ErpProducto productoPadre = new ErpProducto();

            productoPadre.Query.Where(
                   productoPadre.Query.ProductoCodigo.Equal(padre.PedCliLinea_CodArticulo));

            productoPadre.Query.Load();
            //para obtener el desglose
            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
            desglose.Query.Where(
                               desglose.Query.ProductoId == productoPadre.ProductoId.GetValueOrDefault());
            desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);

            if (desglose.Query.Load())
            {

                foreach (ErpProductoDesglose item in desglose)
                {
                    decimal pcoste=0;
                    decimal coste_iva_i = 0;
                    decimal coste_iva = 0;
                    decimal pvpconiva = 0;
                    ErpMovimientosComponentes linea = erpMovimientosComponentesCollection1.AddNew();
   

                    ErpProducto producto_tmp = new ErpProducto();
                    producto_tmp.LoadByPrimaryKey(item.DesgloseId.GetValueOrDefault());


                    linea.MovimientosComponentesCantidad = item.Cantidad.GetValueOrDefault() * padre.PedCliLinea_Cantidad;

                    linea.MovimientosComponentesCodarticulo = producto_tmp.ProductoCodigo;
                    linea.MovimientosComponentesDescripcion = producto_tmp.ProductoDescripcion;
                    linea.MovimientosComponentesLineaAlb = padre.PedCliLinea_Id;
                    linea.MovimientosComponentesTarifa = t;
                    
                    
                    linea.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(producto_tmp.ProductoCodigo, t, out pcoste,out coste_iva_i, out coste_iva, out pvpconiva, (TiendaNegocio.TarifasCN.ModoTarifa)modo, this.padre.PedCliLinea_CodAlmacen); 

                    linea.MovimientosComponentesTipo =(int)TiendaComun.Enumerados.TiposMovimientoComponentes.PEDIDO;

                    linea.MovimientosComponentesAlmacen = padre.PedCliLinea_CodAlmacen;
                    
                     linea.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(linea.MovimientosComponentesCodarticulo, linea.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra_Act, "");

                    linea.MovimientosComponentesIdDoc = padre.PedCliLinea_pedido_fk;
                    
                    linea.MovimientosComponentesIdHijo = producto_tmp.ProductoId.GetValueOrDefault();

                }
            }
        }
        

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In read-only mode, editable columns and all action buttons are disabled once the form is
        /// visible, so the data loaded during Load is still shown.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPed_Shown(object sender, EventArgs e)
        {
            if (solo_ver)
            {
                colCantidad.OptionsColumn.AllowEdit = false;

                colPrecio.OptionsColumn.AllowEdit = false;
                colcosto.OptionsColumn.AllowEdit = false;
                toolStripButton3.Enabled = false;

                this.bindingNavigatorAddNewItem.Enabled = false;
                this.toolStripButton1.Enabled = false;
                this.bCambioPrecio.Enabled = false;
                toolStripButton2.Enabled= false;

                bCambioPrecioActual.Enabled = false;
              bCambioTarifa.Enabled = false;
            }
        }

        /// <summary>
        /// The save key accepts only when not read-only and Ctrl is not held. Escape closes, Ctrl+D
        /// edits the current line's description (errors ignored), and F11 opens the current
        /// component's article.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPed_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !solo_ver && !e.Control)
            {
                this.toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();
                if (e.Control && Keys.D == e.KeyCode)
                {
                    e.Handled = true;
                    try { this.editarDescripciónToolStripMenuItem_Click(sender, new EventArgs()); }
                    catch { }
                }
                if (e.KeyCode == Keys.F11)
                {
                    e.Handled = true;
                    this.f11VerArtículoToolStripMenuItem_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Enter in the parent price box is handed to the base form's mcontrol with 1 and marked
        /// handled; the quantity and VAT price boxes below do the same.
        /// </summary>
        private void precio_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void precio_iva_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The entered price includes VAT: the net price is derived by dividing by (1 + VAT% /
        /// 100), and the VAT price is rebuilt from that rounded net. Example: 12.10 at 21% → 10.00
        /// net → 12.10.
        /// </summary>
        private void precio_iva_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try
            {
                precio = decimal.Parse(this.precio_iva_padre.Text, System.Globalization.NumberStyles.Currency);
            }
            catch { }
            padre.PedCliLinea_Precio = Math.Round(precio / (decimal.One + (padre.PedCliLinea_PorcIVA / 100)),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            padre.PedCliLinea_PrecioIva = Math.Round(padre.PedCliLinea_Precio + ((padre.PedCliLinea_Precio * padre.PedCliLinea_PorcIVA) / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);

            recalcula();
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
         
        }

        /// <summary>
        /// Changes only the current line's description. The input box returns null when cancelled,
        /// and then nothing changes. The final reset makes the read-only name column show the new
        /// text.
        /// </summary>
        private void editarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Validate();

            ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;

            string newdes = InputBox.showInputBox("Cambiar Descripción de la Línea", "Introduzca la Descripción a  Asignar",
       linea.MovimientosComponentesDescripcion, 250, false, false, false, false);
            if (newdes != null)
            {
                linea.MovimientosComponentesDescripcion = newdes;
            }
            else
                return;

            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Opens the current component's article in edit mode, found by code; the first match is
        /// used. Any exception, including having no current line, is swallowed.
        /// </summary>
        private void f11VerArtículoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                ErpMovimientosComponentes linea = (ErpMovimientosComponentes)bindingSource1.Current;
                List<int> lista = new List<int>();

                ErpProductoCollection productos = new ErpProductoCollection();
                productos.Query.Where(productos.Query.ProductoCodigo.Equal(linea.MovimientosComponentesCodarticulo));
                if (productos.Query.Load())
                {
                   lista.Add(productos[0].ProductoId.GetValueOrDefault());
                    frmNuevoProducto fact = new frmNuevoProducto(lista, productos[0].ProductoId.GetValueOrDefault());
                    fact.StartPosition = FormStartPosition.CenterScreen;
                    fact.modo_nuevo = false;
                    fact.ShowDialog();
                    fact.Dispose();
                }
            }
            catch
            {
            }
        }

    }
}
