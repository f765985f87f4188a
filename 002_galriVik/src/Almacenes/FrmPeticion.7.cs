/*
 * Builds the lines of a warehouse request form and prints from them. inserta_linea turns an
 * article into one or more lines in erpVistaPeticionesLineasCollection1, filling each line with
 * classification, supplier, stock and cost data taken from the origin warehouse of peticion, plus
 * destination stock when a destination warehouse is set. An article with a breakdown is expanded
 * into its component products. For those components, an existing line found through bindingSource2
 * is refreshed rather than duplicated. The label handler saves the form first, then builds a label
 * dataset from the selected grid rows. The product report handler loads every product referenced
 * by the lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace galriVik.Almacenes
{
    public partial class FrmPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Requested and validated quantities come from the arguments and are written as given.
        /// Every line created here gets the request's movement type in PeticionLineaTipo.
        /// </summary>
        private void inserta_linea(Int32 id_articulo, decimal cant_solicita, decimal cant_sirve)
        {
            // Stays 0 when the request has no type key or the type has no movement value, because
            // both reads use GetValueOrDefault.
            Int32 TipoRegularizacionmov = 0;
            BusinessObjects.ErpTipoRegularizacion tnr = new BusinessObjects.ErpTipoRegularizacion();
            tnr.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
            TipoRegularizacionmov = tnr.TipoRegularizacionMov.GetValueOrDefault();

            BusinessObjects.ErpProducto producto_actual = new BusinessObjects.ErpProducto();
            producto_actual.LoadByPrimaryKey(id_articulo);


            // Only the breakdown branch assigns it, taking the id of the first component product
            // that loads. In the simple branch it keeps no id.
            BusinessObjects.ErpProducto productoConStock = new BusinessObjects.ErpProducto();


            // Without a breakdown the article itself becomes one line. With a breakdown, each
            // component product gets its own line instead.
            if (!producto_actual.ProductoConDesglose.GetValueOrDefault())
            {

                BusinessObjects.VistaProductosConStockCollection col5 = new BusinessObjects.VistaProductosConStockCollection();
                // Top 1 limits the stock view to a single row for this warehouse and product.
                // col5[0] is read only after Load reports a row.
                col5.Query.es.Top = 1;
                col5.Query.Where(col5.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen) & col5.Query.ProductoId.Equal(producto_actual.ProductoId.GetValueOrDefault()));
                if (col5.Query.Load())
                {
                    // No duplicate check on this path: adding the same simple article twice
                    // appends two separate lines.
                    BusinessObjects.ErpVistaPeticionesLineas lin = erpVistaPeticionesLineasCollection1.AddNew();
                    lin.PeticionLineaId = 0;
                    lin.Clascodigo = col5[0].Codclas;
                    lin.Clasnombre = col5[0].Nombreclas;
                    lin.Codproducto = col5[0].ProductoCodigo;
                    lin.Codproveedor = col5[0].ProductoCodproveedor;
                    lin.Descripcionprod = col5[0].ProductoDescripcion;
                    // Status and the generated and delivered quantities start at zero. Only the
                    // requested and validated quantities depend on the caller.
                    lin.PeticionLineaEstado = 0;
                    lin.PeticionLineaCantidad = cant_solicita;
                    lin.PeticionLineaCantidadValidada = cant_sirve;
                    lin.PeticionLineaCantidadGenera = 0;
                    lin.PeticionLineaCantidadEntrega = 0;
                    lin.PeticionLineaComentario = "";
                    // Cost is the purchase price type for this product code in the origin
                    // warehouse, resolved by ProductoCN.Devuelve_Tipo_Precio.
                    lin.PeticionLineaCoste = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(col5[0].ProductoCodigo, peticion.PeticionAlmOrigen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                    lin.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                    lin.PeticionLineaProdFk = producto_actual.ProductoId.GetValueOrDefault();
                    lin.PeticionLineaTipo = TipoRegularizacionmov;

                    lin.ProductoDescCorta = producto_actual.ProductoDescCorta;
                    BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                    lin.Razonprov = col5[0].ProveedorNombre;
                    lin.Seccion = col5[0].SeccionDesc;
                    lin.Stockreal = col5[0].AcumuladoStockReal;
                    lin.Web = col5[0].ProductoReferenciaweb;

                    // A destination that is null, empty or only spaces counts as none. If the
                    // destination has no stock row, Stockdestino and the destination
                    // classification fields stay unset.
                    if (peticion.PeticionAlmDestino != null && peticion.PeticionAlmDestino.Trim() != "")
                    {
                        BusinessObjects.VistaProductosConStockCollection col6 = new BusinessObjects.VistaProductosConStockCollection();
                        col6.Query.es.Top = 1;
                        col6.Query.Where(col6.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) & col6.Query.ProductoId.Equal(producto_actual.ProductoId.GetValueOrDefault()));
                        if (col6.Query.Load())
                        {
                            lin.Stockdestino = col6[0].AcumuladoStockReal;
                            lin.Clascodigodes = col6[0].Codclas;
                            lin.Clasnombredes = col6[0].Nombreclas;
                        }
                    }

                    // Reached only when a line was actually added. On the error path below, the
                    // type selector keeps its current state.
                    comboBoxTipo.Enabled = false;
                }
                else
                {
                    // With no stock row for the article in the origin warehouse, no line is
                    // created and the user only sees this message.
                    MessageBox.Show("Error de Procesamiento, estadisticas de almacén del artículo errónea, consulte con su administrador");
                }
            }
            else
            {
                // Components are processed in ascending DesgloseOrden. If the product has no
                // breakdown rows, nothing is added and no message is shown.
                BusinessObjects.ErpProductoDesgloseCollection PDS = new BusinessObjects.ErpProductoDesgloseCollection();
                PDS.Query.Where(PDS.Query.ProductoId.Equal(producto_actual.ProductoId.GetValueOrDefault()));
                PDS.Query.OrderBy(PDS.Query.DesgloseOrden.Ascending);
                if (PDS.Query.Load())
                {
                    foreach (BusinessObjects.ErpProductoDesglose PD in PDS)
                    {
                        BusinessObjects.ErpProducto productoC = new BusinessObjects.ErpProducto();
                        // Each component is resolved by product code. A code that matches no
                        // product is skipped silently.
                        productoC.Query.Where(productoC.Query.ProductoCodigo.Equal(PD.DesgloseCodigo));
                        if (productoC.Query.Load())
                        {
                            // Only the first component that loads sets productoConStock; later
                            // components find the id already present.
                            if (!((BusinessObjects.ErpProducto)productoConStock).ProductoId.HasValue)
                            {
                                ((EntitySpaces.Core.esEntity)productoConStock).AddNew();
                                productoConStock.ProductoId = productoC.ProductoId;
                            }

                            // Find returns -1 when no line holds this component's product id,
                            // which leads to a new line. Any other value is the index of the
                            // existing line to refresh.
                            Int32 pos = bindingSource2.Find("PeticionLineaProdFk", productoC.ProductoId.GetValueOrDefault());
                            if (pos == -1)
                            {
                                BusinessObjects.VistaProductosConStockCollection col5 = new BusinessObjects.VistaProductosConStockCollection();
                                col5.Query.es.Top = 1;
                                col5.Query.Where(col5.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen) & col5.Query.ProductoId.Equal(productoC.ProductoId.GetValueOrDefault()));
                                // Unlike the simple branch, a component with no stock row in the
                                // origin warehouse is skipped without any message.
                                if (col5.Query.Load())
                                {
                                    BusinessObjects.ErpVistaPeticionesLineas linea = erpVistaPeticionesLineasCollection1.AddNew();
                                    linea.PeticionLineaId = 0;
                                    linea.Clascodigo = col5[0].Codclas;
                                    linea.Clasnombre = col5[0].Nombreclas;
                                    linea.Codproducto = col5[0].ProductoCodigo;
                                    linea.Codproveedor = col5[0].ProductoCodproveedor;
                                    linea.Descripcionprod = col5[0].ProductoDescripcion;
                                    linea.PeticionLineaEstado = 0;
                                    linea.PeticionLineaCantidad = cant_solicita;
                                    linea.PeticionLineaCantidadValidada = cant_sirve;
                                    linea.PeticionLineaCantidadGenera = 0;
                                    linea.PeticionLineaCantidadEntrega = 0;
                                    linea.PeticionLineaComentario = "";
                                    linea.PeticionLineaCoste = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(col5[0].ProductoCodigo, peticion.PeticionAlmOrigen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                                    linea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                                    // The line points to the component product, not to the
                                    // broken-down article passed in as id_articulo.
                                    linea.PeticionLineaProdFk = productoC.ProductoId.GetValueOrDefault();
                                    linea.PeticionLineaTipo = TipoRegularizacionmov;
                                    linea.ProductoDescCorta = productoC.ProductoDescCorta;
                                    BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                                    linea.Razonprov = col5[0].ProveedorNombre;
                                    linea.Seccion = col5[0].SeccionDesc;
                                    linea.Stockreal = col5[0].AcumuladoStockReal;
                                    linea.Web = col5[0].ProductoReferenciaweb;

                                    if (peticion.PeticionAlmDestino != null && peticion.PeticionAlmDestino.Trim() != "")
                                    {
                                        BusinessObjects.VistaProductosConStockCollection col6 = new BusinessObjects.VistaProductosConStockCollection();
                                        col6.Query.es.Top = 1;
                                        col6.Query.Where(col6.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) & col6.Query.ProductoId.Equal(productoC.ProductoId.GetValueOrDefault()));
                                        if (col6.Query.Load())
                                        {
                                            linea.Stockdestino = col6[0].AcumuladoStockReal;
                                            linea.Clascodigodes = col6[0].Codclas;
                                            linea.Clasnombredes = col6[0].Nombreclas;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                BusinessObjects.VistaProductosConStockCollection col5 = new BusinessObjects.VistaProductosConStockCollection();
                                col5.Query.es.Top = 1;
                                col5.Query.Where(col5.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen) & col5.Query.ProductoId.Equal(productoC.ProductoId.GetValueOrDefault()));
                                if (col5.Query.Load())
                                {
                                    // Refreshing keeps the existing line's id, status, request
                                    // key, product key and movement type. Only descriptive, stock,
                                    // quantity and cost fields are rewritten.
                                    BusinessObjects.ErpVistaPeticionesLineas linea = (BusinessObjects.ErpVistaPeticionesLineas)bindingSource2[pos];
                                    linea.Clascodigo = col5[0].Codclas;
                                    linea.Clasnombre = col5[0].Nombreclas;
                                    linea.Codproducto = col5[0].ProductoCodigo;
                                    linea.Codproveedor = col5[0].ProductoCodproveedor;
                                    linea.Descripcionprod = col5[0].ProductoDescripcion;
                                    // Quantities are replaced, not added. For example, an existing
                                    // line with 5 requested, refreshed with cant_solicita 3, ends
                                    // with 3.
                                    linea.PeticionLineaCantidad = cant_solicita;
                                    linea.PeticionLineaCantidadValidada = cant_sirve;
                                    // Generated and delivered quantities go back to zero on every
                                    // refresh, whatever they held before.
                                    linea.PeticionLineaCantidadGenera = 0;
                                    linea.PeticionLineaCantidadEntrega = 0;
                                    // Assigning the comment to itself leaves the user's existing
                                    // comment untouched.
                                    linea.PeticionLineaComentario = linea.PeticionLineaComentario;
                                    // Cost is recalculated from the current origin purchase price,
                                    // so a refresh picks up price changes.
                                    linea.PeticionLineaCoste = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(col5[0].ProductoCodigo, peticion.PeticionAlmOrigen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                                    linea.ProductoDescCorta = productoC.ProductoDescCorta;
                                    BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                                    linea.Razonprov = col5[0].ProveedorNombre;
                                    linea.Seccion = col5[0].SeccionDesc;
                                    linea.Stockreal = col5[0].AcumuladoStockReal;
                                    linea.Web = col5[0].ProductoReferenciaweb;

                                    if (peticion.PeticionAlmDestino != null && peticion.PeticionAlmDestino.Trim() != "")
                                    {
                                        BusinessObjects.VistaProductosConStockCollection col6 = new BusinessObjects.VistaProductosConStockCollection();
                                        col6.Query.es.Top = 1;
                                        col6.Query.Where(col6.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) & col6.Query.ProductoId.Equal(productoC.ProductoId.GetValueOrDefault()));
                                        if (col6.Query.Load())
                                        {
                                            // Destination data is overwritten only when a
                                            // destination row exists; otherwise the values from
                                            // earlier loads remain.
                                            linea.Stockdestino = col6[0].AcumuladoStockReal;
                                            linea.Clascodigodes = col6[0].Codclas;
                                            linea.Clasnombredes = col6[0].Nombreclas;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        #region Menu Contextual con pulsaciones de teclas
        /// <summary>
        /// Item clicks on this toolbar are received but nothing is done with them.
        /// </summary>
        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        { }
        private void seleccionarTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every grid row so that the label option can act on all lines at once.
            gridView1.SelectAll();
        }
        private void imprimirEtiquetasSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing goes ahead only after validation passes, pending edits are committed and
            // guardar_todo succeeds. If any step fails, no labels are produced.
            if (!Validate()) return;

            bindingSource1.EndEdit();
            if (!guardar_todo()) return;

            Int32[] a = gridView1.GetSelectedRows();
            System.Collections.Generic.List<Int32> b = new System.Collections.Generic.List<Int32>();
            // obtener_hijos_grid fills b from the selected row handles in a. Each entry in b is
            // then used as a grid row handle.
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(a, ref gridView1, ref b);
            TiendaDatos.EtiquetasDS ds = new TiendaDatos.EtiquetasDS();
            for (int n = 0; n < b.Count; n++)
            {
                // The grid row's line id is used to find the matching line object in
                // bindingSource2.
                Int32 pos = bindingSource2.Find("PeticionLineaId", (Int32)gridView1.GetRowCellValue(b[n], colPeticionLineaId));
                BusinessObjects.ErpVistaPeticionesLineas v = (BusinessObjects.ErpVistaPeticionesLineas)bindingSource2[pos];
                // Lines whose validated quantity is null or zero produce no label. This check also
                // means the Decimal cast below never sees null.
                if (v.PeticionLineaCantidadValidada.GetValueOrDefault() != 0)
                {
                    TiendaDatos.EtiquetasDS.ERP_ETIQUETASRow row = ds.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
                    row.etiqueta_ventana = 9999;
                    row.etiquetas_codproducto = v.Codproducto;
                    row.etiquetas_descripcion = v.Descripcionprod;
                    // Barcode and price are looked up again by product code, so they reflect the
                    // product's current data rather than anything stored on the line.
                    row.etiquetas_codbarra = TiendaNegocio.ProductoCN.ProductoCodBarras(v.Codproducto);
                    // The VAT-inclusive price is rounded to two decimals, for example 3.456
                    // becomes 3.46.
                    row.etiquetas_precio = Math.Round(TiendaNegocio.ProductoCN.ProductoPVP1IVAIncl(v.Codproducto), 2);
                    row.etiquetas_usuario = -1;
                    // The label count is the validated quantity truncated toward zero, so 2.9
                    // prints 2 labels and 0.5 is cut to 0.
                    row.etiquetas_cantidad = (Int32)Math.Truncate((Decimal)v.PeticionLineaCantidadValidada);
                    row.etiquetas_campo1 = "";
                    row.etiquetas_campo2 = "";
                    row.etiquetas_campo3 = "";
                    row.etiquetas_campo4 = "";
                    // The request id travels in the fifth free field as text, leaving the other
                    // four empty.
                    row.etiquetas_campo5 = ((BusinessObjects.ErpPeticionAlmacen)peticion).PeticionId.GetValueOrDefault().ToString();
                    ds.ERP_ETIQUETAS.AddERP_ETIQUETASRow(row);
                }
            }
            // The label form is shown modally over this form and disposed as soon as it closes.
            galriVik.Informes.frmEtiquetas frmV = new galriVik.Informes.frmEtiquetas(-1, -1, ds);
            frmV.ShowDialog(this);
            frmV.Dispose();
        }

        private void btnImpListProd_Click(object sender, EventArgs e)
        {
            // With no lines the button does nothing and no report opens.
            if (erpVistaPeticionesLineasCollection1.Count > 0)
            {
                try
                {
                    List<Int32> ids = new List<Int32>();
                    // One id is collected per line, so repeated products simply repeat in the In
                    // list. A line without a product key contributes 0.
                    foreach (BusinessObjects.ErpVistaPeticionesLineas lin in erpVistaPeticionesLineasCollection1)
                    {
                        ids.Add(lin.PeticionLineaProdFk.GetValueOrDefault());
                    }

                    BusinessObjects.VistaProductosCollection productosCollection = new BusinessObjects.VistaProductosCollection();
                    // One query loads all referenced products at once through an In filter on
                    // ProductoId.
                    productosCollection.Query.Where(productosCollection.Query.ProductoId.In(ids.ToArray()));
                    productosCollection.Query.Load();

                    // The report is bound directly to the loaded collection, then shown modally
                    // under the title "Productos" and disposed when closed.
                    galriVik.Informes2.Productos.informeVistaProductos rpt = new galriVik.Informes2.Productos.informeVistaProductos();
                    rpt.DataSource = productosCollection;

                    galriVik.Informes2.ImprimirInforme frmImp = new galriVik.Informes2.ImprimirInforme(rpt, "Productos");
                    frmImp.ShowDialog();
                    frmImp.Dispose();
                }
                catch
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // during finalization. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
