/*
 * Turns rows read from a spreadsheet into purchase-order lines in the grid. Columns are read as
 * article code, quantity, optional supplier and optional price. The codes are matched against the
 * order-generation view for the selected warehouses, and each returned view row adds or rewrites a
 * grid row. Each such row gets its supplier reference, stock figures, sales history, supplier
 * discounts, agreed price and a cheaper-price flag. The new-row and existing-row paths repeat the
 * same field-filling steps, so a change to one path usually has to be made in the other as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
#region using Infragistics
using ControlFormulario;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using DevExpress.Utils;
using TiendaNegocioAlmacen;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
#endregion


namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Reads the table in four stages: column parsing into per-code dictionaries, one bulk view
        /// query, per-article lookups, then a single grid refresh at the end.
        /// </summary>
        private void procesar_excell_avanzado()
        {
            // Validates and commits any pending edit in the bound grid first, so Find below
            // searches committed rows and an open edit is not lost when rows are added.
            this.Validate();
            this.bindingSource1.EndEdit();

            //recogemos las cantidades y precios de todos los productos
            Dictionary<string, decimal> productos = new Dictionary<string, decimal>();
            // Supplier code per article from column 2; "0" means the file named no supplier and
            // the view's supplier is kept.
            Dictionary<string, int> proveedores = new Dictionary<string, int>();
            // Price per article from column 3; 0 means none was given and the price is computed
            // from the supplier's purchase terms further down.
            Dictionary<string, decimal> precios = new Dictionary<string, decimal>();

            // Each row is parsed separately; a row whose values fail to convert is skipped by the
            // empty catch and the loop continues.
            foreach (DataRow dr in tabla.Rows)
            {
                try
                {
                    // Both code and quantity are required; rows missing either are ignored without
                    // error.
                    if (dr[0] != null && dr[0].ToString().Trim() != "" && dr[1] != null && dr[1].ToString().Trim() != "")
                    {
                        string codigo = dr[0].ToString().Trim();
                        string cantidad = dr[1].ToString().Trim();
                        // Defaults used when the optional supplier and price columns are blank.
                        string proveedor = "0";
                        string precio = "0";

                        if (dr[2] != null && dr[2].ToString().Trim() != "")
                        {
                            proveedor = dr[2].ToString().Trim();
                        }
                        if (dr[3] != null && dr[3].ToString().Trim() != "")
                        {
                            precio = dr[3].ToString().Trim();
                            // Dots are stripped before converting, so a cell reading "1.250" is
                            // converted as 1250.
                            precio = precio.Replace(".", "");
                        }

                        cantidad = cantidad.Replace(".", "");
                        // Convert.ToDecimal parses the string with the current culture's number
                        // format.
                        decimal cantidad2 = Convert.ToDecimal(cantidad);

                        // Only the first row for a given code is kept; later rows with the same
                        // code are dropped, so all three dictionaries share one key set.
                        if (!productos.ContainsKey(codigo))
                        {
                            productos.Add(codigo, cantidad2);
                            proveedores.Add(codigo, Convert.ToInt32(proveedor));
                            precios.Add(codigo, Convert.ToDecimal(precio));
                        }
                    }
                }
                catch
                {
                }
            }

            // Nothing is queried or shown when no row could be parsed.
            if (productos.Count > 0)
            {
                List<string> listaproductos = new List<string>();


                // Copies the selected warehouses so their keys can be passed to the view query.
                Dictionary<string, string> lalmacenes = new Dictionary<string, string>();
                foreach (var alm in lalm)
                {
                    lalmacenes.Add(alm.Key, alm.Value);
                }




                List<string> articulos = new List<string>(productos.Keys);
                ErpVistaGeneraPedidosCollection a = new ErpVistaGeneraPedidosCollection();
                // Loads the view rows for the parsed codes restricted to the selected warehouses;
                // each row returned for a code receives that code's spreadsheet quantity.
                a.CustomCargarListadoSeleccionados(articulos, new List<string>(lalmacenes.Keys));
                foreach (ErpVistaGeneraPedidos f in a)
                {
                    //comprobamos si el producto ya existe en la rejilla
                    int posicion = bindingSource1.Find("Codigo", f.Codigo);
                    // Find matches on Codigo only, so -1 means the article is not in the grid in
                    // any warehouse and a fresh row is added.
                    if (posicion == -1)
                    {


                        // The view's supplier reference and supplier code are captured before any
                        // override, so proveedorcodigo still holds the view's supplier when
                        // NoDuplicar is decided.
                        string referenciaproveedor = f.ProductoRefproveedor;
                        string proveedorcodigo = f.ProveedorCodigo;

                        ErpGeneraPedidos simulacion = erpGeneraPedidosCollection1.AddNew();
                        simulacion.Almacen = f.Almacen;
                        simulacion.Codigo = f.Codigo;
                        simulacion.Familia = f.FamiliaNombre;
                        simulacion.Observaciones = "";
                        // The quantity to order comes from the spreadsheet, not from any stock
                        // calculation.
                        simulacion.Pedir = productos[f.Codigo];
                        simulacion.PrecioPacto = 0;
                        simulacion.ProductoDescripcion = f.ProductoDescripcion;

                        ErpProducto pro = new ErpProducto();
                        pro.Query.Where(pro.Query.ProductoCodigo == f.Codigo);
                        pro.Query.Load();


                        // A supplier from the file replaces the view's supplier only when that
                        // supplier code exists; an unknown code leaves the view's supplier and
                        // reference untouched.
                        if (proveedores[f.Codigo].ToString() != "0")
                        {
                                ErpProveedor prove = new ErpProveedor();
                                prove.Query.Where(prove.Query.ProveedorCodigo == proveedores[f.Codigo]);
                                if (prove.Query.Load())
                                {
                                    ErpProductoReferencias pr = new ErpProductoReferencias();
                                    pr.Query.es.Top = 1;
                                    // Takes at most one reference row for this supplier and
                                    // article with TipoPer 0; if none exists the view's reference
                                    // stays.
                                    pr.Query.Where(pr.Query.CodFabPro == proveedores[f.Codigo] & pr.Query.CodArticulo == f.Codigo & pr.Query.TipoPer == 0);
                                    if (pr.Query.Load())
                                    {
                                        referenciaproveedor = pr.Referencia.Trim();
                                    }

                                    // Writing back into the view row lets the common assignments
                                    // below pick up the overriding supplier.
                                    f.ProveedorCodigo = proveedores[f.Codigo].ToString();
                                    f.ProveedorRazonSocial = prove.ProveedorRazonSocial;
                                }
                                
                        }


                        simulacion.Seccion = f.SeccionDesc;
                        simulacion.ClasificaCod = f.Codclas;
                        // Null stock figures from the view become 0 so the row never holds nulls.
                        simulacion.StockMaximo = f.StockMaximo ?? 0;
                        simulacion.StockMinimo = f.StockMinimo ?? 0;
                        simulacion.StockR = f.Stockreal ?? 0;
                        simulacion.StockV = f.Stockvirtual ?? 0;

                        //Se calculan las reservas y el stock virtual
                        if (this.reserva)
                        {
                            // With reserva on, StockV is replaced by pending supplier receipts
                            // minus pending customer lines for this warehouse and article.
                            decimal reservaprov = 0;
                            ErpPedProvLineasCollection pedP = new ErpPedProvLineasCollection();
                            pedP.Query.es.Top = 1;
                            // Sums pending quantity; Top 1 is there because the aggregate yields a
                            // single row.
                            pedP.Query.Select(pedP.Query.PPLineaPdteRecibir.Sum());
                            pedP.Query.Where(pedP.Query.PPLineaCodAlmacen == f.Almacen & pedP.Query.PPLineaCodArticulo == f.Codigo & pedP.Query.PPLineaPdteRecibir != 0);
                            if (pedP.Query.Load())
                            {
                                reservaprov = pedP[0].PPLineaPdteRecibir ?? 0;
                            }

                            decimal reservacli = 0;
                            ErpPedidoClienteLineasCollection pedC = new ErpPedidoClienteLineasCollection();
                            pedC.Query.es.Top = 1;
                            pedC.Query.Select(pedC.Query.PedCliLineaPdteRecibir.Sum());
                            pedC.Query.Where(pedC.Query.PedCliLineaCodAlmacen == f.Almacen & pedC.Query.PedCliLineaCodArticulo == f.Codigo & pedC.Query.PedCliLineaPdteRecibir != 0);
                            if (pedC.Query.Load())
                            {
                                reservacli = pedC[0].PedCliLineaPdteRecibir ?? 0;
                            }
                            // For example 40 units pending from suppliers and 15 pending for
                            // customers give StockV 25; with no matching lines both sums stay 0.
                            simulacion.StockV = reservaprov - reservacli;
                        }

                        simulacion.UnidadesCaja = f.ProductoUndsporcaja ?? 0;

                        simulacion.V15 = f.V15 ?? 0;
                        simulacion.V180 = f.V180 ?? 0;
                        simulacion.V30 = f.V30 ?? 0;
                        simulacion.V365 = f.V365 ?? 0;
                        // Fecha keeps the current date and time, unlike the date-only values
                        // passed to the pricing calls.
                        simulacion.Fecha = DateTime.Now;
                        simulacion.Sobrestock = 0;
                        simulacion.V60 = f.V60 ?? 0;
                        simulacion.Vfiltro = 0;
                        simulacion.Web = f.ProductoReferenciaweb;


                        // An article with no supplier gets "0", the same marker the later checks
                        // compare against.
                        if (f.ProveedorCodigo != null)
                            simulacion.ProveedorCodigo = f.ProveedorCodigo;
                        else
                            simulacion.ProveedorCodigo = "0";


                        simulacion.RazonSocial = f.ProveedorRazonSocial;

                        if (simulacion.ProveedorCodigo != "0")
                        {
                            // NoDuplicar is 1 when the final supplier is the view's own supplier,
                            // 2 when the file supplied a different one, and 0 when there is no
                            // supplier.
                            if (proveedorcodigo == simulacion.ProveedorCodigo)
                                simulacion.NoDuplicar = 1;
                            else
                                simulacion.NoDuplicar = 2;
                        }
                        else
                            simulacion.NoDuplicar = 0;


                        //Se calculan los descuentos del proveedor
                        List<decimal> list = new List<decimal>();
                        // The supplier's global discount is fetched first because it is both
                        // stored on the row and the first input to the combined discount.
                        decimal d2 = ProveedorCN.Obtener_Descuento_global(simulacion.ProveedorCodigo);
                        decimal dto = 0;

                        simulacion.DtoGlobal = d2;

                        simulacion.Dto1 = 0; simulacion.Dto2 = 0; simulacion.Dto3 = 0;

                        // A zero price means the file gave none, so price, reference and line
                        // discounts are filled by the purchase-terms lookup for today, the
                        // quantity, article, supplier and warehouse.
                        if (precios[f.Codigo] == 0)
                        {
                            // The lookup returns through its ref arguments: referenciaproveedor
                            // may be replaced, list receives the line discounts and dto the unit
                            // purchase price.
                            PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciaproveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref list, ref dto, simulacion.Pedir ?? 0, simulacion.Codigo, simulacion.ProveedorCodigo, simulacion.Almacen);
                            simulacion.ReferenciaProveedor = referenciaproveedor;
                            simulacion.PrecioUC = dto;

                        }
                        else
                        {
                            // With a file price, list stays empty, so only the supplier's global
                            // discount enters the combined discount.
                            simulacion.ReferenciaProveedor = referenciaproveedor;
                            simulacion.PrecioUC = precios[f.Codigo];
                        }

                        // The ListBox is never shown; it only carries the discount strings in the
                        // form calcula_descuento_final expects.
                        ListBox dt = new ListBox();
                        dt.Items.Clear();
                        // The global discount always goes first, formatted with two decimals.
                        dt.Items.Add(d2.ToString("N2"));
                        foreach (decimal l in list)
                        {
                            // Each line discount follows, formatted and passed through
                            // inserta_arabe before being added.
                            dt.Items.Add(TiendaComun.Funciones.inserta_arabe(l.ToString("N2")));
                        }
                        // DtoTotal is the percentage calcula_descuento_final derives from every
                        // entry in the list box.
                        simulacion.DtoTotal = PedidoProveedorCN.calcula_descuento_final(dt);
                        // Only the first three line discounts are stored in Dto1, Dto2 and Dto3;
                        // any further ones still count in DtoTotal but are not kept separately.
                        for (int i = 0; i < list.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    simulacion.Dto1 = list[0];
                                    break;
                                case 1:
                                    simulacion.Dto2 = list[1];
                                    break;
                                case 2:
                                    simulacion.Dto3 = list[2];
                                    break;

                            }

                        }


                        // For example PrecioUC 8.33 with DtoTotal 10 gives 7.497, which rounds to
                        // 7.50 when DECIMALESCOMPRAS is 2; midpoints round away from zero.
                        simulacion.PrecioPacto = Math.Round((decimal)(simulacion.PrecioUC * (1 - (simulacion.DtoTotal / 100))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);


                        // The cheaper-price check uses today's date without time, obtained by
                        // formatting and reparsing DateTime.Now.
                        simulacion.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), (decimal)simulacion.Pedir, simulacion.Codigo, (decimal)simulacion.PrecioPacto);
                    }
                    else
                    {
                        /**Se inicializa una variable duplicado**/
                        bool duplicado = false; ErpGeneraPedidos simulacion_duplicado;
                        /**Se verifica si no está duplicado el producto en la tabla de la rejilla(GeneraPedidos)**/
                        simulacion_duplicado = duplicado_avanzado(f.Codigo, f.Almacen, out duplicado);
                        // The article is already in the grid, so duplicado_avanzado checks for a
                        // row with the same code and warehouse.
                        ErpGeneraPedidos simulacion;

                        if (!duplicado)
                        {
                            simulacion = erpGeneraPedidosCollection1.AddNew();
                        }
                        else
                        {
                            // An existing row for the same code and warehouse is reused, and the
                            // assignments below overwrite its earlier values with the
                            // spreadsheet's.
                            simulacion = simulacion_duplicado;
                        }

                        simulacion.Almacen = f.Almacen;
                        simulacion.Codigo = f.Codigo;
                        simulacion.Familia = f.FamiliaNombre;
                        simulacion.Observaciones = "";
                        // The quantity replaces any value the reused row had, instead of being
                        // added to it.
                        simulacion.Pedir = productos[f.Codigo];
                        simulacion.PrecioPacto = 0;
                        simulacion.ProductoDescripcion = f.ProductoDescripcion;

                        // Captured after choosing the row but before the supplier override,
                        // matching the new-row path.
                        string referenciaproveedor = f.ProductoRefproveedor;
                        string proveedorcodigo = f.ProveedorCodigo;


                        // Same supplier override as for new rows: it applies only when the file's
                        // supplier code exists.
                        if (proveedores[f.Codigo].ToString() != "0")
                        {
                            
                                ErpProveedor prove = new ErpProveedor();
                                prove.Query.Where(prove.Query.ProveedorCodigo == proveedores[f.Codigo]);
                                if (prove.Query.Load())
                                {
                                    ErpProductoReferencias pr = new ErpProductoReferencias();
                                    pr.Query.es.Top = 1;
                                    pr.Query.Where(pr.Query.CodFabPro == proveedores[f.Codigo] & pr.Query.CodArticulo == f.Codigo & pr.Query.TipoPer == 0);
                                    if (pr.Query.Load())
                                    {
                                        referenciaproveedor = pr.Referencia.Trim();
                                    }

                                    f.ProveedorCodigo = proveedores[f.Codigo].ToString();
                                    f.ProveedorRazonSocial = prove.ProveedorRazonSocial;
                                }
                                
                        }

                        simulacion.Seccion = f.SeccionDesc;
                        simulacion.ClasificaCod = f.Codclas;
                        simulacion.StockMaximo = f.StockMaximo ?? 0;
                        simulacion.StockMinimo = f.StockMinimo ?? 0;
                        simulacion.StockR = f.Stockreal ?? 0;
                        simulacion.StockV = f.Stockvirtual ?? 0;

                        //Se calculan las reservas y el stock virtual
                        if (this.reserva)
                        {
                            decimal reservaprov = 0;
                            ErpPedProvLineasCollection pedP = new ErpPedProvLineasCollection();
                            pedP.Query.es.Top = 1;
                            pedP.Query.Select(pedP.Query.PPLineaPdteRecibir.Sum());
                            pedP.Query.Where(pedP.Query.PPLineaCodAlmacen == f.Almacen & pedP.Query.PPLineaCodArticulo == f.Codigo & pedP.Query.PPLineaPdteRecibir != 0);
                            if (pedP.Query.Load())
                            {
                                reservaprov = pedP[0].PPLineaPdteRecibir ?? 0;
                            }

                            decimal reservacli = 0;
                            ErpPedidoClienteLineasCollection pedC = new ErpPedidoClienteLineasCollection();
                            pedC.Query.es.Top = 1;
                            pedC.Query.Select(pedC.Query.PedCliLineaPdteRecibir.Sum());
                            pedC.Query.Where(pedC.Query.PedCliLineaCodAlmacen == f.Almacen & pedC.Query.PedCliLineaCodArticulo == f.Codigo & pedC.Query.PedCliLineaPdteRecibir != 0);
                            if (pedC.Query.Load())
                            {
                                reservacli = pedC[0].PedCliLineaPdteRecibir ?? 0;
                            }
                            // Same reserve-based stock as the new-row path: pending supplier
                            // receipts minus pending customer lines.
                            simulacion.StockV = reservaprov - reservacli;
                        }

                        simulacion.UnidadesCaja = f.ProductoUndsporcaja ?? 0;

                        simulacion.V15 = f.V15 ?? 0;
                        simulacion.V180 = f.V180 ?? 0;
                        simulacion.V30 = f.V30 ?? 0;
                        simulacion.V365 = f.V365 ?? 0;
                        simulacion.Fecha = DateTime.Now;
                        simulacion.Sobrestock = 0;
                        simulacion.V60 = f.V60 ?? 0;
                        simulacion.Vfiltro = 0;
                        simulacion.Web = f.ProductoReferenciaweb;


                        if (f.ProveedorCodigo != null)
                            simulacion.ProveedorCodigo = f.ProveedorCodigo;
                        else
                            simulacion.ProveedorCodigo = "0";


                        simulacion.RazonSocial = f.ProveedorRazonSocial;

                        // Same NoDuplicar rule: 1 for the view's supplier, 2 for a different
                        // supplier from the file, 0 for none.
                        if (simulacion.ProveedorCodigo != "0")
                        {
                            if (proveedorcodigo == simulacion.ProveedorCodigo)
                                simulacion.NoDuplicar = 1;
                            else
                                simulacion.NoDuplicar = 2;
                        }
                        else
                            simulacion.NoDuplicar = 0;


                        //Se calculan los descuentos del proveedor
                        List<decimal> list = new List<decimal>();
                        decimal d2 = ProveedorCN.Obtener_Descuento_global(simulacion.ProveedorCodigo);
                        decimal dto = 0;
                        simulacion.DtoGlobal = d2;

                        simulacion.Dto1 = 0; simulacion.Dto2 = 0; simulacion.Dto3 = 0;

                        // Same price rule: a zero file price triggers the purchase-terms lookup;
                        // otherwise the file price is used with only the global discount.
                        if (precios[f.Codigo] == 0)
                        {
                            PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciaproveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref list, ref dto, simulacion.Pedir ?? 0, simulacion.Codigo, simulacion.ProveedorCodigo, simulacion.Almacen);

                            simulacion.ReferenciaProveedor = referenciaproveedor;
                            simulacion.PrecioUC = dto;

                        }
                        else
                        {
                            simulacion.ReferenciaProveedor = referenciaproveedor;
                            simulacion.PrecioUC = precios[f.Codigo];
                        }

                        ListBox dt = new ListBox();
                        dt.Items.Clear();
                        dt.Items.Add(d2.ToString("N2"));
                        foreach (decimal l in list)
                        {
                            dt.Items.Add(TiendaComun.Funciones.inserta_arabe(l.ToString("N2")));
                        }
                        // The combined discount is again derived from the global discount followed
                        // by the line discounts.
                        simulacion.DtoTotal = PedidoProveedorCN.calcula_descuento_final(dt);
                        for (int i = 0; i < list.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    simulacion.Dto1 = list[0];
                                    break;
                                case 1:
                                    simulacion.Dto2 = list[1];
                                    break;
                                case 2:
                                    simulacion.Dto3 = list[2];
                                    break;

                            }

                        }


                        // Agreed price is the unit price less the combined discount, rounded to
                        // the purchase decimals.
                        simulacion.PrecioPacto = Math.Round((decimal)(simulacion.PrecioUC * (1 - (simulacion.DtoTotal / 100))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);


                        simulacion.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), (decimal)simulacion.Pedir, simulacion.Codigo, (decimal)simulacion.PrecioPacto);
                    }
                }
                // The grid is refreshed once, after all rows are added or updated; false tells the
                // binding source the row schema did not change.
                bindingSource1.ResetBindings(false);
            }
        }
    }
}
