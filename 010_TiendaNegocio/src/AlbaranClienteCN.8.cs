/*
 * Builds and saves one quote line from a customer delivery-note dataset row, attaches it to quote
 * pre, and returns the new line's id. GenerarLineasPresupuestoTpv reads the product, quote,
 * series, customer and family records to fill descriptions, costs and totals. It calls
 * obtener_descuento_lineal to restate the row's discount as a second discount applied after the
 * quote's global one. VAT figures are filled only when the series is visible and neither the
 * customer nor the delegation is VAT-exempt; otherwise they are zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocioAlmacen;
using EntitySpaces.Interfaces;
using BusinessObjects;
using Enumerados = TiendaComun.Enumerados;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        /// <summary>
        /// Runs its own queries and one insert on each call; orden is written to both the line
        /// order and the chapter order.
        /// </summary>
        public static int GenerarLineasPresupuestoTpv(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, int pre, int orden)
        {
           
            decimal descuento_global;
            descuento_global = 0;
            bool precioDiferenteTarifa = false;
            int linea_guardada = -1;

            decimal descuento_lineal;
            descuento_lineal = 0;

            decimal precio_sin_descuento;



            BusinessObjects.ErpPresupuestoLineas linea_nueva = new BusinessObjects.ErpPresupuestoLineas();


            // AddNew starts a pending row that the Save near the end inserts.
            linea_nueva.AddNew();



            linea_nueva.PresLineaPresupuestoFk = pre;




            BusinessObjects.ErpAlmacen almacenDataAlmacen = new BusinessObjects.ErpAlmacen();
            almacenDataAlmacen.Query.Where(almacenDataAlmacen.Query.AlmacenPredeterminado == true);

            almacenDataAlmacen.Query.Load();



            linea_nueva.PresLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);



            // Unit cost and average cost are both looked up for the article at the user's
            // warehouse, with the exit and average price types.
            linea_nueva.PreslineaCosto = ProductoCN.Devuelve_Tipo_Precio(linea.AlbCliLinea_CodArticulo, UsuarioData.Almacen, Enumerados.TiposPrecioMvto.Salida, "");



            linea_nueva.PresLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(linea.AlbCliLinea_CodArticulo, UsuarioData.Almacen, Enumerados.TiposPrecioMvto.Medio, "");




            // Reading a null column of a typed dataset row throws, so the empty catch leaves the
            // product type unset in that case.
            try
            {
                linea_nueva.PresLineaTipoProducto = linea.AlbCliLinea_tipoProducto;
            }
            catch { }

            linea_nueva.PresLineaOrden = orden;
            linea_nueva.PresLineaOrdenCapitulo = orden;


            linea_nueva.PreslineaEsCapitulo = false;
            linea_nueva.Seleccionado = false;


            BusinessObjects.ErpProducto dirProd = new BusinessObjects.ErpProducto();
            dirProd.Query.Where(dirProd.Query.ProductoCodigo == linea.AlbCliLinea_CodArticulo);
            dirProd.Query.Load();


            linea_nueva.PresLineaDescLarga = dirProd.ProductoDescLarga;
            linea_nueva.PresLineaRefProveedor = dirProd.ProductoRefproveedor;
            linea_nueva.PresLineaReferenciaWeb = dirProd.ProductoReferenciaweb;
            linea_nueva.PresLineaProdtallaColor = false;
            linea_nueva.PresLineaCodAlmacen = UsuarioData.Almacen;
            linea_nueva.PresLineaCodArticulo = dirProd.ProductoCodigo;





            BusinessObjects.ErpPresupuesto presupAux = new BusinessObjects.ErpPresupuesto();


            // If the quote is not found, or its global discount is null, the global discount stays
            // 0.
            if (presupAux.LoadByPrimaryKey(pre))
            {
                descuento_global = presupAux.PresupuestoDesGlobal ?? default(decimal);



            }




            // The ListBox serves only as a list of strings: the global discount goes first, and is
            // read back as a decimal just below.
            ListBox ddList = new ListBox();

            ddList.Items.Clear();

            ddList.Items.Add(descuento_global.ToString("n2"));




            decimal desc_primero_lista;
            desc_primero_lista = Convert.ToDecimal(ddList.Items[0]);

            // Converts the row's total discount into the extra discount that stacks on the global
            // one. Example: row discount 28, global 10 gives (28 - 10) / (1 - 0.10) = 20, and 10%
            // then 20% gives 28% overall.
            descuento_lineal = Math.Round(Convert.ToDecimal(obtener_descuento_lineal(linea.AlbCliLinea_PorcDto, desc_primero_lista)), 2, MidpointRounding.AwayFromZero);




            // A zero line discount is left out, so the chain holds only the global value.
            if (descuento_lineal != 0) ddList.Items.Add(descuento_lineal.ToString("N2"));




            string anidados;
            anidados = "";
            foreach (string n1 in ddList.Items)
            {
                anidados = anidados + n1 + "|";
            }
            // The list always has at least the global entry, so this only removes the trailing
            // pipe, giving for example 10.00|20.00.
            if (anidados.Trim() != "")
            {
                anidados = anidados.Substring(0, (anidados.Length - 1));
            }



            linea_nueva.PresLineaPorcDto = linea.AlbCliLinea_PorcDto;
            linea_nueva.PresLineaDescAnidados = anidados;

            try
            {
                linea_nueva.PresLineaCodTarifa = linea.AlbCliLinea_CodTarifa;
            }
            catch { }

            // This is the unit price after the row's discount: price 50 at 20% gives 40.
            precio_sin_descuento = linea.AlbCliLinea_Precio - linea.AlbCliLinea_Precio * (linea_nueva.PresLineaPorcDto.Value / 100);



            linea_nueva.PreslineaProdDescripcion = linea.AlbCliLinea_prodDescripcion;
            linea_nueva.PresLineaProdcaduca = false;
            linea_nueva.PresLineaProdlote = false;




            BusinessObjects.ErpSeries pserie = new BusinessObjects.ErpSeries();
            pserie.LoadByPrimaryKey(presupAux.PresupuestoSerie);


            BusinessObjects.ErpCliente pclien = new BusinessObjects.ErpCliente();
            pclien.Query.Where(pclien.Query.ClienteCodigo == presupAux.PresupuestoCodCliente);
            pclien.Query.Load();

            // A customer not found passes id 0 to the exemption check.
            bool sin_iva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(pclien.ClienteId ?? 0, presupAux.PresupuestoIdDelegacion ?? 0);



            // VAT is charged only for a series marked "S" and a customer or delegation that is not
            // exempt.
            if (pserie.SerieVisible == "S" && !sin_iva)
            {
                linea_nueva.PresLineaCantidad = linea.AlbCliLinea_Cantidad;
                linea_nueva.PresLineaUndesAlquiler = 0;
                linea_nueva.PresLineaPorcIVA = dirProd.ProductoPorcIvaVenta.Value;
                linea_nueva.PresLineaPrecio = linea.AlbCliLinea_Precio;
                // The price with VAT uses the undiscounted price, while the VAT quota uses the
                // discounted one. Example: price 50, discount 20, VAT 21, quantity 3 gives price
                // with VAT 60.50, quota 8.40, quota total 25.20, total 120.00 and total with VAT
                // 145.20.
                linea_nueva.PresLineaPrecioIva = Math.Round(System.Convert.ToDecimal((linea_nueva.PresLineaPrecio.GetValueOrDefault() * (dirProd.ProductoPorcIvaVenta.Value / 100) + linea_nueva.PresLineaPrecio.GetValueOrDefault())), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                linea_nueva.PresLineaCuotaIva = Math.Round(System.Convert.ToDecimal((precio_sin_descuento * (dirProd.ProductoPorcIvaVenta.Value / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                linea_nueva.PresLineaCuotaIvaTotal = Math.Round(System.Convert.ToDecimal((linea_nueva.PresLineaCuotaIva.Value * linea.AlbCliLinea_Cantidad)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                linea_nueva.PresLineaTotal = Math.Round(System.Convert.ToDecimal(precio_sin_descuento * linea.AlbCliLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                // Amounts above use the company's decimal setting, but the final total with VAT is
                // always rounded to 2 places.
                linea_nueva.PresLineaTotalIva = Math.Round(Convert.ToDecimal(linea_nueva.PresLineaTotal.Value + linea_nueva.PresLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);


            }
            else
            {
                // Without VAT the price with VAT equals the plain price, and the total is still
                // the discounted unit price times the quantity.
                linea_nueva.PresLineaCantidad = linea.AlbCliLinea_Cantidad;

                linea_nueva.PresLineaUndesAlquiler = 0;
                linea_nueva.PresLineaPorcIVA = Convert.ToDecimal(0);
                linea_nueva.PresLineaPrecio = linea.AlbCliLinea_Precio;
                linea_nueva.PresLineaPrecioIva = linea_nueva.PresLineaPrecio.GetValueOrDefault();
                linea_nueva.PresLineaCuotaIva = Convert.ToDecimal(0);
                linea_nueva.PresLineaCuotaIvaTotal = Convert.ToDecimal(0);
                linea_nueva.PresLineaTotal = Math.Round(System.Convert.ToDecimal(precio_sin_descuento * linea.AlbCliLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                linea_nueva.PresLineaTotalIva = Math.Round(Convert.ToDecimal(linea_nueva.PresLineaTotal.Value + linea_nueva.PresLineaCuotaIvaTotal.Value), 2, MidpointRounding.AwayFromZero);


            }



            linea_nueva.PresLineaMargen = 0;
            linea_nueva.PreslineaCantidadEjecutada = 0;
            linea_nueva.PreslineaEjecutado = 0;


            linea_nueva.PresLineaProdcodFamilia = dirProd.ProductoFamiliaFk;




            BusinessObjects.ErpFamilia famLinea = new BusinessObjects.ErpFamilia();



            // The family is looked up only for a non-blank code, taking at most one match;
            // otherwise the description is empty.
            if ((dirProd.ProductoFamiliaFk != null && dirProd.ProductoFamiliaFk.Trim() != ""))
            {
                famLinea.Query.es.Top = 1;
                famLinea.Query.Where(famLinea.Query.FamiliaCodigo == dirProd.ProductoFamiliaFk);
                famLinea.Query.Load();

                linea_nueva.PresLineaProdFamiliaDescripcion = famLinea.FamiliaNombre;
            }
            else
            {
                linea_nueva.PresLineaProdFamiliaDescripcion = "";
            }



            linea_nueva.Save();
            // The id is available only after Save has inserted the row.
            linea_guardada = linea_nueva.PresLineaId.Value;



            return linea_guardada;


        }




        /// <summary>
        /// Returns 0 when the global discount is 100, since the divisor would be zero. A row
        /// discount below the global one gives a negative result: row 5, global 10 gives -5 / 0.9,
        /// about -5.56.
        /// </summary>
        public static decimal obtener_descuento_lineal(decimal descuento_lineal, decimal descuento_global)
        {
            if (descuento_global == 100)
                return 0;
            else
                return (descuento_lineal - descuento_global) / (1 - descuento_global / 100);

        }

    }
}
