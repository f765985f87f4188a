/*
 * Builds new order-proposal rows for a warehouse restocking screen from the products and
 * warehouses the user selected, and adds them to the collection behind the form's grid. For each
 * product loaded from the view, it checks whether the grid already holds that code. If it does
 * not, or if the code is present but the duplicate check passes, a row is filled with stock, sales
 * and supplier data. That row's virtual stock can be recomputed from pending purchase and sales
 * lines, and its agreed price and discounts come from the pricing helpers. Codes skipped as
 * duplicates are gathered and reported in one message after the grid is refreshed.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.Shared;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Reads the `seleccionados` and `seleccionados_alm` fields and appends rows to
        /// `erpGeneraPedidosCollection1`; existing rows are never changed or removed, so calling it
        /// twice with the same selection only adds what the duplicate check lets through.
        /// </summary>
        private void Listado()
        {
            // Pending grid edits are committed first so that the later `Find` by code compares
            // against current row values rather than stale ones.
            this.Validate();
            this.bindingSource1.EndEdit();
            // Collects product codes skipped because the same code, warehouse and supplier is
            // already registered; it is reported at the end.
            List<string> repetidos = new List<string>();
            ErpVistaGeneraPedidosCollection erpGeneraPedidosCollection = new ErpVistaGeneraPedidosCollection();
            // Only the keys of `seleccionados_alm` are passed, as a new list, so its values play
            // no part in which view rows are loaded.
            erpGeneraPedidosCollection.CustomCargarListadoSeleccionados(seleccionados, new List<string>(seleccionados_alm.Keys));
            foreach(var erpvistageneraPedidos in erpGeneraPedidosCollection)
            {
                // `Find` returns -1 when no row in the binding source has this `Codigo`; any other
                // value means the code is already listed, possibly under a different warehouse or
                // supplier.
                var indexProducto = bindingSource1.Find("Codigo", erpvistageneraPedidos.Codigo);
                ErpGeneraPedidos generapedido;
                if (indexProducto == -1)
                {
                    // New row: fields are copied from the view row, and nullable view values fall
                    // back to 0 through `GetValueOrDefault`.
                    generapedido = erpGeneraPedidosCollection1.AddNew();
                    generapedido.Almacen = erpvistageneraPedidos.Almacen;
                    generapedido.Codigo = erpvistageneraPedidos.Codigo;
                    generapedido.Familia = erpvistageneraPedidos.FamiliaNombre;
                    generapedido.Observaciones = "";
                    // `Pedir` starts at 0 and that 0 is the quantity later passed to the price
                    // lookups, so prices are resolved for a zero quantity.
                    generapedido.Pedir = 0;
                    generapedido.PrecioPacto = 0;
                    generapedido.ProductoDescripcion = erpvistageneraPedidos.ProductoDescripcion;
                    string referenciaproveedor = erpvistageneraPedidos.ProductoRefproveedor;
                    generapedido.Seccion = erpvistageneraPedidos.SeccionDesc;
                    generapedido.ClasificaCod = erpvistageneraPedidos.Codclas;
                    generapedido.StockMaximo = erpvistageneraPedidos.StockMaximo.GetValueOrDefault();
                    generapedido.StockMinimo = erpvistageneraPedidos.StockMinimo.GetValueOrDefault();
                    generapedido.StockR = erpvistageneraPedidos.Stockreal.GetValueOrDefault();
                    generapedido.StockV = erpvistageneraPedidos.Stockvirtual.GetValueOrDefault();

                    // When `reserva` is set, the view's virtual stock is replaced by a figure
                    // built from open purchase and customer order lines for this warehouse and
                    // article.
                    if (reserva)//Nuevo calculo para el stock VIRTUAL CON reservas
                    {
                        decimal reservaCompras = 0;
                        ErpPedProvLineasCollection PPC = new ErpPedProvLineasCollection();
                        // `Top = 1` with a `Sum` select yields a single aggregate row; lines with
                        // nothing pending (0) are excluded by the filter.
                        PPC.Query.es.Top = 1;
                        PPC.Query.Select(PPC.Query.PPLineaPdteRecibir.Sum());
                        PPC.Query.Where(PPC.Query.PPLineaCodAlmacen.Equal(erpvistageneraPedidos.Almacen) & PPC.Query.PPLineaCodArticulo.Equal(erpvistageneraPedidos.Codigo) & PPC.Query.PPLineaPdteRecibir.NotEqual(0));
                        // If `Load` reports no row, `reservaCompras` stays 0; a null sum from no
                        // matching lines also becomes 0 through `GetValueOrDefault(0)`.
                        if (PPC.Query.Load())
                        {
                            reservaCompras = PPC[0].PPLineaPdteRecibir.GetValueOrDefault(0);
                        }

                        decimal reservaVentas = 0;
                        ErpPedidoClienteLineasCollection PCC = new ErpPedidoClienteLineasCollection();
                        PCC.Query.es.Top = 1;
                        PCC.Query.Select(PCC.Query.PedCliLineaPdteRecibir.Sum());
                        PCC.Query.Where(PCC.Query.PedCliLineaCodAlmacen.Equal(erpvistageneraPedidos.Almacen) & PCC.Query.PedCliLineaCodArticulo.Equal(erpvistageneraPedidos.Codigo) & PCC.Query.PedCliLineaPdteRecibir.NotEqual(0));
                        // Same aggregate as for purchases, over customer order lines; a missing or
                        // null sum leaves `reservaVentas` at 0.
                        if (PCC.Query.Load())
                        {
                            reservaVentas = PCC[0].PedCliLineaPdteRecibir.GetValueOrDefault(0);
                        }

                        // Example: 40 units pending from suppliers and 15 pending for customers
                        // give StockV = 25, regardless of the view's own virtual stock.
                        generapedido.StockV = reservaCompras - reservaVentas;
                    }

                    generapedido.UnidadesCaja = erpvistageneraPedidos.ProductoUndsporcaja.GetValueOrDefault();
                    generapedido.V15 = erpvistageneraPedidos.V15.GetValueOrDefault();
                    generapedido.V180 = erpvistageneraPedidos.V180.GetValueOrDefault();
                    generapedido.V30 = erpvistageneraPedidos.V30.GetValueOrDefault();
                    generapedido.V365 = erpvistageneraPedidos.V365.GetValueOrDefault();
                    generapedido.Fecha = DateTime.Now;
                    generapedido.Sobrestock = 0;
                    generapedido.V60 = erpvistageneraPedidos.V60.GetValueOrDefault();
                    generapedido.Vfiltro = 0;
                    generapedido.Web = erpvistageneraPedidos.ProductoReferenciaweb;
                    // A missing supplier becomes the string "0", which the next check uses as the
                    // marker for "no supplier".
                    if (erpvistageneraPedidos.ProveedorCodigo != null)
                        generapedido.ProveedorCodigo = erpvistageneraPedidos.ProveedorCodigo;
                    else
                        generapedido.ProveedorCodigo = "0";
                    generapedido.RazonSocial = erpvistageneraPedidos.ProveedorRazonSocial;
                    // `NoDuplicar` is 1 only for rows that have a real supplier code, that is,
                    // anything other than "0".
                    if (generapedido.ProveedorCodigo != "0")
                        generapedido.NoDuplicar = 1;
                    else
                        generapedido.NoDuplicar = 0;
                    List<decimal> descuentos = new List<decimal>();
                    // The global discount is looked up with the already normalised supplier code,
                    // so a product without a supplier is queried with "0".
                    decimal dtoglobal = ProveedorCN.Obtener_Descuento_global(generapedido.ProveedorCodigo);
                    decimal tarifa = 0;
                    generapedido.DtoGlobal = dtoglobal;
                    generapedido.Dto1 = 0;
                    generapedido.Dto2 = 0;
                    generapedido.Dto3 = 0;
                    // The date is today's date with the time dropped by a round trip through the
                    // short date string. `referenciaproveedor`, `descuentos` and `tarifa` are
                    // filled by reference, so the next lines read their updated values.
                    PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciaproveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref descuentos, ref tarifa, generapedido.Pedir.GetValueOrDefault(), generapedido.Codigo, generapedido.ProveedorCodigo, generapedido.Almacen);
                    generapedido.ReferenciaProveedor = referenciaproveedor;
                    generapedido.PrecioUC = tarifa;
                    // A throwaway ListBox only carries the discount strings into
                    // `calcula_descuento_final`: the global discount first, then each line
                    // discount formatted with two decimals and passed through
                    // `Funciones.inserta_arabe`.
                    ListBox lsbDto = new ListBox();
                    lsbDto.Items.Clear();
                    lsbDto.Items.Add(dtoglobal.ToString("N2"));
                    foreach (decimal dto in descuentos)
                    {
                        lsbDto.Items.Add(Funciones.inserta_arabe(dto.ToString("N2")));
                    }
                    // The combined percentage comes from that ordered list, so every discount
                    // returned is included in `DtoTotal`, even beyond the third.
                    decimal dto_total = PedidoProveedorCN.calcula_descuento_final(lsbDto);
                    generapedido.DtoTotal = dto_total;
                    // Only the first three discounts are copied into the separate fields. For
                    // example, [5, 2] sets Dto1 = 5 and Dto2 = 2 and leaves Dto3 at 0.
                    for (int i = 0; i < descuentos.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                generapedido.Dto1 = descuentos[0];
                                break;
                            case 1:
                                generapedido.Dto2 = descuentos[1];
                                break;
                            case 2:
                                generapedido.Dto3 = descuentos[2];
                                break;
                        }
                    }
                    // Agreed price = list price × (1 − DtoTotal/100), rounded to
                    // `EmpresaData.DECIMALESCOMPRAS` places with midpoints away from zero.
                    // Example: 10 with 15 % gives 8.5; 12.345 at two decimals becomes 12.35.
                    generapedido.PrecioPacto = Math.Round(generapedido.PrecioUC.GetValueOrDefault() * (1 - (generapedido.DtoTotal.GetValueOrDefault() / 100)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    // Flags whether a cheaper agreed price exists for this product today, again at
                    // quantity 0, compared with the price just computed.
                    generapedido.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), generapedido.Pedir.GetValueOrDefault(), generapedido.Codigo, generapedido.PrecioPacto.GetValueOrDefault());
                }
                else
                {
                    // The code is already in the grid, so a row is added only when `duplicado`
                    // reports no existing entry for this code, warehouse and supplier; otherwise
                    // the code goes to `repetidos`.
                    if (!duplicado(erpvistageneraPedidos.Codigo, erpvistageneraPedidos.Almacen, erpvistageneraPedidos.ProveedorCodigo))
                    {
                        // The row is filled exactly as in the new-code branch above, so any change
                        // to that field mapping or price calculation has to be made in both
                        // places.
                        generapedido = erpGeneraPedidosCollection1.AddNew();
                        generapedido.Almacen = erpvistageneraPedidos.Almacen;
                        generapedido.Codigo = erpvistageneraPedidos.Codigo;
                        generapedido.Familia = erpvistageneraPedidos.FamiliaNombre;
                        generapedido.Observaciones = "";
                        generapedido.Pedir = 0;
                        generapedido.PrecioPacto = 0;
                        generapedido.ProductoDescripcion = erpvistageneraPedidos.ProductoDescripcion;
                        string referenciaproveedor = erpvistageneraPedidos.ProductoRefproveedor;
                        generapedido.Seccion = erpvistageneraPedidos.SeccionDesc;
                        generapedido.ClasificaCod = erpvistageneraPedidos.Codclas;
                        generapedido.StockMaximo = erpvistageneraPedidos.StockMaximo.GetValueOrDefault();
                        generapedido.StockMinimo = erpvistageneraPedidos.StockMinimo.GetValueOrDefault();
                        generapedido.StockR = erpvistageneraPedidos.Stockreal.GetValueOrDefault();
                        generapedido.StockV = erpvistageneraPedidos.Stockvirtual.GetValueOrDefault();

                        // Same reservation-based virtual stock as above: pending purchases minus
                        // pending customer orders, each treated as 0 when no sum is loaded.
                        if (reserva)//Nuevo calculo para el stock VIRTUAL CON reservas
                        {
                            decimal reservaCompras = 0;
                            ErpPedProvLineasCollection PPC = new ErpPedProvLineasCollection();
                            PPC.Query.es.Top = 1;
                            PPC.Query.Select(PPC.Query.PPLineaPdteRecibir.Sum());
                            PPC.Query.Where(PPC.Query.PPLineaCodAlmacen.Equal(erpvistageneraPedidos.Almacen) & PPC.Query.PPLineaCodArticulo.Equal(erpvistageneraPedidos.Codigo) & PPC.Query.PPLineaPdteRecibir.NotEqual(0));
                            if (PPC.Query.Load())
                            {
                                reservaCompras = PPC[0].PPLineaPdteRecibir.GetValueOrDefault(0);
                            }

                            decimal reservaVentas = 0;
                            ErpPedidoClienteLineasCollection PCC = new ErpPedidoClienteLineasCollection();
                            PCC.Query.es.Top = 1;
                            PCC.Query.Select(PCC.Query.PedCliLineaPdteRecibir.Sum());
                            PCC.Query.Where(PCC.Query.PedCliLineaCodAlmacen.Equal(erpvistageneraPedidos.Almacen) & PCC.Query.PedCliLineaCodArticulo.Equal(erpvistageneraPedidos.Codigo) & PCC.Query.PedCliLineaPdteRecibir.NotEqual(0));
                            if (PCC.Query.Load())
                            {
                                reservaVentas = PCC[0].PedCliLineaPdteRecibir.GetValueOrDefault(0);
                            }

                            generapedido.StockV = reservaCompras - reservaVentas;
                        }

                        generapedido.UnidadesCaja = erpvistageneraPedidos.ProductoUndsporcaja.GetValueOrDefault();
                        generapedido.V15 = erpvistageneraPedidos.V15.GetValueOrDefault();
                        generapedido.V180 = erpvistageneraPedidos.V180.GetValueOrDefault();
                        generapedido.V30 = erpvistageneraPedidos.V30.GetValueOrDefault();
                        generapedido.V365 = erpvistageneraPedidos.V365.GetValueOrDefault();
                        generapedido.Fecha = DateTime.Now;
                        generapedido.Sobrestock = 0;
                        generapedido.V60 = erpvistageneraPedidos.V60.GetValueOrDefault();
                        generapedido.Vfiltro = 0;
                        generapedido.Web = erpvistageneraPedidos.ProductoReferenciaweb;
                        if (erpvistageneraPedidos.ProveedorCodigo != null)
                            generapedido.ProveedorCodigo = erpvistageneraPedidos.ProveedorCodigo;
                        else
                            generapedido.ProveedorCodigo = "0";
                        generapedido.RazonSocial = erpvistageneraPedidos.ProveedorRazonSocial;
                        if (generapedido.ProveedorCodigo != "0")
                            generapedido.NoDuplicar = 1;
                        else
                            generapedido.NoDuplicar = 0;
                        List<decimal> descuentos = new List<decimal>();
                        decimal dtoglobal = ProveedorCN.Obtener_Descuento_global(generapedido.ProveedorCodigo);
                        decimal tarifa = 0;
                        generapedido.DtoGlobal = dtoglobal;
                        generapedido.Dto1 = 0;
                        generapedido.Dto2 = 0;
                        generapedido.Dto3 = 0;
                        // Fills the supplier reference, list price and discount list by reference,
                        // using today's date and the zero order quantity.
                        PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref referenciaproveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref descuentos, ref tarifa, generapedido.Pedir.GetValueOrDefault(), generapedido.Codigo, generapedido.ProveedorCodigo, generapedido.Almacen);
                        generapedido.ReferenciaProveedor = referenciaproveedor;
                        generapedido.PrecioUC = tarifa;
                        ListBox lsbDto = new ListBox();
                        lsbDto.Items.Clear();
                        lsbDto.Items.Add(dtoglobal.ToString("N2"));
                        foreach (decimal dto in descuentos)
                        {
                            lsbDto.Items.Add(Funciones.inserta_arabe(dto.ToString("N2")));
                        }
                        decimal dto_total = PedidoProveedorCN.calcula_descuento_final(lsbDto);
                        generapedido.DtoTotal = dto_total;
                        for (int i = 0; i < descuentos.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    generapedido.Dto1 = descuentos[0];
                                    break;
                                case 1:
                                    generapedido.Dto2 = descuentos[1];
                                    break;
                                case 2:
                                    generapedido.Dto3 = descuentos[2];
                                    break;
                            }
                        }
                        // Same rounding rule as the other branch: list price less the combined
                        // discount, at the company's purchase decimal places.
                        generapedido.PrecioPacto = Math.Round(generapedido.PrecioUC.GetValueOrDefault() * (1 - (generapedido.DtoTotal.GetValueOrDefault() / 100)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        generapedido.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), generapedido.Pedir.GetValueOrDefault(), generapedido.Codigo, generapedido.PrecioPacto.GetValueOrDefault());

                    }
                    else
                        repetidos.Add(erpvistageneraPedidos.Codigo);

                }

            }
            // Passing false tells bound controls that only the items changed, not the property
            // schema, so the grid redraws with the added rows.
            this.bindingSource1.ResetBindings(false);
            // Nothing is shown when every selected code was added.
            if (repetidos.Count > 0)
            {
                string listacodigos = "";
                foreach (string codigo in repetidos)
                {
                    // Each code is followed by a line break; the first code follows the message
                    // colon directly, with no line break in between.
                    listacodigos = listacodigos + codigo + System.Environment.NewLine;
                }
                // A single blocking message lists all skipped codes once the loop has finished and
                // the grid has already been refreshed.
                System.Windows.Forms.MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + listacodigos);
            }
        }
    }
}
