/*
 * Adds or refreshes request lines for a product in the form's line collection, filling each line
 * from stock figures for the request's origin warehouse and, when one is set, its destination
 * warehouse. A plain product always gets one new line. A product with a breakdown expands into one
 * line per component. A component that already has a line, found through bindingSource2, has that
 * line updated instead of getting a duplicate. Both paths read the shared this.peticion, so it
 * must be loaded before lines are inserted. A separate handler shows the registered-pieces button
 * when the current line has an entry in the piezas dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using Enumerados = TiendaComun.Enumerados;


namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : ControlFormulario.FormBase
    { 
        /// <summary>
        /// Builds lines for product id_articulo; cant_solicita becomes the requested quantity and
        /// cant_sirve the validated quantity on every line written. Example: a breakdown product
        /// with components A and B, where A already has a line, updates A's line and appends a new
        /// line for B.
        /// </summary>
        private void inserta_linea(int id_articulo, decimal cant_solicita, decimal cant_sirve)
        {

            // The movement type copied onto each line comes from the request's regularization
            // type; a missing type key or a null field leaves it at 0.
            int tipomov = 0;
            ErpTipoRegularizacion regula=new ErpTipoRegularizacion();
            regula.LoadByPrimaryKey(this.peticion.PeticionTipoMovFk.GetValueOrDefault());
            tipomov = regula.TipoRegularizacionMov.GetValueOrDefault();
            ErpProducto pro=new ErpProducto();
            pro.LoadByPrimaryKey(id_articulo);
            ErpProducto pro2 = new ErpProducto();
            // A null breakdown flag counts as false, so such products take the single-line path.
            if (!pro.ProductoConDesglose.GetValueOrDefault())
            {
                VistaProductosConStockCollection stocks = new VistaProductosConStockCollection();
                // Top 1 limits the query to one stock row for the origin warehouse; stocks[0] is
                // read only after Load returns true.
                stocks.Query.es.Top = 1;
                stocks.Query.Where(stocks.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmOrigen & stocks.Query.ProductoId == pro.ProductoId.GetValueOrDefault());
                if (stocks.Query.Load())
                {
                    // AddNew appends to the collection behind the grid; this path never searches
                    // for an existing line, so calling it twice for the same product gives two
                    // lines.
                    ErpVistaPeticionesLineas line = this.erpVistaPeticionesLineasCollection1.AddNew();
                    line.PeticionLineaId = 0;
                    line.Clascodigo = stocks[0].Codclas;
                    line.Clasnombre = stocks[0].Nombreclas;
                    line.Codproducto = stocks[0].ProductoCodigo;
                    line.Codproveedor = stocks[0].ProductoCodproveedor;
                    line.Descripcionprod = stocks[0].ProductoDescripcion;
                    line.PeticionLineaEstado = 0;
                    line.PeticionLineaCantidad = cant_solicita;
                    line.PeticionLineaCantidadValidada = cant_sirve;
                    // The chained assignment sets both the generated and delivered quantities to
                    // 0.
                    line.PeticionLineaCantidadGenera = line.PeticionLineaCantidadEntrega = 0;
                    line.PeticionLineaComentario = "";
                    // The line cost is the cost price of the product code in the origin warehouse.
                    line.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(stocks[0].ProductoCodigo, this.peticion.PeticionAlmOrigen, Enumerados.TiposPrecioMvto.PrecioCoste, "");
                    line.PeticionLineaPetFk = this.peticion.PeticionId.GetValueOrDefault();
                    line.PeticionLineaProdFk = pro.ProductoId.GetValueOrDefault();
                    line.PeticionLineaTipo = tipomov;
                    line.ProductoDescCorta = pro.ProductoDescCorta;
                    ErpProveedor prov=new ErpProveedor();
                    line.Razonprov = stocks[0].ProveedorNombre;
                    line.Seccion = stocks[0].SeccionDesc;
                    line.Stockreal = stocks[0].AcumuladoStockReal;
                    line.Web = stocks[0].ProductoReferenciaweb;
                    // Destination stock and classification are looked up only when a non-blank
                    // destination warehouse is set; otherwise those fields stay unset on the new
                    // line.
                    if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                    {
                        VistaProductosConStockCollection stocks2 = new VistaProductosConStockCollection();
                        stocks2.Query.es.Top = 1;
                        stocks2.Query.Where(stocks2.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & stocks2.Query.ProductoId == pro.ProductoId.GetValueOrDefault());
                        if (stocks2.Query.Load())
                        {
                            line.Stockdestino = stocks2[0].AcumuladoStockReal;
                            line.Clascodigodes = stocks2[0].Codclas;
                            line.Clasnombredes = stocks2[0].Nombreclas;

                        }
                    }
                   // Once a line has been added here, the type combo is disabled, since tipomov
                   // has already been copied onto the line.
                   comboBoxTipo.Enabled = false;

                }
                else
                {
                    // With no stock row for the origin warehouse, no line is added and only this
                    // message is shown.
                    MessageBox.Show("Error de Procesamiento, estadisticas de almacén del artículo errónea, consulte con su administrador");
                }

            }
            else
            {
                // Components are loaded in ascending DesgloseOrden, which is the order in which
                // new lines are appended.
                ErpProductoDesgloseCollection desgloses = new ErpProductoDesgloseCollection();
                desgloses.Query.Where(desgloses.Query.ProductoId == pro.ProductoId.GetValueOrDefault());
                desgloses.Query.OrderBy(desgloses.Query.DesgloseOrden.Ascending);
                // If the product has no breakdown rows, nothing is added and no message is shown.
                if (desgloses.Query.Load())
                {
                    foreach (ErpProductoDesglose desglosado in desgloses)
                    {
                        ErpProducto produ=new ErpProducto();
                        produ.Query.Where(pro.Query.ProductoCodigo==desglosado.DesgloseCodigo);
                        if (produ.Query.Load())
                        {
                            if (!pro2.ProductoId.HasValue)
                            {
                                pro2.AddNew();
                                pro2.ProductoId = produ.ProductoId;
                            }
                            // Find returns -1 when no line already has this component's product
                            // id; that decides between appending and updating.
                            int pos = bindingSource2.Find("PeticionLineaProdFk", produ.ProductoId.GetValueOrDefault());
                            if (pos==-1)
                            {
                                VistaProductosConStockCollection stocks = new VistaProductosConStockCollection();
                                stocks.Query.es.Top = 1;
                                stocks.Query.Where(stocks.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmOrigen & stocks.Query.ProductoId == produ.ProductoId.GetValueOrDefault());
                                // A component with no origin stock row is skipped without a
                                // message, unlike the single-product path.
                                if (stocks.Query.Load())
                                {
                                    // The new component line carries the component's id and short
                                    // description, not those of the parent product.
                                    ErpVistaPeticionesLineas line = this.erpVistaPeticionesLineasCollection1.AddNew();
                                    line.PeticionLineaId = 0;
                                    line.Clascodigo = stocks[0].Codclas;
                                    line.Clasnombre = stocks[0].Nombreclas;
                                    line.Codproducto = stocks[0].ProductoCodigo;
                                    line.Codproveedor = stocks[0].ProductoCodproveedor;
                                    line.Descripcionprod = stocks[0].ProductoDescripcion;
                                    line.PeticionLineaEstado = 0;
                                    line.PeticionLineaCantidad = cant_solicita;
                                    line.PeticionLineaCantidadValidada = cant_sirve;
                                    line.PeticionLineaCantidadGenera = line.PeticionLineaCantidadEntrega = 0;
                                    line.PeticionLineaComentario = "";
                                    line.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(stocks[0].ProductoCodigo, this.peticion.PeticionAlmOrigen, Enumerados.TiposPrecioMvto.PrecioCoste, "");
                                    line.PeticionLineaPetFk = this.peticion.PeticionId.GetValueOrDefault();
                                    line.PeticionLineaProdFk = produ.ProductoId.GetValueOrDefault();
                                    line.PeticionLineaTipo = tipomov;
                                    line.ProductoDescCorta = produ.ProductoDescCorta;
                                    ErpProveedor prov = new ErpProveedor();
                                    line.Razonprov = stocks[0].ProveedorNombre;
                                    line.Seccion = stocks[0].SeccionDesc;
                                    line.Stockreal = stocks[0].AcumuladoStockReal;
                                    line.Web = stocks[0].ProductoReferenciaweb;
                                    if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                                    {
                                        VistaProductosConStockCollection stocks2 = new VistaProductosConStockCollection();
                                        stocks2.Query.es.Top = 1;
                                        stocks2.Query.Where(stocks2.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & stocks2.Query.ProductoId == produ.ProductoId.GetValueOrDefault());
                                        if (stocks2.Query.Load())
                                        {
                                            line.Stockdestino = stocks2[0].AcumuladoStockReal;
                                            line.Clascodigodes = stocks2[0].Codclas;
                                            line.Clasnombredes = stocks2[0].Nombreclas;

                                        }
                                    }

                                }
                            }
                            else
                            {
                                // An existing component line is refreshed from current stock; its
                                // id, state, request key, product key and type are kept.
                                VistaProductosConStockCollection stocks = new VistaProductosConStockCollection();
                                stocks.Query.es.Top = 1;
                                stocks.Query.Where(stocks.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmOrigen & stocks.Query.ProductoId == produ.ProductoId.GetValueOrDefault());
                                if (stocks.Query.Load())
                                {
                                    // The position from Find indexes the binding source's own
                                    // list, which is cast back to the line type.
                                    ErpVistaPeticionesLineas line = (ErpVistaPeticionesLineas) this.bindingSource2[pos];
                                    line.Clascodigo = stocks[0].Codclas;
                                    line.Clasnombre = stocks[0].Nombreclas;
                                    line.Codproducto = stocks[0].ProductoCodigo;
                                    line.Codproveedor = stocks[0].ProductoCodproveedor;
                                    line.Descripcionprod = stocks[0].ProductoDescripcion;
                                    // Quantities are overwritten, not added: a line holding 5 that
                                    // receives cant_solicita 3 ends up at 3.
                                    line.PeticionLineaCantidad = cant_solicita;
                                    line.PeticionLineaCantidadValidada = cant_sirve;
                                    line.PeticionLineaCantidadGenera = line.PeticionLineaCantidadEntrega = 0;
                                    line.PeticionLineaComentario = line.PeticionLineaComentario;
                                    line.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(stocks[0].ProductoCodigo, this.peticion.PeticionAlmOrigen, Enumerados.TiposPrecioMvto.PrecioCoste, "");
                                    line.ProductoDescCorta = produ.ProductoDescCorta;
                                    ErpProveedor prov = new ErpProveedor();
                                    line.Razonprov = stocks[0].ProveedorNombre;
                                    line.Seccion = stocks[0].SeccionDesc;
                                    line.Stockreal = stocks[0].AcumuladoStockReal;
                                    line.Web = stocks[0].ProductoReferenciaweb;
                                    // As with new lines, destination figures are refreshed only
                                    // when a destination warehouse is set.
                                    if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                                    {
                                        VistaProductosConStockCollection stocks2 = new VistaProductosConStockCollection();
                                        stocks2.Query.es.Top = 1;
                                        stocks2.Query.Where(stocks2.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & stocks2.Query.ProductoId == produ.ProductoId.GetValueOrDefault());
                                        if (stocks2.Query.Load())
                                        {
                                            line.Stockdestino = stocks2[0].AcumuladoStockReal;
                                            line.Clascodigodes = stocks2[0].Codclas;
                                            line.Clasnombredes = stocks2[0].Nombreclas;

                                        }
                                    }
                                }

                            }

                        }

                    }

                }

            }

        }

        /// <summary>
        /// Empty handlers attached to form controls; they have no effect.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void groupBoxalmacen_Enter(object sender, EventArgs e)
        {

        }

        private void groupBoxSolicitante_Enter(object sender, EventArgs e)
        {

        }

        private void editobservacion_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs whenever the grid's current line changes, for example on selection or after lines
        /// are added.
        /// </summary>
        private void bindingSource2_CurrentChanged(object sender, EventArgs e)
        {
            // Any exception while reading the current line is ignored, and the button keeps its
            // previous visibility.
            try
            {
                // With an empty list Current is null, and the button's visibility is left as it
                // was.
                if (this.bindingSource2.Current != null)
                {
                    ErpVistaPeticionesLineas linea = (ErpVistaPeticionesLineas)this.bindingSource2.Current;
                    // piezas is keyed by line object, so the button shows only for lines that have
                    // an entry in that dictionary.
                    if (this.piezas.ContainsKey(linea))
                    {
                        this.btnpiezasregistradas.Visible = true;
                    }
                    else this.btnpiezasregistradas.Visible = false;

                }
            }
            catch
            {


            }
        }


    }
}
