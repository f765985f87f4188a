/*
 * Adds inventory lines for products of chosen families to the inventory loaded in
 * erpInventarioCollection1, and fills each line with stock at a count date, costs, family, brand
 * and type. The `stock` argument decides the counted quantity. For `madera` articles and
 * lot-controlled products, it also builds piece or lot detail collections. These details are kept
 * in dictionaries keyed by the new line. They are written only after the line collection is saved,
 * because writing them needs each saved line's InventarioLineasId. A progress bar advances once
 * for every product, whether or not it is imported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraSpellChecker;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaComun;
using static TiendaComun.Enumerados;
using EntitySpaces.Core;
using galriVik.Genericas;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraNavBar;


namespace galriVik.Almacenes
{
    public partial class frminventario : ControlFormulario.FormBase
    {
        /// <summary>
        /// `familias` lists the family codes to import. With `stock` 0 each quantity is 0, with 1
        /// it is the stock at the count date, and any other value leaves it null. The method reads
        /// txtAlmacen, `madera`, `orden`, `tipo_apertura`, checkBoxapertura and `apertura` from the
        /// form, so these must be set before it is called.
        /// </summary>
        private void Importa_Datos_Inventario(List<string> familias, int stock)
        {
            // The count date defaults to now. It is replaced by the date picked in
            // FrmFechaRecuento only when the inventory has InventarioAbiertas set.
            this.fecha_r = DateTime.Now;
            if (erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
            {
                FrmFechaRecuento frm = new FrmFechaRecuento();
                frm.ShowDialog();
                frm.Dispose();
                this.fecha_r = frm.fecha;
            }
            // Used below to compute each product's stock at `fecha_r` in the warehouse typed in
            // txtAlmacen.
            TiendaNegocioAlmacen.AlmacenClass almacen = new TiendaNegocioAlmacen.AlmacenClass();
            ErpProductoCollection col = new ErpProductoCollection();
            // Loads active products of the given families, excluding products that control serials
            // and products whose type code is "Z".
            col.Query.Where(col.Query.ProductoFamiliaFk.In(familias) & col.Query.ProductoControlaSerie.Equal(false) & col.Query.ProductoCodTipo.NotEqual("Z") & col.Query.ProductoDesactivado.Equal(false));
            col.Query.Load();
            // The bar's length is the product count, matching the single PerformStep at the end of
            // every loop pass.
            galriVik.Genericas.frmBarraProgreso barra = new galriVik.Genericas.frmBarraProgreso("Importando Artículos ...", col.Count);
            barra.Show();
            bool valido = false;
            // Piece and lot details wait here until the lines are saved and have ids.
            Dictionary<ErpInventarioLineas, ErpPiezasInventarioCollection> importar_piezas =new Dictionary<ErpInventarioLineas,ErpPiezasInventarioCollection>();
            Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection> importar_lotes= new Dictionary<ErpInventarioLineas,ErpLoteInventarioCollection>();
            foreach (ErpProducto producto in col)
            {
                valido = true;
                // Find returns -1 when no existing line has this product code, so importing twice
                // never adds the same product again.
                if (bindingSourceInventarioLineasCol.Find("InventarioLineasCodigo", producto.ProductoCodigo) != -1)
                {
                    valido = false;
                }
                if (madera)
                {
                    // With InventarioAbiertas set, `madera` articles and lot products are skipped
                    // entirely. Their piece and lot branches below can therefore run only when
                    // InventarioAbiertas is false.
                    if (TiendaNegocio.OrdenCN.articulo_madera(producto.ProductoCodigo) && erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
                    {
                        valido = false;
                    }
                }
                if (TiendaNegocio.ProductoCN.Producto_con_lotes(producto.ProductoCodigo) && erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
                {
                    valido = false;
                }
                // Lets the form repaint the progress bar during the long loop.
                Application.DoEvents();

                if (valido)
                {
                    ErpInventarioLineas item = this.erpInventarioLineasCollection1.AddNew();
                    item.InventarioLineasInventarioFk = this.erpInventarioCollection1[0].InventarioCodigo;
                    // Stock at `fecha_r` is computed for every imported line, whatever the `stock`
                    // mode, because InventarioLineasStock and the difference need it.
                    decimal stock_real = almacen.stockRealaFechaX(fecha_r, producto.ProductoCodigo, txtAlmacen.Text, "");
                    if (stock == 0) item.InventarioLineasCantidad = 0;
                    else if (stock == 1) item.InventarioLineasCantidad = stock_real;
                    else item.InventarioLineasCantidad = null;
                    item.InventarioLineasCodigo = producto.ProductoCodigo;                    
                    item.InventarioLineasGenerado = false;
                    // The counter is incremented before use, so new lines continue the form's
                    // numbering. If `orden` is 7, the first imported line gets 8.
                    this.orden++;
                    item.InventarioLineasDescripcion = producto.ProductoDescripcion;
                    item.InventarioLineasOrden = this.orden;
                    item.InventarioLineasSeleccionado = true;
                    item.InventarioLineasStock = stock_real;
                    item.InventarioLineasCodFamilia = producto.ProductoFamiliaFk;
                    if (producto.ProductoFamiliaFk != null && producto.ProductoFamiliaFk.Trim() != "")
                    {
                        ErpFamilia fam = new ErpFamilia();
                        fam.Query.es.Top = 1;
                        fam.Query.Where(fam.Query.FamiliaCodigo.Equal(producto.ProductoFamiliaFk));
                        // When no family row matches, Load returns false and the family name stays
                        // empty.
                        if (fam.Query.Load())
                        {
                            item.InventarioLineasNombreFamilia = fam.FamiliaNombre;                        
                        }
                    }
                    // Difference is counted minus stock. With `stock` 0 and a stock of 12 it is
                    // -12, and with `stock` 1 it is 0. A null quantity, as in any other mode,
                    // leaves it unset.
                    if (item.InventarioLineasCantidad.HasValue) item.InventarioLineasDiferencia = item.InventarioLineasCantidad.GetValueOrDefault() - item.InventarioLineasStock.GetValueOrDefault();
                    item.InventarioLineasMedida = producto.ProductoFormatoPresentacion;
                    item.InvertarioLineasFechaRecuento = fecha_r;
                    item.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                    item.InventarioLineasCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo,txtAlmacen.Text.Trim(),TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaCompra,"");
                    item.InventarioLineasUbicacion = producto.ProductoDescCorta;
                    item.InventarioLineasCodbarras = producto.ProductoCodigoBarras;
                    item.InventarioLineasRefweb = producto.ProductoReferenciaweb;
                    // Every line starts with type -1 and "GENERAL". The opening regularisation
                    // type from `apertura` replaces this only when `tipo_apertura` holds and the
                    // checkbox is ticked.
                    item.InventarioLineasTipoId = -1;
                    item.InvetarioLineasTipoNombre = "GENERAL";
                    if (tipo_apertura && checkBoxapertura.Checked)
                    {
                        item.InventarioLineasTipoId = apertura.TipoRegularizacionId.GetValueOrDefault();
                        item.InvetarioLineasTipoNombre = apertura.TipoRegularizacionNombre;
                    }
                    if (producto.ProductoMarcaFk != null && producto.ProductoMarcaFk.Trim() != "") item.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(producto.ProductoMarcaFk);
                    // Two prices are stored: the last purchase price as InventarioLineasCosto and
                    // the average sale cost as InventarioLineasCostoMedio.
                    item.InventarioLineasCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo,txtAlmacen.Text.Trim(),TiendaComun.Enumerados.TiposPrecioMvto.CostoMedioVenta,"");
                    if (madera)
                    {
                        if (TiendaNegocio.OrdenCN.articulo_madera(producto.ProductoCodigo))
                        {
                            // Piece details are gathered only when the quantity is taken from
                            // stock. In the other modes the line keeps the 0 or null set above.
                            if (stock == 1)
                            {
                                if (TiendaNegocio.OrdenCN.articulo_madera_paquete(producto.ProductoCodigo))
                                {
                                    ErpPiezasInventarioCollection piezas_col =new ErpPiezasInventarioCollection();
                                    ErpVistaAlmacenPiezasPaquetesCollection piezas_pq_col =new ErpVistaAlmacenPiezasPaquetesCollection();
                                    // If nothing loads, piezas_col stays empty, yet it is still
                                    // passed to salida_consumo and stored for the line.
                                    if (piezas_pq_col.CustomCargarAlmacenPiezasPaquete(producto.ProductoCodigo,txtAlmacen.Text.Trim()))
                                    {
                                        foreach (ErpVistaAlmacenPiezasPaquetes item_pq in piezas_pq_col)
                                        {
                                            ErpPiezasInventario item_piezas = piezas_col.AddNew();
                                            item_piezas.Piezas = item_pq.Piezas;
                                            // Paquete is left unset when the view reports -1. A
                                            // null Idpaquete reads as 0 here, so it is assigned.
                                            if (item_pq.Idpaquete.GetValueOrDefault() != -1) item_piezas.Paquete = item_pq.Idpaquete;
                                            item_piezas.Medida = item_pq.Medida;
                                        }
                                    }
                                    // The quantity set from stock_real is overwritten with the
                                    // figure salida_consumo derives from the pieces. The
                                    // difference is then recomputed against the same stock.
                                    item.InventarioLineasCantidad = TiendaNegocio.OrdenCN.salida_consumo(piezas_col, producto.ProductoCodigo);
                                    item.InventarioLineasDiferencia = item.InventarioLineasCantidad.GetValueOrDefault() - item.InventarioLineasStock.GetValueOrDefault();
                                    importar_piezas.Add(item, piezas_col);
                                }
                                else
                                {
                                    ErpPiezasInventarioCollection piezas_col = new ErpPiezasInventarioCollection();
                                    // Articles that are not packaged load their pieces as totals
                                    // per product and warehouse. These rows carry pieces and
                                    // measure only, with no package.
                                    ErpVistaAlmacenPiezasTotalCollection marmolpiezas_col = new ErpVistaAlmacenPiezasTotalCollection();
                                    if (marmolpiezas_col.CustomCargarProducto(producto.ProductoCodigo, txtAlmacen.Text.Trim()))
                                    {
                                        foreach (ErpVistaAlmacenPiezasTotal item_tot in marmolpiezas_col)
                                        {
                                            ErpPiezasInventario itempiezas = piezas_col.AddNew();
                                            itempiezas.Piezas = item_tot.Piezas;
                                            itempiezas.Medida = item_tot.Medida;
                                        }
                                    }
                                    item.InventarioLineasCantidad = TiendaNegocio.OrdenCN.salida_consumo(piezas_col, producto.ProductoCodigo);
                                    item.InventarioLineasDiferencia = item.InventarioLineasCantidad.GetValueOrDefault() - item.InventarioLineasStock.GetValueOrDefault();
                                    importar_piezas.Add(item, piezas_col);
                                }
                            }
                        }
                        
                    }
                    // This check does not depend on `madera`, so a product can get both piece and
                    // lot details.
                    if(TiendaNegocio.ProductoCN.Producto_con_lotes(producto.ProductoCodigo))
                    {
                        if (stock == 1)
                        {
                            ErpLoteInventarioCollection lote_inv_col = new ErpLoteInventarioCollection();
                            ErpVistaStockLotesCollection stock_lote_col = new ErpVistaStockLotesCollection();
                            // Only lots of this product in this warehouse with a nonzero quantity
                            // are read, in ascending lot-number order.
                            stock_lote_col.Query.Where(stock_lote_col.Query.Articulo.Equal(producto.ProductoCodigo) & stock_lote_col.Query.Cantidad.NotEqual(0) & stock_lote_col.Query.Almacen.Equal(txtAlmacen.Text.Trim()));
                            stock_lote_col.Query.OrderBy(stock_lote_col.Query.NumLote.Ascending);
                            if(stock_lote_col.Query.Load())
                            {
                                foreach(ErpVistaStockLotes item_lote in stock_lote_col)
                                {
                                    ErpLoteInventario lote_inv = lote_inv_col.AddNew();
                                    lote_inv.Cantidad = item_lote.Cantidad;
                                    lote_inv.Lote = item_lote.NumLote;
                                    lote_inv.FechaCaducidad = item_lote.FechaCad;
                                    lote_inv.Cajas = item_lote.Cajas;
                                    lote_inv.Ubicacion = item_lote.Ubicacion;
                                    lote_inv.IdEntrada = item_lote.IDEntrada;
                                    lote_inv.FechaEntrada = item_lote.FEntrada;
                                }
                            }
                            // Once lot rows are loaded, the quantity becomes salida_consumo over
                            // the collected lots. This replaces any value set by the piece branch.
                            item.InventarioLineasCantidad = TiendaNegocio.ProductoCN.salida_consumo(lote_inv_col);
                            item.InventarioLineasDiferencia = item.InventarioLineasCantidad.GetValueOrDefault() - item.InventarioLineasStock.GetValueOrDefault();
                            // Add throws on a duplicate key, but each `item` is a new entity, so
                            // every key is distinct.
                            importar_lotes.Add(item, lote_inv_col);
                        }
                    }
                    
                }
                // The bar advances for skipped products too, so it reaches its end after the last
                // product.
                barra.bprogreso.PerformStep();
            }
            // Saving the lines comes first. The loops below pass each line's InventarioLineasId
            // and would otherwise read the default of an unsaved line.
            this.erpInventarioLineasCollection1.Save();
            if (importar_piezas.Count>0)
            {
                foreach (KeyValuePair<ErpInventarioLineas, ErpPiezasInventarioCollection> Vistaitem in importar_piezas)
                {
                    // Writes the pieces gathered for this line under its id.
                    TiendaNegocio.OrdenCN.entrada_linea_inventario(Vistaitem.Key.InventarioLineasId.GetValueOrDefault(), Vistaitem.Value);
                }
            }
            if (importar_lotes.Count > 0)
            {
                foreach (KeyValuePair<ErpInventarioLineas, ErpLoteInventarioCollection> Vistaitem_lote in importar_lotes)
                {
                    // Writes the gathered lots for this line in the same way.
                    TiendaNegocio.ProductoCN.entrada_linea_inventario_lote(Vistaitem_lote.Key.InventarioLineasId.GetValueOrDefault(), Vistaitem_lote.Value);
                }
            }
            // The bar stays open until the details are written, then is closed.
            barra.Close();
            barra = null;
        }
    }
}
