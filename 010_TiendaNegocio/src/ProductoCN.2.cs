/*
 * Pricing helpers for products. The largest method applies a product's ordered, per-tariff pricing
 * rules to a line's price and margin, and hands both back through ref parameters. Another
 * recalculates a composite product's purchase and sale prices from its breakdown, saves it, and
 * then starts the rule-based price update. The rest find the parent products that contain a
 * component and answer two per-product questions looked up by product code. Two company settings
 * run through all the arithmetic: EmpresaData.TIPOGANACIA chooses markup on cost or margin on
 * selling price, and EmpresaData.DECIMALES sets the rounding precision.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyGeneration.dOOdads;
using TiendaDatos;
using TiendaComun;
using System.Transactions;
using TiendaAlmacen;
using TiendaNegocioAlmacen;
using BusinessObjects;
using System.Windows.Forms;
using System.Collections.Generic;
using EntitySpaces.Core;


namespace TiendaNegocio
{
    public partial class ProductoCN
    {

       
        /// <summary>
        /// Applies every rule detail of the product's rule header for one tariff, in order, to
        /// precio_linea and margen_linea. Both are read and written, so each rule starts from the
        /// values left by the previous one. If the product is missing, has no rule header, or has
        /// no details for that tariff, both ref values come back unchanged. The tarifa argument is
        /// 1-based.
        /// </summary>
        public static void Calcula_Precio_Segun_Reglas(int id_producto, string almacen,ref decimal margen_linea, ref decimal precio_linea , int tarifa)
        {
            // The almacen argument is replaced before any use, so every average-entry-price lookup
            // below receives "-1" whatever the caller passed.
            almacen = "-1";

            ErpProducto producto = new ErpProducto();

            if (producto.LoadByPrimaryKey(id_producto))
            {
                // A null or zero rule header means the product has no pricing rules, and nothing
                // is recalculated.
                if (producto.ProductoReglaActprecio != null && producto.ProductoReglaActprecio.Value != 0)
                {
                    ErpDetalleReglasCollection reglas = new ErpDetalleReglasCollection();
                    // Rule details store tariffs 0-based, so tarifa 1 matches detail rows with
                    // Tarifa = 0.
                    reglas.Query.Where(reglas.Query.IdCabecera.Equal(producto.ProductoReglaActprecio.Value) && reglas.Query.Tarifa.Equal(tarifa - 1));
                    // Ascending Orden fixes the sequence in which rules run; because the ref
                    // values carry over, reordering rules can change the result.
                    reglas.Query.OrderBy(reglas.Query.Orden.Ascending);
                    reglas.Query.Load();

                    decimal precio = 0m;
                    decimal compra_sniva = 0m;
                    decimal margen = 0m;
                    string expresion = "";


                    foreach (ErpDetalleReglas regla in reglas)
                    {
                        int nombre_tarifa = regla.Tarifa.Value + 1;
                        //calcula el margen segun precio fijo
                        switch (regla.Opcion.Value)
                        {
                            // Option 0 keeps the incoming price and only derives the margin from
                            // it, using the product's stored purchase price without VAT as cost.
                            case 0:
                                precio = precio_linea;

                                // ProductoPrecioCompraSinIva is nullable; .Value throws if the
                                // product has no purchase price, so options 0, 2 and 4 require it
                                // to be set.
                                compra_sniva = producto.ProductoPrecioCompraSinIva.Value;
                                margen = 0;
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    // Markup on cost, e.g. price 125 and cost 100 give
                                    // (125-100)/100*100 = 25. With a zero cost the margin stays 0
                                    // and no division happens.
                                    if (compra_sniva != 0) margen = (precio - compra_sniva) / compra_sniva * 100m;
                                }
                                else
                                {
                                    // Margin on selling price, e.g. price 125 and cost 100 give
                                    // (125-100)/125*100 = 20. A zero price leaves the margin at 0.
                                    if (precio != 0) margen = ((precio - compra_sniva) / precio) * 100m;

                                }
                                // AwayFromZero rounding means 12.345 at 2 decimals becomes 12.35,
                                // not the banker's 12.34.
                                margen_linea = Math.Round(margen, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                break;
                            // Option 2 works the other way round: the incoming margen_linea is
                            // taken as a fixed margin, and a new price is computed from the stored
                            // purchase price.
                            case 2:
                                compra_sniva = producto.ProductoPrecioCompraSinIva.Value;
                                //Opción 2 : Precio Fijo + Margen Fijo
                                // precio_linea = computar sobre margen
                                decimal margen_fijo = margen_linea;

                                precio = precio_linea; //precio base

                                if (EmpresaData.TIPOGANACIA)
                                {
                                    decimal porpren = 1m + (margen_fijo / 100m);

                                    // e.g. cost 80 with a 25 markup gives 80 * 1.25 = 100.
                                    precio = compra_sniva * (porpren);
                                }
                                else
                                {
                                    decimal porpren = decimal.One - (margen_fijo / 100);
                                    // e.g. cost 80 with a 25 margin on price gives 80 / 0.75 =
                                    // 106.666…; a margin of exactly 100 makes the divisor zero and
                                    // leaves the incoming price untouched.
                                    if (porpren != 0) precio = compra_sniva / porpren;

                                }

                                // This price is stored unrounded, unlike option 3, which rounds to
                                // DECIMALES.
                                precio_linea = precio;

                                break;
                            case 4:

                                // Option 4 builds a variable list for the rule formula: T1..T6,
                                // PVP1..PVP6, PC, MG1..MG6 and PCM. Each is written as NAME=value,
                                // separated by "|", with the last item unterminated. Null fields
                                // become 0, values are rounded to DECIMALES, and a comma decimal
                                // separator from the current culture is turned into a dot.
                                string expresion1 = "T1=" + Math.Round((producto.ProductoPrecioVenta1SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "T2=" + Math.Round((producto.ProductoPrecioVenta2SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "T3=" + Math.Round((producto.ProductoPrecioVenta3SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "T4=" + Math.Round((producto.ProductoPrecioVenta4SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "T5=" + Math.Round((producto.ProductoPrecioVenta5SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "T6=" + Math.Round((producto.ProductoPrecioVenta6SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion1 = expresion1 + "PVP1=" + Math.Round((producto.ProductoPrecioVenta1.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES , MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "PVP2=" + Math.Round((producto.ProductoPrecioVenta2.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "PVP3=" + Math.Round((producto.ProductoPrecioVenta3.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "PVP4=" + Math.Round((producto.ProductoPrecioVenta4.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "PVP5=" + Math.Round((producto.ProductoPrecioVenta5.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "PVP6=" + Math.Round((producto.ProductoPrecioVenta6.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion1 = expresion1 + "PC=" + Math.Round((producto.ProductoPrecioCompraSinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion1 = expresion1 + "MG1=" + Math.Round((producto.ProductoMargenVenta1.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "MG2=" + Math.Round((producto.ProductoMargenVenta2.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "MG3=" + Math.Round((producto.ProductoMargenVenta3.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "MG4=" + Math.Round((producto.ProductoMargenVenta4.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "MG5=" + Math.Round((producto.ProductoMargenVenta5.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion1 = expresion1 + "MG6=" + Math.Round((producto.ProductoMargenVenta6.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                decimal compra_sniva1 = 0;

                                // PCM is the average entry price from stock for the work year and
                                // period PERIODO_99, keyed by product code.
                                compra_sniva1 = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, almacen);

                                expresion1 = expresion1 + "PCM=" + Math.Round(compra_sniva1 , TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.');

                                // The formula text comes from the rule detail; the evaluator
                                // returns either a number as text or the literal "ERROR".
                                expresion = Funciones.EvaluaExpresion(regla.Formula, expresion1);

                                // On "ERROR" this rule changes neither the price nor the margin,
                                // and the loop moves on to the next rule.
                                if (expresion != "ERROR")
                                {
                                    precio = decimal.Parse(expresion);
                                    precio_linea = precio;

                                    // The formula sets the price, but the margin is measured
                                    // against the stored purchase price, as in option 0, not
                                    // against PCM.
                                    compra_sniva = producto.ProductoPrecioCompraSinIva.Value;
                                    margen = 0;
                                    if (EmpresaData.TIPOGANACIA)
                                    {
                                        if (compra_sniva != 0) margen = (precio - compra_sniva) / compra_sniva * 100m;
                                    }
                                    else
                                    {
                                        if (precio != 0) margen = ((precio - compra_sniva) / precio) * 100m;

                                    }
                                    margen_linea = Math.Round(margen, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                }


                                break;

                            // Option 1 is option 0 with the average entry price from stock as cost
                            // instead of the stored purchase price.
                            case 1:
                                precio = precio_linea;
                                compra_sniva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, almacen);
                                margen = 0;
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    if (compra_sniva != 0) margen = (precio - compra_sniva) / compra_sniva * 100m;
                                }
                                else
                                {
                                    if (precio != 0) margen = margen = ((precio - compra_sniva) / precio) * 100m;

                                }
                                margen_linea = Math.Round(margen, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                
                                
                                
                                break;

                            // Option 3 is option 2 with the average entry price from stock as
                            // cost; it uses the same formulas and the same guard against a 100
                            // margin.
                            case 3:

                                compra_sniva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, almacen);
                                //precio_linea = computar sobre margen
                                decimal margen_fijo1 = margen_linea;
                                precio = precio_linea;
                              
                                if (EmpresaData.TIPOGANACIA)
                                {
                                     decimal porpren = 1m + (margen_fijo1 / 100m);

                                     precio = compra_sniva * (porpren);
                                }
                                else
                                {
                                    decimal porpren1 = decimal.One - (margen_fijo1 / 100m);
                                    if (porpren1 != 0) precio = compra_sniva / porpren1;
                                    

                                }

                                // Unlike option 2, the computed price is rounded to DECIMALES away
                                // from zero before it is handed back.
                                precio_linea = Math.Round(precio, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                break;

                            // Option 5 builds the same variable list as option 4 and evaluates the
                            // rule formula the same way, but measures the resulting margin against
                            // the average entry price.
                            case 5:

                                string expresion2 = "T1=" + Math.Round((producto.ProductoPrecioVenta1SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "T2=" + Math.Round((producto.ProductoPrecioVenta2SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "T3=" + Math.Round((producto.ProductoPrecioVenta3SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES , MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "T4=" + Math.Round((producto.ProductoPrecioVenta4SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "T5=" + Math.Round((producto.ProductoPrecioVenta5SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "T6=" + Math.Round((producto.ProductoPrecioVenta6SinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion2 = expresion2 + "PVP1=" + Math.Round((producto.ProductoPrecioVenta1.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "PVP2=" + Math.Round((producto.ProductoPrecioVenta2.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "PVP3=" + Math.Round((producto.ProductoPrecioVenta3.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "PVP4=" + Math.Round((producto.ProductoPrecioVenta4.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "PVP5=" + Math.Round((producto.ProductoPrecioVenta5.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "PVP6=" + Math.Round((producto.ProductoPrecioVenta6.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion2 = expresion2 + "PC=" + Math.Round((producto.ProductoPrecioCompraSinIva.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                expresion2 = expresion2 + "MG1=" + Math.Round((producto.ProductoMargenVenta1.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "MG2=" + Math.Round((producto.ProductoMargenVenta2.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "MG3=" + Math.Round((producto.ProductoMargenVenta3.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "MG4=" + Math.Round((producto.ProductoMargenVenta4.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "MG5=" + Math.Round((producto.ProductoMargenVenta5.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                expresion2 = expresion2 + "MG6=" + Math.Round((producto.ProductoMargenVenta6.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";

                                decimal compra_sniva2 = 0;

                                compra_sniva2 = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, almacen);

                                expresion2 = expresion2 + "PCM=" + Math.Round(compra_sniva2, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.');

                                expresion = Funciones.EvaluaExpresion(regla.Formula, expresion2);

                                if (expresion != "ERROR")
                                {
                                    precio = decimal.Parse(expresion);
                                    precio_linea = precio;

                                    // The average entry price is fetched again here rather than
                                    // reusing compra_sniva2; both calls pass the same arguments.
                                    compra_sniva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, almacen);
                                    margen = 0;
                                    if (EmpresaData.TIPOGANACIA)
                                    {
                                        if (compra_sniva != 0) margen = (precio - compra_sniva) / compra_sniva * 100m;
                                    }
                                    else
                                    {
                                        if (precio != 0) margen = ((precio - compra_sniva) / precio) * 100m;

                                    }

                                    margen_linea = Math.Round(margen, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                }

                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the distinct ProductoId of every breakdown row whose DesgloseId is idproducto,
        /// that is, the products that list this one as a component. The list is empty when there
        /// are no such rows.
        /// </summary>
        public static List<int> devuelve_articulos_padre_actualizado(int idproducto)
        {
            List<int> id_productos = new List<int>();

            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();

            desglose.Query.Where(desglose.Query.DesgloseId.Equal(idproducto));

            if (desglose.Query.Load())
            {
                foreach (ErpProductoDesglose desg in desglose)
                {
                    // The linear IndexOf check removes duplicates and keeps the order of first
                    // appearance.
                    if (id_productos.IndexOf(desg.ProductoId.Value) == -1)//no existe
                    {
                        id_productos.Add(desg.ProductoId.Value);
                    }
                }
            }

            return id_productos;
        }

        /// <summary>
        /// Rebuilds a product's prices from its breakdown and saves them. Unknown ids are ignored.
        /// </summary>
        public static void actualiza_precio_padre_desglose(int idproducto)
        {
            //aqui recalculamos los precios del artículo desglose


            decimal precio_sin_iva1 =0, precio_iva=0;

            List<decimal> precio = new List<decimal>();

            ErpProducto producto = new ErpProducto();

            if (producto.LoadByPrimaryKey(idproducto))
            {
                // Devuelve_precio_desglose fills the VAT-inclusive and VAT-exclusive purchase
                // totals and a list of sale prices; the list is read below by position.
                ProductoCN.Devuelve_precio_desglose(idproducto, ref precio_iva, ref precio_sin_iva1, ref precio);

                producto.ProductoPrecioCompraSinIva = precio_sin_iva1;

                producto.ProductoPrecioCompra  = precio_iva;
                

                //------------------- SI LA TIENDA USA REGLAS SE APLICAN -----
                bool actualiza_detalle = false;

                // Sale prices are overwritten only when the product has a rule header whose master
                // rule loads and has RecalcularRegla set. Otherwise only the purchase prices
                // change.
                if (producto.ProductoReglaActprecio != null && producto.ProductoReglaActprecio.Value != 0)
                {
                    //controlar calculo de precio de los articulos que recalculan
                    ErpMaestroReglas regla = new ErpMaestroReglas();




                    if (regla.LoadByPrimaryKey(producto.ProductoReglaActprecio.GetValueOrDefault()))
                    {

                        if (regla.RecalcularRegla.GetValueOrDefault())
                        {

                        
                            // Indexes 0 to 5 feed tariffs 1 to 6, so the list must hold at least
                            // six entries or the indexer throws. The second argument is the
                            // negation of TIPOGANACIA, the same setting that elsewhere chooses
                            // markup or margin.
                            producto.fijarPrecio_SinIva1(precio[0], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            producto.fijarPrecio_SinIva2(precio[1], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            producto.fijarPrecio_SinIva3(precio[2], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            producto.fijarPrecio_SinIva4(precio[3], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            producto.fijarPrecio_SinIva5(precio[4], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            producto.fijarPrecio_SinIva6(precio[5], !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                            // Records that the six sale prices were reset, and passes that on to
                            // the rules update below.
                            actualiza_detalle = true;
                        }

                    }
                    
                }

                // Save runs before the rule-based update, which receives only the product id,
                // "-1", -1 and the flag.
                producto.Save();
                ProductoCN.Actualiza_Precio_Segun_Reglas(idproducto, "-1", -1, actualiza_detalle);
            }
        }

        /// <summary>
        /// Two stock query kinds with fixed numeric values 0 and 1.
        /// </summary>
        private enum TipoConsultaStock
        {
            Virtual = 0,
            Real = 1
        }

        /// <summary>
        /// True only when a product with code arti exists and its supplier code, parsed as an
        /// integer, lies within prov_ini..prov_fin inclusive. e.g. supplier "0042" parses to 42, so
        /// the range 10..50 gives true.
        /// </summary>
        public static bool  proveedor_en_rango(string arti, int prov_ini, int prov_fin )
        {
            bool esta= false;
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo.Equal(arti));

            if (producto.Query.Load())
            {
                //comprueba si el proveedor asignado al producto arti esta dentro del rango
                int codproveedorart = 0;
                // A null, empty, non-numeric or out-of-range supplier code makes int.Parse throw;
                // the catch turns that into false, not an exception.
                try
                {
                  codproveedorart= int.Parse(producto.ProductoCodproveedor);


                }
                catch
                {
                    return false;
                }

                // Both ends are inclusive; if prov_ini is greater than prov_fin, no code can
                // match.
                if ((codproveedorart >= prov_ini ) &&
                    (codproveedorart <= prov_fin ) )
                {
                    esta=true;
                }
            }

            return esta;
        
        }



        /// <summary>
        /// Looks up the product by code and returns its ProductoTallaColor flag.
        /// </summary>
        public static bool Obtener_peso_balanza(string arti)
        {
            bool consulta_balanza = false;
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo.Equal(arti));

            if (producto.Query.Load())
            {
                // A null flag counts as false, and so does a product code that matches nothing.
                consulta_balanza = producto.ProductoTallaColor.GetValueOrDefault();
            }

            return consulta_balanza;

        }
    }
}
