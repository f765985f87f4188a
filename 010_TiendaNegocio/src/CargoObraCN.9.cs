/*
 * Builds and saves one customer delivery note line from a single work charge of one of five kinds
 * (material, machinery, labour, expense or third party). The line is priced, the work discount is
 * applied, and VAT and withholding are computed before a stock exit is recorded for it. Header
 * data comes from the delivery note, its series and its customer. The charge row supplies the
 * article data, or for non-material kinds a product named in the works configuration does. Every
 * kind follows the same path: load the charge, fill the article fields, stamp the charge with the
 * note's references, compute amounts in a taxed or untaxed branch, then call
 * AlmacenCN.GenerarSalidaAlmacen and keep the movement id it returns. The line is saved before
 * anything that needs its generated id, and the charge is saved last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TiendaComun;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Enumerados = TiendaComun.Enumerados;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// Creates the line for charge idlineacargo of kind tipo in delivery note alb.
        /// tipo_des_linea "1" takes the visible description from the charge, and any other value
        /// takes it from the article. tipo_cargo is parsed with Int32.Parse, so non-numeric text
        /// throws before any row is written. It chooses between keeping the charge's stored price
        /// and asking a pricing helper. padre -1 means the line has no parent. Any other value
        /// becomes its parent id and is also passed to the ordering helper.
        /// </summary>
        public static void GenerarLineasAlbaranObra(int idlineacargo, TipoCargo tipo, int alb, string tipo_des_linea, string tipo_cargo, decimal _orden = 0, int padre = -1)
        {
            ErpAlbaranClienteLineasCollection coll_albaran_linea = new ErpAlbaranClienteLineasCollection();
            coll_albaran_linea.QueryReset();
            decimal orden_agrupacion;
            // The next order value for this note and parent comes from
            // CapitulosCN.Obtener_Siguiente_Orden. It is written both to the line order and to the
            // chapter order below, so the two start out equal.
            orden_agrupacion = Convert.ToDecimal(CapitulosCN.Obtener_Siguiente_Orden(1, padre, alb));

            // Until the stock exit call, int_tipo_cargo holds the pricing mode, and each kind
            // compares it with its own "no price" enum value. The same variable later receives the
            // stock movement id as an out argument. After GenerarSalidaAlmacen it no longer means
            // the pricing mode.
            int int_tipo_cargo = Int32.Parse(tipo_cargo);
            ErpAlbaranClienteLineas albaran_linea = new ErpAlbaranClienteLineas();
            // AddNew starts an unsaved row. Nothing about the line reaches the database until the
            // single Save after every field and the stock exit have been set.
            albaran_linea.AddNew();
            albaran_linea.AlbCliLineaAlbaranFk = alb;
            albaran_linea.AlbCliLineaOrden = orden_agrupacion;
            albaran_linea.AlbcliLineaEsCapitulo = false;
            albaran_linea.Seleccionado = false;
            albaran_linea.AlbcliLineaOrdenCapitulo = orden_agrupacion;
            // With the default -1 the parent id is left unset, so a line created at top level
            // carries no parent.
            if (padre != -1)
                albaran_linea.AlbcliLineaIdPadre = padre;
            // Datos del albaranCliente
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            // The note is loaded by primary key. Its series, customer code, number and year feed
            // the header strings, the tax decisions and the stamps written onto the charge.
            albaran.LoadByPrimaryKey(alb);

            ErpSeries serie_albaran = new ErpSeries();
            // The series row is needed for SerieVisible, which selects the tax branch for every
            // charge kind. "S" allows VAT, and "N" in the untaxed branch also rules out
            // withholding.
            serie_albaran.LoadByPrimaryKey(albaran.AlbaranClienteSerie);

            ErpCliente cliente_albaran = new ErpCliente();
            // The note's customer is looked up by its code, not by an id. A true ClienteSinIva
            // sends the line to the untaxed branch, while a null flag counts as a customer with
            // VAT.
            cliente_albaran.Query.Where(cliente_albaran.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
            cliente_albaran.Query.Load();

            string cliente = "";
            string serie_albaran_cl = "";
            // This fixed text is passed as the serie argument of every GenerarSalidaAlmacen call.
            // The note's own series is passed in a later argument of the same call.
            string serie = "ERP_ALBARAN_CLIENTE";
            string cliente_encabezado = "";
            string numero_albaran = "";
            string nombre_cliente = "";
            DateTime emision = DateTime.Now;

            ErpAlbaranCliente albaran_cliente = new ErpAlbaranCliente();

            decimal porcentaje_dto_obra = 0;
            // The same note is read a second time through albaran_cliente. When that load finds no
            // row, the work discount stays 0 and the line is priced without it. This object also
            // supplies the note date used by material stock exits.
            if (albaran_cliente.LoadByPrimaryKey(alb))
                porcentaje_dto_obra = Convert.ToDecimal(albaran_cliente.AlbaranClientePorcDto);
            serie_albaran_cl = albaran.AlbaranClienteSerie;
            cliente_encabezado = "CLIENTE: " + albaran.AlbaranClienteClirazonSocial;
            // This is the reference shown on the stock movement, written as number then series.
            // For example, note 125 in series A gives "125/A".
            numero_albaran = Convert.ToString(albaran.AlbaranClienteNum) + "/" + albaran.AlbaranClienteSerie;

            // These locals collect the arguments for GenerarSalidaAlmacen. They are declared once,
            // outside the switch, because every charge section assigns and passes the same set.
            string str_almacen, str_Desc, str_precio, str_origen, str_precio_tipo, str_serie, str_cliente;
            // This one-element array, whose only slot stays null, is passed as the serial list of
            // every stock exit. No section fills it.
            string[] str_serie_producto = new string[1];
            decimal precio_neto_de_linea = 0;
            TiendaComun.Enumerados.TiposPrecioMvto tipo_precio;
            ErpCliente cli;

            // Size/colour, expiry and lot controls are switched off for every line built here.
            // Only the material section later overrides the serial-number flag from the product.
            albaran_linea.AlbCliLineaProdtallaColor = false;
            albaran_linea.AlbCliLineaProdcaduca = false;
            albaran_linea.AlbCliLineaProdlote = false;
            albaran_linea.AlbCliLineaMargen = 0; //No controlamos n.serie
            albaran_linea.AlbCliLineaProdNumSerie = false;

            // iva_en_serie starts true, so a charge without a work keeps VAT. When the charge has
            // a work, that work's ObraSinIva flag can turn VAT off, with null treated as false.
            ErpObras obra = new ErpObras();
            bool iva_en_serie = true;
            // Only the charge variable that matches tipo is created, and the other four stay null.
            // The closing switch relies on the same tipo to save the one that was loaded. A tipo
            // with no matching case leaves every charge null, fills no article data and creates no
            // stock exit, but the line is still saved.
            ErpObrCargosMateriales cargo_material = null;
            ErpObrCargosMaquinaria cargo_maquinaria = null;
            ErpObrCargosManoObra cargo_mano_obra = null;
            ErpObrCargosGastos cargo_gasto = null;
            ErpObrCargosTercero cargo_tercero = null;
            // Each section handles one kind with the same steps. The variables familia, producto
            // and configuracionObras are declared in one section and only reassigned in later
            // ones, because all sections of a C# switch share one scope. Moving or deleting the
            // material or machinery section therefore changes declarations that the sections after
            // it depend on.
            switch (tipo)
            {
                case TipoCargo.Material:
                    cargo_material = new ErpObrCargosMateriales();
                    cargo_material.LoadByPrimaryKey(idlineacargo);        // Información concreta del cargo en la obra para obras
                    if (cargo_material.Obra != null)
                    {
                        // The cast of the nullable work id runs only inside the null check. A
                        // charge without a work therefore skips loading it and keeps VAT enabled.
                        obra.LoadByPrimaryKey((int)cargo_material.Obra);
                        iva_en_serie = !obra.ObraSinIva.GetValueOrDefault();
                    }
                    // Material lines use the charge's own warehouse for the name, the code and the
                    // stock exit. The other four kinds use the current user's warehouse from
                    // UsuarioData.
                    albaran_linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(cargo_material.Almacen);
                    ErpProducto product = new ErpProducto();
                    // The article is found by code. Its cost price comes from the charge, while
                    // the average cost is requested from ProductoCN for that code and the charge's
                    // warehouse.
                    product.Query.Where(product.Query.ProductoCodigo == cargo_material.CodigoArt);
                    product.Query.Load();
                    albaran_linea.AlbCliLineaPrecioCosto = (decimal)cargo_material.PrecioCosto;
                    albaran_linea.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(product.ProductoCodigo, cargo_material.Almacen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedio);
                    // For products whose type is "Z", compared case-insensitively, the average
                    // cost is replaced by the charge's cost price. ToUpper is called on the type,
                    // so the product must have one.
                    if (product.ProductoCodTipo.ToUpper() == "Z")
                        albaran_linea.AlbCliLineaCostoMedio = albaran_linea.AlbCliLineaPrecioCosto;
                    albaran_linea.AlbCliLineaTipoProducto = product.ProductoCodTipo;
                    albaran_linea.AlbCliLineaDescLarga = product.ProductoDescLarga;
                    albaran_linea.AlbCliLineaRefProveedor = product.ProductoRefproveedor;
                    albaran_linea.ALbCliLineaReferenciaWeb = product.ProductoReferenciaweb;
                    albaran_linea.AlbCliLineaCodAlmacen = cargo_material.Almacen;
                    albaran_linea.AlbCliLineaCodArticulo = product.ProductoCodigo;
                    // With mode "1" the line shows the charge's own description. Any other value
                    // shows the article code, whereas the other kinds fall back to the article
                    // description.
                    if (tipo_des_linea == "1") // Ficha Artículo
                        albaran_linea.AlbCliLineaProdDescripcion = cargo_material.Descripcion;
                    else
                        albaran_linea.AlbCliLineaProdDescripcion = product.ProductoCodigo;
                    // The serial-number flag comes from the product, and a null flag gives false.
                    albaran_linea.AlbCliLineaProdNumSerie = product.ProductoControlaSerie.GetValueOrDefault();
                    albaran_linea.AlbCliLineaProdcodFamilia = product.ProductoFamiliaFk;
                    ErpFamilia familia = new ErpFamilia();
                    // Top 1 limits the family query to a single row. The family is only looked up
                    // when the product has a family code; otherwise the family description stays
                    // unset.
                    familia.Query.es.Top = 1;
                    if (product.ProductoFamiliaFk != null)
                    {
                        familia.Query.Where(familia.Query.FamiliaCodigo == product.ProductoFamiliaFk);
                        familia.Query.Load();
                        albaran_linea.AlbCliLineaProdFamiliaDescripcion = familia.FamiliaNombre;
                    }
                    // The charge is stamped with the note's series, number and year, marked with
                    // state "F" and flagged as invoiced. These are only in-memory changes until
                    // the closing switch saves the charge. Int32.Parse requires the note's year,
                    // stored as text, to be numeric.
                    cargo_material.SerieDoc = albaran.AlbaranClienteSerie;
                    cargo_material.NumDoc = albaran.AlbaranClienteNum;
                    cargo_material.EjerDoc = Int32.Parse(albaran.AlbaranClienteEjercicio);
                    cargo_material.Estado = "F";
                    cargo_material.Facturado = true;
                    // Taxed branch. The series must be visible ("S"), the customer must not be
                    // flagged without VAT (null counts as with VAT), and the work, if any, must
                    // not be VAT-exempt. If any of the three fails, the else branch prices the
                    // line without VAT.
                    if ((serie_albaran.SerieVisible == "S") && ((cliente_albaran.ClienteSinIva == null) || (!cliente_albaran.ClienteSinIva.Value)) && iva_en_serie)
                    {
                        decimal dec_dtolineatmp2 = 0;
                        // A WinForms ListBox serves only as a list of discount strings. The work
                        // discount goes in first and the article discount second, if non-zero.
                        // calcula_descuento_final reduces this list to the line percentage, and
                        // obtener_descuentos_anidados turns it into the stored nested-discount
                        // text.
                        ListBox lst = new ListBox();
                        lst.Items.Clear();
                        lst.Items.Add(porcentaje_dto_obra.ToString("n2"));
                        // The nullable quantity and VAT rate are cast to decimal, so both must be
                        // present or the cast throws.
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_material.Cantidad;
                        albaran_linea.AlbCliLineaPorcIVA = (decimal)product.ProductoPorcIvaVenta;
                        decimal precio2 = (decimal)cargo_material.Precio;
                        // Unless the mode is SinPrecio, ObtenerPrecioMaterial replaces the
                        // charge's price and returns an article discount through the out argument.
                        // It also receives the line itself. With SinPrecio the charge price stands
                        // and the article discount stays 0.
                        if (int_tipo_cargo != ((int)TipoCargo_Materiales.SinPrecio))
                        {
                            precio2 = ObtenerPrecioMaterial(int_tipo_cargo, cargo_material.CodigoArt, cargo_material.Almacen, cargo_material.Cliente.ToString(), out dec_dtolineatmp2, albaran_linea);
                        }
                        // A zero article discount is not added, so the list then holds only the
                        // work discount.
                        if (dec_dtolineatmp2 != 0)
                        {
                            lst.Items.Add(dec_dtolineatmp2.ToString("n2"));
                        }
                        albaran_linea.AlbCliLineaPorcDto = calcula_descuento_final(lst);
                        
						albaran_linea.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lst);
                        // The net unit price is the price after the combined discount: price 100
                        // with 10 percent gives 90. It is not rounded here. Rounding is applied to
                        // each amount derived from it.
                        precio_neto_de_linea = (precio2 - precio2 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio2;
                        // Unit price with VAT is computed on the undiscounted price. At 21
                        // percent, 100 gives 121, rounded to EmpresaData.DECIMALES with halves
                        // away from zero.
                        albaran_linea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(
                                                                                            ((((decimal)albaran_linea.AlbCliLineaPrecio * ((decimal)product.ProductoPorcIvaVenta / 100)) +
                                                                                              (decimal)albaran_linea.AlbCliLineaPrecio))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        // VAT per unit is taken on the net price, and the totals multiply by the
                        // charge quantity. With net 90, VAT 21 percent and quantity 3, the unit
                        // quota is 18.90, the total quota 56.70 and the line total 270.
                        albaran_linea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(((precio_neto_de_linea) * ((decimal)product.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaran_linea.AlbCliLineaCuotaIva * (decimal)cargo_material.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea * (decimal)cargo_material.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        // The withholding rate comes from the product's retention row when it
                        // names one. Otherwise the row whose rate equals 0 is loaded, so the line
                        // falls back to a zero rate.
                        ErpRetencion retencion = new ErpRetencion();
                        if (product.ProductoRetencionFk != null)
                            retencion.LoadByPrimaryKey(product.ProductoRetencionFk.Value);
                        else
                        {
                            retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                            retencion.Query.Load();
                        }
                        // The customer is loaded again by code to read whether it is subject to
                        // withholding.
                        ErpCliente cliente_retencion = new ErpCliente();
                        cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cliente_retencion.Query.Load();

                        // This company-level withholding switch is read from ERP_EMPRESAS for the
                        // current company. It must agree with the customer's flag before any
                        // amount is withheld.
                        object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                
						bool sigeret_boolean = false;
						// Unboxing throws for anything that is not a boxed bool, such as null or a
						// database null. The catch turns that into false, which disables
						// withholding for this line.
						try
						{
							sigeret_boolean = (bool) obj_sigeret;
						}
						catch
						{
							sigeret_boolean = false;
						}

						// Withholding applies only when the customer is subject to it and the
						// company switch is on. Continuing the example at 15 percent: 90 × 0.15 ×
						// 3 = 40.50 withheld. The total with VAT becomes 270 + 56.70 − 40.50 =
						// 286.20, always rounded to two decimals whatever DECIMALES is.
						if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                        {
                            albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                            albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_material.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Without withholding, the rate and amount are stored as zero. The
                            // total with VAT is then line total plus VAT quota, 270 + 56.70 =
                            // 326.70 in the example.
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Untaxed branch. It uses the same discount list and pricing call as the
                        // taxed branch, but stores a VAT rate of 0 and computes no VAT amounts.
                        decimal dec_dtolineatmp = 0;
                        ListBox lst = new ListBox();
                        lst.Items.Clear();
                        lst.Items.Add(porcentaje_dto_obra.ToString("n2"));
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_material.Cantidad;
                        albaran_linea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                        decimal precio4 = (decimal)cargo_material.Precio;
                        if (int_tipo_cargo != ((int)TipoCargo_Materiales.SinPrecio))
                        {
                            // Priced the same way as in the taxed branch, so SinPrecio keeps the
                            // charge price and any other mode asks ObtenerPrecioMaterial.
                            precio4 = ObtenerPrecioMaterial(int_tipo_cargo, cargo_material.CodigoArt, cargo_material.Almacen, cargo_material.Cliente.ToString(), out dec_dtolineatmp, albaran_linea);
                        }
                        if (dec_dtolineatmp != 0)
                        {
                            lst.Items.Add(dec_dtolineatmp.ToString("n2"));
                        }
                        albaran_linea.AlbCliLineaPorcDto = calcula_descuento_final(lst);
                        albaran_linea.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lst);
                        // The net price formula matches the taxed branch. Price 100 with a
                        // combined 10 percent discount still gives 90.
                        precio_neto_de_linea = (precio4 - precio4 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio4;
                        // Without VAT, the price with VAT equals the gross price and both quotas
                        // are zero. The line total is net price times quantity, so 90 × 3 = 270.
                        albaran_linea.AlbCliLineaPrecioIva = Convert.ToDecimal(albaran_linea.AlbCliLineaPrecio);
                        albaran_linea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal((precio_neto_de_linea) * (decimal)cargo_material.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Series "N" never gets withholding. A series with any other value
                        // reaching this branch, such as a visible series with a VAT-exempt
                        // customer or work, still checks the customer and company withholding
                        // flags.
                        if (serie_albaran.SerieVisible == "N")
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion retencion = new ErpRetencion();
                            if (product.ProductoRetencionFk != null)
                                retencion.LoadByPrimaryKey(product.ProductoRetencionFk.Value);
                            else
                            {
                                retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                                retencion.Query.Load();
                            }
                            ErpCliente cliente_retencion = new ErpCliente();
                            cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                            cliente_retencion.Query.Load();
                            // The same company switch and bool fallback as in the taxed branch
                            // decide withholding here.
                            object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                            
							bool sigeret_boolean = false;
							try
							{
								sigeret_boolean = (bool) obj_sigeret;
							}
							catch
							{
								sigeret_boolean = false;
							}

							if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                            {
                                albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                                // The withheld amount uses the net price and quantity exactly as
                                // in the taxed branch. Because the VAT quota is zero here, the
                                // total with VAT reduces to line total minus the withholding.
                                albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_material.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                      // A material charge that already carries a stock movement id gets -1 as its
                      // movement reference and no new stock exit. Only charges without one reach
                      // GenerarSalidaAlmacen.
                      if ((int?)cargo_material.IdMov != null)
                    {
                        albaran_linea.AlbCliLineaMovimientoFk = -1;
                    }
                    else
                    {
                        str_origen = cargo_material.Almacen;
                        str_almacen = "";
                        // The net unit price is passed as text in the description-named argument,
                        // and the article's sale price from ProductoCN as text in the price
                        // argument. The charge comment is passed in the customer-named argument.
                        str_Desc = Convert.ToString(precio_neto_de_linea);
                        str_precio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(cargo_material.CodigoArt, str_origen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta));
                        str_precio_tipo = "";
                        str_serie = "";
                        str_cliente = cargo_material.Comentario;
                        tipo_precio = Enumerados.TiposPrecioMvto.PrecioMedio;
                        cli = new ErpCliente();
                        cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cli.Query.Load();
                        // The work's customer name is taken only when the charge has a work. It is
                        // used when the note's customer has a null or blank business name. If
                        // neither exists, the text is "Cliente: " followed by nothing.
                        if (cargo_material.Obra != null)
                            cliente = obra.ObraClinombre;
                        if (cli.ClienteRazonSocial != null && cli.ClienteRazonSocial.Trim() != "")
                            nombre_cliente = "Cliente: " + cli.ClienteRazonSocial;
                        else
                            nombre_cliente = "Cliente: " + cliente;

                        // Records the stock exit for the charge quantity on the note's date; a
                        // note without a date gives DateTime.MinValue through GetValueOrDefault.
                        // The new movement id comes back through int_tipo_cargo and is stored as
                        // the line's movement reference.
                        AlmacenCN.GenerarSalidaAlmacen(cargo_material.CodigoArt, str_origen, str_almacen, str_Desc, str_precio, str_precio_tipo, str_serie, str_cliente, (decimal)cargo_material.Cantidad, str_serie_producto, tipo_precio, DateTime.MinValue, albaran_cliente.AlbaranClienteFecha.GetValueOrDefault(), out int_tipo_cargo, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ALBARAN_CLIENTE_PRODUCTOS, nombre_cliente, serie, numero_albaran, albaran.AlbaranClienteSerie, precio_neto_de_linea);
                        albaran_linea.AlbCliLineaMovimientoFk = int_tipo_cargo;
                    }
                    break;
                // Machinery, labour, expense and third-party charges are billed through one fixed
                // article each, taken from the works configuration row loaded with Top 1.
                // Machinery uses ArtMaquinaria, which is cast to int and so must be set.
                case TipoCargo.Maquinaria:
                    cargo_maquinaria = new ErpObrCargosMaquinaria();
                    cargo_maquinaria.LoadByPrimaryKey(idlineacargo);        // Información concreta del cargo en la obra para obras
                    if (cargo_maquinaria.Obra != null)
                    {
                        obra.LoadByPrimaryKey((int)cargo_maquinaria.Obra);
                        iva_en_serie = !obra.ObraSinIva.GetValueOrDefault();
                    }
                    albaran_linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                    ErpProducto producto = new ErpProducto();
                    ErpConfiguracionObras configuracionObras = new ErpConfiguracionObras();
                    configuracionObras.Query.es.Top = 1;
                    configuracionObras.Query.Load();
                    producto.LoadByPrimaryKey((int)configuracionObras.ArtMaquinaria);
                    // For this and the following three kinds, both cost fields take the charge's
                    // own cost. No average cost is looked up for the configured article.
                    albaran_linea.AlbCliLineaPrecioCosto = cargo_maquinaria.Costo;
                    albaran_linea.AlbCliLineaCostoMedio = cargo_maquinaria.Costo;
                    albaran_linea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                    albaran_linea.AlbCliLineaDescLarga = producto.ProductoDescLarga;
                    albaran_linea.AlbCliLineaRefProveedor = producto.ProductoRefproveedor;
                    albaran_linea.ALbCliLineaReferenciaWeb = producto.ProductoReferenciaweb;
                    albaran_linea.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    albaran_linea.AlbCliLineaCodArticulo = producto.ProductoCodigo;
                    // Mode "1" shows the machine's name from the charge. Any other value shows the
                    // configured article's description.
                    if (tipo_des_linea == "1") // Ficha Artículo
                        albaran_linea.AlbCliLineaProdDescripcion = cargo_maquinaria.Nombre;
                    else
                        albaran_linea.AlbCliLineaProdDescripcion = producto.ProductoDescripcion;
                    albaran_linea.AlbCliLineaProdcodFamilia = producto.ProductoFamiliaFk;
                    // familia and producto were declared in earlier sections and are reassigned
                    // here. Without the new ErpFamilia the query would stack onto the material
                    // section's object.
                    familia = new ErpFamilia();
                    if (producto.ProductoFamiliaFk != null)
                    {
                        familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                        familia.Query.Load();
                        albaran_linea.AlbCliLineaProdFamiliaDescripcion = familia.FamiliaNombre;
                    }
                    // The stamp fields differ by kind. Materials use SerieDoc, NumDoc and EjerDoc,
                    // while machinery, expenses and third parties use Centro, Numero and
                    // Ejercicio. As with materials, the stamps are saved only at the end.
                    cargo_maquinaria.Centro = albaran.AlbaranClienteSerie;
                    cargo_maquinaria.Numero = albaran.AlbaranClienteNum;
                    cargo_maquinaria.Ejercicio = Int32.Parse(albaran.AlbaranClienteEjercicio);
                    cargo_maquinaria.Estado = "F";
                    cargo_maquinaria.Facturado = true;
                    // The same three-part test chooses between VAT and no VAT: series "S",
                    // customer not without VAT, and work not VAT-exempt.
                    if ((serie_albaran.SerieVisible == "S") && ((cliente_albaran.ClienteSinIva == null) || (!cliente_albaran.ClienteSinIva.Value)) && iva_en_serie)
                    {
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_maquinaria.Cantidad;
                        // Only the work discount applies to non-material kinds, with no article
                        // discount list. The nested-discount text is that percentage formatted
                        // with "n2", which follows the current culture's separators.
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = (decimal)producto.ProductoPorcIvaVenta;
                        decimal precio2 = (decimal)cargo_maquinaria.Precio;
                        // Unless the mode is TipoCargo_Maquinaria.Sin, ObtenerPrecioMaquinaria
                        // prices the line from the mode and the machine code. Convert.ToInt32
                        // throws if the code is not numeric.
                        if (int_tipo_cargo != (int)TipoCargo_Maquinaria.Sin)
                        {
                            precio2 = ObtenerPrecioMaquinaria(int_tipo_cargo, Convert.ToInt32(cargo_maquinaria.Codigo));
                        }
                        // The net-price and rounding arithmetic is identical to materials, using
                        // the machinery quantity. A 10 percent work discount on 100 gives 90.
                        precio_neto_de_linea = (precio2 - precio2 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio2;
                        albaran_linea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal((((decimal)albaran_linea.AlbCliLineaPrecio * ((decimal)producto.ProductoPorcIvaVenta / 100)) + (decimal)albaran_linea.AlbCliLineaPrecio)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(((precio_neto_de_linea) * ((decimal)producto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaran_linea.AlbCliLineaCuotaIva * (decimal)cargo_maquinaria.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea) * (decimal)cargo_maquinaria.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        // Withholding is resolved as for materials, but from the configured
                        // machinery article's retention row.
                        ErpRetencion retencion = new ErpRetencion();
                        if (producto.ProductoRetencionFk != null)
                            retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                        else
                        {
                            retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                            retencion.Query.Load();
                        }
                        ErpCliente cliente_retencion = new ErpCliente();
                        cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cliente_retencion.Query.Load();
                        object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                        
						bool sigeret_boolean = false;
						try
						{
							sigeret_boolean = (bool) obj_sigeret;
						}
						catch
						{
							sigeret_boolean = false;
						}

						if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                        {
                            albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                            albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_maquinaria.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // The untaxed machinery branch keeps the work discount and the pricing
                        // call but stores a zero VAT rate.
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_maquinaria.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                        decimal precio4 = (decimal)cargo_maquinaria.Precio;
                        if (int_tipo_cargo != (int)TipoCargo_Maquinaria.Sin)
                        {
                            precio4 = ObtenerPrecioMaquinaria(int_tipo_cargo, Convert.ToInt32(cargo_maquinaria.Codigo));
                        }
                        precio_neto_de_linea = (precio4 - precio4 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio4;
                        albaran_linea.AlbCliLineaPrecioIva = Convert.ToDecimal(albaran_linea.AlbCliLineaPrecio);
                        albaran_linea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal((precio_neto_de_linea) * (decimal)cargo_maquinaria.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // SerieVisible "N" leaves withholding at zero. Any other value consults
                        // the customer and company switches.
                        if (serie_albaran.SerieVisible == "N")
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion retencion = new ErpRetencion();
                            if (producto.ProductoRetencionFk != null)
                                retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                            else
                            {
                                retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                                retencion.Query.Load();
                            }
                            ErpCliente cliente_retencion = new ErpCliente();
                            cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                            cliente_retencion.Query.Load();
                            object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                            
							bool sigeret_boolean = false;
							try
							{
								sigeret_boolean = (bool) obj_sigeret;
							}
							catch
							{
								sigeret_boolean = false;
							}

							if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                            {
                                albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                                albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_maquinaria.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Machinery always produces a stock exit for the configured article from the
                    // user's warehouse, dated now rather than on the note's date. There is no
                    // check for an existing movement as there is for materials.
                    str_origen = UsuarioData.Almacen;
                    str_almacen = "";
                    str_Desc = Convert.ToString(precio_neto_de_linea);
                    str_precio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, str_origen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta));
                    str_precio_tipo = "";
                    str_serie = "";
                    str_cliente = cargo_maquinaria.Comentario;
                    tipo_precio = Enumerados.TiposPrecioMvto.PrecioMedio;
                    cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                    cli.Query.Load();
                    // The same name fallback as for materials applies. A blank business name on
                    // the note's customer falls back to the work's customer name.
                    if (cargo_maquinaria.Obra != null)
                        cliente = obra.ObraClinombre;
                    if (cli.ClienteRazonSocial != null && cli.ClienteRazonSocial.Trim() != "")
                        nombre_cliente = "Cliente: " + cli.ClienteRazonSocial;
                    else
                        nombre_cliente = "Cliente: " + cliente;

                    // The returned movement id replaces the pricing mode in int_tipo_cargo and
                    // becomes the line's movement reference.
                    AlmacenCN.GenerarSalidaAlmacen(producto.ProductoCodigo, str_origen, str_almacen, str_Desc, str_precio, str_precio_tipo, str_serie, str_cliente, (decimal)cargo_maquinaria.Cantidad, str_serie_producto, tipo_precio, DateTime.MinValue, DateTime.Now, out  int_tipo_cargo, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ALBARAN_CLIENTE_PRODUCTOS, nombre_cliente, serie, numero_albaran, albaran.AlbaranClienteSerie, precio_neto_de_linea);
                    albaran_linea.AlbCliLineaMovimientoFk = int_tipo_cargo;
                    break;
                // Labour charges use the ArtEmpleado article from the works configuration. They
                // are priced through ObtenerPrecioManoObra with the employee code.
                case TipoCargo.ManoObra:
                    cargo_mano_obra = new ErpObrCargosManoObra();
                    cargo_mano_obra.LoadByPrimaryKey(idlineacargo);        // Información concreta del cargo en la obra para obras
                    if (cargo_mano_obra.Obra != null)
                    {
                        obra.LoadByPrimaryKey((int)cargo_mano_obra.Obra);
                        iva_en_serie = !obra.ObraSinIva.GetValueOrDefault();
                    }
                    // As for machinery, the user's warehouse supplies both the warehouse name and
                    // code for labour lines.
                    albaran_linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                    producto = new ErpProducto();
                    configuracionObras = new ErpConfiguracionObras();
                    configuracionObras.Query.es.Top = 1;
                    configuracionObras.Query.Load();
                    producto.LoadByPrimaryKey((int)configuracionObras.ArtEmpleado);
                    albaran_linea.AlbCliLineaPrecioCosto = cargo_mano_obra.Costo;
                    albaran_linea.AlbCliLineaCostoMedio = cargo_mano_obra.Costo;
                    albaran_linea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                    albaran_linea.AlbCliLineaDescLarga = producto.ProductoDescLarga;
                    albaran_linea.AlbCliLineaRefProveedor = producto.ProductoRefproveedor;
                    albaran_linea.ALbCliLineaReferenciaWeb = producto.ProductoReferenciaweb;
                    albaran_linea.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    albaran_linea.AlbCliLineaCodArticulo = producto.ProductoCodigo;
                    // Mode "1" shows the name stored on the labour charge. Any other value shows
                    // the configured article's description.
                    if (tipo_des_linea == "1") // Ficha Artículo
                        albaran_linea.AlbCliLineaProdDescripcion = cargo_mano_obra.Nombre;
                    else
                        albaran_linea.AlbCliLineaProdDescripcion = producto.ProductoDescripcion;
                    albaran_linea.AlbCliLineaProdcodFamilia = producto.ProductoFamiliaFk;
                    familia = new ErpFamilia();
                    if (producto.ProductoFamiliaFk != null)
                    {
                        familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                        familia.Query.Load();
                        albaran_linea.AlbCliLineaProdFamiliaDescripcion = familia.FamiliaNombre;
                    }
                    // Labour charges keep the note's series in a field named Cento. Number, year,
                    // state "F" and the invoiced flag follow the machinery pattern and are saved
                    // at the end.
                    cargo_mano_obra.Cento = albaran.AlbaranClienteSerie;
                    cargo_mano_obra.Numero = albaran.AlbaranClienteNum;
                    cargo_mano_obra.Ejercicio = Int32.Parse(albaran.AlbaranClienteEjercicio);
                    cargo_mano_obra.Estado = "F";
                    cargo_mano_obra.Facturado = true;
                    // The taxed branch needs series "S", a customer not flagged without VAT and a
                    // work that is not VAT-exempt.
                    if ((serie_albaran.SerieVisible == "S") && ((cliente_albaran.ClienteSinIva == null) || (!cliente_albaran.ClienteSinIva.Value)) && iva_en_serie)
                    {
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_mano_obra.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = (decimal)producto.ProductoPorcIvaVenta;
                        decimal precio2 = (decimal)cargo_mano_obra.Precio;
                        // Unless the mode is TipoCargo_ManoObra.Sin, the price comes from
                        // ObtenerPrecioManoObra. CodEmp must convert to an int or Convert.ToInt32
                        // throws.
                        if (int_tipo_cargo != (int)TipoCargo_ManoObra.Sin)
                        {
                            precio2 = ObtenerPrecioManoObra(int_tipo_cargo, Convert.ToInt32(cargo_mano_obra.CodEmp));
                        }
                        // Net price, VAT quotas and totals follow the same formulas and rounding
                        // as the other kinds, applied to the labour quantity.
                        precio_neto_de_linea = (precio2 - precio2 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio2;
                        albaran_linea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal((((decimal)albaran_linea.AlbCliLineaPrecio * ((decimal)producto.ProductoPorcIvaVenta / 100)) + (decimal)albaran_linea.AlbCliLineaPrecio)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(((precio_neto_de_linea) * ((decimal)producto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaran_linea.AlbCliLineaCuotaIva * (decimal)cargo_mano_obra.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea) * (decimal)cargo_mano_obra.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        ErpRetencion retencion = new ErpRetencion();
                        if (producto.ProductoRetencionFk != null)
                            retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                        else
                        {
                            retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                            retencion.Query.Load();
                        }
                        ErpCliente cliente_retencion = new ErpCliente();
                        cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cliente_retencion.Query.Load();
                        // The company withholding switch is read again for this branch, and a
                        // non-bool value again disables withholding.
                        object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                        
						bool sigeret_boolean = false;
						try
						{
							sigeret_boolean = (bool) obj_sigeret;
						}
						catch
						{
							sigeret_boolean = false;
						}

						if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                        {
                            albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                            albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_mano_obra.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // The untaxed labour branch stores a zero VAT rate and sets the price with
                        // VAT to the gross price.
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_mano_obra.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                        decimal precio4 = (decimal)cargo_mano_obra.Precio;
                        if (int_tipo_cargo != (int)TipoCargo_ManoObra.Sin)
                        {
                            precio4 = ObtenerPrecioManoObra(int_tipo_cargo, Convert.ToInt32(cargo_mano_obra.CodEmp));
                        }
                        precio_neto_de_linea = (precio4 - precio4 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio4;
                        albaran_linea.AlbCliLineaPrecioIva = Convert.ToDecimal(albaran_linea.AlbCliLineaPrecio);
                        albaran_linea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea) * (decimal)cargo_mano_obra.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Series "N" gets no withholding. Other values apply it only when both the
                        // customer and company flags are true.
                        if (serie_albaran.SerieVisible == "N")
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion retencion = new ErpRetencion();
                            if (producto.ProductoRetencionFk != null)
                                retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                            else
                            {
                                retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                                retencion.Query.Load();
                            }
                            ErpCliente cliente_retencion = new ErpCliente();
                            cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                            cliente_retencion.Query.Load();

                            object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                        
							bool sigeret_boolean = false;
							try
							{
								sigeret_boolean = (bool) obj_sigeret;
							}
							catch
							{
								sigeret_boolean = false;
							}

							if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                            {
                                albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                                albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_mano_obra.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }


                    // Labour also always generates a stock exit for its configured article from
                    // the user's warehouse, dated now.
                    str_origen = UsuarioData.Almacen;
                    str_almacen = "";
                    str_Desc = Convert.ToString(precio_neto_de_linea);
                    str_precio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, str_origen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta));
                    str_precio_tipo = "";
                    str_serie = "";
                    str_cliente = cargo_mano_obra.Comentario;
                    tipo_precio = Enumerados.TiposPrecioMvto.PrecioMedio;
                    cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                    cli.Query.Load();
                    if (cargo_mano_obra.Obra != null)
                        cliente = obra.ObraClinombre;
                    if (cli.ClienteRazonSocial != null && cli.ClienteRazonSocial.Trim() != "")
                        nombre_cliente = "Cliente: " + cli.ClienteRazonSocial;
                    else
                        nombre_cliente = "Cliente: " + cliente;
                    // The movement id returned here is stored on the line, just as for machinery.
                    AlmacenCN.GenerarSalidaAlmacen(producto.ProductoCodigo, str_origen, str_almacen, str_Desc, str_precio, str_precio_tipo, str_serie, str_cliente, (decimal)cargo_mano_obra.Cantidad, str_serie_producto, tipo_precio, DateTime.MinValue, DateTime.Now, out  int_tipo_cargo, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ALBARAN_CLIENTE_PRODUCTOS, nombre_cliente, serie, numero_albaran, albaran.AlbaranClienteSerie, precio_neto_de_linea);
                    albaran_linea.AlbCliLineaMovimientoFk = int_tipo_cargo;
                    break;
                // Expense charges use the ArtGastos article from the works configuration, and the
                // expense code for pricing.
                case TipoCargo.Gasto:
                    cargo_gasto = new ErpObrCargosGastos();
                    cargo_gasto.LoadByPrimaryKey(idlineacargo);        // Información concreta del cargo en la obra para obras
                    if (cargo_gasto.Obra != null)
                    {
                        obra.LoadByPrimaryKey((int)cargo_gasto.Obra);
                        iva_en_serie = !obra.ObraSinIva.GetValueOrDefault();
                    }
                    albaran_linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                    producto = new ErpProducto();
                    configuracionObras = new ErpConfiguracionObras();
                    configuracionObras.Query.es.Top = 1;
                    configuracionObras.Query.Load();
                    producto.LoadByPrimaryKey((int)configuracionObras.ArtGastos);
                    albaran_linea.AlbCliLineaPrecioCosto = cargo_gasto.Costo;
                    albaran_linea.AlbCliLineaCostoMedio = cargo_gasto.Costo;
                    albaran_linea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                    albaran_linea.AlbCliLineaDescLarga = producto.ProductoDescLarga;
                    albaran_linea.AlbCliLineaRefProveedor = producto.ProductoRefproveedor;
                    albaran_linea.ALbCliLineaReferenciaWeb = producto.ProductoReferenciaweb;
                    albaran_linea.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    albaran_linea.AlbCliLineaCodArticulo = producto.ProductoCodigo;
                    // Mode "1" shows the expense name from the charge. Any other value shows the
                    // configured article's description.
                    if (tipo_des_linea == "1") // Ficha Artículo
                        albaran_linea.AlbCliLineaProdDescripcion = cargo_gasto.Nombre;
                    else
                        albaran_linea.AlbCliLineaProdDescripcion = producto.ProductoDescripcion;
                    albaran_linea.AlbCliLineaProdcodFamilia = producto.ProductoFamiliaFk;
                    familia = new ErpFamilia();
                    if (producto.ProductoFamiliaFk != null)
                    {
                        familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                        familia.Query.Load();
                        albaran_linea.AlbCliLineaProdFamiliaDescripcion = familia.FamiliaNombre;
                    }
                    // The expense charge is stamped with the note's series, number and year and
                    // marked "F" and invoiced, to be saved by the closing switch.
                    cargo_gasto.Centro = albaran.AlbaranClienteSerie;
                    cargo_gasto.Numero = albaran.AlbaranClienteNum;
                    cargo_gasto.Ejercicio = Int32.Parse(albaran.AlbaranClienteEjercicio);
                    cargo_gasto.Estado = "F";
                    cargo_gasto.Facturado = true;
                    if ((serie_albaran.SerieVisible == "S") && ((cliente_albaran.ClienteSinIva == null) || (!cliente_albaran.ClienteSinIva.Value)) && iva_en_serie)
                    {
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_gasto.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = (decimal)producto.ProductoPorcIvaVenta;
                        decimal precio2 = (decimal)cargo_gasto.Precio;
                        // ObtenerPrecioGasto receives only the expense code. The pricing mode
                        // decides whether it is called at all, not how it prices.
                        if (int_tipo_cargo != (int)TipoCargo_Gastos.Sin)
                        {
                            precio2 = ObtenerPrecioGasto(Convert.ToInt32(cargo_gasto.Codigo));
                        }
                        // The net price uses the work discount alone. With 100 and 10 percent it
                        // is 90, and the totals follow as for the other kinds.
                        precio_neto_de_linea = (precio2 - precio2 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio2;
                        albaran_linea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal((((decimal)albaran_linea.AlbCliLineaPrecio * ((decimal)producto.ProductoPorcIvaVenta / 100)) + (decimal)albaran_linea.AlbCliLineaPrecio)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(((precio_neto_de_linea) * ((decimal)producto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaran_linea.AlbCliLineaCuotaIva * (decimal)cargo_gasto.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea) * (decimal)cargo_gasto.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        ErpRetencion retencion = new ErpRetencion();
                        if (producto.ProductoRetencionFk != null)
                            retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                        else
                        {
                            retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                            retencion.Query.Load();
                        }
                        ErpCliente cliente_retencion = new ErpCliente();
                        cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cliente_retencion.Query.Load();
                        object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                        
						bool sigeret_boolean = false;
						try
						{
							sigeret_boolean = (bool) obj_sigeret;
						}
						catch
						{
							sigeret_boolean = false;
						}

						if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                        {
                            albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                            albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_gasto.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // The untaxed expense branch stores a zero VAT rate and no VAT quotas.
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_gasto.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                        // The charge price is kept only when the mode equals TipoCargo_Gastos.Sin.
                        // Otherwise the expense code is priced by ObtenerPrecioGasto.
                        decimal precio4 = (decimal)cargo_gasto.Precio;
                        if (int_tipo_cargo != (int)TipoCargo_Gastos.Sin)
                        {
                            precio4 = ObtenerPrecioGasto(Convert.ToInt32(cargo_gasto.Codigo));
                        }
                        precio_neto_de_linea = (precio4 - precio4 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio4;
                        albaran_linea.AlbCliLineaPrecio = (decimal)cargo_gasto.Precio;
                        albaran_linea.AlbCliLineaPrecioIva = Convert.ToDecimal(albaran_linea.AlbCliLineaPrecio);
                        albaran_linea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal((precio_neto_de_linea) * (decimal)cargo_gasto.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Series "N" rules out withholding. Other series values check the customer
                        // and company flags as elsewhere.
                        if (serie_albaran.SerieVisible == "N")
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion retencion = new ErpRetencion();
                            if (producto.ProductoRetencionFk != null)
                                retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                            else
                            {
                                retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                                retencion.Query.Load();
                            }
                            ErpCliente cliente_retencion = new ErpCliente();
                            cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                            cliente_retencion.Query.Load();
                            object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                            
							bool sigeret_boolean = false;
							try
							{
								sigeret_boolean = (bool) obj_sigeret;
							}
							catch
							{
								sigeret_boolean = false;
							}

							if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                            {
                                albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                                albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_gasto.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Expenses generate a stock exit for the configured article from the user's
                    // warehouse, dated now.
                    str_origen = UsuarioData.Almacen;
                    str_almacen = "";
                    str_Desc = Convert.ToString(precio_neto_de_linea);
                    str_precio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, str_origen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta));
                    str_precio_tipo = "";
                    str_serie = "";
                    str_cliente = cargo_gasto.Comentario;
                    tipo_precio = Enumerados.TiposPrecioMvto.PrecioMedio;
                    cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                    cli.Query.Load();
                    if (cargo_gasto.Obra != null)
                        cliente = obra.ObraClinombre;
                    if (cli.ClienteRazonSocial != null && cli.ClienteRazonSocial.Trim() != "")
                        nombre_cliente = "Cliente: " + cli.ClienteRazonSocial;
                    else
                        nombre_cliente = "Cliente: " + cliente;
                    // The movement id comes back through int_tipo_cargo and is kept as the line's
                    // movement reference.
                    AlmacenCN.GenerarSalidaAlmacen(producto.ProductoCodigo, str_origen, str_almacen, str_Desc, str_precio, str_precio_tipo, str_serie, str_cliente, (decimal)cargo_gasto.Cantidad, str_serie_producto, tipo_precio, DateTime.MinValue, DateTime.Now, out int_tipo_cargo, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ALBARAN_CLIENTE_PRODUCTOS, nombre_cliente, serie, numero_albaran, albaran.AlbaranClienteSerie, precio_neto_de_linea);
                    albaran_linea.AlbCliLineaMovimientoFk = int_tipo_cargo;
                    break;
                // Third-party charges use the ArtTercero article from the works configuration and
                // are priced by their CodDis code.
                case TipoCargo.Tercero:
                    cargo_tercero = new ErpObrCargosTercero();
                    cargo_tercero.LoadByPrimaryKey(idlineacargo);        // Información concreta del cargo en la obra para obras
                    if (cargo_tercero.Obra != null)
                    {
                        obra.LoadByPrimaryKey((int)cargo_tercero.Obra);
                        iva_en_serie = !obra.ObraSinIva.GetValueOrDefault();
                    }
                    albaran_linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                    producto = new ErpProducto();
                    configuracionObras = new ErpConfiguracionObras();
                    configuracionObras.Query.es.Top = 1;
                    configuracionObras.Query.Load();
                    producto.LoadByPrimaryKey((int)configuracionObras.ArtTercero);
                    albaran_linea.AlbCliLineaPrecioCosto = cargo_tercero.Costo;
                    albaran_linea.AlbCliLineaCostoMedio = cargo_tercero.Costo;
                    albaran_linea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                    albaran_linea.AlbCliLineaDescLarga = producto.ProductoDescLarga;
                    albaran_linea.AlbCliLineaRefProveedor = producto.ProductoRefproveedor;
                    albaran_linea.ALbCliLineaReferenciaWeb = producto.ProductoReferenciaweb;
                    albaran_linea.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                    albaran_linea.AlbCliLineaCodArticulo = producto.ProductoCodigo;
                    // Mode "1" shows the third-party charge's name. Any other value shows the
                    // configured article's description.
                    if (tipo_des_linea == "1") // Ficha Artículo
                        albaran_linea.AlbCliLineaProdDescripcion = cargo_tercero.Nombre;
                    else
                        albaran_linea.AlbCliLineaProdDescripcion = producto.ProductoDescripcion;
                    albaran_linea.AlbCliLineaProdcodFamilia = producto.ProductoFamiliaFk;
                    familia = new ErpFamilia();
                    if (producto.ProductoFamiliaFk != null)
                    {
                        familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                        familia.Query.Load();
                        albaran_linea.AlbCliLineaProdFamiliaDescripcion = familia.FamiliaNombre;
                    }
                    cargo_tercero.Centro = albaran.AlbaranClienteSerie;
                    cargo_tercero.Numero = albaran.AlbaranClienteNum;
                    cargo_tercero.Ejercicio = Int32.Parse(albaran.AlbaranClienteEjercicio);
                    cargo_tercero.Estado = "F";
                    cargo_tercero.Facturado = true;
                    // The same three conditions as the other kinds select the VAT branch for
                    // third-party charges.
                    if ((serie_albaran.SerieVisible == "S") && ((cliente_albaran.ClienteSinIva == null) || (!cliente_albaran.ClienteSinIva.Value)) && iva_en_serie)
                    {
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_tercero.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = (decimal)producto.ProductoPorcIvaVenta;
                        decimal precio2 = (decimal)cargo_tercero.Precio;
                        // Unless the mode is TipoCargo_Terceros.Sin, ObtenerPrecioTercero prices
                        // the line from the mode and CodDis. A non-numeric CodDis makes
                        // Convert.ToInt32 throw.
                        if (int_tipo_cargo != (int)TipoCargo_Terceros.Sin)
                        {
                            precio2 = ObtenerPrecioTercero(int_tipo_cargo, Convert.ToInt32(cargo_tercero.CodDis));
                        }
                        // The work discount produces the net price. The VAT, total and withholding
                        // formulas then repeat those of the other kinds.
                        precio_neto_de_linea = (precio2 - precio2 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio2;
                        albaran_linea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal((((decimal)albaran_linea.AlbCliLineaPrecio * ((decimal)producto.ProductoPorcIvaVenta / 100)) + (decimal)albaran_linea.AlbCliLineaPrecio)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(((precio_neto_de_linea) * ((decimal)producto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaran_linea.AlbCliLineaCuotaIva * (decimal)cargo_tercero.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(((decimal)precio_neto_de_linea) * (decimal)cargo_tercero.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        ErpRetencion retencion = new ErpRetencion();
                        if (producto.ProductoRetencionFk != null)
                            retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                        else
                        {
                            retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                            retencion.Query.Load();
                        }
                        ErpCliente cliente_retencion = new ErpCliente();
                        cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                        cliente_retencion.Query.Load();
                        object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                        
						bool sigeret_boolean = false;
						try
						{
							sigeret_boolean = (bool) obj_sigeret;
						}
						catch
						{
							sigeret_boolean = false;
						}

						if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                        {
                            albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                            albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_tercero.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // The untaxed third-party branch stores a zero VAT rate, the gross price
                        // as the price with VAT, and zero VAT quotas.
                        albaran_linea.AlbCliLineaCantidad = (decimal)cargo_tercero.Cantidad;
                        albaran_linea.AlbCliLineaPorcDto = porcentaje_dto_obra;
                        albaran_linea.AlbCliLineaDescAnidados = porcentaje_dto_obra.ToString("n2");
                        albaran_linea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                        decimal precio4 = (decimal)cargo_tercero.Precio;
                        if (int_tipo_cargo != (int)TipoCargo_Terceros.Sin)
                        {
                            precio4 = ObtenerPrecioTercero(int_tipo_cargo, Convert.ToInt32(cargo_tercero.CodDis));
                        }
                        precio_neto_de_linea = (precio4 - precio4 * ((decimal)albaran_linea.AlbCliLineaPorcDto / 100));
						
						albaran_linea.AlbCliLineaPrecio = precio4;
                        albaran_linea.AlbCliLineaPrecioIva = Convert.ToDecimal(albaran_linea.AlbCliLineaPrecio);
                        albaran_linea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                        albaran_linea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal((decimal)precio_neto_de_linea * (decimal)cargo_tercero.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // Series "N" leaves withholding at zero. Other values apply it only when
                        // both the customer and company flags are on.
                        if (serie_albaran.SerieVisible == "N")
                        {
                            albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ErpRetencion retencion = new ErpRetencion();
                            if (producto.ProductoRetencionFk != null)
                                retencion.LoadByPrimaryKey(producto.ProductoRetencionFk.Value);
                            else
                            {
                                retencion.Query.Where(retencion.Query.Tipo == Convert.ToDecimal(0));
                                retencion.Query.Load();
                            }
                            ErpCliente cliente_retencion = new ErpCliente();
                            cliente_retencion.Query.Where(cliente_retencion.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                            cliente_retencion.Query.Load();
                            object obj_sigeret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                            
							bool sigeret_boolean = false;
							try
							{
								sigeret_boolean = (bool) obj_sigeret;
							}
							catch
							{
								sigeret_boolean = false;
							}

							if (cliente_retencion.ClienteSujetoRetencion != null && cliente_retencion.ClienteSujetoRetencion.Value && sigeret_boolean)
                            {
                                albaran_linea.AlbCliLineaPorcentRet = retencion.Tipo;
                                albaran_linea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_neto_de_linea * (decimal)(retencion.Tipo / 100)) * (decimal)cargo_tercero.Cantidad), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + (decimal)albaran_linea.AlbCliLineaCuotaIvaTotal - (decimal)albaran_linea.AlbCliLineaImpRetencion), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                albaran_linea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                albaran_linea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaran_linea.AlbCliLineaTotal + albaran_linea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Third-party charges always generate a stock exit for the configured article
                    // from the user's warehouse, dated now.
                    str_origen = UsuarioData.Almacen;
                    str_almacen = "";
                    str_Desc = Convert.ToString(precio_neto_de_linea);
                    str_precio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, str_origen, (TiendaComun.Enumerados.TiposPrecioMvto)TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta));
                    str_precio_tipo = "";
                    str_serie = "";
                    str_cliente = cargo_tercero.Comentario;
                    tipo_precio = Enumerados.TiposPrecioMvto.PrecioMedio;
                    cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                    cli.Query.Load();
                    if (cargo_tercero.Obra != null)
                        cliente = obra.ObraClinombre;
                    if (cli.ClienteRazonSocial != null && cli.ClienteRazonSocial.Trim() != "")
                        nombre_cliente = "Cliente: " + cli.ClienteRazonSocial;
                    else
                        nombre_cliente = "Cliente: " + cliente;
                    // The stock exit call's out argument supplies the movement id that becomes the
                    // line's movement reference.
                    AlmacenCN.GenerarSalidaAlmacen(producto.ProductoCodigo, str_origen, str_almacen, str_Desc, str_precio, str_precio_tipo, str_serie, str_cliente, (decimal)cargo_tercero.Cantidad, str_serie_producto, tipo_precio, DateTime.MinValue, DateTime.Now, out int_tipo_cargo, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ALBARAN_CLIENTE_PRODUCTOS, nombre_cliente, serie, numero_albaran, albaran.AlbaranClienteSerie, precio_neto_de_linea);
                    albaran_linea.AlbCliLineaMovimientoFk = int_tipo_cargo;
                    break;
            }
            // The note's department, or -1 when the note has none, is passed with the article code
            // and the VAT rate (0 when null) to
            // Departamentos.devuelve_departamento_compuesto_de_ingreso. A result of -1 leaves the
            // line without a department.
            if (albaran.AlbaranclienteIdDepartamento != null)
            {
                int dpto = albaran.AlbaranclienteIdDepartamento.GetValueOrDefault();
                int dpto_calculado = Departamentos.devuelve_departamento_compuesto_de_ingreso(dpto, albaran_linea.AlbCliLineaCodArticulo, albaran_linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                if (dpto_calculado != -1)
                    albaran_linea.AlbclilineaDepartamentoFk = dpto_calculado;
                else
                    albaran_linea.AlbclilineaDepartamentoFk = null;
            }
            else
            {
                int dpto = -1;
                int dpto_calculado = Departamentos.devuelve_departamento_compuesto_de_ingreso(dpto, albaran_linea.AlbCliLineaCodArticulo, albaran_linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                if (dpto_calculado != -1)
                    albaran_linea.AlbclilineaDepartamentoFk = dpto_calculado;
                else
                    albaran_linea.AlbclilineaDepartamentoFk = null;
            }
            // Saving assigns the line id. The serial rows, component copies and the charge's
            // back-reference below all use that id, so they must come after this call.
            albaran_linea.Save();
            //Numeros de serie
            if (tipo == TipoCargo.Material)
            {
                // Material only: serial numbers linked to the charge are copied as serial rows of
                // the new line. The rows are saved together after the loop, and nothing is added
                // when the charge has no serials.
                ErpCargoSerieCollection coll_Serie = new ErpCargoSerieCollection();
                coll_Serie.Query.Where(coll_Serie.Query.CargoFk == idlineacargo);
                if (coll_Serie.Query.Load())
                {
                    ErpAlbCliLineaSeriesCollection coll_series_linea = new ErpAlbCliLineaSeriesCollection();
                    foreach (ErpCargoSerie cargo_serie in coll_Serie)
                    {
                        ErpProductoSerie prodserie = new ErpProductoSerie();
                        // Each serial link is resolved to its product serial so that the serial
                        // number text, not the link id, is stored on the line.
                        prodserie.LoadByPrimaryKey(cargo_serie.ProductoSerieFk.GetValueOrDefault());
                        ErpAlbCliLineaSeries linea_serie = coll_series_linea.AddNew();
                        linea_serie.LineaSerieNumSerie = prodserie.ProdSerieNumSerie;
                        linea_serie.LineaSerieLineaFk = albaran_linea.AlbCliLineaId;
                    }
                    coll_series_linea.Save();
                }

                // Componentes

                ErpMovimientosComponentesCollection coll_componentes = new ErpMovimientosComponentesCollection();
                // Component movements are those recorded against the charge id with the
                // CargosMateriales type, read in ascending stored order.
                coll_componentes.Query.Where(coll_componentes.Query.MovimientosComponentesLineaAlb == idlineacargo
                                                & coll_componentes.Query.MovimientosComponentesTipo == (int)Enumerados.TiposMovimientoComponentes.CargosMateriales);
                coll_componentes.Query.OrderBy(coll_componentes.Query.MovimientosComponentesOrden.Ascending);
                if (coll_componentes.Query.Load())
                {
                    // Copies are renumbered from 1 in that order. For example, stored orders 2, 5
                    // and 9 become 1, 2 and 3.
                    int orden_componente = 1;
                    foreach (ErpMovimientosComponentes componente in coll_componentes)
                    {
                        // Each copy points to the new line and to the note, takes the
                        // AlbaranCliente type and IdMov -1, and keeps the original quantity,
                        // article, description, price, rate, warehouse and costs.
                        ErpMovimientosComponentes movimiento_componente_new = new ErpMovimientosComponentes();
                        movimiento_componente_new.AddNew();
                        movimiento_componente_new.MovimientosComponentesCantidad = componente.MovimientosComponentesCantidad;
                        movimiento_componente_new.MovimientosComponentesCodarticulo = componente.MovimientosComponentesCodarticulo;
                        movimiento_componente_new.MovimientosComponentesDescripcion = componente.MovimientosComponentesDescripcion;
                        movimiento_componente_new.MovimientosComponentesIdHijo = componente.MovimientosComponentesIdHijo;
                        movimiento_componente_new.MovimientosComponentesLineaAlb = albaran_linea.AlbCliLineaId.GetValueOrDefault();
                        movimiento_componente_new.MovimientosComponentesPrecio = componente.MovimientosComponentesPrecio;
                        movimiento_componente_new.MovimientosComponentesTarifa = componente.MovimientosComponentesTarifa;
                        movimiento_componente_new.MovimientosComponentesTipo = (int)Enumerados.TiposMovimientoComponentes.AlbaranCliente;
                        movimiento_componente_new.MovimientosComponentesAlmacen = componente.MovimientosComponentesAlmacen;
                        movimiento_componente_new.MovimientosComponentesIdDoc = albaran_linea.AlbCliLineaAlbaranFk.GetValueOrDefault();
                        movimiento_componente_new.MovimientosComponentesIdMov = -1;
                        movimiento_componente_new.MovimientosComponentesCosto = componente.MovimientosComponentesCosto;
                        movimiento_componente_new.MovimientosComponentesCostoMedio = componente.MovimientosComponentesCostoMedio;
                        movimiento_componente_new.MovimientosComponentesOrden = orden_componente;
                        orden_componente++;
                        // Each component is saved on its own so that its generated IdLinea exists
                        // before its serial breakdown is copied under it.
                        movimiento_componente_new.Save();

                        ErpDesgloseSerieCollection coll_desgloseSerie = new ErpDesgloseSerieCollection();
                        // Serial breakdown rows of the original component are duplicated under the
                        // new component's id, with ProductoSerieVisible set to false.
                        coll_desgloseSerie.Query.Where(coll_desgloseSerie.Query.IdLineaPadre == componente.MovimientosComponentesIdLinea.GetValueOrDefault());
                        if (coll_desgloseSerie.Query.Load())
                        {
                            foreach (ErpDesgloseSerie desgloseSerie in coll_desgloseSerie)
                            {
                                ErpDesgloseSerie desgloseSerie_new = new ErpDesgloseSerie();
                                desgloseSerie_new.AddNew();
                                desgloseSerie_new.IdArtDesglosado = desgloseSerie.IdArtDesglosado.GetValueOrDefault();
                                desgloseSerie_new.IdLineaPadre = movimiento_componente_new.MovimientosComponentesIdLinea.GetValueOrDefault();
                                desgloseSerie_new.ProductoSerieFk = desgloseSerie.ProductoSerieFk.GetValueOrDefault();
                                desgloseSerie_new.ProductoSerieVisible = false;
                                desgloseSerie_new.Save();
                            }
                        }
                    }
                }
            }
            //Guardamos cargo
            switch (tipo)
            {
                case TipoCargo.Material:
                    // The saved material charge now points to the line that bills it.
                    cargo_material.LineaDoc = albaran_linea.AlbCliLineaId;
                    cargo_material.Save();
                    break;
                case TipoCargo.Maquinaria:
                    // The machinery charge keeps the line id in Linea, and the stamps set earlier
                    // are saved with it.
                    cargo_maquinaria.Linea = albaran_linea.AlbCliLineaId;
                    cargo_maquinaria.Save();
                    break;
                case TipoCargo.ManoObra:
                    // The labour charge is saved with the line id and the earlier stamps,
                    // including the series held in Cento.
                    cargo_mano_obra.Linea = albaran_linea.AlbCliLineaId;
                    cargo_mano_obra.Save();
                    break;
                case TipoCargo.Gasto:
                    // The expense charge is saved with the line id and its invoiced state.
                    cargo_gasto.Linea = albaran_linea.AlbCliLineaId;
                    cargo_gasto.Save();
                    break;
                case TipoCargo.Tercero:
                    // The third-party charge is saved last. This completes the link between the
                    // charge and its delivery note line.
                    cargo_tercero.Linea = albaran_linea.AlbCliLineaId;
                    cargo_tercero.Save();
                    break;
            }
        }
    }
}
