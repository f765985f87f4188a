/*
 * Builds purchase-order proposal rows from the purchase-basket entries that have not been
 * generated yet, without asking the user anything. The method reads the basket and folds its
 * entries into per-product, per-warehouse totals, each with joined basket ids, a date and merged
 * notes. It then queries a view for those products across every cached warehouse. Each view row
 * whose product and warehouse pair is in the basket becomes a new row of
 * erpGeneraPedidosCollection1, filled with stock, sales, supplier, agreed price and discounts. The
 * warehouse cache lalm and the reserva flag are form state shared with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;
using C1.Win.C1FlexGrid;
using System.Management;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Works in a fixed order: commit pending edits, load and group the basket, complete the
        /// warehouse cache, load the matching view rows, append proposal rows, refresh the
        /// bindings. When the basket query loads nothing, the grid is left untouched.
        /// </summary>
        private void procesar_compra_sin_alerta()
        {
            // Validate and EndEdit commit any value still being edited in the bound controls
            // before rows are appended and looked up with Find.
            Validate();
            this.bindingSource1.EndEdit();

            bool compartida = false;
            // The shared-basket setting is read per company. Anything other than a stored boolean
            // (null, DBNull or another type) is treated as not shared.
            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (valor is bool) compartida = (bool)valor; else compartida = false;

            ErpDependientes dependenta = new ErpDependientes();
            // The current employee is looked up by the code in mainSGI.DependActual. If no record
            // matches, IdDependiente stays null and the id becomes 0, so the private-basket filter
            // then only matches entries stored for user 0.
            dependenta.Query.Where(dependenta.Query.Codigo.Equal(mainSGI.DependActual));
            dependenta.Query.Load();

            int iddependiente = dependenta.IdDependiente.GetValueOrDefault();
            ErpCestaCompraCollection collection = new ErpCestaCompraCollection();
            // With a private basket only this employee's non-generated entries are taken. With a
            // shared basket the non-generated entries of every user are merged together.
            if (!compartida) collection.Query.Where(collection.Query.CestaCompraUsuario.Equal(iddependiente) & collection.Query.CestaCompraGenerado.Equal(false));
            else collection.Query.Where(collection.Query.CestaCompraGenerado.Equal(false));
            // Ascending date order matters: on each merge the stored date is overwritten by the
            // later entry, so the final date of a pair is that of its newest entry.
            collection.Query.OrderBy(collection.Query.CestaCompraFecha.Ascending);

            if (collection.Query.Load())
            {
                // Warehouse and product codes seen in the basket, each kept once. The product list
                // drives the view query below.
                List<String> lalmacenes = new List<string>();
                List<String> lproductos = new List<string>();
                // These four dictionaries use the same two-level key, product code then warehouse
                // code. They are always filled together, so a pair present in one exists in all
                // four.
                Dictionary<String, Dictionary<String, Decimal>> lcestacompra = new Dictionary<string, Dictionary<string, Decimal>>();//key=codigo,key=almacen,cantidad
                Dictionary<String, Dictionary<String, String>> lidcesta = new Dictionary<string, Dictionary<string, string>>();//key=codigo,key=almacen,id
                Dictionary<String, Dictionary<String, DateTime>> lfecha = new Dictionary<string, Dictionary<string, DateTime>>();//key=codigo,key=almacen,fecha
                Dictionary<String, Dictionary<String, String>> lobserva = new Dictionary<string, Dictionary<string, string>>();//key=codigo,key=almacen,observaciones

                foreach (ErpCestaCompra item in collection)
                {
                    if (!lalmacenes.Contains(item.CestaCompraAlm)) lalmacenes.Add(item.CestaCompraAlm);
                    ErpProducto producto = new ErpProducto();
                    // The entry's product foreign key is turned into the product code by loading
                    // the product. A product that appears in several entries is loaded again each
                    // time.
                    producto.LoadByPrimaryKey(item.CestaCompraProdFk.GetValueOrDefault());
                    if (!lproductos.Contains(producto.ProductoCodigo)) lproductos.Add(producto.ProductoCodigo);

                    //cargamos datos
                    if (!lcestacompra.ContainsKey(producto.ProductoCodigo))
                    {//creamos entera
                        // First entry for this product: one inner dictionary per value, each
                        // starting with this warehouse. A null note is stored as an empty string,
                        // so later concatenations build on text.
                        Dictionary<String, Decimal> cestaT = new Dictionary<string, decimal>();
                        cestaT.Add(item.CestaCompraAlm, item.CestaCompraCantidad.GetValueOrDefault());
                        Dictionary<String, String> cestaI = new Dictionary<string, string>();
                        cestaI.Add(item.CestaCompraAlm, item.CestaCompraId.GetValueOrDefault().ToString());
                        Dictionary<String, DateTime> cestaF = new Dictionary<string, DateTime>();
                        cestaF.Add(item.CestaCompraAlm, item.CestaCompraFecha.GetValueOrDefault());
                        Dictionary<String, String> cestaO = new Dictionary<string, string>();
                        if (item.CestaCompraObservacion != null) cestaO.Add(item.CestaCompraAlm, item.CestaCompraObservacion);
                        else cestaO.Add(item.CestaCompraAlm, "");
                        lcestacompra.Add(producto.ProductoCodigo, cestaT);
                        lidcesta.Add(producto.ProductoCodigo, cestaI);
                        lfecha.Add(producto.ProductoCodigo, cestaF);
                        lobserva.Add(producto.ProductoCodigo, cestaO);
                    }
                    else
                    {//ataja el item
                        // Product already seen, but not yet in this warehouse: the pair starts
                        // fresh, exactly as in the first case.
                        if (!lcestacompra[producto.ProductoCodigo].ContainsKey(item.CestaCompraAlm))
                        {
                            lcestacompra[producto.ProductoCodigo].Add(item.CestaCompraAlm, item.CestaCompraCantidad.GetValueOrDefault());
                            lidcesta[producto.ProductoCodigo].Add(item.CestaCompraAlm, item.CestaCompraId.GetValueOrDefault().ToString());
                            lfecha[producto.ProductoCodigo].Add(item.CestaCompraAlm, item.CestaCompraFecha.GetValueOrDefault());
                            if (item.CestaCompraObservacion != null) lobserva[producto.ProductoCodigo].Add(item.CestaCompraAlm, item.CestaCompraObservacion);
                            else lobserva[producto.ProductoCodigo].Add(item.CestaCompraAlm, "");
                        }
                        else
                        {//acumulamos
                            // Same product and warehouse again: quantities add up, ids are joined
                            // with "|" and the note grows. instrumentos is this entry's quantity
                            // with two decimals and " UNDS" in brackets, prefixed by the entry's
                            // note when it has one.
                            String instrumentos = "(";
                            Decimal cantidad = item.CestaCompraCantidad.GetValueOrDefault();
                            instrumentos = instrumentos + cantidad.ToString("n2") + " UNDS)";
                            if (item.CestaCompraObservacion != null) instrumentos = item.CestaCompraObservacion + " " + instrumentos;

                            // The previous quantity and id string are captured before the updates
                            // below; the id string is used to tell whether this is the first merge
                            // for the pair.
                            Decimal cantidaAct = lcestacompra[producto.ProductoCodigo][item.CestaCompraAlm];
                            String objAct = lidcesta[producto.ProductoCodigo][item.CestaCompraAlm];

                            lcestacompra[producto.ProductoCodigo][item.CestaCompraAlm] = lcestacompra[producto.ProductoCodigo][item.CestaCompraAlm] + item.CestaCompraCantidad.GetValueOrDefault();
                            lidcesta[producto.ProductoCodigo][item.CestaCompraAlm] = lidcesta[producto.ProductoCodigo][item.CestaCompraAlm] + "|" + item.CestaCompraId.GetValueOrDefault().ToString();
                            lfecha[producto.ProductoCodigo][item.CestaCompraAlm] = item.CestaCompraFecha.GetValueOrDefault();
                            // No "|" in the old ids means this is the pair's second entry, so the
                            // first entry's own quantity label is also inserted. Example, with a
                            // decimal-point culture: entry 10 (2 units, note "A") then entry 11 (3
                            // units, note "B") give quantity 5, ids "10|11" and note "A (2.00
                            // UNDS) | B (3.00 UNDS)". A third entry 12 (1 unit, no note) appends "
                            // | (1.00 UNDS)" and the ids become "10|11|12".
                            if (!objAct.Contains("|"))
                            {
                                // If the first entry had no note, the result starts with a space
                                // before its quantity label, because the stored note was an empty
                                // string.
                                lobserva[producto.ProductoCodigo][item.CestaCompraAlm] = lobserva[producto.ProductoCodigo][item.CestaCompraAlm] + " (" + cantidaAct.ToString("N2") + " UNDS)" + " | " + instrumentos;
                            }
                            else
                            {
                                lobserva[producto.ProductoCodigo][item.CestaCompraAlm] = lobserva[producto.ProductoCodigo][item.CestaCompraAlm] + " | " + instrumentos;
                            }
                        }
                    }
                }
                // Warehouse names are cached in lalm by warehouse code. Only basket warehouses
                // that are missing from the cache are queried and added.
                foreach (var item in lalmacenes)
                {
                    if (!lalm.ContainsKey(item))
                    {
                        ErpAlmacen alm = new ErpAlmacen();
                        alm.Query.Where(alm.Query.AlmacenCodigo.Equal(item));
                        alm.Query.Load();
                        lalm.Add(item, alm.AlmacenNombre);
                    }
                }
                // recarga_almacenes runs only after the cache holds every basket warehouse.
                recarga_almacenes();

                List<String> pedidosyaestan = new List<string>();
                //pedidos yaestan
                Dictionary<String, String> lalmacenesaux = new Dictionary<string, string>();
                // The view is queried for every cached warehouse, not just the basket ones. Rows
                // for other warehouses are dropped by the basket-pair check below.
                foreach (var almitem in lalm)
                {
                    lalmacenesaux.Add(almitem.Key, almitem.Value);
                }

                ErpVistaGeneraPedidosCollection erppedidosanteriores = new ErpVistaGeneraPedidosCollection();

                // Loads the view rows for the basket product codes and the cached warehouse codes.
                erppedidosanteriores.CustomCargarListadoSeleccionados(lproductos, new List<String>(lalmacenesaux.Keys));
                foreach (ErpVistaGeneraPedidos pasados in erppedidosanteriores)
                {
                    // Indexing by pasados.Codigo relies on the view returning only the product
                    // codes that were passed in. The inner check keeps only warehouses where that
                    // product was in the basket.
                    if (lcestacompra[pasados.Codigo].ContainsKey(pasados.Almacen))
                    {
                        // Find returns -1 when no bound row has this product code yet. In that
                        // case the row is added directly; otherwise duplicado decides.
                        var devolucion = bindingSource1.Find("Codigo", pasados.Codigo);
                        if (devolucion == -1)
                        {
                            // AddNew appends a row to the collection. Pedir, IdCesta,
                            // Observaciones and Fecha come from the grouped basket; the other
                            // values come from the view row.
                            ErpGeneraPedidos generapedidosanteriores = erpGeneraPedidosCollection1.AddNew();
                            generapedidosanteriores.Almacen = pasados.Almacen;
                            generapedidosanteriores.Codigo = pasados.Codigo;
                            generapedidosanteriores.Familia = pasados.FamiliaNombre;
                            generapedidosanteriores.Observaciones = "";
                            //cantidad a pedir
                            generapedidosanteriores.Pedir = lcestacompra[pasados.Codigo][pasados.Almacen];
                            // IdCesta holds every merged basket id joined by "|", so one proposal
                            // row can refer back to several basket entries.
                            generapedidosanteriores.IdCesta = lidcesta[pasados.Codigo][pasados.Almacen];

                            ErpCestaCompra cestacompraitem = new ErpCestaCompra();

                            generapedidosanteriores.Observaciones = lobserva[pasados.Codigo][pasados.Almacen];

                            generapedidosanteriores.PrecioPacto = (decimal)0;
                            generapedidosanteriores.ProductoDescripcion = pasados.ProductoDescripcion;
                            //pacto
                            String referenciapacto = pasados.ProductoRefproveedor;
                            generapedidosanteriores.Seccion = pasados.SeccionDesc;
                            generapedidosanteriores.ClasificaCod = pasados.Codclas;
                            // Null stock and sales figures from the view are stored as 0.
                            generapedidosanteriores.StockMaximo = (Decimal)pasados.StockMaximo.GetValueOrDefault();
                            generapedidosanteriores.StockMinimo = (Decimal)pasados.StockMinimo.GetValueOrDefault();
                            generapedidosanteriores.StockR = (Decimal)pasados.Stockreal.GetValueOrDefault();
                            generapedidosanteriores.StockV = (Decimal)pasados.Stockvirtual.GetValueOrDefault();
                            // When reserva is set, the view's StockV is replaced by the supplier
                            // quantity still to be received minus the customer quantity still to
                            // be served, for this warehouse and product.
                            if (reserva)
                            {
                                #region reserva
                                Decimal pdteRecibir = 0;
                                //pedidos de proveedor
                                ErpPedProvLineasCollection lineasPedProvPtes = new ErpPedProvLineasCollection();
                                // Each query selects a single SUM over the lines whose pending
                                // quantity is not zero. If no row loads, the pending value stays
                                // 0, and a null sum also becomes 0.
                                lineasPedProvPtes.Query.es.Top = 1;
                                lineasPedProvPtes.Query.Select(lineasPedProvPtes.Query.PPLineaPdteRecibir.Sum());
                                lineasPedProvPtes.Query.Where(
                                    lineasPedProvPtes.Query.PPLineaCodAlmacen.Equal(pasados.Almacen) &
                                    lineasPedProvPtes.Query.PPLineaCodArticulo.Equal(pasados.Codigo) &
                                    lineasPedProvPtes.Query.PPLineaPdteRecibir.NotEqual(0)
                                    );
                                if (lineasPedProvPtes.Query.Load())
                                {
                                    pdteRecibir = (Decimal)lineasPedProvPtes[0].PPLineaPdteRecibir.GetValueOrDefault();
                                }
                                //pedidos de cliente
                                Decimal pdteServir = 0;
                                ErpPedidoClienteLineasCollection lineasPedClientePtes = new ErpPedidoClienteLineasCollection();
                                lineasPedClientePtes.Query.es.Top = 1;
                                lineasPedClientePtes.Query.Select(lineasPedClientePtes.Query.PedCliLineaPdteRecibir.Sum());
                                lineasPedClientePtes.Query.Where(
                                    lineasPedClientePtes.Query.PedCliLineaCodAlmacen.Equal(pasados.Almacen) &
                                    lineasPedClientePtes.Query.PedCliLineaCodArticulo.Equal(pasados.Codigo) &
                                    lineasPedClientePtes.Query.PedCliLineaPdteRecibir.NotEqual(0)
                                    );
                                if (lineasPedClientePtes.Query.Load())
                                {
                                    pdteServir = (Decimal)lineasPedClientePtes[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                                }
                                // Example: 10 units pending from suppliers and 4 pending to
                                // customers give StockV 6. The result goes negative when more is
                                // pending to serve than to receive.
                                generapedidosanteriores.StockV = (Decimal)(pdteRecibir - pdteServir);
                                #endregion
                            }
                            generapedidosanteriores.UnidadesCaja = (Decimal)pasados.ProductoUndsporcaja.GetValueOrDefault();
                            generapedidosanteriores.V15 = (Decimal)pasados.V15.GetValueOrDefault();
                            generapedidosanteriores.V180 = (Decimal)pasados.V180.GetValueOrDefault();
                            generapedidosanteriores.V30 = (Decimal)pasados.V30.GetValueOrDefault();
                            generapedidosanteriores.V365 = (Decimal)pasados.V365.GetValueOrDefault();
                            generapedidosanteriores.Fecha = (DateTime)lfecha[pasados.Codigo][pasados.Almacen];
                            generapedidosanteriores.Sobrestock = 0;
                            generapedidosanteriores.V60 = (Decimal)pasados.V60.GetValueOrDefault();
                            generapedidosanteriores.Vfiltro = 0;
                            generapedidosanteriores.Web = pasados.ProductoReferenciaweb;

                            //si cargamos article de prove por defecto
                            if (pasados.ProveedorCodigo != null) generapedidosanteriores.ProveedorCodigo = pasados.ProveedorCodigo;
                            else generapedidosanteriores.ProveedorCodigo = "0";

                            // A view row without a supplier got code "0" above. NoDuplicar below
                            // is 1 only for rows with a real supplier code.
                            generapedidosanteriores.RazonSocial = pasados.ProveedorRazonSocial;
                            //controlar si se mostrará en la cuadrícula ccn
                            if (generapedidosanteriores.ProveedorCodigo != "0") generapedidosanteriores.NoDuplicar = 1;
                            else generapedidosanteriores.NoDuplicar = 0;

                            // lixas (line discounts), precio and referenciapacto are filled or
                            // replaced by inicializaPrecioCompra through ref. The supplier's
                            // global discount is looked up separately, even for code "0".
                            List<Decimal> lixas = new List<Decimal>();
                            Decimal descuentoGlobalproveedor = ProveedorCN.Obtener_Descuento_global(generapedidosanteriores.ProveedorCodigo);
                            Decimal precio = 0;

                            generapedidosanteriores.DtoGlobal = descuentoGlobalproveedor;
                            generapedidosanteriores.Dto1 = 0;
                            generapedidosanteriores.Dto2 = 0;
                            generapedidosanteriores.Dto3 = 0;
                            // The date argument is today with the time part removed, by a round
                            // trip through the current culture's short date format.
                            PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciapacto, Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                      ref lixas, ref precio, (decimal)generapedidosanteriores.Pedir, generapedidosanteriores.Codigo, generapedidosanteriores.ProveedorCodigo, generapedidosanteriores.Almacen);

                            // referenciapacto started as the product's supplier reference from the
                            // view; whatever inicializaPrecioCompra leaves in it becomes
                            // ReferenciaProveedor.
                            generapedidosanteriores.ReferenciaProveedor = referenciapacto;
                            generapedidosanteriores.PrecioUC = precio;
                            //calculadescuento
                            ListBox caddes = new ListBox();
                            // The ListBox is used only as an item list for
                            // calcula_descuento_final. The global discount comes first, then each
                            // line discount as N2 text passed through inserta_arabe.
                            caddes.Items.Clear();
                            caddes.Items.Add(descuentoGlobalproveedor.ToString("N2"));
                            foreach (Decimal item in lixas)
                            {
                                caddes.Items.Add(TiendaComun.Funciones.inserta_arabe(item.ToString("N2")));
                            }
                            generapedidosanteriores.DtoTotal = PedidoProveedorCN.calcula_descuento_final(caddes); //campobdto
                            // Only the first three line discounts go to Dto1 to Dto3. Any further
                            // ones count only in DtoTotal, and missing ones keep the 0 set above.
                            for (int i = 0; i < lixas.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0: generapedidosanteriores.Dto1 = lixas[0]; break;
                                    case 1: generapedidosanteriores.Dto2 = lixas[1]; break;
                                    case 2: generapedidosanteriores.Dto3 = lixas[2]; break;
                                }
                            }
                            // Net agreed price is the unit price minus the total discount
                            // percentage, rounded to the company's purchase decimals with halves
                            // away from zero. Example: PrecioUC 20 and DtoTotal 12.5 give 20 ×
                            // 0.875 = 17.5. With 2 decimals, a raw 3.125 would round to 3.13.
                            generapedidosanteriores.PrecioPacto = Math.Round((decimal)generapedidosanteriores.PrecioUC * (1 - ((decimal)generapedidosanteriores.DtoTotal / 100))
                                , EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                            // Existemasbarato uses the net price just computed, so it must stay
                            // after the PrecioPacto line. It also takes today's date, the quantity
                            // to order and the product code.
                            generapedidosanteriores.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                                     (Decimal)generapedidosanteriores.Pedir, generapedidosanteriores.Codigo, (Decimal)generapedidosanteriores.PrecioPacto);
                        }
                        else
                        {
                            // The product is already in the grid, so a row is added only when
                            // duplicado returns false for this product, warehouse and supplier.
                            // The supplier code passed is the raw view value, before null is
                            // replaced with "0".
                            if (!duplicado(pasados.Codigo, pasados.Almacen, pasados.ProveedorCodigo))
                            {
                                // From here the row is filled exactly as in the branch above, so
                                // any change to one branch must be repeated in the other.
                                ErpGeneraPedidos generapedidosanteriores = erpGeneraPedidosCollection1.AddNew();
                                generapedidosanteriores.Almacen = pasados.Almacen;
                                generapedidosanteriores.Codigo = pasados.Codigo;
                                generapedidosanteriores.Familia = pasados.FamiliaNombre;
                                generapedidosanteriores.Observaciones = "";
                                //cantidad a pedir
                                generapedidosanteriores.Pedir = lcestacompra[pasados.Codigo][pasados.Almacen];
                                generapedidosanteriores.IdCesta = lidcesta[pasados.Codigo][pasados.Almacen];

                                generapedidosanteriores.Observaciones = lobserva[pasados.Codigo][pasados.Almacen];

                                generapedidosanteriores.PrecioPacto = (decimal)0;
                                generapedidosanteriores.ProductoDescripcion = pasados.ProductoDescripcion;
                                //pacto
                                String referenciapacto = pasados.ProductoRefproveedor;
                                generapedidosanteriores.Seccion = pasados.SeccionDesc;
                                generapedidosanteriores.ClasificaCod = pasados.Codclas;
                                generapedidosanteriores.StockMaximo = (Decimal)pasados.StockMaximo.GetValueOrDefault();
                                generapedidosanteriores.StockMinimo = (Decimal)pasados.StockMinimo.GetValueOrDefault();
                                generapedidosanteriores.StockR = (Decimal)pasados.Stockreal.GetValueOrDefault();
                                generapedidosanteriores.StockV = (Decimal)pasados.Stockvirtual.GetValueOrDefault();
                                // Same reserva recalculation: StockV becomes pending supplier
                                // receipts minus pending customer quantities, and may be negative.
                                if (reserva)
                                {
                                    #region reserva
                                    Decimal pdteRecibir = 0;
                                    //pedidos de proveedor
                                    ErpPedProvLineasCollection lineasPedProvPtes = new ErpPedProvLineasCollection();
                                    lineasPedProvPtes.Query.es.Top = 1;
                                    lineasPedProvPtes.Query.Select(lineasPedProvPtes.Query.PPLineaPdteRecibir.Sum());
                                    lineasPedProvPtes.Query.Where(
                                        lineasPedProvPtes.Query.PPLineaCodAlmacen.Equal(pasados.Almacen) &
                                        lineasPedProvPtes.Query.PPLineaCodArticulo.Equal(pasados.Codigo) &
                                        lineasPedProvPtes.Query.PPLineaPdteRecibir.NotEqual(0)
                                        );
                                    if (lineasPedProvPtes.Query.Load())
                                    {
                                        pdteRecibir = (Decimal)lineasPedProvPtes[0].PPLineaPdteRecibir.GetValueOrDefault();
                                    }
                                    //pedidos de cliente
                                    Decimal pdteServir = 0;
                                    ErpPedidoClienteLineasCollection lineasPedClientePtes = new ErpPedidoClienteLineasCollection();
                                    lineasPedClientePtes.Query.es.Top = 1;
                                    lineasPedClientePtes.Query.Select(lineasPedClientePtes.Query.PedCliLineaPdteRecibir.Sum());
                                    lineasPedClientePtes.Query.Where(
                                        lineasPedClientePtes.Query.PedCliLineaCodAlmacen.Equal(pasados.Almacen) &
                                        lineasPedClientePtes.Query.PedCliLineaCodArticulo.Equal(pasados.Codigo) &
                                        lineasPedClientePtes.Query.PedCliLineaPdteRecibir.NotEqual(0)
                                        );
                                    if (lineasPedClientePtes.Query.Load())
                                    {
                                        pdteServir = (Decimal)lineasPedClientePtes[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                                    }
                                    generapedidosanteriores.StockV = (Decimal)(pdteRecibir - pdteServir);
                                    #endregion
                                }

                                generapedidosanteriores.UnidadesCaja = (Decimal)pasados.ProductoUndsporcaja.GetValueOrDefault();
                                generapedidosanteriores.V15 = (Decimal)pasados.V15.GetValueOrDefault();
                                generapedidosanteriores.V180 = (Decimal)pasados.V180.GetValueOrDefault();
                                generapedidosanteriores.V30 = (Decimal)pasados.V30.GetValueOrDefault();
                                generapedidosanteriores.V365 = (Decimal)pasados.V365.GetValueOrDefault();
                                generapedidosanteriores.Fecha = (DateTime)lfecha[pasados.Codigo][pasados.Almacen];
                                generapedidosanteriores.Sobrestock = 0;
                                generapedidosanteriores.V60 = (Decimal)pasados.V60.GetValueOrDefault();
                                generapedidosanteriores.Vfiltro = 0;
                                generapedidosanteriores.Web = pasados.ProductoReferenciaweb;

                                //si cargamos article de prove por defecto
                                if (pasados.ProveedorCodigo != null) generapedidosanteriores.ProveedorCodigo = pasados.ProveedorCodigo;
                                else generapedidosanteriores.ProveedorCodigo = "0";

                                // As above, a supplier code of "0" gives NoDuplicar 0, and any
                                // real code gives 1.
                                generapedidosanteriores.RazonSocial = pasados.ProveedorRazonSocial;
                                //controlar si se mostrará en la cuadrícula ccn
                                if (generapedidosanteriores.ProveedorCodigo != "0") generapedidosanteriores.NoDuplicar = 1;
                                else generapedidosanteriores.NoDuplicar = 0;

                                List<Decimal> lixas = new List<Decimal>();
                                Decimal descuentoGlobalproveedor = ProveedorCN.Obtener_Descuento_global(generapedidosanteriores.ProveedorCodigo);
                                Decimal precio = 0;

                                generapedidosanteriores.DtoGlobal = descuentoGlobalproveedor;
                                generapedidosanteriores.Dto1 = 0;
                                generapedidosanteriores.Dto2 = 0;
                                generapedidosanteriores.Dto3 = 0;
                                // Same pricing call with today's date; it may replace the supplier
                                // reference and fills the line discounts and the unit price.
                                PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciapacto, Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                          ref lixas, ref precio, (decimal)generapedidosanteriores.Pedir, generapedidosanteriores.Codigo, generapedidosanteriores.ProveedorCodigo, generapedidosanteriores.Almacen);

                                generapedidosanteriores.ReferenciaProveedor = referenciapacto;
                                generapedidosanteriores.PrecioUC = precio;
                                //calculadescuento
                                ListBox caddes = new ListBox();
                                caddes.Items.Clear();
                                caddes.Items.Add(descuentoGlobalproveedor.ToString("N2"));
                                foreach (Decimal item in lixas)
                                {
                                    caddes.Items.Add(TiendaComun.Funciones.inserta_arabe(item.ToString("N2")));
                                }
                                // DtoTotal combines the global discount with the line discounts.
                                // Only the first three line discounts are copied to Dto1 to Dto3.
                                generapedidosanteriores.DtoTotal = PedidoProveedorCN.calcula_descuento_final(caddes); //campobdto
                                for (int i = 0; i < lixas.Count; i++)
                                {
                                    switch (i)
                                    {
                                        case 0: generapedidosanteriores.Dto1 = lixas[0]; break;
                                        case 1: generapedidosanteriores.Dto2 = lixas[1]; break;
                                        case 2: generapedidosanteriores.Dto3 = lixas[2]; break;
                                    }
                                }
                                // Same rounding of the net price to the company's purchase
                                // decimals, halves away from zero, before the cheaper-price check.
                                generapedidosanteriores.PrecioPacto = Math.Round((decimal)generapedidosanteriores.PrecioUC * (1 - ((decimal)generapedidosanteriores.DtoTotal / 100))
                                    , EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                generapedidosanteriores.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                                         (Decimal)generapedidosanteriores.Pedir, generapedidosanteriores.Codigo, (Decimal)generapedidosanteriores.PrecioPacto);
                            }
                        }
                    }
                }
                // ResetBindings(false) makes the controls bound to bindingSource1 re-read all
                // items so the appended rows show; false means the schema is not re-read.
                bindingSource1.ResetBindings(false);
            }
        }
    }
}
