/*
 * Builds one customer albarán line from a list of obra charge ids that all belong to a single
 * TipoCargo, and then records those charges as billed against that line.
 * GenerarLineasAlbaranObraAgrupada may first split the list. It can hand each charge to
 * GenerarLineasAlbaranObra, or re-enter itself once per distinct charge price; when it does
 * either, it returns without saving anything of its own. Otherwise each case reads the first
 * charge, sums quantities with CustomSumaCargosAgrupados, and picks a cost and a sale price. It
 * then applies the albarán discount, IVA and retention, and may post a stock exit through
 * AlmacenCN.GenerarSalidaAlmacen. The charges are loaded and stamped inside the type switch but
 * saved only at the very end, because serial numbers, breakdown components and each charge's line
 * reference all need the id that exists only after LinAlb.Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Windows.Forms;

using BusinessObjects;
using EntitySpaces.Interfaces;

using TiendaComun;
using System.Data.SqlClient;

using TiendaAlmacen;
using TiendaNegocioAlmacen;
using static TiendaNegocioAlmacen.AlmacenClass;

using TiposPrecioMvto = TiendaComun.Enumerados.TiposPrecioMvto;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {

        

        /// <summary>
        /// Every id in Cargos must be a primary key of the charge table that matches tipo. Only
        /// Cargos[0] supplies the obra, article, warehouse, client and master codes. The other
        /// charges contribute their quantity through the sum, their price where a routine receives
        /// the whole list, and their billing marks. tipo_cargo must parse as an integer (ttc),
        /// which chooses cost columns, price routines and the grouping rule in each case.
        /// codigo_interno switches the non-material cases to their master records. _orden is only
        /// forwarded to GenerarLineasAlbaranObra, and a padre of -1 means the line gets no parent.
        /// </summary>
        public static void GenerarLineasAlbaranObraAgrupada(List<int> Cargos, TipoCargo tipo, int alb, string tipo_cargo, bool codigo_interno = false, decimal _orden = 0, int padre = -1)
        {

            bool bArtNulo = false;
            ErpAlbaranClienteLineasCollection LineasAlb = new ErpAlbaranClienteLineasCollection();
            // Loaded only when the first charge has an obra. Every later read of ObraActStockCargo
            // or ObraClinombre sits behind the same Obra != null test, so an unloaded entity is
            // never consulted.
            ErpObras ClsObras = new ErpObras();

            LineasAlb.QueryReset();

            decimal orden = 0;

            // An empty list returns before any query or order lookup, so no line is created and no
            // charge is touched. A null list would throw here instead.
            if (Cargos.Count <= 0)
            {
                return;
            }

            // Asks for the next free order under parent padre on albarán alb; the 1 is passed
            // through unchanged. If the switch later recurses per price group, each nested call
            // asks again, and the value fetched here is dropped together with the unsaved row.
            orden = Convert.ToDecimal(CapitulosCN.Obtener_Siguiente_Orden(1, padre, alb));

            // The same value fills both the line order and the chapter order. The line is
            // explicitly not a chapter, so it sits under padre as an ordinary entry.
            decimal orden_cap = orden;

            // Int32.Parse throws on a non-numeric or null tipo_cargo, after the order lookup has
            // already run. From here on ttc steers every case: for example 7 sends materials to
            // obtener_precio_cargos_materiales, and 12 sends internal labour to
            // obtener_precio_cargos_mano_obra.
            int ttc = Int32.Parse(tipo_cargo);

            // The row exists only in memory until LinAlb.Save near the end. Every early return
            // inside the switch abandons it, so nothing is written for the parent call when the
            // list is split.
            ErpAlbaranClienteLineas LinAlb = new ErpAlbaranClienteLineas();
            LinAlb.AddNew();

            LinAlb.AlbCliLineaAlbaranFk = alb;
            LinAlb.AlbCliLineaOrden = orden_cap;
            LinAlb.AlbcliLineaOrdenCapitulo = orden_cap;
            LinAlb.AlbcliLineaEsCapitulo = false;
            LinAlb.Seleccionado = false;
            // With the default padre of -1 the parent field is left unset rather than set to -1.
            if (padre != -1)
            {

                LinAlb.AlbcliLineaIdPadre = padre;

            }

            // Source of the series, number, exercise, date, client code, razón social and
            // department used throughout; alb is expected to exist.
            ErpAlbaranCliente ClsAlb = new ErpAlbaranCliente();
            ClsAlb.LoadByPrimaryKey(alb);

            // SerieVisible of this series picks between the IVA and zero-IVA pricing branches. In
            // the zero-IVA branch it also decides whether retention is looked at at all.
            ErpSeries ClsSerie = new ErpSeries();
            ClsSerie.LoadByPrimaryKey(ClsAlb.AlbaranClienteSerie);

            // The client is found by code, not by key. Its ClienteSinIva flag takes part in the
            // IVA decision, and its razón social names the client in the stock movement text.
            ErpCliente ClsCliente = new ErpCliente();
            ClsCliente.Query.Where(ClsCliente.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
            ClsCliente.Query.Load();

            // codalm and codlot are reassigned right before each stock exit; codlot is always
            // empty, so no lot is given to GenerarSalidaAlmacen.
            string codalm = "";
            string codlot = "";
            string codasiento = "";
            // Fixed document kind passed to every stock exit, together with numdoc and the albarán
            // series.
            string ctipoasiento = "ERP_ALBARAN_CLIENTE";
            string numalbaran = "";

            string numdoc = "";

            string cDiaFecha = "";

            DateTime asd = DateTime.Now;

            // A second load of the same albarán, used only for its discount. If the albarán is
            // missing or its percentage is null the discount is 0. It becomes the first entry of
            // every discount list built below.
            ErpAlbaranCliente clsAlvar = new ErpAlbaranCliente();
            decimal porc_dto_alb = 0;
            if (clsAlvar.LoadByPrimaryKey(alb))
                porc_dto_alb = clsAlvar.AlbaranClientePorcDto != null ? clsAlvar.AlbaranClientePorcDto.Value : 0;

            codasiento = ClsAlb.AlbaranClienteSerie;
            numalbaran = "CLIENTE: " + ClsAlb.AlbaranClienteClirazonSocial; ;
            // For number 125 in series A this gives "125/A", the document reference handed to the
            // stock movement.
            numdoc = ClsAlb.AlbaranClienteNum + "/" + ClsAlb.AlbaranClienteSerie;

            string nobra = "";

            string cliente = "";
            string cplanitlinea = "";

            // A one-element array passed to GenerarSalidaAlmacen without any element being set.
            string[] cmotivolinea = new string[1];

            // Reassigned to the same text before each stock exit; it labels the movement as coming
            // from a grouping of charges.
            string mensaje = "Agrupación de Cargos";

            decimal unidades_cargo = 0;

            int nummov = 0;

            // Declared without values. Each path that reaches GenerarSalidaAlmacen assigns pvp,
            // nombrecosts and pTipo first, which the compiler requires for the call.
            decimal pvp, precio = 0;
            string nombrecosts;
            TiposPrecioMvto pTipo;

            // Neutral defaults for flags that only the material case overwrites (the serial flag).
            // Machinery, labour, expense and third-party lines keep them false and margin 0.
            LinAlb.AlbCliLineaProdtallaColor = false;
            LinAlb.AlbCliLineaProdcaduca = false;
            LinAlb.AlbCliLineaProdlote = false;
            LinAlb.AlbCliLineaMargen = 0;
            LinAlb.AlbCliLineaProdNumSerie = false;

            // Only the list matching tipo is filled. Its charges are saved in the final switch,
            // once the line id is known.
            List<ErpObrCargosMateriales> CargosMateriales = new List<ErpObrCargosMateriales>();
            List<ErpObrCargosMaquinaria> CargosMaquinaria = new List<ErpObrCargosMaquinaria>();
            List<ErpObrCargosManoObra> CargosManoObra = new List<ErpObrCargosManoObra>();
            List<ErpObrCargosGastos> CargosGastos = new List<ErpObrCargosGastos>();
            List<ErpObrCargosTercero> CargosTercero = new List<ErpObrCargosTercero>();

            // Despite the name, true here means IVA is charged. It starts true, so charges without
            // an obra are priced with IVA. When an obra is loaded it becomes the negation of the
            // obra's ObraSinIva flag, and a null flag converts to false, which keeps IVA.
            bool esSinIva = true;

            // A tipo matching none of the five cases skips straight to the department step. That
            // line is then saved with only the defaults set above.
            switch (tipo)
            {
                case TipoCargo.Material:

                    // The first charge alone decides the article, warehouse, obra, client and part
                    // for the whole group.
                    ErpObrCargosMateriales CargoMat0 = new ErpObrCargosMateriales();
                    CargoMat0.LoadByPrimaryKey(Cargos[0]);

                    // Charges of the generic article EmpresaData.CODIGOVARIOS are never merged
                    // when there are several. Each goes through GenerarLineasAlbaranObra on its
                    // own, with "1" as its fourth argument and _orden forwarded, and then this
                    // method returns. A single such charge falls through and is handled like any
                    // other material.
                    if (CargoMat0.CodigoArt == EmpresaData.CODIGOVARIOS)
                    {
                        if (Cargos.Count > 1)
                        {
                            foreach (int idx in Cargos)
                            {
                                GenerarLineasAlbaranObra(idx, tipo, alb, "1", tipo_cargo, _orden, padre);

                            }
                            
                            return;
                        }
                    }
                    else
                    { 

                    // Material charges are split by their own price only when ttc is 7 and the
                    // global DBHelperBusiness.agrupa_cargo_importe switch is on; otherwise all of
                    // them go into one line.
                    if (ttc == 7)
                        {

                            if (DBHelperBusiness.agrupa_cargo_importe)
                            {

                                // Maps each distinct price to the charge ids that carry it.
                                // Convert.ToDecimal turns a null price into 0, so unpriced charges
                                // join the zero group. For example, ids 10 and 11 at 4.50 and id
                                // 12 at 6 give {4.50: [10, 11], 6: [12]}.
                                Dictionary<decimal, List<int>> dic = new Dictionary<decimal, List<int>>();

                                foreach (int idx in Cargos)
                                {
                                    ErpObrCargosMateriales cargomat = new ErpObrCargosMateriales();
                                    cargomat.LoadByPrimaryKey(idx);


                                    // Convert.ToDecimal is applied to the same price up to three
                                    // times. The key used for lookup and for insertion is
                                    // therefore identical, and equal prices always land in the
                                    // same group.
                                    if (dic.ContainsKey(Convert.ToDecimal(cargomat.Precio)))
                                    {
                                        dic[Convert.ToDecimal(cargomat.Precio)].Add(idx);
                                    }
                                    else
                                    {
                                        List<int> dudu = new List<int>();
                                        dudu.Add(idx);
                                        dic.Add(Convert.ToDecimal(cargomat.Precio), dudu);

                                    }

                                }


                                // With two or more distinct prices, each group re-enters this
                                // method with the same arguments. Inside a nested call every
                                // charge has one price, so dic.Count is 1 and no further recursion
                                // happens: the result is one line per price. With a single price
                                // the method continues and builds one line for all charges.
                                if (dic.Count > 1)
                                {

                                    foreach (List<int> dd in dic.Values)
                                    {
                                        // orden travels as _orden, which a nested call only uses
                                        // on the CODIGOVARIOS path. Each nested call computes its
                                        // own line order, and groups are visited in the
                                        // dictionary's enumeration order.
                                        GenerarLineasAlbaranObraAgrupada(dd, tipo, alb, tipo_cargo, codigo_interno, orden, padre);
                                    }
                                    // Leaves without saving the row created at the top; the nested
                                    // calls have already created the lines and stamped their
                                    // charges.
                                    return;

                                }
                            }

                        }
                    }

                    // Only the first charge's obra is read, and it drives IVA for the whole group.
                    // With no obra, esSinIva keeps its default of true.
                    if (CargoMat0.Obra != null)
                    {
                        ClsObras.LoadByPrimaryKey(Convert.ToInt32(CargoMat0.Obra));
                        esSinIva = !Convert.ToBoolean(ClsObras.ObraSinIva);
                    }

                    else
                    { 
                    
                    
                        bArtNulo =  true;

                    }
                
                    // CustomSumaCargosAgrupados fills a "Suma" column over the listed ids. That
                    // total is both the line quantity and the quantity taken out of stock, so
                    // charges of 2, 3 and 1.5 units become one line of 6.5.
                    ErpObrCargosMateriales Sum = new ErpObrCargosMateriales();
                    Sum.CustomSumaCargosAgrupados(Cargos);
                    unidades_cargo = Convert.ToDecimal(Sum.GetColumn("Suma"));
                    // Material lines are named after the first charge's warehouse, unlike the
                    // other cases, which use the user's warehouse.
                    LinAlb.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(CargoMat0.Almacen);

                    

                    // The product is found by its code as stored on the charge, and supplies type,
                    // texts, family, IVA rate, serial control and retention.
                    ErpProducto ClsProd = new ErpProducto();
                    ClsProd.Query.Where(ClsProd.Query.ProductoCodigo == CargoMat0.CodigoArt);
                    ClsProd.Query.Load();

                    // PrecioCosto receives the Medio price and CostoMedio the CostoMedio price for
                    // the charge's warehouse. For products of type "Z", compared in upper case,
                    // both take the Medio price.
                    LinAlb.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(ClsProd.ProductoCodigo, CargoMat0.Almacen, TiposPrecioMvto.Medio, "");
                    LinAlb.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(ClsProd.ProductoCodigo, CargoMat0.Almacen, TiposPrecioMvto.CostoMedio, "");
                    if (ClsProd.ProductoCodTipo.ToUpper() == "Z") LinAlb.AlbCliLineaCostoMedio = LinAlb.AlbCliLineaPrecioCosto;

                    LinAlb.AlbCliLineaTipoProducto = ClsProd.ProductoCodTipo;
                    LinAlb.AlbCliLineaDescLarga = ClsProd.ProductoDescLarga;
                    LinAlb.AlbCliLineaRefProveedor = ClsProd.ProductoRefproveedor;
                    LinAlb.ALbCliLineaReferenciaWeb = ClsProd.ProductoReferenciaweb;

                    LinAlb.AlbCliLineaCodAlmacen = CargoMat0.Almacen;
                    LinAlb.AlbCliLineaCodArticulo = ClsProd.ProductoCodigo;
                    LinAlb.AlbCliLineaProdDescripcion = ClsProd.ProductoDescripcion;

                    // A null serial-control flag counts as false. This flag is stored on the line,
                    // while the serial copying after the save reads the product's flag again.
                    LinAlb.AlbCliLineaProdNumSerie = ClsProd.ProductoControlaSerie != null ? ClsProd.ProductoControlaSerie.Value : false;

                    LinAlb.AlbCliLineaProdcodFamilia = ClsProd.ProductoFamiliaFk;

                    ErpFamilia clsFam = new ErpFamilia();
                    clsFam.Query.es.Top = 1;

                    // The family description is only filled when the product has a family;
                    // otherwise the field stays unset while the family code is copied as null.
                    if (ClsProd.ProductoFamiliaFk != null)
                    {
                        clsFam.Query.Where(clsFam.Query.FamiliaCodigo == ClsProd.ProductoFamiliaFk);
                        clsFam.Query.Load();

                        LinAlb.AlbCliLineaProdFamiliaDescripcion = clsFam.FamiliaNombre;
                    }

                    // IVA is charged only when all three hold: the series is visible ("S"), the
                    // client is not marked ClienteSinIva (null counts as not marked), and esSinIva
                    // is true. Any other combination, including series "N", falls into the
                    // zero-IVA branch.
                    if (ClsSerie.SerieVisible == "S" && (ClsCliente.ClienteSinIva == null || ClsCliente.ClienteSinIva.Value == false) && esSinIva)
                    {
                        decimal descuento = 0;

                        // A ListBox serves only as an ordered list of discount percentages written
                        // with "n2". The first entry is the albarán discount; the second, if any,
                        // is the line discount returned by the price routine.
                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        // Quantity is the summed total and the IVA rate is the product's sale
                        // rate, so every charge in the group is taxed at the first article's rate.
                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(ClsProd.ProductoPorcIvaVenta);

                        decimal precioObra = 0;

                        // Except for ttc 7, the price comes from ObtenerPrecioMaterial for the
                        // article, warehouse and the charge's client; that call may also return a
                        // discount and receives the line. With 7, obtener_precio_cargos_materiales
                        // prices from the whole list of charges and descuento stays 0.
                        if (ttc != 7)
                        {
                            precioObra = ObtenerPrecioMaterial(ttc, CargoMat0.CodigoArt, CargoMat0.Almacen, CargoMat0.Cliente.ToString(), out descuento, LinAlb);
                        }
                        else
                        {
                            precioObra = obtener_precio_cargos_materiales(Cargos);
                        }

                        // A zero line discount adds no second entry, so only the albarán discount
                        // takes part in the combined percentage.
                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        // Both the combined percentage and the nested-discount text are derived
                        // from the same list. The two fields therefore always describe the same
                        // discounts.
                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Net unit price after the combined discount: precioObra 100 with PorcDto
                        // 10 gives precio 90. AlbCliLineaPrecio keeps the gross 100, and the
                        // discount is applied again from PorcDto wherever net figures are needed.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva is built from the gross price, not the net one. 100 at 21%
                        // gives 121, rounded to EmpresaData.DECIMALES with halves going away from
                        // zero.
                        LinAlb.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(precioObra * (Convert.ToDecimal(ClsProd.ProductoPorcIvaVenta) / 100) + Convert.ToDecimal(LinAlb.AlbCliLineaPrecio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Unit IVA uses the net price: 90 at 21% gives 18.90.
                        LinAlb.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio * (Convert.ToDecimal(ClsProd.ProductoPorcIvaVenta) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // The IVA total multiplies the already rounded unit quota: 18.90 × 3 units
                        // = 56.70. With more decimals involved it can differ by rounding from the
                        // net total times the rate.
                        LinAlb.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(Convert.ToDecimal(LinAlb.AlbCliLineaCuotaIva) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Line total is net price times summed quantity: 90 × 3 = 270, rounded
                        // like the other amounts.
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        ErpRetencion clsRet = new ErpRetencion();
                        // The product's own retention record is used when it has one. Otherwise
                        // the record whose Tipo is 0 is loaded, which yields a zero retention if
                        // applied.
                        if (ClsProd.ProductoRetencionFk != null)
                            clsRet.LoadByPrimaryKey((int)ClsProd.ProductoRetencionFk);
                        else
                        {
                            clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                            clsRet.Query.Load();
                        }

                        // The client is queried again by the albarán's client code, only to read
                        // ClienteSujetoRetencion.
                        ErpCliente clsCli1 = new ErpCliente();
                        clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                        clsCli1.Query.Load();

                        // Reads the company-wide empresa_sjtoRet field for EmpresaData.Empresa
                        // from the common company table.
                        object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                        bool SUjetoRetOperacion;
                        // Any value that is not a boxed bool makes the cast throw; this includes
                        // null, DBNull or another type. The catch turns every such case into "not
                        // subject".
                        try
                        {
                            SUjetoRetOperacion = (bool)retOp;
                        }
                        catch
                        {
                            SUjetoRetOperacion = false;
                        }

                        // Retention applies only when the client flag is exactly true (null
                        // compares false) and the company flag is set; otherwise the line carries
                        // none.
                        if (clsCli1.ClienteSujetoRetencion ==true &&  SUjetoRetOperacion)
                        {
                            LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                            // With retention Tipo 15 and the figures above: 90 × 0.15 × 3 = 40.50
                            // retained, and TotalIva = 270 + 56.70 − 40.50 = 286.20. TotalIva is
                            // always rounded to 2 decimals, while the other amounts use
                            // EmpresaData.DECIMALES.
                            LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio * ((decimal)clsRet.Tipo / 100)) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Without retention the percentage and amount are stored as explicit
                            // zeros, and TotalIva is total plus IVA total: 326.70 in the example.
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Zero-IVA pricing follows the same discount and price steps as the IVA
                        // branch, but stores an IVA rate of 0.
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        decimal precioObra = 0;

                        // Price routine choice is identical to the IVA branch; only the tax fields
                        // computed after it differ.
                        if (ttc != 7)
                        {
                            precioObra = ObtenerPrecioMaterial(ttc, CargoMat0.CodigoArt, CargoMat0.Almacen, CargoMat0.Cliente.ToString(), out descuento, LinAlb);
                        }
                        else
                        {
                            precioObra = obtener_precio_cargos_materiales(Cargos);
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Same net price rule: gross 100 with 10% discount gives 90, and the line
                        // total becomes 90 × quantity.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva equals the gross price and both IVA quotas are 0. TotalIva is
                        // then the line total, less any retention.
                        LinAlb.AlbCliLineaPrecioIva = Convert.ToDecimal(LinAlb.AlbCliLineaPrecio);
                        LinAlb.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        if (ClsSerie.SerieVisible == "N")
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);

                        }
                        else
                        {
                            // The same retention lookup as in the IVA branch: the product's
                            // record, or the Tipo 0 record when the product has none.
                            ErpRetencion clsRet = new ErpRetencion();
                            if (ClsProd.ProductoRetencionFk != null)
                                clsRet.LoadByPrimaryKey((int)ClsProd.ProductoRetencionFk);
                            else
                            {
                                clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                                clsRet.Query.Load();
                            }

                            ErpCliente clsCli1 = new ErpCliente();
                            clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                            clsCli1.Query.Load();

                            // Company flag read again for this branch; a value that cannot be cast
                            // to bool means no retention.
                            object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                            bool SUjetoRetOperacion;
                            try
                            {
                                SUjetoRetOperacion = (bool)retOp;
                            }
                            catch
                            {
                                SUjetoRetOperacion = false;
                            }

                            if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                            {
                                LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                                // Retention on a zero-IVA line: 90 × 0.15 × 3 = 40.50, so TotalIva
                                // = 270 − 40.50 = 229.50.
                                LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // No stock exit is produced when the loaded obra updates stock at charge time
                    // (ObraActStockCargo) or when the first charge belongs to a part (non-zero
                    // ParteId). The line's movement is then marked -1. The short-circuit keeps
                    // ClsObras from being read when no obra was loaded.
                    if ((CargoMat0.Obra != null && ClsObras.ObraActStockCargo.GetValueOrDefault()) || CargoMat0.ParteId.GetValueOrDefault() != 0)
                    {
                        LinAlb.AlbCliLineaMovimientoFk = -1;
                    }
                    else
                    {

                         codalm = CargoMat0.Almacen;
                         codlot = "";

                         // pvp is the MargenBruto price of the article in that warehouse, passed
                         // as text next to the net sale price.
                         pvp = ProductoCN.Devuelve_Tipo_Precio(CargoMat0.CodigoArt, codalm, TiposPrecioMvto.MargenBruto, "");

                         nombrecosts = "";
                         cplanitlinea = "";
                         mensaje = "Agrupación de Cargos";
                         // The stock exit is valued by CostoMedio in every case of this method.
                         pTipo = TiposPrecioMvto.CostoMedio;

                         if (CargoMat0.Obra != null)
                             nobra = ClsObras.ObraClinombre;

                         cliente = "";
                         // Movement text names the client by razón social. When that is blank it
                         // uses the obra's client name, which is empty if no obra was loaded,
                         // giving just "Cliente: ".
                         if (ClsCliente.ClienteRazonSocial != null && ClsCliente.ClienteRazonSocial.Trim() != "")
                             cliente = "Cliente: " + ClsCliente.ClienteRazonSocial;
                         else
                             cliente = "Cliente: " + nobra;

                         // Takes the summed quantity out of the first charge's warehouse at the
                         // net price, both as text and as a number. The movement is dated with the
                         // albarán's date; a null date becomes DateTime.MinValue through
                         // GetValueOrDefault. The new movement number comes back in nummov.
                         AlmacenCN.GenerarSalidaAlmacen(CargoMat0.CodigoArt, codalm, codlot, Convert.ToString(precio), Convert.ToString(pvp), cplanitlinea, nombrecosts, mensaje, unidades_cargo, cmotivolinea, pTipo, DateTime.MinValue, ClsAlb.AlbaranClienteFecha.GetValueOrDefault(), out nummov, enuOrigenMovimiento.VentaCliente, cliente, ctipoasiento, numdoc, ClsAlb.AlbaranClienteSerie, precio);

                         // Links the line to its stock movement; lines that skipped the exit hold
                         // -1 instead.
                         LinAlb.AlbCliLineaMovimientoFk = nummov;
                    }

                    // Each charge is reloaded and stamped with the albarán's series, number and
                    // exercise, state "F" and Facturado. It is not saved yet, because LineaDoc can
                    // only be set once the line has an id. Int32.Parse throws if the exercise text
                    // is not an integer.
                    foreach (int idx in Cargos)
                    {
                        ErpObrCargosMateriales cargoMat = new ErpObrCargosMateriales();
                         cargoMat.LoadByPrimaryKey(idx);
                         cargoMat.SerieDoc = ClsAlb.AlbaranClienteSerie;
                         cargoMat.NumDoc = ClsAlb.AlbaranClienteNum;
                         cargoMat.EjerDoc = Int32.Parse(ClsAlb.AlbaranClienteEjercicio);
                         cargoMat.Estado = "F";
                         cargoMat.Facturado = true;

                         CargosMateriales.Add(cargoMat);

                     }

                    // FIN CARGOS MATERIALES
                    break;

                case TipoCargo.Maquinaria:

                    // CARGOS MAQUINARIA
                    ErpObrCargosMaquinaria CargoMaq0 = new ErpObrCargosMaquinaria();
                    // The machinery case starts the same way: the first charge alone supplies the
                    // obra, client and master code.
                    CargoMaq0.LoadByPrimaryKey(Cargos[0]);

                    // Machinery is split by price only for codigo_interno with ttc 3, and only
                    // with agrupa_cargo_importe on. It uses the same price dictionary and
                    // one-level recursion as materials.
                    if (codigo_interno && ttc == 3)
                    {
                        if (DBHelperBusiness.agrupa_cargo_importe)
                        {

                            // Same grouping rule as for materials: a null price falls into the 0
                            // group, and each distinct price becomes one nested call.
                            Dictionary<decimal, List<int>> dic = new Dictionary<decimal, List<int>>();

                            foreach (int idx in Cargos)
                            {
                                ErpObrCargosMaquinaria cargomq = new ErpObrCargosMaquinaria();
                                cargomq.LoadByPrimaryKey(idx);


                                if (dic.ContainsKey(Convert.ToDecimal(cargomq.Precio)))
                                {
                                    dic[Convert.ToDecimal(cargomq.Precio)].Add(idx);
                                }
                                else
                                {
                                    List<int> dudu = new List<int>();
                                    dudu.Add(idx);
                                    dic.Add(Convert.ToDecimal(cargomq.Precio), dudu);

                                }

                            }


                            // Two or more prices cause one recursive line per price and an early
                            // return that leaves this call's row unsaved.
                            if (dic.Count > 1)
                            {

                                foreach (List<int> dd in dic.Values)
                                {
                                    GenerarLineasAlbaranObraAgrupada(dd, tipo, alb, tipo_cargo, codigo_interno, orden, padre);
                                }
                                return;

                            }
                        }

                    }

                    // Machinery has no branch for a missing obra; esSinIva simply stays true.
                    if (CargoMaq0.Obra != null)
                    {
                        ClsObras.LoadByPrimaryKey(Convert.ToInt32(CargoMaq0.Obra));
                        esSinIva = !Convert.ToBoolean(ClsObras.ObraSinIva);
                    }

                    // Summed quantity of the listed machinery charges, used for both the line and
                    // the stock exit.
                    ErpObrCargosMaquinaria SumM = new ErpObrCargosMaquinaria();
                    SumM.CustomSumaCargosAgrupados(Cargos);
                    unidades_cargo = Convert.ToDecimal(SumM.GetColumn("Suma"));
                    // Non-material lines take their warehouse from the user's current warehouse
                    // (UsuarioData.Almacen), not from the charge.
                    LinAlb.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);

                    // Every machinery line uses the article configured as ArtMaquinaria in the
                    // first ErpConfiguracionObras row, whatever equipment the charges refer to.
                    // That article supplies texts, family, IVA rate and retention.
                    ErpProducto ClsProdM = new ErpProducto();
                    ErpConfiguracionObras config = new ErpConfiguracionObras();
                    config.Query.es.Top = 1;
                    config.Query.Load();

                    ClsProdM.LoadByPrimaryKey((int)config.ArtMaquinaria);

                    decimal costo= 0;
                    string descrip = "";

                    ErpObrMaestroMaquinaria cargo = new ErpObrMaestroMaquinaria();
                    // With codigo_interno the machinery master is found by the first charge's
                    // Codigo, using 0 when it is null. ttc 0 to 2 pick Costo0 to Costo2, and 3
                    // takes the configured article's purchase price without IVA. Any other ttc, or
                    // a master that is not found, leaves cost 0. The description is the master's
                    // Nombre when found, otherwise empty.
                    if (codigo_interno)
                    {
                        cargo.Query.Where(cargo.Query.Codigo == CargoMaq0.Codigo.GetValueOrDefault());

                        if (cargo.Query.Load())
                        {
                            switch (ttc)
                            {
                                case 0:
                                    costo = cargo.Costo0.GetValueOrDefault();
                                    break;
                                case 1:
                                    costo = cargo.Costo1.GetValueOrDefault();
                                    break;
                                case 2:
                                    costo = cargo.Costo2.GetValueOrDefault();
                                    break;
                                case 3:
                                    costo = ClsProdM.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                    break;
                            }

                            descrip = cargo.Nombre;
                        }
                    }
                    else
                    {
                        // Without codigo_interno, cost and description come straight from the
                        // configured article.
                        costo = ClsProdM.ProductoPrecioCompraSinIva.GetValueOrDefault();
                        descrip = ClsProdM.ProductoDescripcion;
                    }
                        

                    // Cost price and average cost receive the same value for machinery, unlike
                    // materials, where they come from two price types.
                    LinAlb.AlbCliLineaPrecioCosto = costo;
                    LinAlb.AlbCliLineaCostoMedio = costo;

                    LinAlb.AlbCliLineaTipoProducto = ClsProdM.ProductoCodTipo;
                    LinAlb.AlbCliLineaDescLarga = ClsProdM.ProductoDescLarga;
                    LinAlb.AlbCliLineaRefProveedor = ClsProdM.ProductoRefproveedor;
                    LinAlb.ALbCliLineaReferenciaWeb = ClsProdM.ProductoReferenciaweb;

                    LinAlb.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    LinAlb.AlbCliLineaCodArticulo = ClsProdM.ProductoCodigo;
                    // The description chosen above replaces the product description, so an
                    // internal machinery line shows the master's name.
                    LinAlb.AlbCliLineaProdDescripcion = descrip;

                    LinAlb.AlbCliLineaProdcodFamilia = ClsProdM.ProductoFamiliaFk;

                    ErpFamilia clsFam1 = new ErpFamilia();

                    if (ClsProdM.ProductoFamiliaFk != null)
                    {
                        clsFam1.Query.Where(clsFam1.Query.FamiliaCodigo == ClsProdM.ProductoFamiliaFk);
                        clsFam1.Query.Load();

                        LinAlb.AlbCliLineaProdFamiliaDescripcion = clsFam1.FamiliaNombre;
                    }

                    // Same three-part IVA condition as for materials, evaluated against the first
                    // charge's obra.
                    if (ClsSerie.SerieVisible == "S" && (ClsCliente.ClienteSinIva == null || ClsCliente.ClienteSinIva.Value == false) && esSinIva)
                    {
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(ClsProdM.ProductoPorcIvaVenta);

                        decimal precioObra = 0;

                        // With codigo_interno, ttc 3 prices from the charges themselves through
                        // obtener_precio_cargos_maquinaria with true, and any other ttc from
                        // ObtenerPrecioMaquinaria with the master code. Without it, the configured
                        // article goes through ObtenerPrecioMaterial unless ttc is 7, which uses
                        // obtener_precio_cargos_maquinaria with false. Only ObtenerPrecioMaterial
                        // can return a line discount.
                        if (codigo_interno)
                        {

                            if (ttc != 3)
                            {
                                precioObra = ObtenerPrecioMaquinaria(ttc, CargoMaq0.Codigo.GetValueOrDefault());
                            }
                            else
                            {

                                precioObra = obtener_precio_cargos_maquinaria(Cargos, true);

                            }

                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdM.ProductoCodigo, UsuarioData.Almacen, CargoMaq0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_maquinaria(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        // Discount, net price, IVA and totals follow the material formulas, using
                        // the configured article's IVA rate.
                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Example: precioObra 40, albarán discount 5 → precio 38; with 2 units the
                        // total is 76.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva again comes from the gross price: 40 at 21% gives 48.40.
                        LinAlb.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(precioObra * (Convert.ToDecimal(ClsProdM.ProductoPorcIvaVenta) / 100) + Convert.ToDecimal(LinAlb.AlbCliLineaPrecio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio * (Convert.ToDecimal(ClsProdM.ProductoPorcIvaVenta) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(Convert.ToDecimal(LinAlb.AlbCliLineaCuotaIva) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                        // Retention for machinery is looked up on the configured article, falling
                        // back to the Tipo 0 record.
                        ErpRetencion clsRet = new ErpRetencion();
                        if (ClsProdM.ProductoRetencionFk != null)
                            clsRet.LoadByPrimaryKey((int)ClsProdM.ProductoRetencionFk);
                        else
                        {
                            clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                            clsRet.Query.Load();
                        }

                        ErpCliente clsCli1 = new ErpCliente();
                        clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                        clsCli1.Query.Load();

                        object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                        bool SUjetoRetOperacion;
                        try
                        {
                            // Any non-bool value of the company flag counts as not subject to
                            // retention.
                            SUjetoRetOperacion = (bool)retOp;
                        }
                        catch
                        {
                            SUjetoRetOperacion = false;
                        }

                        if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                        {
                            LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                            // Retention is computed on the net price times quantity: 38 × 0.15 × 2
                            // = 11.40.
                            LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Zero-IVA machinery branch: the IVA rate is 0, and the price routine
                        // choice matches the IVA branch.
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        decimal precioObra = 0;

                        if (codigo_interno)
                        {

                            if (ttc != 3)
                            {
                                precioObra = ObtenerPrecioMaquinaria(ttc, CargoMaq0.Codigo.GetValueOrDefault());
                            }
                            else
                            {

                                precioObra = obtener_precio_cargos_maquinaria(Cargos, true);

                            }

                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdM.ProductoCodigo, UsuarioData.Almacen, CargoMaq0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_maquinaria(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Same net-price rule; the gross price is kept on the line and the
                        // discount is applied from PorcDto.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // With no IVA, PrecioIva repeats the gross price and both quotas are zero.
                        LinAlb.AlbCliLineaPrecioIva = Convert.ToDecimal(LinAlb.AlbCliLineaPrecio);
                        LinAlb.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        if (ClsSerie.SerieVisible == "N")
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion clsRet = new ErpRetencion();
                            if (ClsProdM.ProductoRetencionFk != null)
                                clsRet.LoadByPrimaryKey((int)ClsProdM.ProductoRetencionFk);
                            else
                            {
                                clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                                clsRet.Query.Load();
                            }

                            ErpCliente clsCli1 = new ErpCliente();
                            clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                            clsCli1.Query.Load();

                            object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                            bool SUjetoRetOperacion;
                            try
                            {
                                SUjetoRetOperacion = (bool)retOp;
                            }
                            catch
                            {
                                SUjetoRetOperacion = false;
                            }

                            if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                            {
                                LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                                // Retention on a zero-IVA machinery line reduces TotalIva below
                                // the plain line total.
                                LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Unlike materials, machinery always produces a stock exit of the configured
                    // article from the user's warehouse. There is no ObraActStockCargo or part
                    // check.
                    codalm = UsuarioData.Almacen;
                    codlot = "";

                    // pvp is the article's MargenBruto price in the user's warehouse.
                    pvp = ProductoCN.Devuelve_Tipo_Precio(ClsProdM.ProductoCodigo, codalm, TiposPrecioMvto.MargenBruto, "");

                    nombrecosts = "";
                    cplanitlinea = "";
                    mensaje = "Agrupación de Cargos";
                    pTipo = TiposPrecioMvto.CostoMedio;

                    // nobra is only set from the obra when one was loaded; otherwise it keeps its
                    // initial empty string.
                    if (CargoMaq0.Obra != null)
                        nobra = ClsObras.ObraClinombre;

                    cliente = "";
                    if (ClsCliente.ClienteRazonSocial != null && ClsCliente.ClienteRazonSocial.Trim() != "")
                        cliente = "Cliente: " + ClsCliente.ClienteRazonSocial;
                    else
                        cliente = "Cliente: " + nobra;

                    // The movement is dated DateTime.Now rather than with the albarán date used
                    // for materials. The returned nummov is always stored on the line.
                    AlmacenCN.GenerarSalidaAlmacen(ClsProdM.ProductoCodigo, codalm, codlot, Convert.ToString(precio), Convert.ToString(pvp), cplanitlinea, nombrecosts, mensaje, unidades_cargo, cmotivolinea, pTipo, DateTime.MinValue, DateTime.Now, out nummov, enuOrigenMovimiento.VentaCliente, cliente, ctipoasiento, numdoc, ClsAlb.AlbaranClienteSerie, precio);

                    LinAlb.AlbCliLineaMovimientoFk = nummov;

                    // Machinery charges record the document in Centro, Numero and Ejercicio, and
                    // their line reference in Linea, which is set in the final switch.
                    foreach (int idx in Cargos)
                    {
                        ErpObrCargosMaquinaria cargo1 = new ErpObrCargosMaquinaria();
                        cargo1.LoadByPrimaryKey(idx);
                        cargo1.Centro = ClsAlb.AlbaranClienteSerie;
                        cargo1.Numero = ClsAlb.AlbaranClienteNum;
                        cargo1.Ejercicio = Int32.Parse(ClsAlb.AlbaranClienteEjercicio);
                        cargo1.Estado = "F";
                        cargo1.Facturado = true;

                        CargosMaquinaria.Add(cargo1);

                    }
                    
                    
                    // FIN CARGOS MAQUINARIA
                    break;

                // The labour case mirrors machinery, with an employee master and up to thirteen
                // ttc values.
                case TipoCargo.ManoObra:
                    
                    // CARGOS MANO OBRA
                    ErpObrCargosManoObra CargoMO0 = new ErpObrCargosManoObra();
                    CargoMO0.LoadByPrimaryKey(Cargos[0]);

                    // Labour is split by price only for codigo_interno with ttc 12, and only when
                    // agrupa_cargo_importe is on.
                    if (codigo_interno && ttc == 12)
                    {
                        if (DBHelperBusiness.agrupa_cargo_importe)
                        {

                            // Price groups are built exactly as for materials, with a null price
                            // treated as 0.
                            Dictionary<decimal, List<int>> dic = new Dictionary<decimal, List<int>>();

                            foreach (int idx in Cargos)
                            {
                                ErpObrCargosManoObra cargomq = new ErpObrCargosManoObra();
                                cargomq.LoadByPrimaryKey(idx);


                                if (dic.ContainsKey(Convert.ToDecimal(cargomq.Precio)))
                                {
                                    dic[Convert.ToDecimal(cargomq.Precio)].Add(idx);
                                }
                                else
                                {
                                    List<int> dudu = new List<int>();
                                    dudu.Add(idx);
                                    dic.Add(Convert.ToDecimal(cargomq.Precio), dudu);

                                }

                            }


                            // Several prices give one recursive line per price; a single price
                            // continues to one merged line.
                            if (dic.Count > 1)
                            {

                                foreach (List<int> dd in dic.Values)
                                {
                                    GenerarLineasAlbaranObraAgrupada(dd, tipo, alb, tipo_cargo, codigo_interno, orden, padre);
                                }
                                return;

                            }
                        }

                    }

                    // Only the first charge's obra affects IVA for every labour charge in the
                    // group.
                    if (CargoMO0.Obra != null)
                    {
                        ClsObras.LoadByPrimaryKey(Convert.ToInt32(CargoMO0.Obra));
                        esSinIva = !Convert.ToBoolean(ClsObras.ObraSinIva);
                    }

                    // Summed labour quantity, used for the line and the stock exit.
                    ErpObrCargosManoObra SumMO = new ErpObrCargosManoObra();
                    SumMO.CustomSumaCargosAgrupados(Cargos);
                    unidades_cargo = Convert.ToDecimal(SumMO.GetColumn("Suma"));
                    LinAlb.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);

                    // Labour lines always use the article configured as ArtEmpleado in the first
                    // configuration row.
                    ErpProducto ClsProdMO = new ErpProducto();
                    ErpConfiguracionObras config1 = new ErpConfiguracionObras();
                    config1.Query.es.Top = 1;
                    config1.Query.Load();

                    ClsProdMO.LoadByPrimaryKey((int)config1.ArtEmpleado);

                    decimal costoN = 0;
                    string descripN = "";

                    ErpObrMaestroEmpleados cargo1n = new ErpObrMaestroEmpleados();

                    // With codigo_interno the employee master is found by the first charge's
                    // CodEmp (0 when null). ttc 0 to 11 pick Costo0 to Costo11, and 12 takes the
                    // configured article's purchase price without IVA. Other values, or a missing
                    // master, leave cost 0.
                    if (codigo_interno)
                    {
                        cargo1n.Query.Where(cargo1n.Query.Codigo == CargoMO0.CodEmp.GetValueOrDefault());

                        if (cargo1n.Query.Load())
                        {
                            switch (ttc)
                            {
                                case 0:
                                    costoN = cargo1n.Costo0.GetValueOrDefault();
                                    break;
                                case 1:
                                    costoN = cargo1n.Costo1.GetValueOrDefault();
                                    break;
                                case 2:
                                    costoN = cargo1n.Costo2.GetValueOrDefault();
                                    break;
                                case 3:
                                    costoN = cargo1n.Costo3.GetValueOrDefault();
                                    break;
                                case 4:
                                    costoN = cargo1n.Costo4.GetValueOrDefault();
                                    break;
                                case 5:
                                    costoN = cargo1n.Costo5.GetValueOrDefault();
                                    break;
                                case 6:
                                    costoN = cargo1n.Costo6.GetValueOrDefault();
                                    break;
                                case 7:
                                    costoN = cargo1n.Costo7.GetValueOrDefault();
                                    break;
                                case 8:
                                    costoN = cargo1n.Costo8.GetValueOrDefault();
                                    break;
                                case 9:
                                    costoN = cargo1n.Costo9.GetValueOrDefault();
                                    break;
                                case 10:
                                    costoN = cargo1n.Costo10.GetValueOrDefault();
                                    break;
                                case 11:
                                    costoN = cargo1n.Costo11.GetValueOrDefault();
                                    break;
                                case 12:
                                    costoN = ClsProdMO.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                    break;
                            }

                            // The description always comes from the configured article, but only
                            // when the master was found; a missing master leaves it empty.
                            descripN = ClsProdMO.ProductoDescripcion;
                        }
                    }
                    else
                    {
                        // Without codigo_interno, cost and description both come from the
                        // configured article.
                        costoN = ClsProdMO.ProductoPrecioCompraSinIva.GetValueOrDefault();
                        descripN = ClsProdMO.ProductoDescripcion;
                    }

                    // Cost price and average cost are the same chosen value.
                    LinAlb.AlbCliLineaPrecioCosto = costoN;
                    LinAlb.AlbCliLineaCostoMedio = costoN;

                    LinAlb.AlbCliLineaTipoProducto = ClsProdMO.ProductoCodTipo;
                    LinAlb.AlbCliLineaDescLarga = ClsProdMO.ProductoDescLarga;
                    LinAlb.AlbCliLineaRefProveedor = ClsProdMO.ProductoRefproveedor;
                    LinAlb.ALbCliLineaReferenciaWeb = ClsProdMO.ProductoReferenciaweb;
                    LinAlb.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    LinAlb.AlbCliLineaCodArticulo = ClsProdMO.ProductoCodigo;
                    LinAlb.AlbCliLineaProdDescripcion = descripN;

                    LinAlb.AlbCliLineaProdcodFamilia = ClsProdMO.ProductoFamiliaFk;

                    ErpFamilia clsFam2 = new ErpFamilia();

                    if (ClsProdMO.ProductoFamiliaFk != null)
                    {
                        clsFam2.Query.Where(clsFam2.Query.FamiliaCodigo == ClsProdMO.ProductoFamiliaFk);
                        clsFam2.Query.Load();

                        LinAlb.AlbCliLineaProdFamiliaDescripcion = clsFam2.FamiliaNombre;
                    }

                    // Same IVA condition as the other cases, against the first labour charge's
                    // obra.
                    if (ClsSerie.SerieVisible == "S" && (ClsCliente.ClienteSinIva == null || ClsCliente.ClienteSinIva.Value == false) && esSinIva)
                    {
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(ClsProdMO.ProductoPorcIvaVenta);

                        decimal precioObra = 0;

                        // With codigo_interno, ttc 12 prices from the charges through
                        // obtener_precio_cargos_mano_obra with true, and other values from
                        // ObtenerPrecioManoObra with the employee code. Without it,
                        // ObtenerPrecioMaterial prices the configured article, except for ttc 7,
                        // which uses obtener_precio_cargos_mano_obra with false.
                        if (codigo_interno)
                        {
                            if (ttc != 12)
                            {
                                precioObra = ObtenerPrecioManoObra(ttc, CargoMO0.CodEmp.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_mano_obra(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdMO.ProductoCodigo, UsuarioData.Almacen, CargoMO0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_mano_obra(Cargos, false);
                            }
                        }

                        // Only the ObtenerPrecioMaterial path can supply a second discount entry.
                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Net price = gross × (1 − PorcDto/100). Example: 25 with 20% gives 20,
                        // and 8 hours give a total of 160.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva from the gross price: 25 at 21% gives 30.25.
                        LinAlb.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(precioObra * (Convert.ToDecimal(ClsProdMO.ProductoPorcIvaVenta) / 100) + Convert.ToDecimal(LinAlb.AlbCliLineaPrecio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Unit IVA from the net price: 20 at 21% gives 4.20, and the IVA total
                        // over 8 hours is 33.60.
                        LinAlb.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio * (Convert.ToDecimal(ClsProdMO.ProductoPorcIvaVenta) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(Convert.ToDecimal(LinAlb.AlbCliLineaCuotaIva) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        ErpRetencion clsRet = new ErpRetencion();
                        // Retention uses the configured labour article's record, or the Tipo 0
                        // record when none is set.
                        if (ClsProdMO.ProductoRetencionFk != null)
                            clsRet.LoadByPrimaryKey((int)ClsProdMO.ProductoRetencionFk);
                        else
                        {
                            clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                            clsRet.Query.Load();
                        }

                        ErpCliente clsCli1 = new ErpCliente();
                        clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                        clsCli1.Query.Load();

                        object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                        bool SUjetoRetOperacion;
                        try
                        {
                            // A flag value that cannot be cast to bool means no retention.
                            SUjetoRetOperacion = (bool)retOp;
                        }
                        catch
                        {
                            SUjetoRetOperacion = false;
                        }

                        if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                        {
                            LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                            // Retention for the example: 20 × 0.15 × 8 = 24, so TotalIva = 160 +
                            // 33.60 − 24 = 169.60.
                            LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Zero-IVA labour branch, with the same price routines as the IVA branch.
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        decimal precioObra = 0;

                        if (codigo_interno)
                        {
                            if (ttc != 12)
                            {
                                precioObra = ObtenerPrecioManoObra(ttc, CargoMO0.CodEmp.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_mano_obra(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdMO.ProductoCodigo, UsuarioData.Almacen, CargoMO0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_mano_obra(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // Same discount arithmetic; PrecioIva then repeats the gross price and the
                        // quotas are zero.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        LinAlb.AlbCliLineaPrecioIva = Convert.ToDecimal(LinAlb.AlbCliLineaPrecio);
                        LinAlb.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        if (ClsSerie.SerieVisible == "N")
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion clsRet = new ErpRetencion();
                            if (ClsProdMO.ProductoRetencionFk != null)
                                clsRet.LoadByPrimaryKey((int)ClsProdMO.ProductoRetencionFk);
                            else
                            {
                                clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                                clsRet.Query.Load();
                            }

                            ErpCliente clsCli1 = new ErpCliente();
                            clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                            clsCli1.Query.Load();

                            object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                            bool SUjetoRetOperacion;
                            try
                            {
                                SUjetoRetOperacion = (bool)retOp;
                            }
                            catch
                            {
                                SUjetoRetOperacion = false;
                            }

                            if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                            {
                                LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                                // Retention still reduces TotalIva on zero-IVA lines.
                                LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    
                    // Labour always produces a stock exit of the configured article from the
                    // user's warehouse.
                    codalm =  UsuarioData.Almacen;
                    codlot = "";

                    pvp = ProductoCN.Devuelve_Tipo_Precio(ClsProdMO.ProductoCodigo, codalm, TiposPrecioMvto.MargenBruto, "");

                    nombrecosts = "";
                    cplanitlinea = "";
                    mensaje = "Agrupación de Cargos";
                    pTipo = TiposPrecioMvto.CostoMedio;

                    if (CargoMO0.Obra != null)
                        nobra = ClsObras.ObraClinombre;

                    cliente = "";
                    if (ClsCliente.ClienteRazonSocial != null && ClsCliente.ClienteRazonSocial.Trim() != "")
                        cliente = "Cliente: " + ClsCliente.ClienteRazonSocial;
                    else
                        cliente = "Cliente: " + nobra;

                    // Dated DateTime.Now; the movement number is stored on the line.
                    AlmacenCN.GenerarSalidaAlmacen(ClsProdMO.ProductoCodigo, codalm, codlot, Convert.ToString(precio), Convert.ToString(pvp), cplanitlinea, nombrecosts, mensaje, unidades_cargo, cmotivolinea, pTipo, DateTime.MinValue, DateTime.Now, out nummov, enuOrigenMovimiento.VentaCliente, cliente, ctipoasiento, numdoc, ClsAlb.AlbaranClienteSerie, precio);

                    LinAlb.AlbCliLineaMovimientoFk = nummov;

                    // Labour charges store the document in Cento, Numero and Ejercicio; their
                    // Linea is set after the line is saved.
                    foreach (int idx in Cargos)
                    {
                        ErpObrCargosManoObra cargo2 = new ErpObrCargosManoObra();
                        cargo2.LoadByPrimaryKey(idx);
                        cargo2.Cento = ClsAlb.AlbaranClienteSerie;
                        cargo2.Numero = ClsAlb.AlbaranClienteNum;
                        cargo2.Ejercicio = Int32.Parse(ClsAlb.AlbaranClienteEjercicio);
                        cargo2.Estado = "F";
                        cargo2.Facturado = true;

                        CargosManoObra.Add(cargo2);
   
                    }

                    // FIN CARGOS MANO OBRA

                    break;

                // The expense case follows the same pattern with its own master and article.
                case TipoCargo.Gasto:

                    // CARGOS GASTO
                    ErpObrCargosGastos CargoGasto0 = new ErpObrCargosGastos();
                    CargoGasto0.LoadByPrimaryKey(Cargos[0]);

                    // Expenses are split by price only for codigo_interno with ttc 1, and only
                    // with agrupa_cargo_importe on.
                    if (codigo_interno && ttc == 1)
                    {
                        if (DBHelperBusiness.agrupa_cargo_importe)
                        {

                            // Price groups are built as in the other cases, with a null price
                            // grouped under 0.
                            Dictionary<decimal, List<int>> dic = new Dictionary<decimal, List<int>>();

                            foreach (int idx in Cargos)
                            {
                                ErpObrCargosGastos cargomq = new ErpObrCargosGastos();
                                cargomq.LoadByPrimaryKey(idx);


                                if (dic.ContainsKey(Convert.ToDecimal(cargomq.Precio)))
                                {
                                    dic[Convert.ToDecimal(cargomq.Precio)].Add(idx);
                                }
                                else
                                {
                                    List<int> dudu = new List<int>();
                                    dudu.Add(idx);
                                    dic.Add(Convert.ToDecimal(cargomq.Precio), dudu);

                                }

                            }


                            // Multiple prices lead to one recursive line per price and an early
                            // return.
                            if (dic.Count > 1)
                            {

                                foreach (List<int> dd in dic.Values)
                                {
                                    GenerarLineasAlbaranObraAgrupada(dd, tipo, alb, tipo_cargo, codigo_interno, orden, padre);
                                }
                                return;

                            }
                        }

                    }

                    // The first expense charge's obra decides IVA for the group.
                    if (CargoGasto0.Obra != null)
                    {
                        ClsObras.LoadByPrimaryKey(Convert.ToInt32(CargoGasto0.Obra));
                        esSinIva = !Convert.ToBoolean(ClsObras.ObraSinIva);
                    }

                    // Summed expense quantity, used for the line and the stock exit.
                    ErpObrCargosGastos SumG = new ErpObrCargosGastos();
                    SumG.CustomSumaCargosAgrupados(Cargos);
                    unidades_cargo = Convert.ToDecimal(SumG.GetColumn("Suma"));
                    LinAlb.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);

                    // Expense lines use the article configured as ArtGastos in the first
                    // configuration row.
                    ErpProducto ClsProdG = new ErpProducto();
                    ErpConfiguracionObras config2 = new ErpConfiguracionObras();
                    config2.Query.es.Top = 1;
                    config2.Query.Load();

                    ClsProdG.LoadByPrimaryKey((int)config2.ArtGastos);

                    decimal costoG = 0;
                    string descripG = "";

                    ErpObrMaestroGastos cargo2g = new ErpObrMaestroGastos();

                    // With codigo_interno the expense master is found by the first charge's
                    // Codigo. Cost is the configured article's purchase price only for ttc 1 and 0
                    // otherwise, and the description is the master's Nobmre. A missing master
                    // leaves cost 0 and an empty description.
                    if (codigo_interno)
                    {
                        cargo2g.Query.Where(cargo2g.Query.Codigo == CargoGasto0.Codigo.GetValueOrDefault());

                        if (cargo2g.Query.Load())
                        {
                            if (ttc == 1)
                                costoG = ClsProdG.ProductoPrecioCompraSinIva.GetValueOrDefault(); 
                            else 
                                costoG = 0;

                            descripG = cargo2g.Nobmre;
                        }
                    }
                    else
                    {
                        // Without codigo_interno, cost and description come from the configured
                        // article.
                        costoG = ClsProdG.ProductoPrecioCompraSinIva.GetValueOrDefault(); 
                        descripG = ClsProdG.ProductoDescripcion;
                    }

                    LinAlb.AlbCliLineaPrecioCosto = costoG;
                    LinAlb.AlbCliLineaCostoMedio = costoG;

                    LinAlb.AlbCliLineaTipoProducto = ClsProdG.ProductoCodTipo;
                    LinAlb.AlbCliLineaDescLarga = ClsProdG.ProductoDescLarga;
                    LinAlb.AlbCliLineaRefProveedor = ClsProdG.ProductoRefproveedor;
                    LinAlb.ALbCliLineaReferenciaWeb = ClsProdG.ProductoReferenciaweb;
                    LinAlb.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    LinAlb.AlbCliLineaCodArticulo = ClsProdG.ProductoCodigo;
                    LinAlb.AlbCliLineaProdDescripcion = descripG;

                    LinAlb.AlbCliLineaProdcodFamilia = ClsProdG.ProductoFamiliaFk;

                    ErpFamilia clsFam3 = new ErpFamilia();

                    if (ClsProdG.ProductoFamiliaFk != null)
                    {
                        clsFam3.Query.Where(clsFam3.Query.FamiliaCodigo == ClsProdG.ProductoFamiliaFk);
                        clsFam3.Query.Load();

                        LinAlb.AlbCliLineaProdFamiliaDescripcion = clsFam3.FamiliaNombre;
                    }

                    // Same three-part IVA condition as in the other cases.
                    if (ClsSerie.SerieVisible == "S" && (ClsCliente.ClienteSinIva == null || ClsCliente.ClienteSinIva.Value == false) && esSinIva)
                    {
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(ClsProdG.ProductoPorcIvaVenta);

                        decimal precioObra = 0;

                        // With codigo_interno, ttc 1 prices from the charges through
                        // obtener_precio_cargos_gastos with true. Other values call
                        // ObtenerPrecioGasto, which receives only the expense code and not ttc.
                        // Without codigo_interno, ObtenerPrecioMaterial is used unless ttc is 7,
                        // which uses obtener_precio_cargos_gastos with false.
                        if (codigo_interno)
                        {
                            if (ttc != 1)
                            {
                                precioObra = ObtenerPrecioGasto(CargoGasto0.Codigo.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_gastos(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdG.ProductoCodigo, UsuarioData.Almacen, CargoGasto0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_gastos(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        // The combined discount and net price follow the same formula as in the
                        // other cases.
                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva is computed from the gross price and the configured article's
                        // IVA rate.
                        LinAlb.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(precioObra * (Convert.ToDecimal(ClsProdG.ProductoPorcIvaVenta) / 100) + Convert.ToDecimal(LinAlb.AlbCliLineaPrecio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio * (Convert.ToDecimal(ClsProdG.ProductoPorcIvaVenta) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(Convert.ToDecimal(LinAlb.AlbCliLineaCuotaIva) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        ErpRetencion clsRet = new ErpRetencion();
                        // The retention record comes from the expense article, with the Tipo 0
                        // record as fallback.
                        if (ClsProdG.ProductoRetencionFk != null)
                            clsRet.LoadByPrimaryKey((int)ClsProdG.ProductoRetencionFk);
                        else
                        {
                            clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                            clsRet.Query.Load();
                        }

                        ErpCliente clsCli1 = new ErpCliente();
                        clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                        clsCli1.Query.Load();

                        object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                        bool SUjetoRetOperacion;
                        try
                        {
                            // A non-bool company flag value is treated as not subject to
                            // retention.
                            SUjetoRetOperacion = (bool)retOp;
                        }
                        catch
                        {
                            SUjetoRetOperacion = false;
                        }

                        if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                        {
                            LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                            // Retention is computed on the net price times the summed quantity.
                            LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Zero-IVA expense branch, with the IVA rate stored as 0.
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        decimal precioObra = 0;

                        // Price routine selection is identical to the IVA branch of this case.
                        if (codigo_interno)
                        {
                            if (ttc != 1)
                            {
                                precioObra = ObtenerPrecioGasto(CargoGasto0.Codigo.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_gastos(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdG.ProductoCodigo, UsuarioData.Almacen, CargoGasto0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_gastos(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // precio stays the discounted price computed from precioObra, and the line
                        // total uses it.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        LinAlb.AlbCliLineaPrecio = Convert.ToDecimal(CargoGasto0.Precio);
                        LinAlb.AlbCliLineaPrecioIva = Convert.ToDecimal(LinAlb.AlbCliLineaPrecio);
                        LinAlb.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        if (ClsSerie.SerieVisible == "N")
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion clsRet = new ErpRetencion();
                            if (ClsProdG.ProductoRetencionFk != null)
                                clsRet.LoadByPrimaryKey((int)ClsProdG.ProductoRetencionFk);
                            else
                            {
                                clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                                clsRet.Query.Load();
                            }

                            ErpCliente clsCli1 = new ErpCliente();
                            clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                            clsCli1.Query.Load();

                            object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                            bool SUjetoRetOperacion;
                            try
                            {
                                SUjetoRetOperacion = (bool)retOp;
                            }
                            catch
                            {
                                SUjetoRetOperacion = false;
                            }

                            if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                            {
                                LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                                LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Expenses always produce a stock exit of the configured article from the
                    // user's warehouse, dated DateTime.Now.
                    codalm = UsuarioData.Almacen;
                    codlot = "";

                    pvp = ProductoCN.Devuelve_Tipo_Precio(ClsProdG.ProductoCodigo, codalm, TiposPrecioMvto.MargenBruto, "");

                    nombrecosts = "";
                    cplanitlinea = "";
                    mensaje = "Agrupación de Cargos";
                    pTipo = TiposPrecioMvto.CostoMedio;

                    if (CargoGasto0.Obra != null)
                        nobra = ClsObras.ObraClinombre;

                    cliente = "";
                    if (ClsCliente.ClienteRazonSocial != null && ClsCliente.ClienteRazonSocial.Trim() != "")
                        cliente = "Cliente: " + ClsCliente.ClienteRazonSocial;
                    else
                        cliente = "Cliente: " + nobra;

                    // The net price is sent both as text and as a number, and the returned
                    // movement number is linked to the line.
                    AlmacenCN.GenerarSalidaAlmacen(ClsProdG.ProductoCodigo, codalm, codlot, Convert.ToString(precio), Convert.ToString(pvp), cplanitlinea, nombrecosts, mensaje, unidades_cargo, cmotivolinea, pTipo, DateTime.MinValue, DateTime.Now, out nummov, enuOrigenMovimiento.VentaCliente, cliente, ctipoasiento, numdoc, ClsAlb.AlbaranClienteSerie, precio);

                    LinAlb.AlbCliLineaMovimientoFk = nummov;

                    // Expense charges store the document in Centro, Numero and Ejercicio, and are
                    // saved with their Linea at the end.
                    foreach (int idx in Cargos)
                    {
                        ErpObrCargosGastos cargo3 = new ErpObrCargosGastos();
                        cargo3.LoadByPrimaryKey(idx);
                        cargo3.Centro = ClsAlb.AlbaranClienteSerie;
                        cargo3.Numero = ClsAlb.AlbaranClienteNum;
                        cargo3.Ejercicio = Int32.Parse(ClsAlb.AlbaranClienteEjercicio);
                        cargo3.Estado = "F";
                        cargo3.Facturado = true;

                        CargosGastos.Add(cargo3);
                    }

                    // FIN CARGOS GASTO

                    break;

                // The third-party case uses the distributor table as its master.
                case TipoCargo.Tercero:
                    // CARGOS TERCERO
                    ErpObrCargosTercero CargoTer0 = new ErpObrCargosTercero();
                    CargoTer0.LoadByPrimaryKey(Cargos[0]);

                    // Third-party charges are split by price only for codigo_interno with ttc 3,
                    // under agrupa_cargo_importe.
                    if (codigo_interno && ttc == 3)
                    {
                        if (DBHelperBusiness.agrupa_cargo_importe)
                        {

                            // Same price dictionary as in the other cases, with a null price
                            // counted as 0.
                            Dictionary<decimal, List<int>> dic = new Dictionary<decimal, List<int>>();

                            foreach (int idx in Cargos)
                            {
                                ErpObrCargosTercero cargomq = new ErpObrCargosTercero();
                                cargomq.LoadByPrimaryKey(idx);


                                if (dic.ContainsKey(Convert.ToDecimal(cargomq.Precio)))
                                {
                                    dic[Convert.ToDecimal(cargomq.Precio)].Add(idx);
                                }
                                else
                                {
                                    List<int> dudu = new List<int>();
                                    dudu.Add(idx);
                                    dic.Add(Convert.ToDecimal(cargomq.Precio), dudu);

                                }

                            }


                            // More than one price leads to one nested call per price group and an
                            // early return.
                            if (dic.Count > 1)
                            {

                                foreach (List<int> dd in dic.Values)
                                {
                                    GenerarLineasAlbaranObraAgrupada(dd, tipo, alb, tipo_cargo, codigo_interno, orden, padre);
                                }
                                return;

                            }
                        }

                    }

                    // The first third-party charge's obra decides IVA for all of them.
                    if (CargoTer0.Obra != null)
                    {
                        ClsObras.LoadByPrimaryKey(Convert.ToInt32(CargoTer0.Obra));
                        esSinIva = !Convert.ToBoolean(ClsObras.ObraSinIva);
                    }

                    // Summed quantity of the third-party charges.
                    ErpObrCargosTercero SumT = new ErpObrCargosTercero();
                    SumT.CustomSumaCargosAgrupados(Cargos);
                    unidades_cargo = Convert.ToDecimal(SumT.GetColumn("Suma"));
                    LinAlb.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);

                    // Third-party lines use the article configured as ArtTercero in the first
                    // configuration row.
                    ErpProducto ClsProdT = new ErpProducto();
                    ErpConfiguracionObras config3T = new ErpConfiguracionObras();
                    config3T.Query.es.Top = 1;
                    config3T.Query.Load();

                    ClsProdT.LoadByPrimaryKey((int)config3T.ArtTercero);

                    decimal costoT = 0;
                    string descripT = "";

                    ErpDistribuidores cargoT = new ErpDistribuidores();

                    // With codigo_interno the distributor is found by the first charge's CodDis (0
                    // when null). ttc 0 to 2 pick Costo0 to Costo2, and 3 takes the configured
                    // article's purchase price. The description is the distributor's
                    // DistribuidorRazon; a missing distributor leaves cost 0 and an empty
                    // description.
                    if (codigo_interno)
                    {
                        cargoT.Query.Where(cargoT.Query.DistribuidorCodigo == CargoTer0.CodDis.GetValueOrDefault());

                        if (cargoT.Query.Load())
                        {
                            switch (ttc)
                            {
                                case 0:
                                    costoT = cargoT.Costo0.GetValueOrDefault();
                                    break;
                                case 1:
                                    costoT = cargoT.Costo1.GetValueOrDefault();
                                    break;
                                case 2:
                                    costoT = cargoT.Costo2.GetValueOrDefault();
                                    break;
                                case 3:
                                    costoT = ClsProdT.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                    break;
                            }

                            descripT = cargoT.DistribuidorRazon;
                        }
                    }
                    else
                    {
                        // Without codigo_interno, cost and description come from the configured
                        // article.
                        costoT = ClsProdT.ProductoPrecioCompraSinIva.GetValueOrDefault();
                        descripT = ClsProdT.ProductoDescripcion;
                    }

                    LinAlb.AlbCliLineaPrecioCosto = costoT;
                    LinAlb.AlbCliLineaCostoMedio = costoT;

                    LinAlb.AlbCliLineaTipoProducto = ClsProdT.ProductoCodTipo;
                    LinAlb.AlbCliLineaDescLarga = ClsProdT.ProductoDescLarga;
                    LinAlb.AlbCliLineaRefProveedor = ClsProdT.ProductoRefproveedor;
                    LinAlb.ALbCliLineaReferenciaWeb = ClsProdT.ProductoReferenciaweb;
                    LinAlb.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    LinAlb.AlbCliLineaCodArticulo = ClsProdT.ProductoCodigo;
                    LinAlb.AlbCliLineaProdDescripcion = descripT;
                    LinAlb.AlbCliLineaProdcodFamilia = ClsProdT.ProductoFamiliaFk;
                    ErpFamilia clsFam4 = new ErpFamilia();

                    if (ClsProdT.ProductoFamiliaFk != null)
                    {
                        clsFam4.Query.Where(clsFam4.Query.FamiliaCodigo == ClsProdT.ProductoFamiliaFk);
                        clsFam4.Query.Load();

                        LinAlb.AlbCliLineaProdFamiliaDescripcion = clsFam4.FamiliaNombre;
                    }

                    // Same IVA condition, evaluated with the first third-party charge's obra.
                    if (ClsSerie.SerieVisible == "S" && (ClsCliente.ClienteSinIva == null || ClsCliente.ClienteSinIva.Value == false) && esSinIva)
                    {
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(ClsProdT.ProductoPorcIvaVenta);

                        decimal precioObra = 0;

                        // With codigo_interno, ttc 3 prices from the charges through
                        // obtener_precio_cargos_tercero with true, and other values through
                        // ObtenerPrecioTercero with the distributor code. Without it,
                        // ObtenerPrecioMaterial is used unless ttc is 7, which uses
                        // obtener_precio_cargos_tercero with false.
                        if (codigo_interno)
                        {
                            if (ttc != 3)
                            {
                                precioObra = ObtenerPrecioTercero(ttc, CargoTer0.CodDis.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_tercero(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdT.ProductoCodigo, UsuarioData.Almacen, CargoTer0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_tercero(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        // Discount and net price follow the shared formula.
                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        // PrecioIva comes from the gross price and the article's IVA rate, rounded
                        // to EmpresaData.DECIMALES.
                        LinAlb.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(precioObra * (Convert.ToDecimal(ClsProdT.ProductoPorcIvaVenta) / 100) + Convert.ToDecimal(LinAlb.AlbCliLineaPrecio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio * (Convert.ToDecimal(ClsProdT.ProductoPorcIvaVenta) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(Convert.ToDecimal(LinAlb.AlbCliLineaCuotaIva) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        ErpRetencion clsRet = new ErpRetencion();
                        // Retention comes from the configured third-party article, or the Tipo 0
                        // record when none is set.
                        if (ClsProdT.ProductoRetencionFk != null)
                            clsRet.LoadByPrimaryKey((int)ClsProdT.ProductoRetencionFk);
                        else
                        {
                            clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                            clsRet.Query.Load();
                        }

                        ErpCliente clsCli1 = new ErpCliente();
                        clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                        clsCli1.Query.Load();

                        object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                        bool SUjetoRetOperacion;
                        try
                        {
                            // Any failure to cast the company flag means no retention.
                            SUjetoRetOperacion = (bool)retOp;
                        }
                        catch
                        {
                            SUjetoRetOperacion = false;
                        }

                        if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                        {
                            LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                            // Retention = net price × rate × quantity, subtracted from total plus
                            // IVA.
                            LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Zero-IVA third-party branch, with the same routine choice.
                        decimal descuento = 0;

                        ListBox lstDtoLinea = new ListBox();
                        lstDtoLinea.Items.Clear();
                        lstDtoLinea.Items.Add(porc_dto_alb.ToString("n2"));

                        LinAlb.AlbCliLineaCantidad = unidades_cargo;
                        LinAlb.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        decimal precioObra = 0;

                        if (codigo_interno)
                        {
                            if (ttc != 3)
                            {
                                precioObra = ObtenerPrecioTercero(ttc, CargoTer0.CodDis.GetValueOrDefault());
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_tercero(Cargos, true);

                            }
                        }
                        else
                        {
                            if (ttc != 7)
                            {
                                precioObra = ObtenerPrecioMaterial(ttc, ClsProdT.ProductoCodigo, UsuarioData.Almacen, CargoTer0.Cliente.ToString(), out descuento, LinAlb);
                            }
                            else
                            {
                                precioObra = obtener_precio_cargos_tercero(Cargos, false);
                            }
                        }

                        if (descuento != 0)
                        {
                            lstDtoLinea.Items.Add(descuento.ToString("n2"));
                        }

                        LinAlb.AlbCliLineaPorcDto = calcula_descuento_final(lstDtoLinea);
                        LinAlb.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lstDtoLinea);
                        // The gross price is stored on the line; net precio drives the total.
                        precio = precioObra - precioObra * (Convert.ToDecimal(LinAlb.AlbCliLineaPorcDto) / 100);
                        LinAlb.AlbCliLineaPrecio = precioObra;
                        LinAlb.AlbCliLineaPrecioIva = Convert.ToDecimal(LinAlb.AlbCliLineaPrecio);
                        LinAlb.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        LinAlb.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //Impuesto Retencion:
                        if (ClsSerie.SerieVisible == "N")
                        {
                            LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion clsRet = new ErpRetencion();
                            if (ClsProdT.ProductoRetencionFk != null)
                                clsRet.LoadByPrimaryKey((int)ClsProdT.ProductoRetencionFk);
                            else
                            {
                                clsRet.Query.Where(clsRet.Query.Tipo == Convert.ToDecimal(0));
                                clsRet.Query.Load();
                            }

                            ErpCliente clsCli1 = new ErpCliente();
                            clsCli1.Query.Where(clsCli1.Query.ClienteCodigo == ClsAlb.AlbaranClienteCodCliente);
                            clsCli1.Query.Load();

                            object retOp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));

                            bool SUjetoRetOperacion;
                            try
                            {
                                SUjetoRetOperacion = (bool)retOp;
                            }
                            catch
                            {
                                SUjetoRetOperacion = false;
                            }

                            if (clsCli1.ClienteSujetoRetencion == true && SUjetoRetOperacion)
                            {
                                LinAlb.AlbCliLineaPorcentRet = clsRet.Tipo;
                                // Retention still applies to zero-IVA third-party lines when both
                                // flags are set.
                                LinAlb.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(precio * ((decimal)clsRet.Tipo / 100) * unidades_cargo), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                LinAlb.AlbCliLineaTotalIva = Math.Round((Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal) - Convert.ToDecimal(LinAlb.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                LinAlb.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                LinAlb.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(LinAlb.AlbCliLineaTotal + LinAlb.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Third-party charges always produce a stock exit of the configured article
                    // from the user's warehouse.
                    codalm = UsuarioData.Almacen;
                    codlot = "";

                    pvp = ProductoCN.Devuelve_Tipo_Precio(ClsProdT.ProductoCodigo, codalm, TiposPrecioMvto.MargenBruto, "");

                    nombrecosts = "";
                    cplanitlinea = "";
                    mensaje = "Agrupación de Cargos";
                    pTipo = TiposPrecioMvto.CostoMedio;

                    if (CargoTer0.Obra != null)
                        nobra = ClsObras.ObraClinombre;

                    cliente = "";
                    if (ClsCliente.ClienteRazonSocial != null && ClsCliente.ClienteRazonSocial.Trim() != "")
                        cliente = "Cliente: " + ClsCliente.ClienteRazonSocial;
                    else
                        cliente = "Cliente: " + nobra;

                    // Dated DateTime.Now; the returned movement id goes onto the line.
                    AlmacenCN.GenerarSalidaAlmacen(ClsProdT.ProductoCodigo, codalm, codlot, Convert.ToString(precio), Convert.ToString(pvp), cplanitlinea, nombrecosts, mensaje, unidades_cargo, cmotivolinea, pTipo, DateTime.MinValue, DateTime.Now, out nummov, enuOrigenMovimiento.VentaCliente, cliente, ctipoasiento, numdoc, ClsAlb.AlbaranClienteSerie, precio);

                    LinAlb.AlbCliLineaMovimientoFk = nummov;

                    // Third-party charges store the document in Centro, Numero and Ejercicio;
                    // their Linea waits for the line id.
                    foreach (int idx in Cargos)
                    {
                        ErpObrCargosTercero cargo4 = new ErpObrCargosTercero();
                        cargo4.LoadByPrimaryKey(idx);
                        cargo4.Centro = ClsAlb.AlbaranClienteSerie;
                        cargo4.Numero = ClsAlb.AlbaranClienteNum;
                        cargo4.Ejercicio = Int32.Parse(ClsAlb.AlbaranClienteEjercicio);
                        cargo4.Estado = "F";
                        cargo4.Facturado = true;

                        CargosTercero.Add(cargo4);
                    }

                    // FIN CARGOS TERCERO

                    break;
            }

            // The albarán's department, or -1 when it has none, is combined with the line's
            // article and IVA rate to find an income department. The rate is read after pricing,
            // so zero-IVA lines are looked up with 0.
            if( ClsAlb.AlbaranclienteIdDepartamento != null )
            {
                int iddepartamento = (int)ClsAlb.AlbaranclienteIdDepartamento;
                string articulo = LinAlb.AlbCliLineaCodArticulo;
                decimal iva = LinAlb.AlbCliLineaPorcIVA.GetValueOrDefault();
                int iddepartamentoconen = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(iddepartamento, articulo, iva);
                // A result of -1 means no department was found, and the foreign key is cleared to
                // null rather than stored as -1.
                if( iddepartamentoconen != -1 )
                    LinAlb.AlbclilineaDepartamentoFk = iddepartamentoconen;
                else
                    LinAlb.AlbclilineaDepartamentoFk = null;
            }
            else
            {
                int iddepartamento = -1;
                string articulo = LinAlb.AlbCliLineaCodArticulo;
                decimal iva = LinAlb.AlbCliLineaPorcIVA.GetValueOrDefault();
                int iddepartamentoconen = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(iddepartamento, articulo, iva);
                if( iddepartamentoconen != -1 )
                    LinAlb.AlbclilineaDepartamentoFk = iddepartamentoconen;
                else
                    LinAlb.AlbclilineaDepartamentoFk = null;
            }

            // First and only write of the line. Everything after it reads AlbCliLineaId, so the
            // serial links, breakdown rows and charge references must stay after this call.
            LinAlb.Save();

            // Desglose Información

            if (tipo == TipoCargo.Material)
            {
                // Only material lines get serial numbers and a component breakdown. The first
                // charge's product is looked up again here to read its flags.
                ErpObrCargosMateriales clsCargo = new ErpObrCargosMateriales();
                clsCargo.LoadByPrimaryKey(Cargos[0]);

                ErpProducto clsProd = new ErpProducto();
                clsProd.Query.Where(clsProd.Query.ProductoCodigo == clsCargo.CodigoArt);
                clsProd.Query.Load();

                // For a serial-controlled product, the serials recorded on every charge of the
                // group are copied to the new line.
                if (clsProd.ProductoControlaSerie.GetValueOrDefault())
                {
                    foreach (int idx in Cargos)
                    {
                        // Serials are found per charge through CargoFk. A charge without serials
                        // is skipped, and no empty collection is saved.
                        ErpCargoSerieCollection cs = new ErpCargoSerieCollection();
                        cs.Query.Where(cs.Query.CargoFk == idx);
                        if (cs.Query.Load())
                        {

                            ErpAlbCliLineaSeriesCollection alcs = new ErpAlbCliLineaSeriesCollection();

                            foreach (ErpCargoSerie cargoserie in cs)
                            {

                                ErpProductoSerie ps = new ErpProductoSerie();
                                // A null serial key is read as 0. The serial number is then copied
                                // by value onto a new line-serial row tied to the saved line's id.
                                ps.LoadByPrimaryKey(cargoserie.ProductoSerieFk.GetValueOrDefault());

                                ErpAlbCliLineaSeries alcls = alcs.AddNew();
                                alcls.LineaSerieNumSerie = ps.ProdSerieNumSerie;
                                alcls.LineaSerieLineaFk = LinAlb.AlbCliLineaId;
                            }

                            // One save per charge writes all serial rows added for that charge.
                            alcs.Save();
                        }
                    }
                }

                // For a product with a breakdown, the component rows of all charges are merged by
                // child component (IdHijo) into one set for the new line.
                if (clsProd.ProductoConDesglose.GetValueOrDefault())
                {
                    // The first dictionary holds one unsaved accumulator per child, carrying
                    // quantity and total amounts. The second collects the source component line
                    // ids whose breakdown serials must follow.
                    Dictionary<int, ErpMovimientosComponentes> diccioHijoIdCompMov = new Dictionary<int, ErpMovimientosComponentes>();
                    Dictionary<int, List<int>> diccioHijoIdCompSerieMov = new Dictionary<int, List<int>>();

                    foreach (int idx in Cargos)
                    {

                        // Loads the component rows of kind 1 whose LineaAlb column holds the
                        // charge id, in their stored order.
                        ErpMovimientosComponentesCollection clsColc = new ErpMovimientosComponentesCollection();
                        clsColc.Query.Where(clsColc.Query.MovimientosComponentesLineaAlb == idx
                            && clsColc.Query.MovimientosComponentesTipo == 1);

                        clsColc.Query.OrderBy(clsColc.Query.MovimientosComponentesOrden.Ascending);

                        if (clsColc.Query.Load())
                        {

                            foreach (ErpMovimientosComponentes clsMovComp in clsColc)
                            {

                                int idHijo = clsMovComp.MovimientosComponentesIdHijo.GetValueOrDefault();

                                // The first time a child appears, an accumulator is started. Its
                                // Precio, Costo and CostoMedio hold totals (unit × quantity), not
                                // unit values: quantity 2 at 10 starts Precio at 20.
                                if (!diccioHijoIdCompMov.ContainsKey(idHijo))
                                {

                                    ErpMovimientosComponentes clsNewDicc = new ErpMovimientosComponentes();
                                    clsNewDicc.MovimientosComponentesCantidad = clsMovComp.MovimientosComponentesCantidad;
                                    clsNewDicc.MovimientosComponentesCodarticulo = clsMovComp.MovimientosComponentesCodarticulo;
                                    clsNewDicc.MovimientosComponentesDescripcion = clsMovComp.MovimientosComponentesDescripcion;
                                    clsNewDicc.MovimientosComponentesIdHijo = clsMovComp.MovimientosComponentesIdHijo;
                                    // The accumulator already points at the new line and albarán,
                                    // with kind 0 and movement -1, matching the rows written
                                    // below.
                                    clsNewDicc.MovimientosComponentesLineaAlb = LinAlb.AlbCliLineaId != null ? LinAlb.AlbCliLineaId.Value : 0;
                                    clsNewDicc.MovimientosComponentesPrecio = clsMovComp.MovimientosComponentesPrecio.GetValueOrDefault() * clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault();
                                    clsNewDicc.MovimientosComponentesTarifa = clsMovComp.MovimientosComponentesTarifa;
                                    clsNewDicc.MovimientosComponentesTipo = 0;
                                    clsNewDicc.MovimientosComponentesAlmacen = clsMovComp.MovimientosComponentesAlmacen;
                                    clsNewDicc.MovimientosComponentesIdDoc = LinAlb.AlbCliLineaAlbaranFk != null ? LinAlb.AlbCliLineaAlbaranFk.Value : 0;
                                    clsNewDicc.MovimientosComponentesIdMov = -1;
                                    // These products use the nullable values directly, so a null
                                    // cost gives a null total; the later additions read it as 0
                                    // through GetValueOrDefault.
                                    clsNewDicc.MovimientosComponentesCosto = clsMovComp.MovimientosComponentesCosto * clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault();
                                    clsNewDicc.MovimientosComponentesCostoMedio = clsMovComp.MovimientosComponentesCostoMedio * clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault();

                                    diccioHijoIdCompMov.Add(idHijo, clsNewDicc);

                                    List<int> lstControlaSerie = new List<int>();
                                    lstControlaSerie.Add(clsMovComp.MovimientosComponentesIdLinea.GetValueOrDefault());

                                    diccioHijoIdCompSerieMov.Add(idHijo, lstControlaSerie);

                                }
                                else
                                {
                                    // Later rows for the same child add their quantity and their
                                    // quantity × unit amounts. Continuing the example, 3 more at
                                    // 12 bring the quantity to 5 and Precio to 20 + 36 = 56.
                                    diccioHijoIdCompMov[idHijo].MovimientosComponentesCantidad = diccioHijoIdCompMov[idHijo].MovimientosComponentesCantidad + clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault();
                                    diccioHijoIdCompMov[idHijo].MovimientosComponentesPrecio = diccioHijoIdCompMov[idHijo].MovimientosComponentesPrecio.GetValueOrDefault() + clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault() * clsMovComp.MovimientosComponentesPrecio.GetValueOrDefault();
                                    diccioHijoIdCompMov[idHijo].MovimientosComponentesCosto = diccioHijoIdCompMov[idHijo].MovimientosComponentesCosto.GetValueOrDefault() + clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault() * clsMovComp.MovimientosComponentesCosto.GetValueOrDefault();
                                    diccioHijoIdCompMov[idHijo].MovimientosComponentesCostoMedio = diccioHijoIdCompMov[idHijo].MovimientosComponentesCostoMedio.GetValueOrDefault() + clsMovComp.MovimientosComponentesCantidad.GetValueOrDefault() * clsMovComp.MovimientosComponentesCostoMedio.GetValueOrDefault();

                                    // The source line id is recorded so that its breakdown serials
                                    // can be moved along with the merged row.
                                    diccioHijoIdCompSerieMov[idHijo].Add(clsMovComp.MovimientosComponentesIdLinea.GetValueOrDefault());
                                }

                            }
                        }
                    }

                    // Merged components are numbered 1, 2, 3 in the dictionary's enumeration
                    // order.
                    int numorden = 1;

                    foreach (ErpMovimientosComponentes clsMov in diccioHijoIdCompMov.Values)
                    {
                        // The accumulators themselves are never saved; each one is copied into a
                        // new row that is.
                        ErpMovimientosComponentes clsMovN = new ErpMovimientosComponentes();
                        clsMovN.AddNew();
                        clsMovN.MovimientosComponentesCantidad = clsMov.MovimientosComponentesCantidad;
                        clsMovN.MovimientosComponentesCodarticulo = clsMov.MovimientosComponentesCodarticulo;
                        clsMovN.MovimientosComponentesDescripcion = clsMov.MovimientosComponentesDescripcion;
                        clsMovN.MovimientosComponentesIdHijo = clsMov.MovimientosComponentesIdHijo;
                        clsMovN.MovimientosComponentesLineaAlb = LinAlb.AlbCliLineaId != null ? LinAlb.AlbCliLineaId.Value : 0;

                        // Totals are turned back into unit values: 56 over 5 units gives Precio
                        // 11.20. A total quantity of 0 would divide by zero, so all three unit
                        // amounts are set to 0 instead.
                        if (clsMov.MovimientosComponentesCantidad.GetValueOrDefault() != 0)
                        {
                            clsMovN.MovimientosComponentesPrecio = Math.Round(clsMov.MovimientosComponentesPrecio.GetValueOrDefault() / clsMov.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            clsMovN.MovimientosComponentesCosto = Math.Round(clsMov.MovimientosComponentesCosto.GetValueOrDefault() / clsMov.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            clsMovN.MovimientosComponentesCostoMedio = Math.Round(clsMov.MovimientosComponentesCostoMedio.GetValueOrDefault() / clsMov.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            clsMovN.MovimientosComponentesPrecio = 0;
                            clsMovN.MovimientosComponentesCosto = 0;
                            clsMovN.MovimientosComponentesCostoMedio = 0;
                        }

                        clsMovN.MovimientosComponentesTarifa = clsMov.MovimientosComponentesTarifa;
                        clsMovN.MovimientosComponentesTipo = 0;
                        clsMovN.MovimientosComponentesAlmacen = clsMov.MovimientosComponentesAlmacen;
                        clsMovN.MovimientosComponentesIdDoc = LinAlb.AlbCliLineaAlbaranFk != null ? LinAlb.AlbCliLineaAlbaranFk.Value : 0;
                        clsMovN.MovimientosComponentesIdMov = -1;
                        // numorden increases after each use, so every merged row of this line gets
                        // its own order.
                        clsMovN.MovimientosComponentesOrden = numorden++;

                        // Saved before the serial copy, because the copied serials need this row's
                        // IdLinea as their parent.
                        clsMovN.Save();

                        ErpDesgloseSerieCollection clsDesSerieCol = new ErpDesgloseSerieCollection();
                        // Finds the breakdown serials of every source component line merged into
                        // this child, using the id list gathered for its IdHijo.
                        clsDesSerieCol.Query.Where(clsDesSerieCol.Query.IdLineaPadre.In(diccioHijoIdCompSerieMov[clsMov.MovimientosComponentesIdHijo.GetValueOrDefault()]));
                        if (clsDesSerieCol.Query.Load())
                        {

                            foreach (ErpDesgloseSerie clsDesSerie in clsDesSerieCol)
                            {
                                // Each serial is re-parented to the new merged component row and
                                // stored as not visible. Null source values are written as 0.
                                ErpDesgloseSerie clsNewDesgloseSerie = new ErpDesgloseSerie();
                                clsNewDesgloseSerie.AddNew();
                                clsNewDesgloseSerie.IdArtDesglosado = clsDesSerie.IdArtDesglosado != null ? clsDesSerie.IdArtDesglosado.Value : 0;
                                clsNewDesgloseSerie.IdLineaPadre = clsMovN.MovimientosComponentesIdLinea != null ? clsMovN.MovimientosComponentesIdLinea.Value : 0;
                                clsNewDesgloseSerie.ProductoSerieFk = clsDesSerie.ProductoSerieFk != null ? clsDesSerie.ProductoSerieFk.Value : 0;
                                clsNewDesgloseSerie.ProductoSerieVisible = false;
                                clsNewDesgloseSerie.Save();
                            }
                        }
                    }
                }
            }

            // FIN EL DESGLOSE

            switch (tipo)
            {
                // Final step: each stamped charge gets the saved line's id and is written. A
                // failure before this point leaves the charges unmarked even though the line or
                // stock exit may already exist.
                case TipoCargo.Material:

                    // Material charges keep their line reference in LineaDoc, unlike the other
                    // types, which use Linea.
                    foreach (ErpObrCargosMateriales CargoMat1 in CargosMateriales)
                    {
                        CargoMat1.LineaDoc = LinAlb.AlbCliLineaId;
                        CargoMat1.Save();
                    }

                    break;
                case TipoCargo.Maquinaria:

                    // Machinery charges are saved here with their line id, completing the stamps
                    // set in the type switch.
                    foreach (ErpObrCargosMaquinaria CargoMaq1 in CargosMaquinaria)
                    {
                        CargoMaq1.Linea = LinAlb.AlbCliLineaId;
                        CargoMaq1.Save();
                    }

                    break;
                case TipoCargo.ManoObra:

                    // Labour charges get the line id in Linea and are saved.
                    foreach (ErpObrCargosManoObra CargoMO1 in CargosManoObra)
                    {
                        CargoMO1.Linea = LinAlb.AlbCliLineaId;
                        CargoMO1.Save();
                    }

                    break;
                case TipoCargo.Gasto:

                    // Expense charges get the line id in Linea and are saved.
                    foreach (ErpObrCargosGastos CargoGasto1 in CargosGastos)
                    {
                        CargoGasto1.Linea = LinAlb.AlbCliLineaId;
                        CargoGasto1.Save();
                    }

                    break;
                case TipoCargo.Tercero:

                    // Third-party charges get the line id in Linea and are saved, which closes the
                    // billing of the group.
                    foreach (ErpObrCargosTercero CargoTercero1 in CargosTercero)
                    {
                        CargoTercero1.Linea = LinAlb.AlbCliLineaId;
                        CargoTercero1.Save();
                    }

                    break;

            }
            

        }


    }
}
