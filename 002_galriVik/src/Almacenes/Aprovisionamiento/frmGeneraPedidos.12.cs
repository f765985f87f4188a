/*
 * Turns a map of warehouse code to product code to quantity (lineas_pedir_mercancia) into new
 * order-generation rows in erpGeneraPedidosCollection1. It first makes sure every warehouse in the
 * map has a cached name in lalm, then calls recarga_almacenes. For each warehouse it loads the
 * matching view rows and copies stock, sales and supplier data into a new row. When reserva is
 * set, the virtual stock is recomputed from pending supplier and customer order lines. The
 * purchase price, discounts and agreed price come from the pact and supplier helpers, and the
 * binding source is reset once all rows have been added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        private void rellena_mercancia()
        {
            //Cargamos los nombres de los almacenes
            foreach (string cod_almacen in lineas_pedir_mercancia.Keys)
            {
                // Only codes not yet in lalm cause a query, so a warehouse is looked up at most
                // once across calls.
                if (!lalm.ContainsKey(cod_almacen))
                {
                    BusinessObjects.ErpAlmacen ner = new BusinessObjects.ErpAlmacen();
                    
                    ner.Query
                        .Where(ner.Query.AlmacenCodigo.Equal(cod_almacen))
                        .Load();
                    // If no warehouse matches the code, whatever AlmacenNombre holds on the empty
                    // entity is cached under that code.
                    lalm.Add(cod_almacen, ner.AlmacenNombre);
                }
            }
            // Runs after lalm holds a name for every warehouse in the map.
            recarga_almacenes();
          
            foreach (KeyValuePair<string, Dictionary<string, decimal>> item in lineas_pedir_mercancia)
            {
                BusinessObjects.ErpVistaGeneraPedidosCollection erpGeneraPedidosCollection = new BusinessObjects.ErpVistaGeneraPedidosCollection();
                List<string> lalma = new List<string>();
                lalma.Add(item.Key);
                // Loads view rows for only the product codes listed under this warehouse, with the
                // warehouse filter limited to this one code.
                erpGeneraPedidosCollection.CustomCargarListadoSeleccionados(new List<string>(item.Value.Keys), lalma);


                foreach (BusinessObjects.ErpVistaGeneraPedidos veVistaGeneraPedidos in erpGeneraPedidosCollection)
                {
                    // Each view row adds one row to the collection; rows already in it are neither
                    // cleared nor checked for duplicates.
                    BusinessObjects.ErpGeneraPedidos erGeneraPedidos = erpGeneraPedidosCollection1.AddNew();

                    erGeneraPedidos.Almacen = veVistaGeneraPedidos.Almacen;
                    erGeneraPedidos.Codigo = veVistaGeneraPedidos.Codigo;
                    erGeneraPedidos.Familia = veVistaGeneraPedidos.FamiliaNombre;
                    erGeneraPedidos.Observaciones = "";
                    erGeneraPedidos.Pedir = 0m;
                    erGeneraPedidos.PrecioPacto = 0m;
                    erGeneraPedidos.ProductoDescripcion = veVistaGeneraPedidos.ProductoDescripcion;
                    // Kept in a local because inicializaPrecioCompra takes it by ref and may
                    // replace it before it is stored.
                    string refProv = veVistaGeneraPedidos.ProductoRefproveedor;
                    erGeneraPedidos.Seccion = veVistaGeneraPedidos.SeccionDesc;
                    erGeneraPedidos.ClasificaCod = veVistaGeneraPedidos.Codclas;
                    erGeneraPedidos.StockMaximo = veVistaGeneraPedidos.StockMaximo.GetValueOrDefault();
                    erGeneraPedidos.StockMinimo = veVistaGeneraPedidos.StockMinimo.GetValueOrDefault();
                    erGeneraPedidos.StockR = veVistaGeneraPedidos.Stockreal.GetValueOrDefault();
                    erGeneraPedidos.StockV = veVistaGeneraPedidos.Stockvirtual.GetValueOrDefault();
                    // With reserva set, the StockV copied just above is overwritten by pending
                    // supplier units minus pending customer units.
                    if (reserva)
                    {
                        //Sumamos lo que falta por recibir en pedidos a proveedor
                        decimal pedidos = 0m;
                        BusinessObjects.ErpPedProvLineasCollection pedidosProv = new BusinessObjects.ErpPedProvLineasCollection();
                        pedidosProv.Query
                            .es.Top = 1;
                        pedidosProv.Query
                            .Select(pedidosProv.Query.PPLineaPdteRecibir.Sum())
                            .Where(pedidosProv.Query.PPLineaCodAlmacen.Equal(veVistaGeneraPedidos.Almacen) &
                                    pedidosProv.Query.PPLineaCodArticulo.Equal(veVistaGeneraPedidos.Codigo) &
                                    pedidosProv.Query.PPLineaPdteRecibir.NotEqual(0));
                        // A SUM query returns a single row, so Load succeeds even when nothing
                        // matches; a null sum becomes 0 through GetValueOrDefault.
                        if (pedidosProv.Query.Load())
                        {
                            pedidos = pedidosProv[0].PPLineaPdteRecibir.GetValueOrDefault();
                        }
                        //Restamos lo que falta por recibir en pedidos de cliente
                        decimal pedidoscli = 0m;
                        BusinessObjects.ErpPedidoClienteLineasCollection pedidoscliLin = new BusinessObjects.ErpPedidoClienteLineasCollection();
                        pedidoscliLin.Query
                            .es.Top = 1;
                        pedidoscliLin.Query
                            .Select(pedidoscliLin.Query.PedCliLineaPdteRecibir.Sum())
                            .Where(pedidoscliLin.Query.PedCliLineaCodAlmacen.Equal(veVistaGeneraPedidos.Almacen) &
                                    pedidoscliLin.Query.PedCliLineaCodArticulo.Equal(veVistaGeneraPedidos.Codigo) &
                                    pedidoscliLin.Query.PedCliLineaPdteRecibir.NotEqual(0));
                        if (pedidoscliLin.Query.Load())
                        {
                            pedidoscli = pedidoscliLin[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                        }

                        // Example: 40 units pending from suppliers and 15 pending to customers
                        // give StockV = 25.
                        erGeneraPedidos.StockV = pedidos - pedidoscli;
                    }
                    // The quantity the caller asked for replaces the default of 0 only when this
                    // product is listed under the row's warehouse.
                    if (lineas_pedir_mercancia[veVistaGeneraPedidos.Almacen].ContainsKey(veVistaGeneraPedidos.Codigo))
                        erGeneraPedidos.Pedir = lineas_pedir_mercancia[veVistaGeneraPedidos.Almacen][veVistaGeneraPedidos.Codigo];
                    erGeneraPedidos.UnidadesCaja = veVistaGeneraPedidos.ProductoUndsporcaja.GetValueOrDefault();
                    erGeneraPedidos.V15 = veVistaGeneraPedidos.V15.GetValueOrDefault();
                    erGeneraPedidos.V180 = veVistaGeneraPedidos.V180.GetValueOrDefault();
                    erGeneraPedidos.V30 = veVistaGeneraPedidos.V30.GetValueOrDefault();
                    erGeneraPedidos.V365 = veVistaGeneraPedidos.V365.GetValueOrDefault();
                    erGeneraPedidos.Fecha = DateTime.Now;
                    erGeneraPedidos.Sobrestock = 0;
                    erGeneraPedidos.V60 = veVistaGeneraPedidos.V60.GetValueOrDefault();
                    erGeneraPedidos.Vfiltro = 0m;
                    erGeneraPedidos.Web = veVistaGeneraPedidos.ProductoReferenciaweb;
                    // A missing supplier is stored as "0", and that value then drives NoDuplicar
                    // below and is passed to the discount and pact lookups.
                    if (veVistaGeneraPedidos.ProveedorCodigo != null)
                        erGeneraPedidos.ProveedorCodigo = veVistaGeneraPedidos.ProveedorCodigo;
                    else
                        erGeneraPedidos.ProveedorCodigo = "0";
                    erGeneraPedidos.RazonSocial = veVistaGeneraPedidos.ProveedorRazonSocial;
                    // Rows with a real supplier code get NoDuplicar = 1; rows with the "0"
                    // placeholder get 0.
                    if(erGeneraPedidos.ProveedorCodigo != "0")
                        erGeneraPedidos.NoDuplicar = 1;
                    else
                        erGeneraPedidos.NoDuplicar = 0;
                    List<decimal> dtos = new List<decimal>();
                    decimal dto_prov = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(erGeneraPedidos.ProveedorCodigo);
                    decimal p_compra = 0m;

                    erGeneraPedidos.DtoGlobal = dto_prov;
                    erGeneraPedidos.Dto1 = 0m;
                    erGeneraPedidos.Dto2 = 0m;
                    erGeneraPedidos.Dto3 = 0m;
                    // The date is today at midnight, built by a round trip through the short date
                    // string. The call fills dtos and p_compra, and may change refProv, using the
                    // requested quantity, product, supplier and warehouse.
                    TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref refProv, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref dtos, ref p_compra, erGeneraPedidos.Pedir.GetValueOrDefault(), erGeneraPedidos.Codigo, erGeneraPedidos.ProveedorCodigo, erGeneraPedidos.Almacen);
                    erGeneraPedidos.ReferenciaProveedor = refProv;
                    erGeneraPedidos.PrecioUC = p_compra;
                    // The ListBox is never shown; it only holds the discount strings that
                    // calcula_descuento_final reads.
                    ListBox lb = new ListBox();// (aqui se cargan el/los dto/s)
                    lb.Items.Clear();
                    // The supplier's global discount always goes first, ahead of any pact
                    // discounts.
                    lb.Items.Add(dto_prov.ToString("N2"));
                    foreach (decimal dto in dtos)
                    {
                        lb.Items.Add(TiendaComun.Funciones.inserta_arabe(dto.ToString("N2")));
                    }
                    // DtoTotal is computed from every entry in the list, including pact discounts
                    // beyond the third.
                    erGeneraPedidos.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(lb);
                    // Only the first three pact discounts are stored in Dto1 to Dto3; any further
                    // ones appear only in DtoTotal.
                    for (int i = 0; i < dtos.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                erGeneraPedidos.Dto1 = dtos[0];
                                break;
                            case 1:
                                erGeneraPedidos.Dto2 = dtos[1];
                                break;
                            case 2:
                                erGeneraPedidos.Dto3 = dtos[2];
                                break;
                        }
                    }
                    // The agreed price is the unit cost less DtoTotal percent, rounded away from
                    // zero to DECIMALESCOMPRAS places. Example: PrecioUC 10 and DtoTotal 15 give
                    // 10 × 0.85 = 8.50.
                    erGeneraPedidos.PrecioPacto = Math.Round((erGeneraPedidos.PrecioUC??0m) * (1 - ((erGeneraPedidos.DtoTotal ?? 0m) / 100)), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    // Compares this agreed price for the requested quantity against today's pacts.
                    erGeneraPedidos.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), erGeneraPedidos.Pedir??0m, erGeneraPedidos.Codigo, erGeneraPedidos.PrecioPacto??0m);
                }
            }
            // Passing false tells bound controls that the list contents changed, not its schema,
            // so they re-read the rows added above.
            bindingSource1.ResetBindings(false);
        }
       
    }
}
