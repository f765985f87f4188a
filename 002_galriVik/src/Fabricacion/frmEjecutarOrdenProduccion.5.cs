/*
 * Closes one process of a production order, moves the stock for its materials, and fills the
 * unbound columns of the materials grid. finalizar_proceso works in two passes over the form-level
 * materiales collection. The first pass checks that every lot- or serial-tracked line has a full
 * allocation in seleccionados_lotes or Seleccionados_Series. The second pass posts a warehouse
 * movement for each line and saves it, then marks the focused process finished and lets the phase
 * and order checks decide whether the form closes. revisa_serie_lote and
 * gridView2_CustomUnboundColumnData share the same materiales and the focused process row to show
 * the serial/lot prompt, the stock state and the quantity prompt per row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using BusinessObjects;
using EntitySpaces.Core;
using ControlFormulario;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Views.Base;
namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : FormBase
    {
        /// <summary>
        /// Works in a fixed order: confirm zero-quantity breakdown lines, validate allocations
        /// without touching stock, post and save each line, then mark the process finished and
        /// cascade to phase and order completion. Any early return in the first two stages leaves
        /// the stock, the materials and the process untouched.
        /// </summary>
        private void finalizar_proceso()
        {
            // These two constants are used only in the breakdown price update, where the gross
            // price is computed as net price times (Coeficiente_IVA + percentage /
            // porc_Coeficiente_IVA).
            int Coeficiente_IVA = 1;
            int porc_Coeficiente_IVA = 100;

            bool resultado_transaccion = true;

            // The process to close is the row focused in gridView1, and the cast expects that row
            // to be an ErpOrdenProduccionProceso.
            ErpOrdenProduccionProceso procesoactual = (ErpOrdenProduccionProceso)gridView1.GetFocusedRow();

            // The comparison with true makes a null flag count as not finished. An already
            // finished process only gets the message in the else branch, so its materials are
            // never posted twice.
            if (procesoactual.OrdenprocesoFinalizado != true)
            {
                // For a breakdown (despiece) product, each material's real quantity is what the
                // breakdown yielded, so a zero means that component came out empty.
                if (producto_global.ProductoEsDespiece == true)
                {
                    bool hay_vacios = false;
                    foreach (ErpOrdenProduccionMaterial item in materiales)
                    {
                        // GetValueOrDefault turns a null real quantity into 0, so unset lines
                        // count as empty too. The loop stops at the first one because one is
                        // enough to ask.
                        if (item.OrdenmaterialCantidadreal.GetValueOrDefault() == 0)
                        {
                            hay_vacios = true;
                            break;
                        }
                    }
                    if (hay_vacios)
                    {
                        // Answering No leaves before any validation, movement or save.
                        if (MessageBox.Show("Hay líneas de material con cantidad=0 , lo que quiere decir que no se he producido nada de ese componente en el despiece ¿Desea continuar y finalizar el proceso?", "Fin de Proceso",  
                            MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                
                // This validation pass runs completely before any stock is posted. A missing lot
                // or serial allocation therefore aborts the whole operation instead of leaving
                // half of the lines posted.
                foreach (ErpOrdenProduccionMaterial mat in materiales)
                {
                    // Lines that already carry a movement code (non-zero) were posted earlier and
                    // are skipped. A null code counts as 0, so that line still needs posting.
                    if (mat.OrdenmaterialMovimientostock.GetValueOrDefault() == 0)
                    {
                        bool validar=true;
                        if (producto_global.ProductoEsDespiece == true)
                        {
                            // In a breakdown, zero-quantity lines are not validated. This matches
                            // the posting loop, which does not post them either.
                            validar = (mat.OrdenmaterialCantidadreal.GetValueOrDefault()!=0);
                        }
                        if (validar)
                        {
                            // The product is looked up by the material's code only to read its lot
                            // and serial tracking flags.
                            ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(mat.OrdenmaterialCodigoproducto);
                            if (prod.ProductoLote == true)
                            {
                                // cant_lotes is the quantity summed over the lots chosen for this
                                // product by Cantidad_Lotes. It stays 0 when nothing has been
                                // selected for the product code.
                                decimal cant_lotes = 0;
                                if (seleccionados_lotes.ContainsKey(prod.ProductoCodigo))
                                {
                                    cant_lotes = TiendaNegocio.Lotes.Cantidad_Lotes(seleccionados_lotes[prod.ProductoCodigo]);
                                }
                                // Automatic lot assignment is tried only when the order's product
                                // is fabricated, Existe_cfg reports autolote.cfg, and no lot
                                // quantity has been assigned yet.
                                if (producto_global.ProductoEsFabricado == true)
                                {

                                    if (TiendaComun.KeyData.Existe_cfg("autolote.cfg") & cant_lotes == 0)
                                    {
                                        // The list returned by
                                        // Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad is
                                        // built for the line's warehouse and planned quantity. It
                                        // is stored under the product code, so the posting loop
                                        // later reads the same lots.
                                        seleccionados_lotes.Add(prod.ProductoCodigo,TiendaNegocio.Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(prod.ProductoCodigo, mat.OrdenmaterialAlmacen, mat.OrdenmaterialCantidadprevista.GetValueOrDefault()));
                                        

                                        cant_lotes = TiendaNegocio.Lotes.Cantidad_Lotes(seleccionados_lotes[prod.ProductoCodigo]);


                                    }
                                }
                                // The lot total must equal the planned quantity exactly, not the
                                // real one. For example, 10 planned units with lots adding up to 8
                                // show the message and end the whole method.
                                if (cant_lotes != mat.OrdenmaterialCantidadprevista.GetValueOrDefault())
                                {
                                    mbox.msgbox("Faltan lotes por asignar para el producto : " + prod.ProductoCodigo + ", la cantidad de productos es : " + mat.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los lotes asignados son:" + cant_lotes.ToString(), this, false);
                                    return;
                                }
                            }
                            else if (prod.ProductoControlaSerie == true)
                            {

                                    decimal cant_series = 0;
                                // For serial-tracked products, the count of selected serial
                                // numbers must equal the planned quantity. For example, 3 planned
                                // units with 2 serials aborts the method, and with no entry the
                                // count is 0.
                                if (Seleccionados_Series.ContainsKey(prod.ProductoCodigo)) cant_series = Seleccionados_Series[prod.ProductoCodigo].Count;
                                if (cant_series != mat.OrdenmaterialCantidadprevista.GetValueOrDefault())
                                {
                                    mbox.msgbox("Faltan Número de serie por asignar para el producto : " + prod.ProductoCodigo + ", la cantidad de productos es : " + mat.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los Números de serie asignados son:" + cant_series.ToString(), this, false);
                                    return;
                                }
                            }
                        }
                    }
                }

                resultado_transaccion = true;

                // The timestamp is taken once, so the phase check receives the same moment for
                // this whole closing.
                DateTime hoy = DateTime.Now;

                int codigo_movimiento;
                // -1 is only the starting value. Each Generar call overwrites codigo_movimiento
                // through its out parameter before it is stored on a line.
                codigo_movimiento = -1;
                foreach (ErpOrdenProduccionMaterial mat in materiales)
                {
                    // Expense lines (Esgasto true) never produce a stock movement. In a breakdown,
                    // lines with zero real quantity are also skipped, matching the validation
                    // pass.
                    bool insertar = true;
                    if (producto_global.ProductoEsDespiece == true)
                    {
                        insertar = (mat.OrdenmaterialCantidadreal.GetValueOrDefault() != 0) && (mat.OrdenmaterialEsgasto!=true);
                    }
                    else
                    {
                        insertar = mat.OrdenmaterialEsgasto != true;
                    }
                    if (insertar)
                    {
                        //aqui podemos llamar a un consumo o alta de material utilizado en la orden
                        if (mat.OrdenmaterialMovimientostock.GetValueOrDefault() == 0)
                        {
                            ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(mat.OrdenmaterialCodigoproducto);

                            // A breakdown produces its materials, so it posts warehouse entries at
                            // the real quantity with the order's production cost as price text.
                            // Otherwise the materials are consumed and exits are posted.
                            if (producto_global.ProductoEsDespiece == true)
                            {
                                if (prod.ProductoLote == true)
                                {
                                    // The lots come from the allocation built or checked in the
                                    // validation pass. The expiry date is taken from the first
                                    // lot, or is the current time when the list is empty.
                                    System.Collections.Generic.List<TiendaNegocio.Lotes> lotes = seleccionados_lotes[prod.ProductoCodigo];
                                    DateTime Fecha_Caducidad = DateTime.Now;
                                    if (lotes.Count > 0) Fecha_Caducidad = lotes[0].F_Caducidad;
                                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), 
                                                                                  mat.OrdenmaterialCodigoproducto,
                                                                                  mat.OrdenmaterialAlmacen,
                                                                                        "",//lote,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU
                                                                                        "DESPIECE",
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        null,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        orden.OrdenCosteproduccion.GetValueOrDefault().ToString(),
                                                                                        orden.OrdenFechafin.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Fabricacion, 
                                                                                        "ORDEN DESPIECE: ");

                                    
                                    // Inserta_Lote_desde_fabricacion links the selected lots to
                                    // the entry just created, through the movement code returned
                                    // by the previous call.
                                    TiendaNegocio.Lotes.Inserta_Lote_desde_fabricacion(codigo_movimiento, seleccionados_lotes[prod.ProductoCodigo], 0, orden.OrdenFecha.Value, Fecha_Caducidad, "",0);
                                }
                                else if (prod.ProductoControlaSerie == true)
                                {

                                    

                                    // The selected serial numbers are passed as an array, so the
                                    // entry is created with those serials instead of null.
                                    String[] numeros_serie= Seleccionados_Series[prod.ProductoCodigo].ToArray();
                                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), 
                                                                                  mat.OrdenmaterialCodigoproducto,
                                                                                  mat.OrdenmaterialAlmacen,
                                                                                        "",//lote,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU
                                                                                        "DESPIECE",
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        numeros_serie,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        orden.OrdenCosteproduccion.GetValueOrDefault().ToString(),
                                                                                        orden.OrdenFechafin.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Fabricacion,
                                                                                        "ORDEN DESPIECE: ");
                                }
                                else
                                {


                                    // Entry for a product without lot or serial control: the same
                                    // call, with no serials and no lot registration after it.
                                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), 
                                                                                  mat.OrdenmaterialCodigoproducto,
                                                                                  mat.OrdenmaterialAlmacen,
                                                                                        "",//lote,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU
                                                                                        "DESPIECE",
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        null,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        orden.OrdenCosteproduccion.GetValueOrDefault().ToString(),
                                                                                        orden.OrdenFechafin.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Fabricacion,
                                                                                        "ORDEN DESPIECE: ");
                           
                                }
                            }
                            else
                            {
                                // Lot-tracked consumption: the exit uses the real quantity and
                                // dates the movement at the current phase's start date.
                                if (prod.ProductoLote == true)
                                {
                                    TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                                                 mat.OrdenmaterialCodigoproducto,
                                                                                 mat.OrdenmaterialAlmacen,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU,
                                                                                        "",//lote,
                                                                                        "FABRICACION LOTE: " + orden.OrdenLote, 
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        null,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        faseactual.OrdenfaseFechainicio.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenProduccionMaterial, 
                                                                                        "ORDEN FAB: ", 
                                                                                        0);
                                    // The lots leave stock against the exit's movement code, using
                                    // the same lot list that the validation pass checked.
                                    TiendaNegocio.Lotes.Salida_Lotes_desde_fabricacion(codigo_movimiento, mat.OrdenmaterialCodigoproducto , mat.OrdenmaterialCantidadreal.GetValueOrDefault(), DateTime.Now, seleccionados_lotes[mat.OrdenmaterialCodigoproducto]);
                                }
                                else if (prod.ProductoControlaSerie == true)
                                {


                                    // Serial-tracked consumption passes the selected serials to
                                    // the exit, as the breakdown branch does for entries.
                                    String[] numeros_serie= Seleccionados_Series[prod.ProductoCodigo].ToArray();
                                    TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                                                 mat.OrdenmaterialCodigoproducto,
                                                                                 mat.OrdenmaterialAlmacen,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU
                                                                                        "",//lote,
                                                                                        "FABRICACION LOTE: " + orden.OrdenLote,
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        numeros_serie,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        faseactual.OrdenfaseFechainicio.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenProduccionMaterial,
                                                                                        "ORDEN FAB: ",
                                                                                        0);

                                }
                                else
                                {
                                    // Exit for a material without lot or serial control, with no
                                    // serials and no follow-up call.
                                    TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                                                 mat.OrdenmaterialCodigoproducto,
                                                                                 mat.OrdenmaterialAlmacen,
                                                                                        "",//ubicacion
                                                                                        "",//N_Serie,
                                                                                        "",//Num_Bultos,
                                                                                        "",//Talla_SKU
                                                                                        "",//lote,
                                                                                        "FABRICACION LOTE: " + orden.OrdenLote, 
                                                                                        mat.OrdenmaterialCantidadreal.GetValueOrDefault(),
                                                                                        null,
                                                                                        TiendaComun.Enumerados.TiposPrecioMvto.ATransferencia,
                                                                                        System.DateTime.MinValue,
                                                                                        faseactual.OrdenfaseFechainicio.GetValueOrDefault(),
                                                                                        out codigo_movimiento,
                                                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenProduccionMaterial,
                                                                                        "ORDEN FAB: ",
                                                                                        0);
                                }
                            }
                            // The line's cost is set from the product's current purchase price
                            // without VAT, as returned by ObtenerDatosProducto.
                            mat.OrdenmaterialCostetotal  = TiendaNegocio.ProductoCN.ObtenerDatosProducto(mat.OrdenmaterialCodigoproducto).producto_PrecioCompraSinIva;
                            // Storing the movement code marks the line as posted. The checks on
                            // OrdenmaterialMovimientostock in both loops read it, and the stock
                            // column shows ASIG. once its display text is not blank.
                            mat.OrdenmaterialMovimientostock = codigo_movimiento;
                            mat.OrdenmaterialFechamov = faseactual.OrdenfaseFechainicio.GetValueOrDefault();
                            // The whole collection is saved after every posted line, so each
                            // movement code is persisted before the next line is processed.
                            materiales.Save();

                            if (producto_global.ProductoEsDespiece == true)
                            {
                                // In a breakdown, every produced component gets the order's
                                // production cost as its net purchase price. The gross price is
                                // then derived from its purchase VAT percentage, and the product
                                // is saved.
                                prod.ProductoPrecioCompraSinIva = orden.OrdenCosteproduccion.GetValueOrDefault();
                                prod.ProductoPrecioCompra = prod.ProductoPrecioCompraSinIva * (Coeficiente_IVA + (prod.ProductoPorcIvaCompra / porc_Coeficiente_IVA));
                                prod.Save();
                            }
                        }


                    }
                }

                // The process is marked finished only after every line has been posted, and only
                // then is the process collection saved.
                procesoactual.OrdenprocesoFinalizado = true;
                procesos.Save();
                // comprueba_finalizar_fase runs first, and only if it returns true is the whole
                // order checked. The form closes only when both checks return true.
                if (comprueba_finalizar_fase(hoy, -1))
                {
                    if (comprobar_final_orden_produccion())
                    {
                        Close();

                    }
                }
            }
            else
            {
                MessageBox.Show("El proceso seleccionado ya está finalizado");
            }
        }

        /// <summary>
        /// Shows colserie only if at least one material is lot- or serial-tracked and the focused
        /// process is not finished. The column is hidden first, so it stays hidden when no line
        /// qualifies or materiales is empty.
        /// </summary>
        private void revisa_serie_lote()
        {
            colserie.Visible = false;
            foreach (ErpOrdenProduccionMaterial mat in materiales)
            {

                // The focused process is read again on each iteration. The result is the same for
                // every line because the focus does not change inside the loop.
                ErpOrdenProduccionProceso procesoactual = (ErpOrdenProduccionProceso)gridView1.GetFocusedRow();

                ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(mat.OrdenmaterialCodigoproducto);
                // The loop stops at the first qualifying line, since one is enough to show the
                // column.
                if ((prod.ProductoLote == true || prod.ProductoControlaSerie == true) && (procesoactual.OrdenprocesoFinalizado != true))
                {
                    colserie.Visible = true;
                    break;
                }

            }
        }
        /// <summary>
        /// Fills three unbound columns of gridView2 on read requests only (IsGetData). Each column
        /// is filled only while it is visible.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colserie && e.IsGetData == true)
            {
                if (colserie.Visible == true)
                {
                    try
                    {




                        // The product code is taken from the row's display text. Any exception in
                        // the lookup is swallowed and leaves the cell without a value.
                        String cod_producto = gridView2.GetRowCellDisplayText(e.ListSourceRowIndex, colOrdenmaterialCodigoproducto).ToString();

                        ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(cod_producto);




                        // Serial control is checked before lots, so a product with both flags
                        // shows the serial prompt. A product with neither flag gets an empty
                        // string.
                        if (prod.ProductoControlaSerie == true)
                        {
                            e.Value = "Especifique Números de Serie";
                        }
                        else if (prod.ProductoLote == true)
                        {
                            e.Value = "Especifique Números de Lotes";
                        }
                        else
                        {
                            e.Value = "";
                        }


                    }
                    catch
                    {
                    }
                }
            }
            if (e.Column == colstock && e.IsGetData == true)
            {
                if (colstock.Visible == true)
                {
                    try
                    {

                        // The movement code is read as trimmed display text. A blank value shows
                        // PDTE., and any other text, including a number, shows ASIG.
                        String id_movimiento = gridView2.GetRowCellDisplayText(e.ListSourceRowIndex, colOrdenmaterialMovimientostock).ToString().Trim();
                        if (id_movimiento == "")
                        {
                            e.Value = "PDTE.";
                        }
                        else
                        {
                            e.Value = "ASIG.";
                        }


                    }
                    catch
                    {
                    }
                }
            }

            if (e.Column == colsolicitacantidad && e.IsGetData == true)
            {
                if (colsolicitacantidad.Visible == true)
                {
                    // The quantity column always shows the same fixed prompt text while it is
                    // visible.
                    e.Value = "Espec. Cantidad";
                }
            }
        }
    }
}
