/*
 * Keeps the stock of products that have a "desglose" in step with their component products, and
 * queues rows for the background process that updates web stock. The two registro_desglose methods
 * share one routine per affected product. They read the total from
 * ProductoCN.Devuelve_stock_desglose_sin_hijo, zero the warehouses with reinicia_almacenes_cero,
 * write any non-zero total to the default warehouse, and then queue a web update with that total.
 * Inserta_Registro_Demonio_Actualizar_Stock_Web_Total writes ErpDemonact rows directly, and
 * cliente_o_serie_sin_iva answers a VAT question for a delivery note.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace TiendaNexo
{
    public class Funciones
    {

        /// <summary>
        /// Called when a product is removed from a desglose. The product is found by code and
        /// nothing happens if it is not found.
        /// </summary>
        public static void registro_desglose_stock_eliminar(string articulo)
        {
            // Every path in this method runs only while desglosevirtual.cfg exists.
            if (TiendaComun.Funciones.Existe_cfg("desglosevirtual.cfg"))
            {
                BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
                pro.Query.Where(pro.Query.ProductoCodigo == articulo);
                if (pro.Query.Load())
                {
                    // A null ProductoConDesglose counts as false. Such a product is treated as a
                    // component, and each of its parents is recalculated. Otherwise the product is
                    // itself a parent and is recalculated in the else branch.
                    if (!(pro.ProductoConDesglose ?? false))
                    {


                        // A null ProductoId is sent as 0.
                        List<int> articulos_padre = TiendaNegocio.ProductoCN.devuelve_articulos_padre_actualizado(pro.ProductoId ?? 0);

                        for (int k = 0; k < articulos_padre.Count; k++)
                        {
                            BusinessObjects.ErpProducto proPadre = new BusinessObjects.ErpProducto();
                            // Parent ids that do not load are skipped without any write.
                            if (proPadre.LoadByPrimaryKey(articulos_padre[k]))
                            {
                                // The total is read before the warehouses are zeroed, so the reset
                                // on the next line cannot change the value that is stored and
                                // queued.
                                decimal total_padre = TiendaNegocio.ProductoCN.Devuelve_stock_desglose_sin_hijo(articulos_padre[k]);

                                TiendaNegocio.ProductoCN.reinicia_almacenes_cero(articulos_padre[k]);

                                //si ha devuelto un stock metemos el registro en el almacen seleccionado
                                if (total_padre != 0)
                                {
                                    BusinessObjects.ErpAlmacen Alm = new BusinessObjects.ErpAlmacen();
                                    Alm.Query.Where(Alm.Query.AlmacenPredeterminado == true);
                                    // If no warehouse is flagged as default, the parent stays at
                                    // zero in every warehouse, but the web update below is still
                                    // queued with the computed total.
                                    if (Alm.Query.Load())
                                    {
                                        TiendaNegocio.ProductoCN.inserta_stock_desglose(articulos_padre[k], Alm.AlmacenCodigo, total_padre);
                                    }
                                }
                                // Runs even when the total is 0, so the web side also receives
                                // zero stock.
                                TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web_Desglose(proPadre.ProductoCodigo, total_padre);
                            }
                        }
                    }
                    else
                    {

                        // Same routine as the loop above, applied to the product itself instead of
                        // its parents.
                        decimal total_padre = TiendaNegocio.ProductoCN.Devuelve_stock_desglose_sin_hijo(pro.ProductoId ?? 0);

                        TiendaNegocio.ProductoCN.reinicia_almacenes_cero(pro.ProductoId ?? 0);

                        //si ha devuelto un stock metemos el registro en el almacen seleccionado
                        if (total_padre != 0)
                        {
                            BusinessObjects.ErpAlmacen Alm = new BusinessObjects.ErpAlmacen();
                            Alm.Query.Where(Alm.Query.AlmacenPredeterminado == true);
                            if (Alm.Query.Load())
                            {
                                TiendaNegocio.ProductoCN.inserta_stock_desglose(pro.ProductoId ?? 0, Alm.AlmacenCodigo, total_padre);
                            }
                        }
                        TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web_Desglose(pro.ProductoCodigo, total_padre);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the removal variant, this always recalculates the parents of the given product,
        /// whatever its own desglose flag is.
        /// </summary>
        public static void registro_desglose_stock(string articulo)
        {
            if (TiendaComun.Funciones.Existe_cfg("desglosevirtual.cfg"))
            {
                BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
                pro.Query.Where(pro.Query.ProductoCodigo == articulo);
                if (pro.Query.Load())
                {
                    List<int> articulos_padre = TiendaNegocio.ProductoCN.devuelve_articulos_padre_actualizado(pro.ProductoId ?? 0);

                    for (int k = 0; k < articulos_padre.Count; k++)
                    {
                        BusinessObjects.ErpProducto proPadre = new BusinessObjects.ErpProducto();
                        if (proPadre.LoadByPrimaryKey(articulos_padre[k]))
                        {
                            decimal total_padre = TiendaNegocio.ProductoCN.Devuelve_stock_desglose_sin_hijo(articulos_padre[k]);

                            TiendaNegocio.ProductoCN.reinicia_almacenes_cero(articulos_padre[k]);

                            //si ha devuelto un stock metemos el registro en el almacen seleccionado
                            if (total_padre != 0)
                            {
                                BusinessObjects.ErpAlmacen Alm = new BusinessObjects.ErpAlmacen();
                                Alm.Query.Where(Alm.Query.AlmacenPredeterminado == true);
                                if (Alm.Query.Load())
                                {
                                    TiendaNegocio.ProductoCN.inserta_stock_desglose(articulos_padre[k], Alm.AlmacenCodigo, total_padre);
                                }
                            }
                            TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web_Desglose(proPadre.ProductoCodigo, total_padre);
                        }
                    }
                }
            }
        }

        public static void Inserta_Registro_Demonio_Actualizar_Stock_Web_Total(string articulo)
        {
            // The existence of No_Update_Stk_Web.cfg turns off all web stock queueing here. This
            // check uses KeyData, not TiendaComun.Funciones.
            if (TiendaComun.KeyData.Existe_cfg("No_Update_Stk_Web.cfg")) return;

            BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
            pro.Query.Where(pro.Query.ProductoCodigo == articulo);
            // The type comparison ignores case, so "z" is excluded just like "Z".
            if (pro.Query.Load() && pro.ProductoCodTipo.ToUpper() != "Z" && pro.ProductoCodTipo.ToUpper() != "T")
            {
                BusinessObjects.ErpDemonact demonioact = new BusinessObjects.ErpDemonact();
                demonioact.IdOpcion = 1;
                demonioact.FechaHoraInsercion = DateTime.Now;
                // Stock for the current year with PERIODO_99 and "-1". Only dStockReal from the
                // result is used.
                TiendaComun.Enumerados.StockRealVirtual st = TiendaNegocio.ProductoCN.ConsultarStockProductoDetalle(articulo, DateTime.Now.Year.ToString(), TiendaComun.Funciones.PERIODO_99, "-1");
                decimal stockreal = st.dStockReal;
                stockreal -= 0;
                // Parameters take the form id|stock. For example, product id 42 with real stock 7
                // gives "42|7".
                demonioact.Parametros = pro.ProductoId + "|" + stockreal;
                // Procesado false leaves the row pending for the background process.
                demonioact.Procesado = false;
                demonioact.Save();

                // A second row with option 2 carries only the product id. It is added only when
                // coche.cfg exists and the product controls serial numbers, with a null flag
                // counting as false.
                if (TiendaComun.KeyData.Existe_cfg("coche.cfg") && (pro.ProductoControlaSerie ?? false))
                {
                    demonioact = new BusinessObjects.ErpDemonact();
                    demonioact.IdOpcion = 2;
                    demonioact.FechaHoraInsercion = DateTime.Now;
                    demonioact.Parametros = pro.ProductoId + "";
                    demonioact.Procesado = false;
                    demonioact.Save();
                }
            }
        }

        /// <summary>
        /// Returns false when the delivery note id does not load.
        /// </summary>
        public static bool cliente_o_serie_sin_iva(int idalbaran)
        {
            Boolean respuesta = false;

            BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();
            if (alb.LoadByPrimaryKey(idalbaran))
            {
                // The client is resolved from the note's client code and the delegation from the
                // note id. Both go to a single check that covers the client or its delegation.
                int idcliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(alb.AlbaranClienteCodCliente);
                int iddelegacion = TiendaNegocio.AlbaranClienteCN.Devuelve_delegacion_albaran(idalbaran);
                Boolean sindelegacii = TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, iddelegacion);
                if (sindelegacii)
                {
                    respuesta = true;
                }
                else
                {
                    // Only when that check fails does the note's series decide, through
                    // EsSerieOculta.
                    respuesta = TiendaNegocio.SeriesCN.EsSerieOculta(alb.AlbaranClienteSerie);
                }

            }

            return respuesta;
        }
    }
}
