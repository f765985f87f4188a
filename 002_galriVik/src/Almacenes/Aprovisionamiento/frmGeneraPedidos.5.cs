/*
 * Builds order-proposal rows for the supplier held in prove_lista from the products the user
 * selected. It commits pending grid edits, loads that supplier's record, then loads the selected
 * products through CustomCargarListadoSeleccionados using seleccionados and the keys of
 * seleccionados_alm. Each product whose code is not yet in bindingSource1 gets a new
 * ErpGeneraPedidos row in erpGeneraPedidosCollection1, filled with stock, sales, supplier
 * reference, discounts and a discounted price. A product whose code is already present is added
 * only when duplicado returns false for its code, warehouse and prove_lista. Products turned away
 * are reported together after the grid bindings are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using Document = iTextSharp.text.Document;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Almacenes.Aprovisionamiento
{
	public partial class frmGeneraPedidos : FormBase
	{
        /// <summary>
        /// Reads the form fields prove_lista, reserva, seleccionados and seleccionados_alm, so
        /// these must be set before the call; the only result is the new rows in
        /// erpGeneraPedidosCollection1 plus an optional message.
        /// </summary>
        private void Listado_prov()
        {
            // Validate and EndEdit push any cell still being edited into the bound collection, so
            // the Find calls below search committed data rather than stale values.
            base.Validate();
            this.bindingSource1.EndEdit();
            // Holds the codes of products that duplicado rejected; they are shown in a single
            // message once the loop ends.
            List<String> productos_repetidos = new List<string>();

            // The supplier is loaded once, outside the loop, because its business name is copied
            // into every row this method adds.
            ErpProveedor pr_e_prodveedor = new ErpProveedor();
            pr_e_prodveedor.Query.Where(pr_e_prodveedor.Query.ProveedorCodigo == prove_lista);
            pr_e_prodveedor.Query.Load();


            // invocamos a la función CustomCargarListadoSeleccionados
            ErpVistaGeneraPedidosCollection erpvistapedidosCollection12 = new ErpVistaGeneraPedidosCollection();
            // The returned collection drives the loop below: one pass per loaded product, whatever
            // warehouse it belongs to.
            erpvistapedidosCollection12.CustomCargarListadoSeleccionados(seleccionados, new List<string>(seleccionados_alm.Keys));


            foreach (ErpVistaGeneraPedidos objErpvistapedidos in erpvistapedidosCollection12)
            {
                // Find matches on Codigo only, so a code already in the grid for any warehouse or
                // supplier gives a position other than -1 and goes to the else branch; -1 means
                // the code is absent and the row is added without further checks.
                int position = this.bindingSource1.Find("Codigo", objErpvistapedidos.Codigo);
                if (position == -1)
                {


                    // AddNew appends the row to the collection behind bindingSource1, so it
                    // appears in the grid once the bindings are reset at the end.
                    ErpGeneraPedidos objErpGeneraPedidos = erpGeneraPedidosCollection1.AddNew();

                    objErpGeneraPedidos.Almacen = objErpvistapedidos.Almacen;
                    objErpGeneraPedidos.Codigo = objErpvistapedidos.Codigo;
                    objErpGeneraPedidos.Familia = objErpvistapedidos.FamiliaNombre;
                    objErpGeneraPedidos.Observaciones = "";
                    // Pedir starts at 0, and this same 0 is the quantity later passed to
                    // inicializaPrecioCompra and Precio_mas_barato.
                    objErpGeneraPedidos.Pedir = 0;
                    objErpGeneraPedidos.PrecioPacto = 0;
                    objErpGeneraPedidos.ProductoDescripcion = objErpvistapedidos.ProductoDescripcion;
                    // The supplier reference starts from the view value, is then replaced by the
                    // product master value, may be replaced by a reference record, and is finally
                    // passed by ref to inicializaPrecioCompra, which may change it again before it
                    // is stored.
                    String objErpGeneraPedidosProductoRefproveedor = objErpvistapedidos.ProductoRefproveedor;
                    objErpGeneraPedidos.Seccion = objErpvistapedidos.SeccionDesc;
                    objErpGeneraPedidos.ClasificaCod = objErpvistapedidos.Codclas;
                    // GetValueOrDefault turns a null stock or sales figure from the view into 0,
                    // so the row never holds nulls in these columns.
                    objErpGeneraPedidos.StockMaximo = objErpvistapedidos.StockMaximo.GetValueOrDefault();
                    objErpGeneraPedidos.StockMinimo = objErpvistapedidos.StockMinimo.GetValueOrDefault();
                    objErpGeneraPedidos.StockR = objErpvistapedidos.Stockreal.GetValueOrDefault();
                    //Para que el prov no se ponga en 0 cuando el usuario ha puesto reserva y
                    // y le computa como negativo y no pedir sino que ignore al proveedor.

                    objErpGeneraPedidos.StockV = objErpvistapedidos.Stockvirtual.GetValueOrDefault();

                    // With reserva on, the view's virtual stock is replaced by quantity pending
                    // from supplier orders minus quantity pending on customer orders for this
                    // warehouse and product. Example: 40 pending from suppliers and 15 pending for
                    // customers gives StockV 25; if neither query returns a row, both stay 0 and
                    // StockV becomes 0.
                    if (reserva)
                    {
                        decimal objStockv = 0;
                        ErpPedProvLineasCollection erpogstockCollectionv = new ErpPedProvLineasCollection();
                        // Top 1 plus Sum gives a single aggregate row, and the summed value comes
                        // back in the PPLineaPdteRecibir column of the first entity.
                        erpogstockCollectionv.Query.es.Top = 1;
                        erpogstockCollectionv.Query
                            .Select
                                (
                                erpogstockCollectionv.Query.PPLineaPdteRecibir.Sum()

                    );

                        erpogstockCollectionv.Query
                            .Where
                                (erpogstockCollectionv.Query.PPLineaCodAlmacen == objErpvistapedidos.Almacen &
                                erpogstockCollectionv.Query.PPLineaCodArticulo == objErpvistapedidos.Codigo &
                                erpogstockCollectionv.Query.PPLineaPdteRecibir != 0
                                 );
                        // Load returns true only when a row comes back; otherwise objStockv keeps
                        // its 0.
                        if (erpogstockCollectionv.Query.Load())
                        {
                            objStockv = erpogstockCollectionv[0].PPLineaPdteRecibir.GetValueOrDefault();
                        }

                        decimal objStockv_s = 0;
                        ErpPedidoClienteLineasCollection erpogstockCollectionv_cli = new ErpPedidoClienteLineasCollection();
                        erpogstockCollectionv_cli.Query.es.Top = 1;
                        // Same aggregate as above, over customer order lines for this warehouse
                        // and product.
                        erpogstockCollectionv_cli.Query
                            .Select
                                (
                                erpogstockCollectionv_cli.Query.PedCliLineaPdteRecibir.Sum()

                    );
                        erpogstockCollectionv_cli.Query
                            .Where
                                (erpogstockCollectionv_cli.Query.PedCliLineaCodAlmacen == objErpvistapedidos.Almacen &
                                erpogstockCollectionv_cli.Query.PedCliLineaCodArticulo == objErpvistapedidos.Codigo &
                                erpogstockCollectionv_cli.Query.PedCliLineaPdteRecibir != 0
                                 );
                        if (erpogstockCollectionv_cli.Query.Load())
                        {
                            objStockv_s = erpogstockCollectionv_cli[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                        }


                        // The result can be negative when more is pending for customers than from
                        // suppliers.
                        objErpGeneraPedidos.StockV = objStockv - objStockv_s;
                    }
                    objErpGeneraPedidos.UnidadesCaja = objErpvistapedidos.ProductoUndsporcaja.GetValueOrDefault();
                    objErpGeneraPedidos.V15 = objErpvistapedidos.V15.GetValueOrDefault();
                    objErpGeneraPedidos.V180 = objErpvistapedidos.V180.GetValueOrDefault();
                    objErpGeneraPedidos.V30 = objErpvistapedidos.V30.GetValueOrDefault();
                    objErpGeneraPedidos.V365 = objErpvistapedidos.V365.GetValueOrDefault();
                    // Fecha stores the full current date and time, unlike the pricing calls below,
                    // which get the date only.
                    objErpGeneraPedidos.Fecha = System.DateTime.Now;
                    objErpGeneraPedidos.Sobrestock = 0;
                    objErpGeneraPedidos.V60 = objErpvistapedidos.V60.GetValueOrDefault();
                    objErpGeneraPedidos.Vfiltro = 0;
                    objErpGeneraPedidos.Web = objErpvistapedidos.ProductoReferenciaweb;

                    // Every row added in this call belongs to prove_lista, whatever supplier the
                    // product normally has.
                    objErpGeneraPedidos.ProveedorCodigo = prove_lista;
                    objErpGeneraPedidos.RazonSocial = pr_e_prodveedor.ProveedorRazonSocial;

                    // The product master is read to compare its own supplier with prove_lista and
                    // to take its supplier reference.
                    ErpProducto ef_EProducto = new ErpProducto();
                    ef_EProducto.Query.Where(ef_EProducto.Query.ProductoCodigo == objErpvistapedidos.Codigo);
                    ef_EProducto.Query.Load();

                    String proveedor_escogido = ef_EProducto.ProductoCodproveedor;

                    // NoDuplicar is 1 when the product's own supplier is prove_lista and 2
                    // otherwise.
                    if (proveedor_escogido == prove_lista)
                    {
                        objErpGeneraPedidos.NoDuplicar = 1;
                    }

                    else
                        objErpGeneraPedidos.NoDuplicar = 2;

                    objErpGeneraPedidosProductoRefproveedor = ef_EProducto.ProductoRefproveedor;

                    // Among reference records with TipoPer 0 for this supplier and product, the
                    // one with the highest Id is taken; when none exists, the master reference is
                    // kept.
                    BusinessObjects.ErpProductoReferencias vrefactivo = new BusinessObjects.ErpProductoReferencias();
                    vrefactivo.Query.es.Top = 1;
                    vrefactivo.Query.Where(vrefactivo.Query.TipoPer == 0 & vrefactivo.Query.CodFabPro == prove_lista & vrefactivo.Query.CodArticulo == objErpvistapedidos.Codigo);
                    vrefactivo.Query.OrderBy(vrefactivo.Query.Id.Descending);
                    if (vrefactivo.Query.Load())
                    {
                        objErpGeneraPedidosProductoRefproveedor = vrefactivo.Referencia;
                    }

                    List<decimal> DtoLista = new List<decimal>();
                    // The supplier's global discount is stored in DtoGlobal and also goes first
                    // into the list used to compute DtoTotal.
                    decimal DtofabricanteSel = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(objErpGeneraPedidos.ProveedorCodigo);
                    decimal PrecioUC = 0;

                    objErpGeneraPedidos.DtoGlobal = DtofabricanteSel; //carga descuento proveedor
                    // Dto1 to Dto3 are zeroed first, so slots with no matching entry in DtoLista
                    // stay at 0.
                    objErpGeneraPedidos.Dto1 = 0;
                    objErpGeneraPedidos.Dto2 = 0;
                    objErpGeneraPedidos.Dto3 = 0;

                    // Fills PrecioUC and DtoLista by ref and may rewrite the reference. The
                    // ToShortDateString and ToDateTime round trip drops the time, so today's date
                    // at midnight is passed.
                    TiendaNegocio.PactoCN.inicializaPrecioCompra(EmpresaData.Empresa,
                        ref objErpGeneraPedidosProductoRefproveedor,
                        Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                        ref DtoLista,
                        ref PrecioUC,
                        objErpGeneraPedidos.Pedir.GetValueOrDefault(),
                        objErpGeneraPedidos.Codigo,
                        objErpGeneraPedidos.ProveedorCodigo,
                        objErpGeneraPedidos.Almacen);
                    objErpGeneraPedidos.ReferenciaProveedor = objErpGeneraPedidosProductoRefproveedor;
                    objErpGeneraPedidos.PrecioUC = PrecioUC;

                    // The ListBox is never shown; its Items only carry the formatted discounts to
                    // calcula_descuento_final, global discount first and then each entry of
                    // DtoLista formatted with two decimals and passed through
                    // Funciones.inserta_arabe.
                    ListBox lstDto = new ListBox();
                    lstDto.Items.Clear();
                    lstDto.Items.Add(DtofabricanteSel.ToString("N2"));
                    foreach (decimal dtoAplicado in DtoLista)
                    {
                        lstDto.Items.Add(Funciones.inserta_arabe(dtoAplicado.ToString("N2")));
                    }
                   
                    // DtoTotal is computed from every entry in the list, including any beyond the
                    // third line discount.
                    objErpGeneraPedidos.DtoTotal = PedidoProveedorCN.calcula_descuento_final(lstDto);
                
              
                    // The switch copies only the first three line discounts into Dto1, Dto2 and
                    // Dto3; any further entries count toward DtoTotal but have no column of their
                    // own.
                    for (int i = 0; i < DtoLista.Count; i++) 
                    {
                        switch (i)
                        {
                            case 0:
                                objErpGeneraPedidos.Dto1 = DtoLista[0];
                                break;
                            case 1:
                                objErpGeneraPedidos.Dto2 = DtoLista[1];
                                break;
                            case 2:
                                objErpGeneraPedidos.Dto3 = DtoLista[2];
                                break;
                        }
                    }
                   
                    
                    // The agreed price is the unit price less the total discount, rounded to
                    // EmpresaData.DECIMALESCOMPRAS places with halves rounded away from zero.
                    // Example: PrecioUC 10.00 and DtoTotal 12.5 give 8.75; with 2 decimals, 8.745
                    // would become 8.75.
                    objErpGeneraPedidos.PrecioPacto=Math.Round(objErpGeneraPedidos.PrecioUC.GetValueOrDefault()*(1 - objErpGeneraPedidos.DtoTotal.GetValueOrDefault()/100)
                        ,EmpresaData.DECIMALESCOMPRAS,MidpointRounding.AwayFromZero);

                  

                    // Existemasbarato holds what Precio_mas_barato returns for today's date, the
                    // quantity, the product code and the agreed price just computed.
                    objErpGeneraPedidos.Existemasbarato = PactoCN.Precio_mas_barato(
                                    Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                    objErpGeneraPedidos.Pedir.GetValueOrDefault(),
                                    objErpGeneraPedidos.Codigo,
                                    objErpGeneraPedidos.PrecioPacto.GetValueOrDefault());






                }

                else
                {
                    // si el artículo ya existia estando en otro proveedor podremos ponerlo
                    if (!duplicado(objErpvistapedidos.Codigo, objErpvistapedidos.Almacen, prove_lista))
                    {
                        // Reached when the code is already in the grid but duplicado returned
                        // false for this code, warehouse and prove_lista; the new row is then
                        // filled by the same steps as in the branch above.
                        ErpGeneraPedidos objErpGeneraPedidos = erpGeneraPedidosCollection1.AddNew();

                        objErpGeneraPedidos.Almacen = objErpvistapedidos.Almacen;
                        objErpGeneraPedidos.Codigo = objErpvistapedidos.Codigo;
                        objErpGeneraPedidos.Familia = objErpvistapedidos.FamiliaNombre;
                        objErpGeneraPedidos.Observaciones = "";
                        objErpGeneraPedidos.Pedir = 0;
                        objErpGeneraPedidos.PrecioPacto = 0;
                        objErpGeneraPedidos.ProductoDescripcion = objErpvistapedidos.ProductoDescripcion;
                        String objErpGeneraPedidosProductoRefproveedor = objErpvistapedidos.ProductoRefproveedor;
                        objErpGeneraPedidos.Seccion = objErpvistapedidos.SeccionDesc;
                        objErpGeneraPedidos.ClasificaCod = objErpvistapedidos.Codclas;
                        objErpGeneraPedidos.StockMaximo = objErpvistapedidos.StockMaximo.GetValueOrDefault();
                        objErpGeneraPedidos.StockMinimo = objErpvistapedidos.StockMinimo.GetValueOrDefault();
                        objErpGeneraPedidos.StockR = objErpvistapedidos.Stockreal.GetValueOrDefault();
                        //Para que el prov no se ponga en 0 cuando el usuario ha puesto reserva y
                        // y le computa como negativo y no pedir sino que ignore al proveedor.
                       
                        objErpGeneraPedidos.StockV = objErpvistapedidos.Stockvirtual.GetValueOrDefault();

                        // Same reserva adjustment as above: supplier pending minus customer
                        // pending, or 0 when neither query returns a row.
                        if (reserva)
                        {
                            decimal objStockv = 0;
                            ErpPedProvLineasCollection erpogstockCollectionv = new ErpPedProvLineasCollection();
                            erpogstockCollectionv.Query.es.Top = 1;
                            erpogstockCollectionv.Query
                                .Select
                                    (
                                    erpogstockCollectionv.Query.PPLineaPdteRecibir.Sum()

                        );

                            erpogstockCollectionv.Query
                                .Where
                                    (erpogstockCollectionv.Query.PPLineaCodAlmacen == objErpvistapedidos.Almacen &
                                    erpogstockCollectionv.Query.PPLineaCodArticulo == objErpvistapedidos.Codigo &
                                    erpogstockCollectionv.Query.PPLineaPdteRecibir != 0
                                     );
                            // Load returns false when no row comes back, so the pending supplier
                            // quantity stays 0.
                            if (erpogstockCollectionv.Query.Load())
                            {
                                objStockv = erpogstockCollectionv[0].PPLineaPdteRecibir.GetValueOrDefault();
                            }

                            decimal objStockv_s = 0;
                            ErpPedidoClienteLineasCollection erpogstockCollectionv_cli = new ErpPedidoClienteLineasCollection();
                            erpogstockCollectionv_cli.Query.es.Top = 1;
                            erpogstockCollectionv_cli.Query
                                .Select
                                    (
                                    erpogstockCollectionv_cli.Query.PedCliLineaPdteRecibir.Sum()

                        );
                            erpogstockCollectionv_cli.Query
                                .Where
                                    (erpogstockCollectionv_cli.Query.PedCliLineaCodAlmacen == objErpvistapedidos.Almacen &
                                    erpogstockCollectionv_cli.Query.PedCliLineaCodArticulo == objErpvistapedidos.Codigo &
                                    erpogstockCollectionv_cli.Query.PedCliLineaPdteRecibir != 0
                                     );
                            if (erpogstockCollectionv_cli.Query.Load())
                            {
                                objStockv_s = erpogstockCollectionv_cli[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                            }


                            // As above, this difference can be negative.
                            objErpGeneraPedidos.StockV = objStockv - objStockv_s;
                        }
                        objErpGeneraPedidos.UnidadesCaja = objErpvistapedidos.ProductoUndsporcaja.GetValueOrDefault();
                        objErpGeneraPedidos.V15 = objErpvistapedidos.V15.GetValueOrDefault();
                        objErpGeneraPedidos.V180 = objErpvistapedidos.V180.GetValueOrDefault();
                        objErpGeneraPedidos.V30 = objErpvistapedidos.V30.GetValueOrDefault();
                        objErpGeneraPedidos.V365 = objErpvistapedidos.V365.GetValueOrDefault();
                        objErpGeneraPedidos.Fecha = System.DateTime.Now;
                        objErpGeneraPedidos.Sobrestock = 0;
                        objErpGeneraPedidos.V60 = objErpvistapedidos.V60.GetValueOrDefault();
                        objErpGeneraPedidos.Vfiltro = 0;
                        objErpGeneraPedidos.Web = objErpvistapedidos.ProductoReferenciaweb;

                        objErpGeneraPedidos.ProveedorCodigo = prove_lista;
                        objErpGeneraPedidos.RazonSocial = pr_e_prodveedor.ProveedorRazonSocial;

                        ErpProducto ef_EProducto = new ErpProducto();
                        ef_EProducto.Query.Where(ef_EProducto.Query.ProductoCodigo == objErpvistapedidos.Codigo);
                        ef_EProducto.Query.Load();

                        String proveedor_escogido = ef_EProducto.ProductoCodproveedor;

                        // Same rule: NoDuplicar is 1 when prove_lista is the product's own
                        // supplier and 2 otherwise.
                        if (proveedor_escogido == prove_lista)
                        {
                            objErpGeneraPedidos.NoDuplicar = 1;
                        }
                        else
							objErpGeneraPedidos.NoDuplicar = 2;

                        objErpGeneraPedidosProductoRefproveedor = ef_EProducto.ProductoRefproveedor;

                        BusinessObjects.ErpProductoReferencias vrefactivo = new BusinessObjects.ErpProductoReferencias();
                        vrefactivo.Query.es.Top = 1;
                        vrefactivo.Query.Where(vrefactivo.Query.TipoPer == 0 & vrefactivo.Query.CodFabPro == prove_lista & vrefactivo.Query.CodArticulo == objErpvistapedidos.Codigo);
                        vrefactivo.Query.OrderBy(vrefactivo.Query.Id.Descending);
                        // The newest reference record with TipoPer 0 for this supplier and product
                        // overrides the master reference.
                        if (vrefactivo.Query.Load())
                        {
                            objErpGeneraPedidosProductoRefproveedor = vrefactivo.Referencia;
                        }

                        List<decimal> DtoLista = new List<decimal>();
                        decimal DtofabricanteSel = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(objErpGeneraPedidos.ProveedorCodigo);
                        decimal PrecioUC = 0;

                        objErpGeneraPedidos.DtoGlobal = DtofabricanteSel;
                        objErpGeneraPedidos.Dto1 = 0;
                        objErpGeneraPedidos.Dto2 = 0;
                        objErpGeneraPedidos.Dto3 = 0;

                        // Fills the unit price and line discounts by ref for today's date at
                        // midnight, with quantity 0.
                        TiendaNegocio.PactoCN.inicializaPrecioCompra(EmpresaData.Empresa,
                            ref objErpGeneraPedidosProductoRefproveedor,
                            Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                            ref DtoLista,
                            ref PrecioUC,
                            objErpGeneraPedidos.Pedir.GetValueOrDefault(),
                            objErpGeneraPedidos.Codigo,
                            objErpGeneraPedidos.ProveedorCodigo,
                            objErpGeneraPedidos.Almacen);
                        objErpGeneraPedidos.ReferenciaProveedor = objErpGeneraPedidosProductoRefproveedor;
                        objErpGeneraPedidos.PrecioUC = PrecioUC;

                        // The global discount goes first, then each line discount, and the whole
                        // list feeds DtoTotal.
                        ListBox lstDto = new ListBox();
                        lstDto.Items.Clear();
                        lstDto.Items.Add(DtofabricanteSel.ToString("N2"));
                        foreach (decimal dtoAplicado in DtoLista)
                        {
                            lstDto.Items.Add(Funciones.inserta_arabe(dtoAplicado.ToString("N2")));
                        }

                        objErpGeneraPedidos.DtoTotal = PedidoProveedorCN.calcula_descuento_final(lstDto);


                        // Only the first three line discounts get their own column.
                        for (int i = 0; i < DtoLista.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    objErpGeneraPedidos.Dto1 = DtoLista[0];
                                    break;
                                case 1:
                                    objErpGeneraPedidos.Dto2 = DtoLista[1];
                                    break;
                                case 2:
                                    objErpGeneraPedidos.Dto3 = DtoLista[2];
                                    break;
                            }
                        }


                        // Unit price less total discount, rounded to DECIMALESCOMPRAS places with
                        // midpoint values rounded away from zero.
                        objErpGeneraPedidos.PrecioPacto = Math.Round(objErpGeneraPedidos.PrecioUC.GetValueOrDefault() * (1 - objErpGeneraPedidos.DtoTotal.GetValueOrDefault() / 100)
                            , EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);



                        // Compares the agreed price just computed with other prices through
                        // Precio_mas_barato.
                        objErpGeneraPedidos.Existemasbarato = PactoCN.Precio_mas_barato(
                                        Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                                        objErpGeneraPedidos.Pedir.GetValueOrDefault(),
                                        objErpGeneraPedidos.Codigo,
                                        objErpGeneraPedidos.PrecioPacto.GetValueOrDefault());
                    }
					else //no se duplica
						productos_repetidos.Add(objErpvistapedidos.Codigo);

                }

            }
            // The grid is refreshed once, after every row has been added; the false argument keeps
            // the binding schema unchanged.
            this.bindingSource1.ResetBindings(false);
            // The message appears only when at least one product was rejected by duplicado.
            if (productos_repetidos.Count > 0)
            {
                String repetidos = "";
                foreach (string rt in productos_repetidos)
                {
                    // Each rejected code is followed by a newline, so the codes show one per line.
                    repetidos += rt + System.Environment.NewLine;
                }
                // The first code follows the colon directly, since nothing is inserted between the
                // text and the list.
                MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:"+ repetidos);
            }
        }
	}
}
