/*
 * Turns pending purchase-basket rows into order lines on the form's grid. procesar_compra reads
 * the unprocessed basket rows and merges them per product and warehouse into four parallel
 * dictionaries: summed quantity, joined row ids, latest date and combined observations. It then
 * makes sure every warehouse involved is in the lalm name map and loads view rows for those
 * products and warehouses. For each matching view row it adds an ErpGeneraPedidos line to
 * erpGeneraPedidosCollection1 with stock, supplier, discount and price fields. A product already
 * on the grid is added again only when duplicado returns false; otherwise its code is reported to
 * the user at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ControlFormulario;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TiendaComun;
using BusinessObjects;
using TiendaDatos;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using DevExpress.XtraReports.UI;
using TiendaNegocio;
namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Validate and EndEdit commit any pending grid edit first, so that the Find calls below
        /// see the rows as they are on screen. If there are no unprocessed basket rows, nothing
        /// else happens.
        /// </summary>
        void procesar_compra()
        {
            Validate();
            bindingSource1.EndEdit();
            bool var_cesta_compartida = false;
            // The company flag comes back untyped. Any value that is not a bool, such as a null
            // column, is treated as a non-shared basket.
            object resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (resultado is bool) var_cesta_compartida = (bool)resultado;
            else var_cesta_compartida = false;
            // Maps the current user code to its numeric id. If no row matches, GetValueOrDefault
            // gives 0, and the per-user filter then matches only basket rows stored for user 0.
            ErpDependientes depend = new ErpDependientes();
            depend.Query.Where(depend.Query.Codigo == mainSGI.DependActual);
            depend.Query.Load();
            int ndepend = depend.IdDependiente.GetValueOrDefault();
            ErpCestaCompraCollection cesta = new ErpCestaCompraCollection();
            // With a shared basket, every user's ungenerated rows are taken. Otherwise only the
            // current user's rows are taken.
            if (!var_cesta_compartida)
                cesta.Query.Where(cesta.Query.CestaCompraUsuario == ndepend & cesta.Query.CestaCompraGenerado == false);
            else
                cesta.Query.Where(cesta.Query.CestaCompraGenerado == false);

            // Ascending date order matters. When rows merge, each later row overwrites the stored
            // date, so every product/warehouse pair keeps its newest date. Observations are also
            // appended oldest first.
            cesta.Query.OrderBy(cesta.Query.CestaCompraFecha.Ascending);
            cesta.Query.Load();
            if (cesta.Count > 0)
            {
                List<string> List_almacen = new List<string>();
                List<string> List_productos = new List<string>();
                // All four dictionaries use the same two-level key: product code, then warehouse
                // code. They are always filled together, so a lookup that succeeds in one succeeds
                // in all four.
                Dictionary<string, Dictionary<string, decimal>> d_productos = new Dictionary<string, Dictionary<string, decimal>>();
                Dictionary<string, Dictionary<string, string>> d_productos_cesta = new Dictionary<string, Dictionary<string, string>>();
                Dictionary<string, Dictionary<string, DateTime>> d_productos_fecha = new Dictionary<string, Dictionary<string, DateTime>>();
                Dictionary<string, Dictionary<string, string>> d_productos_obs = new Dictionary<string, Dictionary<string, string>>();
                foreach (ErpCestaCompra record in cesta)
                {
                    if (!List_almacen.Contains(record.CestaCompraAlm))
                        List_almacen.Add(record.CestaCompraAlm);
                    // Loads the product by the basket row's foreign key, once per basket row. The
                    // product code, not the key, becomes the grouping key.
                    ErpProducto art = new ErpProducto();
                    art.LoadByPrimaryKey(record.CestaCompraProdFk.GetValueOrDefault());
                    if (!List_productos.Contains(art.ProductoCodigo))
                    {
                        List_productos.Add(art.ProductoCodigo);
                    }
                    // First basket row for this product: creates the inner maps for all four
                    // dictionaries, seeded with this row's warehouse. A null observation is stored
                    // as an empty string.
                    if (!d_productos.ContainsKey(art.ProductoCodigo))
                    {
                        Dictionary<string, decimal> dict_int = new Dictionary<string, decimal>();
                        dict_int.Add(record.CestaCompraAlm, record.CestaCompraCantidad.GetValueOrDefault());
                        Dictionary<string, string> dict_obs = new Dictionary<string, string>();
                        dict_obs.Add(record.CestaCompraAlm, record.CestaCompraId.GetValueOrDefault().ToString());
                        Dictionary<string, DateTime> dict_obs_fecha = new Dictionary<string, DateTime>();
                        dict_obs_fecha.Add(record.CestaCompraAlm, record.CestaCompraFecha.GetValueOrDefault());
                        Dictionary<string, string> dict_obs_referencia = new Dictionary<string, string>();
                        if (record.CestaCompraObservacion != null) dict_obs_referencia.Add(record.CestaCompraAlm, record.CestaCompraObservacion);
                        else dict_obs_referencia.Add(record.CestaCompraAlm, "");
                        d_productos.Add(art.ProductoCodigo, dict_int);
                        d_productos_cesta.Add(art.ProductoCodigo, dict_obs);
                        d_productos_fecha.Add(art.ProductoCodigo, dict_obs_fecha);
                        d_productos_obs.Add(art.ProductoCodigo, dict_obs_referencia);
                    }
                    else
                    {
                        // Product already seen, but this is its first row for this warehouse: adds
                        // the same four entries to the existing inner maps.
                        if (!d_productos[art.ProductoCodigo].ContainsKey(record.CestaCompraAlm))
                        {
                            d_productos[art.ProductoCodigo].Add(record.CestaCompraAlm, record.CestaCompraCantidad.GetValueOrDefault());
                            d_productos_cesta[art.ProductoCodigo].Add(record.CestaCompraAlm, record.CestaCompraId.GetValueOrDefault().ToString());
                            d_productos_fecha[art.ProductoCodigo].Add(record.CestaCompraAlm, record.CestaCompraFecha.GetValueOrDefault());
                            if (record.CestaCompraObservacion != null) d_productos_obs[art.ProductoCodigo].Add(record.CestaCompraAlm, record.CestaCompraObservacion);
                            else d_productos_obs[art.ProductoCodigo].Add(record.CestaCompraAlm, "");
                        }
                        else
                        {
                            // Repeat row for the same product and warehouse. Its own text is its
                            // observation followed by its quantity in parentheses, formatted with
                            // two decimals in the current culture. valor and valor_idcesta hold
                            // the values from before this row is merged.
                            String observ = "(" + record.CestaCompraCantidad.GetValueOrDefault().ToString("n2") + " UNDS)";
                            if (record.CestaCompraObservacion != null) observ = record.CestaCompraObservacion + " " + observ;
                            decimal valor = d_productos[art.ProductoCodigo][record.CestaCompraAlm];
                            string valor_idcesta = d_productos_cesta[art.ProductoCodigo][record.CestaCompraAlm];
                            // Quantities add up, ids are joined with a pipe, and the date is
                            // replaced by this later row's date. For example, rows 11, 12 and 13
                            // give IdCesta "11|12|13".
                            d_productos[art.ProductoCodigo][record.CestaCompraAlm] = d_productos[art.ProductoCodigo][record.CestaCompraAlm] + record.CestaCompraCantidad.GetValueOrDefault();
                            d_productos_cesta[art.ProductoCodigo][record.CestaCompraAlm] = d_productos_cesta[art.ProductoCodigo][record.CestaCompraAlm] + "|" + record.CestaCompraId.GetValueOrDefault().ToString();
                            d_productos_fecha[art.ProductoCodigo][record.CestaCompraAlm] = record.CestaCompraFecha.GetValueOrDefault();
                            // No pipe in the previous id string means this is the second row of
                            // the group. Only at that point is the first row's quantity attached
                            // to the first observation. Example: row one has 5 units and "A", row
                            // two has 3 units and no observation, giving "A (5.00 UNDS) | (3.00
                            // UNDS)". A third row with 2 units and "B" then appends " | B (2.00
                            // UNDS)".
                            if (!valor_idcesta.Contains("|"))
                            {
                                d_productos_obs[art.ProductoCodigo][record.CestaCompraAlm] = d_productos_obs[art.ProductoCodigo][record.CestaCompraAlm] + " (" + valor.ToString("N2") + " UNDS) | " + observ;
                            }
                            else
                            {
                                d_productos_obs[art.ProductoCodigo][record.CestaCompraAlm] = d_productos_obs[art.ProductoCodigo][record.CestaCompraAlm] + " | " + observ;
                            }
                        }
                    }
                }

                //comprobamos que los almacenes esten en el almacen
                foreach (string codigo_alm in List_almacen)
                {
                    // lalm is the form-level map from warehouse code to name. Only codes not
                    // already in it are queried.
                    if (!lalm.ContainsKey(codigo_alm))
                    {
                        ErpAlmacen y = new BusinessObjects.ErpAlmacen();
                        y.Query.Where(y.Query.AlmacenCodigo == codigo_alm);
                        y.Query.Load();
                        lalm.Add(codigo_alm, y.AlmacenNombre);
                    }
                }
                // Called only after lalm holds every warehouse found in the basket.
                recarga_almacenes();
                List<string> productos_duplicados = new List<string>();
                // Copies lalm's entries. Its keys limit the view load to warehouses known to the
                // form.
                Dictionary<string, string> codigo_n_almacen = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> o in lalm)
                {
                    codigo_n_almacen.Add(o.Key, o.Value);
                }

                ErpVistaGeneraPedidosCollection lvg = new ErpVistaGeneraPedidosCollection();
                // The view is loaded for every basket product and every warehouse in lalm. lalm
                // can hold warehouses that have no basket row for a product, so the check below
                // drops those pairs.
                lvg.CustomCargarListadoSeleccionados(List_productos, new List<string>(codigo_n_almacen.Keys));
                foreach (ErpVistaGeneraPedidos record in lvg)
                {
                    if (d_productos[record.Codigo].ContainsKey(record.Almacen))
                    {
                        // Find matches on product code only. A product not yet on the grid is
                        // added straight away. A product already listed, for any warehouse, goes
                        // through the duplicado check instead.
                        int pos = bindingSource1.Find("Codigo", record.Codigo);
                        if (pos == -1)
                        {
                            ErpGeneraPedidos nuevo_registro = erpGeneraPedidosCollection1.AddNew();
                            nuevo_registro.Almacen = record.Almacen;
                            nuevo_registro.Codigo = record.Codigo;
                            nuevo_registro.Familia = record.FamiliaNombre;
                            nuevo_registro.Observaciones = "";
                            // Pedir gets the summed basket quantity. IdCesta gets the pipe-joined
                            // ids of every basket row merged into this line.
                            nuevo_registro.Pedir = d_productos[record.Codigo][record.Almacen];
                            nuevo_registro.IdCesta = d_productos_cesta[record.Codigo][record.Almacen];
                            nuevo_registro.Observaciones = d_productos_obs[record.Codigo][record.Almacen];
                            nuevo_registro.PrecioPacto = 0;
                            nuevo_registro.ProductoDescripcion = record.ProductoDescripcion;
                            // Kept in a local because inicializaPrecioCompra takes it by ref. The
                            // value read back afterwards becomes ReferenciaProveedor.
                            string ref_proveedor = record.ProductoRefproveedor;
                            nuevo_registro.Seccion = record.SeccionDesc;
                            nuevo_registro.ClasificaCod = record.Codclas;
                            nuevo_registro.StockMaximo = record.StockMaximo.GetValueOrDefault();
                            nuevo_registro.StockMinimo = record.StockMinimo.GetValueOrDefault();
                            nuevo_registro.StockR = record.Stockreal.GetValueOrDefault();
                            nuevo_registro.StockV = record.Stockvirtual.GetValueOrDefault();
                            // When reserva is set, the view's virtual stock is replaced. The new
                            // value is the total pending to receive on supplier order lines minus
                            // the total pending on customer order lines, for this warehouse and
                            // product. Example: 40 pending from suppliers and 15 pending for
                            // customers give StockV 25.
                            if (reserva)
                            {
                                decimal existencias_reales = 0;
                                ErpPedProvLineasCollection plin = new ErpPedProvLineasCollection();
                                // Top 1 with a Sum select returns at most one aggregate row, read
                                // at index 0. When Load returns false, the total stays 0.
                                plin.Query.es.Top = 1;
                                plin.Query.Select(plin.Query.PPLineaPdteRecibir.Sum());
                                plin.Query.Where(plin.Query.PPLineaCodAlmacen == record.Almacen, plin.Query.PPLineaCodArticulo == record.Codigo, plin.Query.PPLineaPdteRecibir != 0);
                                if (plin.Query.Load())
                                {
                                    existencias_reales = plin[0].PPLineaPdteRecibir.GetValueOrDefault();
                                }
                                decimal pte_servir = 0;
                                ErpPedidoClienteLineasCollection calps = new ErpPedidoClienteLineasCollection();
                                calps.Query.es.Top = 1;
                                calps.Query.Select(calps.Query.PedCliLineaPdteRecibir.Sum());
                                calps.Query.Where(calps.Query.PedCliLineaCodAlmacen == record.Almacen, calps.Query.PedCliLineaCodArticulo == record.Codigo, calps.Query.PedCliLineaPdteRecibir != 0);
                                if (calps.Query.Load())
                                {
                                    pte_servir = calps[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                                }
                                nuevo_registro.StockV = existencias_reales - pte_servir;
                            }
                            nuevo_registro.UnidadesCaja = record.ProductoUndsporcaja.GetValueOrDefault();
                            nuevo_registro.V15 = record.V15.GetValueOrDefault();
                            nuevo_registro.V180 = record.V180.GetValueOrDefault();
                            nuevo_registro.V30 = record.V30.GetValueOrDefault();
                            nuevo_registro.V365 = record.V365.GetValueOrDefault();
                            nuevo_registro.Fecha = d_productos_fecha[record.Codigo][record.Almacen];
                            nuevo_registro.Sobrestock = 0;
                            nuevo_registro.V60 = record.V60.GetValueOrDefault();
                            nuevo_registro.Vfiltro = 0;
                            nuevo_registro.Web = record.ProductoReferenciaweb;
                            // A missing supplier code is stored as "0". NoDuplicar is 1 only for
                            // lines that have a real supplier code.
                            if (record.ProveedorCodigo != null) nuevo_registro.ProveedorCodigo = record.ProveedorCodigo;
                            else nuevo_registro.ProveedorCodigo = "0";
                            nuevo_registro.RazonSocial = record.ProveedorRazonSocial;
                            if (nuevo_registro.ProveedorCodigo != "0") nuevo_registro.NoDuplicar = 1;
                            else nuevo_registro.NoDuplicar = 0;
                            List<decimal> listad = new List<decimal>();
                            // The supplier's global discount is stored on the line and is also the
                            // first entry in the discount list that builds DtoTotal.
                            decimal valor_dto_global = ProveedorCN.Obtener_Descuento_global(nuevo_registro.ProveedorCodigo);
                            decimal valor_pct = 0;
                            nuevo_registro.DtoGlobal = valor_dto_global;
                            nuevo_registro.Dto1 = 0;
                            nuevo_registro.Dto2 = 0;
                            nuevo_registro.Dto3 = 0;
                            // Uses today's date with the time part dropped by the short-date round
                            // trip. The three ref arguments are read back as the supplier
                            // reference, the list of pact discounts and the unit purchase price.
                            PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref ref_proveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref listad, ref valor_pct, nuevo_registro.Pedir.GetValueOrDefault(),
                                nuevo_registro.Codigo, nuevo_registro.ProveedorCodigo, nuevo_registro.Almacen);
                            nuevo_registro.ReferenciaProveedor = ref_proveedor;
                            nuevo_registro.PrecioUC = valor_pct;
                            // The ListBox only serves as the item container that
                            // calcula_descuento_final takes. It holds the global discount first,
                            // then each pact discount, all as two-decimal strings; the pact
                            // discounts pass through Funciones.inserta_arabe.
                            ListBox ldescuento = new ListBox();
                            ldescuento.Items.Clear();
                            ldescuento.Items.Add(valor_dto_global.ToString("N2"));
                            foreach (decimal item in listad)
                            {
                                ldescuento.Items.Add(Funciones.inserta_arabe(item.ToString("N2")));
                            }
                            // DtoTotal is a percentage built from every entry in the list, not
                            // only from the first three pact discounts.
                            nuevo_registro.DtoTotal = PedidoProveedorCN.calcula_descuento_final(ldescuento);
                            // Only the first three pact discounts get their own columns, Dto1 to
                            // Dto3. Any further ones are left out of those columns but already
                            // count in DtoTotal. With no pact discounts, all three stay 0.
                            for (int i = 0; i < listad.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0: nuevo_registro.Dto1 = listad[0];
                                        break;
                                    case 1: nuevo_registro.Dto2 = listad[1];
                                        break;
                                    case 2: nuevo_registro.Dto3 = listad[2];
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Net price is the unit price less the total discount percentage,
                            // rounded to the company's purchase decimals with halves rounded away
                            // from zero. Example: PrecioUC 9.99 and DtoTotal 12.5 give 9.99 ×
                            // 0.875 = 8.74125, stored as 8.74 with two decimals.
                            nuevo_registro.PrecioPacto = Math.Round(nuevo_registro.PrecioUC.GetValueOrDefault() * (1 - nuevo_registro.DtoTotal.GetValueOrDefault() / 100),
                                        EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                            // Passes today's date, the ordered quantity, the product and the net
                            // price just computed. This call must stay after PrecioPacto is set.
                            nuevo_registro.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), nuevo_registro.Pedir.GetValueOrDefault(),
                                nuevo_registro.Codigo, nuevo_registro.PrecioPacto.GetValueOrDefault());
                        }
                        else
                        {
                            // Product already on the grid: duplicado decides from product,
                            // warehouse and the supplier code as the view returns it, which may be
                            // null here. When it reports a match, the line is not added and the
                            // code is collected for the message.
                            if (!duplicado(record.Codigo, record.Almacen, record.ProveedorCodigo))
                            {
                                // Fills the new line the same way as the branch for products not
                                // yet on the grid.
                                ErpGeneraPedidos nuevo_registro = erpGeneraPedidosCollection1.AddNew();
                                nuevo_registro.Almacen = record.Almacen;
                                nuevo_registro.Codigo = record.Codigo;
                                nuevo_registro.Familia = record.FamiliaNombre;
                                nuevo_registro.Observaciones = "";
                                nuevo_registro.Pedir = d_productos[record.Codigo][record.Almacen];
                                nuevo_registro.IdCesta = d_productos_cesta[record.Codigo][record.Almacen];
                                nuevo_registro.Observaciones = d_productos_obs[record.Codigo][record.Almacen];
                                nuevo_registro.PrecioPacto = 0;
                                nuevo_registro.ProductoDescripcion = record.ProductoDescripcion;
                                string ref_proveedor = record.ProductoRefproveedor;
                                nuevo_registro.Seccion = record.SeccionDesc;
                                nuevo_registro.ClasificaCod = record.Codclas;
                                nuevo_registro.StockMaximo = record.StockMaximo.GetValueOrDefault();
                                nuevo_registro.StockMinimo = record.StockMinimo.GetValueOrDefault();
                                nuevo_registro.StockR = record.Stockreal.GetValueOrDefault();
                                nuevo_registro.StockV = record.Stockvirtual.GetValueOrDefault();
                                // Same reserva stock replacement as above: pending supplier
                                // receipts minus pending customer lines, each 0 when its query
                                // returns no row.
                                if (reserva)
                                {
                                    decimal existencias_reales = 0;
                                    ErpPedProvLineasCollection plin = new ErpPedProvLineasCollection();
                                    plin.Query.es.Top = 1;
                                    plin.Query.Select(plin.Query.PPLineaPdteRecibir.Sum());
                                    plin.Query.Where(plin.Query.PPLineaCodAlmacen == record.Almacen, plin.Query.PPLineaCodArticulo == record.Codigo, plin.Query.PPLineaPdteRecibir != 0);
                                    if (plin.Query.Load())
                                    {
                                        existencias_reales = plin[0].PPLineaPdteRecibir.GetValueOrDefault();
                                    }
                                    decimal pte_servir = 0;
                                    ErpPedidoClienteLineasCollection calps = new ErpPedidoClienteLineasCollection();
                                    calps.Query.es.Top = 1;
                                    calps.Query.Select(calps.Query.PedCliLineaPdteRecibir.Sum());
                                    calps.Query.Where(calps.Query.PedCliLineaCodAlmacen == record.Almacen, calps.Query.PedCliLineaCodArticulo == record.Codigo, calps.Query.PedCliLineaPdteRecibir != 0);
                                    if (calps.Query.Load())
                                    {
                                        pte_servir = calps[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                                    }
                                    nuevo_registro.StockV = existencias_reales - pte_servir;
                                }
                                nuevo_registro.UnidadesCaja = record.ProductoUndsporcaja.GetValueOrDefault();
                                nuevo_registro.V15 = record.V15.GetValueOrDefault();
                                nuevo_registro.V180 = record.V180.GetValueOrDefault();
                                nuevo_registro.V30 = record.V30.GetValueOrDefault();
                                nuevo_registro.V365 = record.V365.GetValueOrDefault();
                                nuevo_registro.Fecha = d_productos_fecha[record.Codigo][record.Almacen];
                                nuevo_registro.Sobrestock = 0;
                                nuevo_registro.V60 = record.V60.GetValueOrDefault();
                                nuevo_registro.Vfiltro = 0;
                                nuevo_registro.Web = record.ProductoReferenciaweb;
                                if (record.ProveedorCodigo != null) nuevo_registro.ProveedorCodigo = record.ProveedorCodigo;
                                else nuevo_registro.ProveedorCodigo = "0";
                                nuevo_registro.RazonSocial = record.ProveedorRazonSocial;
                                if (nuevo_registro.ProveedorCodigo != "0") nuevo_registro.NoDuplicar = 1;
                                else nuevo_registro.NoDuplicar = 0;
                                List<decimal> listad = new List<decimal>();
                                decimal valor_dto_global = ProveedorCN.Obtener_Descuento_global(nuevo_registro.ProveedorCodigo);
                                decimal valor_pct = 0;
                                nuevo_registro.DtoGlobal = valor_dto_global;
                                nuevo_registro.Dto1 = 0;
                                nuevo_registro.Dto2 = 0;
                                nuevo_registro.Dto3 = 0;
                                // Same pricing call as above, made with this line's quantity,
                                // product, supplier and warehouse. The three ref values are read
                                // back into the line.
                                PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref ref_proveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref listad, ref valor_pct, nuevo_registro.Pedir.GetValueOrDefault(),
                                    nuevo_registro.Codigo, nuevo_registro.ProveedorCodigo, nuevo_registro.Almacen);
                                nuevo_registro.ReferenciaProveedor = ref_proveedor;
                                nuevo_registro.PrecioUC = valor_pct;
                                ListBox ldescuento = new ListBox();
                                ldescuento.Items.Clear();
                                ldescuento.Items.Add(valor_dto_global.ToString("N2"));
                                foreach (decimal item in listad)
                                {
                                    ldescuento.Items.Add(Funciones.inserta_arabe(item.ToString("N2")));
                                }
                                nuevo_registro.DtoTotal = PedidoProveedorCN.calcula_descuento_final(ldescuento);
                                for (int i = 0; i < listad.Count; i++)
                                {
                                    switch (i)
                                    {
                                        case 0: nuevo_registro.Dto1 = listad[0];
                                            break;
                                        case 1: nuevo_registro.Dto2 = listad[1];
                                            break;
                                        case 2: nuevo_registro.Dto3 = listad[2];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Same net-price formula and rounding as in the other branch.
                                nuevo_registro.PrecioPacto = Math.Round(nuevo_registro.PrecioUC.GetValueOrDefault() * (1 - nuevo_registro.DtoTotal.GetValueOrDefault() / 100),
                                            EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                nuevo_registro.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), nuevo_registro.Pedir.GetValueOrDefault(),
                                    nuevo_registro.Codigo, nuevo_registro.PrecioPacto.GetValueOrDefault());
                            }
                            else productos_duplicados.Add(record.Codigo);
                        }
                    }
                }
                // Refreshes the grid once after all lines are added. false tells the binding that
                // values changed, not the schema.
                bindingSource1.ResetBindings(false);
                if (productos_duplicados.Count > 0)
                {
                    string cadena_productos = "";
                    foreach (string item in productos_duplicados)
                    {
                        cadena_productos = cadena_productos + item + Environment.NewLine;
                    }
                    // Each skipped code is followed by a newline. A product skipped for several
                    // warehouses appears once per skip.
                    MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + cadena_productos);
                }
            }
        }

    }
}
