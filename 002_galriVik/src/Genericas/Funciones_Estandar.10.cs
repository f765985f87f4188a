/*
 * Product lookup helpers. The two Selecciona_Articulo overloads and Selecciona_Articulo_Retal open
 * FrmListadoRapidoProducto as a modal dialog and return the chosen product code, or an empty
 * string when nothing was chosen. devuelve_cod_articulo_new turns a typed code into a product
 * code. It searches five sources in a fixed order and collects each distinct product code with its
 * description in one dictionary. It lets the user pick when there are several matches, then swaps
 * a parent product that is blocked for sale for one of its variants. It returns "-1" when nothing
 * is found or nothing is picked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Productos;
using ProductoCN = TiendaNegocio.ProductoCN;
using System;

namespace galriVik.Genericas
{
    static partial class Funciones_Estandar
    {
        /// <summary>
        /// Cuadro de dialogo que permite la seleccion de un articulo
        /// </summary>
        /// <returns>Devuelvo el codigo de producto elejido</returns>
        public static string Selecciona_Articulo(string tarifa = "", TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.Ninguna, string alm = "", bool soloalquiler = false, bool desactivados = false)
        {
            // Retal is fixed to false here and desactivados is passed through;
            // Selecciona_Articulo_Retal does the opposite.
            galriVik.Productos.FrmListadoRapidoProducto prod = new galriVik.Productos.FrmListadoRapidoProducto(soloalquiler, modo, tarifa, alm, false,desactivados);
            prod.ShowDialog();
            string cadena = prod.SeleccionCodigo;
            // A dialog closed without a choice leaves SeleccionCodigo null, so callers always get
            // a string back.
            if (cadena == null) cadena = "";
            prod.Dispose();
            return cadena;
            
        }

        /// <summary>
        /// La seleccion de un articulo desde un documento de un cliente (sCliente, su codigo): el
        /// mismo cuadro de dialogo, con la tarifa y el modo que el documento ya trae del cliente.
        /// </summary>
        public static string Selecciona_Articulo(string tarifa, TiendaNegocio.TarifasCN.ModoTarifa modo, string alm, bool soloalquiler, bool desactivados, string sCliente)
        {
            // Forwards the first five arguments, so the dialog and its result are the same as the
            // overload above.
            return Selecciona_Articulo(tarifa, modo, alm, soloalquiler, desactivados);
        }

        /// <summary>
        /// Cuadro de dialogo que permite la seleccion de un articulo de tipo retal
        /// </summary>
        /// <returns>Devuelvo el codigo de producto elejido</returns>
        public static string Selecciona_Articulo_Retal(string tarifa = "", TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.Ninguna, string alm = "", bool soloalquiler = false, bool retal = true)
        {
            // The retal flag is passed in fifth position and desactivados is fixed to false, so
            // inactive products are not offered here.
            galriVik.Productos.FrmListadoRapidoProducto prod = new galriVik.Productos.FrmListadoRapidoProducto(soloalquiler, modo, tarifa, alm, retal, false);
            prod.ShowDialog();
            string cadena = prod.SeleccionCodigo;
            if (cadena == null) cadena = "";
            prod.Dispose();
            return cadena;

        }

        /// <summary>
        /// Tarifa is used only by the variant dialog at the end and defaults to 1.
        /// </summary>
        public static string devuelve_cod_articulo_new(string codigo, int tarifa = 1)
        {
            // Codigo must not be null, since Trim is called on it before any search.
            codigo = codigo.Trim();
            // Stays "-1" unless a match is found and then kept or chosen.
            string prod = "-1";
            // The dictionary is keyed by product code. Each search adds only keys not already
            // present, so a product found by several sources appears once, with the first source's
            // description.
            Dictionary<String, String> diccionario = new Dictionary<String, String>();
            //buscar en productos
            ErpProducto prodbusq = new ErpProducto();
            prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(codigo));

            if (prodbusq.Query.Load())
            {
                // No ContainsKey check is needed here because the dictionary is still empty.
                diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
            }

            // Prodbusq is reused below to load the products found through the barcode and
            // reference tables.
            prodbusq.QueryReset();

            // buscar en productos codigo barras
            ErpProductoCollection prodCB = new ErpProductoCollection();
            prodCB.Query.Where(prodCB.Query.ProductoCodigoBarras.Equal(codigo) & prodCB.Query.ProductoCodigoBarras.NotEqual(""));
            if (prodCB.Query.Load())
            {
                foreach (ErpProducto p in prodCB)
                {
                    if (!diccionario.ContainsKey(p.ProductoCodigo))
                        diccionario.Add(p.ProductoCodigo, p.ProductoDescripcion);
                }
            }

            // buscar en productos_codbarras
            ErpProductoCodbarrasCollection prodCodBarras = new ErpProductoCodbarrasCollection();
            // Only distinct product codes are selected, so a product with several rows for the
            // same code is looked up once.
            prodCodBarras.Query.Select(prodCodBarras.Query.ProdCodbarraCodproducto.Distinct());
            prodCodBarras.Query.es.Distinct = true;
            prodCodBarras.Query.Where(prodCodBarras.Query.ProdCodbarraCodigo.Equal(codigo) & prodCodBarras.Query.ProdCodbarraCodigo.IsNotNull() & prodCodBarras.Query.ProdCodbarraCodigo.NotEqual(""));
            if (prodCodBarras.Query.Load())
            {
                foreach (ErpProductoCodbarras pc in prodCodBarras)
                {
                    if (!diccionario.ContainsKey(pc.ProdCodbarraCodproducto))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(pc.ProdCodbarraCodproducto));
                        // A barcode or reference row whose product no longer loads adds nothing to
                        // the dictionary.
                        if (prodbusq.Query.Load())
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                    }
                }
            }

            // buscar en productos con ref proveedor
            ErpProductoCollection prodproveedor = new ErpProductoCollection();
            prodproveedor.Query.Where(prodproveedor.Query.ProductoRefproveedor.Equal(codigo) & prodproveedor.Query.ProductoRefproveedor.NotEqual(""));
            if (prodproveedor.Query.Load())
            {
                foreach (ErpProducto p in prodproveedor)
                {
                    if (!diccionario.ContainsKey(p.ProductoCodigo))
                    {
                        diccionario.Add(p.ProductoCodigo, p.ProductoDescripcion);
                    }
                }
            }

            // buscar referencias proveedor
            ErpProductoReferenciasCollection referencias = new ErpProductoReferenciasCollection();
            referencias.Query.Select(referencias.Query.CodArticulo.Distinct());
            referencias.Query.es.Distinct = true;
            // The references are searched twice, and the two passes differ only in TipoPer: 0 here
            // and 1 below.
            referencias.Query.Where(referencias.Query.TipoPer.Equal(0) & referencias.Query.Referencia.Equal(codigo) & referencias.Query.Referencia.NotEqual(""));
            if (referencias.Query.Load())
            {
                foreach (ErpProductoReferencias r in referencias)
                    if (!diccionario.ContainsKey(r.CodArticulo))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(r.CodArticulo));
                        if (prodbusq.Query.Load())
                        {
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                        }
                    }
            }
            // Resets the query so the second pass does not add its conditions to the first one's.
            referencias.QueryReset();

            referencias.Query.Select(referencias.Query.CodArticulo.Distinct());
            referencias.Query.es.Distinct = true;
            referencias.Query.Where(referencias.Query.TipoPer.Equal(1) & referencias.Query.Referencia.Equal(codigo) & referencias.Query.Referencia.NotEqual(""));
            if (referencias.Query.Load())
            {
                foreach (ErpProductoReferencias r in referencias)
                    if (!diccionario.ContainsKey(r.CodArticulo))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(r.CodArticulo));
                        if (prodbusq.Query.Load())
                        {
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                        }
                    }
            }

            if (diccionario.Count != 0)
            {
                if (diccionario.Count == 1)
                {
                    // With exactly one match, that code is used without asking the user.
                    prod = diccionario.First().Key;
                }
                else
                {
                    // For example, if A matches by code and B by supplier reference, the list
                    // holds "A   -   descA" and "B   -   descB". The lines follow the dictionary's
                    // enumeration order.
                    string[] lineas = new string[diccionario.Count];
                    int cont = 0;
                    foreach (KeyValuePair<String, String> item in diccionario)
                    {
                        lineas[cont] = item.Key + "   -   " + item.Value;
                        cont++;
                    }

                    TPV.frmSeleccionarArt frm = new TPV.frmSeleccionarArt(lineas);
                    frm.ShowDialog();
                    frm.Dispose();
                    // If the user closes the dialog without a choice, seleccionado is null and
                    // prod stays "-1".
                    if (frm.seleccionado != null)
                    {
                        prod = frm.seleccionado;
                    }
                }
                if (prod != "-1")
                {
                    ErpProducto p = new ErpProducto();
                    p.Query.Where(p.Query.ProductoCodigo.Equal(prod));
                    // The variant dialog opens only when the product loads, is marked as blocked
                    // for sale and ProductoCN.EsPadre is true for its id.
                    if (p.Query.Load() && p.ProductoBloqueadoVenta.GetValueOrDefault() && ProductoCN.EsPadre(p.ProductoId.GetValueOrDefault()))
                    {
                        frmVistaProductoDeclinaciones frm = new frmVistaProductoDeclinaciones(p.ProductoId.GetValueOrDefault(), tarifa);
                        // Prod changes only on OK; on any other result the parent's code is
                        // returned.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            prod = frm.codigoSeleccionado;
                        }
                        frm.Dispose();
                    }
                }
            }


            // The result is a product code, or "-1" when no source matched or the user made no
            // choice in the list.
            return prod;
        }
    }
}
