/*
 * Finishes the current phase of a production order and reconciles the order's stock when the form
 * closes. finalizarProduccion first checks each material's quantity and lot. It then records or
 * confirms the phase's time entry, manually through frmControlTiempos or directly when automatico
 * is set, and issues stock outputs for the materials. Finally it decides whether the whole order
 * is finished or the next passive phase is opened, and closes the form. Closing runs
 * frmEjecutarOrdenProduccion_FormClosing, which may split off a new order for any shortfall,
 * applies the outcome of actualizaCoherencia to stock and saves coleccion. All of these steps
 * share the orden, faseactual, materiales and coleccion fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Columns;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Data is not persisted here beyond the first Save: every later change to orden and
        /// faseactual is saved by the Save in the closing handler that Close triggers. A failed
        /// material check returns before Close, so the form stays open for the user to correct the
        /// data.
        /// </summary>
        private void finalizarProduccion(int ordenpicadoid, bool saltarfasesrestantes)
        {
            // The flag starts true and is only ever cleared. A single faulty material therefore
            // blocks the whole finish.
            bool materiales_correctos = true;
            bool finalizar_fase = false;

            int ordenid = coleccion[0].OrdenId.GetValueOrDefault();

            // This saves pending grid edits before validation, so they are stored even when the
            // material check below cancels the operation.
            coleccion.Save();

            if (this.materiales.Count > 0)
            {
                // A material fails when it has no real quantity, or when its product is
                // lot-controlled and has no lot. It also fails when stock may not go negative and
                // the lot's stock check reports StockNegativo.
                foreach (ErpOrdenProduccionMaterial material in materiales)
                {
                    if (material.OrdenmaterialCantidadreal.HasValue)
                    {
                        if (ErpProductoCollection.llevaLote(material.OrdenmaterialCodigoproducto))
                        {
                            if (material.OrdenmaterialLoteproducto != null)
                            {
                                if (!TiendaComun.TpvData.DebajoStock)
                                {
                                    // The period comes from the order's end date. With no end
                                    // date, GetValueOrDefault gives DateTime.MinValue, so the year
                                    // "1" and month "1" are queried.
                                    if (ProductoCN.ConsultarStockRealProducto(material.OrdenmaterialCodigoproducto, this.orden.OrdenFechafin.GetValueOrDefault().Year.ToString(), this.orden.OrdenFechafin.GetValueOrDefault().Month.ToString(),
                                       material.OrdenmaterialAlmacen, material.OrdenmaterialLoteproducto, DateTime.MinValue, material.OrdenmaterialCantidadreal.GetValueOrDefault()) == Enumerados.StockProducto.StockNegativo)
                                    {
                                        materiales_correctos = false;
                                    }
                                }
                            }
                            else
                            {
                                materiales_correctos = false;
                            }
                        }
                        else{
                            //Si el producto no lleva lotes, forzamos a poner el lote " "
                            material.OrdenmaterialLoteproducto = " ";
                        }
                    }
                    else
                    {
                        materiales_correctos = false;
                    }
                }

                
            }else{

            }

            //Salimos de la función si los materiales no están correctamente seleccionados
            if (!materiales_correctos)
            {
                mbox.msgbox("Especifique las cantidades de producto usadas, así como los lotes para aquellos productos con control de lotes, operación finalizar cancelada, complete los datos y vuelva a pulsar en finalizar", false);
                return;                    
            }

            // picado is only assigned on the manual paths, where a time entry is created or looked
            // up.
            ErpOrdenProduccionPicado picado;


            // The finish button's Tag holds the id of an open time entry as text, and -1 means
            // none is open. A null Tag makes ToString throw, and non-numeric text makes int.Parse
            // throw.
            int picadoid = int.Parse(this.btnFinalizar.Tag.ToString());
            if (picadoid == -1)
            {
                // A passive phase with no open entry gets a new zero-hour entry that starts and
                // ends now. The user then completes it in the time-control dialog.
                if (this.faseactual.OrdenfasePasiva.GetValueOrDefault(false))
                {
                    if (!automatico)
                    {
                        picado = this.faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
                        picado.OrdenpicadoHorafin = DateTime.Now;
                        picado.OrdenpicadoHorainicio = picado.OrdenpicadoHorafin;
                        picado.OrdenpicadoHoras = 0;
                        picado.OrdenpicadoOrdenfaseid = this.faseactual.OrdenfaseId;
                        picado.OrdenpicadoOrdenid = this.orden.OrdenId;

                        frmControlTiempos control = new frmControlTiempos(ref picado);
                        decimal d = 0;
                        try
                        {
                            // Text that is empty or not a number leaves d at 0, because the
                            // exception is swallowed.
                            d = decimal.Parse(this.tdeCantidadResultante.Text);
                        }
                        catch { };

                        control.cantidadReal = d;
                        control.ShowDialog(this);

                        // If the dialog is cancelled, the method returns without finishing the
                        // phase and without closing the form.
                        if (control.DialogResult != DialogResult.OK)
                        {
                            control.Dispose();
                            return;
                        }

                        //ya ha finalizado la pasiva, ahora preguntamos si queremos cerrar la producción
                        if (mbox.msgbox("Desea finalizar la fase actual?", "Producción", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, false) == DialogResult.OK)
                        {
                            // The phase ends when the time entry ends, and its final quantity is
                            // whatever the dialog reports.
                            this.faseactual.OrdenfaseFechafin = picado.OrdenpicadoHorafin;

                            this.faseactual.OrdenfaseCantidadfin = control.cantidadReal;

                            this.faseactual.OrdenfaseFinalizada = true;
                            this.faseactual.OrdenfasePorcentajecompletado = 100;

                            finalizar_fase = true;
                        }

                        control.Dispose();
                    }
                    else
                    {
                        // In automatic mode the phase is closed at the current time. If the start
                        // quantity is 0 or unset, both quantities take cantidadreal: with a null
                        // start and cantidadreal 50, start and end become 50. With a start of 60,
                        // only the end becomes 50.
                        this.faseactual.OrdenfaseFechafin = DateTime.Now;
                        if (faseactual.OrdenfaseCantidadinicio.GetValueOrDefault()!=0)
                            this.faseactual.OrdenfaseCantidadfin = cantidadreal;
                        else
                        {
                            this.faseactual.OrdenfaseCantidadinicio = cantidadreal;
                            this.faseactual.OrdenfaseCantidadfin = cantidadreal;
                        }

                        this.faseactual.OrdenfaseFinalizada = true;
                        this.faseactual.OrdenfasePorcentajecompletado = 100;

                        finalizar_fase = true;
                    }
                }
                else
                {
                    // For an active phase with no open entry, only a confirmation is needed, and
                    // automatic mode skips even that.
                    if (!automatico)
                    {
                        if (mbox.msgbox("Desea finalizar la fase actual?", "Producción", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, false) == DialogResult.OK)
                        {
                            finalizar_fase = true;
                        }
                    }
                    else
                    {
                        finalizar_fase = true;
                    }
                }
            }
            else
            {
                if (!automatico)
                {
                    //Se está finalizando el control de tiempos de una fase activa y pasiva

                    if (mbox.msgbox("Desea finalizar la fase actual?", "Producción", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, false) == DialogResult.OK)
                    {
                        finalizar_fase = true;

                        // The open entry is loaded from the current phase's time entries using the
                        // id taken from the Tag.
                        picado = this.faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.FindByPrimaryKey(picadoid);
                        frmControlTiempos control = new frmControlTiempos(ref picado);
                        decimal d = 0;
                        try
                        {
                            d = decimal.Parse(this.tdeCantidadResultante.Text);
                        }
                        catch { };

                        control.cantidadReal = d;

                        // Cancelling undoes any edits the dialog made to the entry and leaves the
                        // phase unfinished.
                        if (control.ShowDialog(this) != DialogResult.OK)
                        {
                            picado.RejectChanges();
                            return;
                        }

                        this.faseactual.OrdenfaseFechafin = control.picado.OrdenpicadoHorafin.GetValueOrDefault();
                        this.faseactual.OrdenfaseCantidadfin = control.cantidadReal;
                        // On this path the order's real quantity is also set from the dialog,
                        // ahead of the general rule applied when the order finishes.
                        this.orden.OrdenCantidadreal = control.cantidadReal;

                        this.faseactual.OrdenfaseIniciada = true;
                        this.faseactual.OrdenfaseFinalizada = true;
                        this.orden.OrdenFaseactualestado = "FINALIZADA";
                    }
                }
                else
                {
                    //Se está finalizando el control de tiempos de una fase activa y pasiva
                    finalizar_fase = true;

                    // This uses the same start/end quantity rule as the automatic passive case
                    // above.
                    if (faseactual.OrdenfaseCantidadinicio.GetValueOrDefault() != 0)
                        this.faseactual.OrdenfaseCantidadfin = cantidadreal;
                    else
                    {
                        this.faseactual.OrdenfaseCantidadinicio = cantidadreal;
                        this.faseactual.OrdenfaseCantidadfin = cantidadreal;
                    }
                    
                    this.faseactual.OrdenfaseIniciada = true;
                    this.faseactual.OrdenfaseFinalizada = true;
                    this.orden.OrdenFaseactualestado = "FINALIZADA";
                }
            }

            // materiales_correctos is always true here because a false value returned earlier. The
            // block therefore depends only on whether the phase is being finished. When the user
            // declines, this block is skipped but the phase search and Close below still run.
            if (materiales_correctos & finalizar_fase)
            {
                if (this.materiales.Count > 0)
                {
                    int idmovimiento = -1;
                    // This walks the order's own material collection. Each material gets one stock
                    // output, and its id comes back through idmovimiento.
                    foreach (ErpOrdenProduccionMaterial material in orden.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid)
                    {
                        if (ErpProductoCollection.llevaLote(material.OrdenmaterialCodigoproducto))
                        {
                            // A lot-controlled material with a blank lot gets a lot that has stock
                            // for its quantity, looked up as of the phase start date. Non-lot
                            // materials already carry " " from the check above and skip this step.
                            if (material.OrdenmaterialLoteproducto.Trim().Length == 0)
                                material.OrdenmaterialLoteproducto = AlmacenCN.dameLoteConStock(material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, material.OrdenmaterialCantidadreal.GetValueOrDefault(), this.faseactual.OrdenfaseFechainicio.GetValueOrDefault(), material.OrdenmaterialLoteproducto);
                        }

                        // This posts the consumption as an output from the material's warehouse at
                        // the phase start date, priced by the CosteAgotados rule. Its description
                        // includes the order's lot.
                        AlmacenCN.GenerarSalidaAlmacen(this.orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, material.OrdenmaterialLoteproducto, "", "", "", "", "FABRICACION LOTE: " + this.orden.OrdenLote, material.OrdenmaterialCantidadreal.GetValueOrDefault(), null, Enumerados.TiposPrecioMvto.CosteAgotados, DateTime.MinValue, this.faseactual.OrdenfaseFechainicio.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.ORIGEN_MVTO_FABRICACION, "ORDEN FAB: ");
                        // Lots are drawn for the movement just created, selected by age.
                        Lotes.Salida_Lotes_desde_fabricacion_por_antiguedad(idmovimiento, material.OrdenmaterialCodigoproducto, material.OrdenmaterialCantidadreal.GetValueOrDefault(), DateTime.Now);

                        // The product's purchase price without VAT is stored, along with the
                        // movement id and the phase start date, so the material stays linked to
                        // its stock movement.
                        material.OrdenmaterialCostetotal = ProductoCN.ObtenerDatosProducto(material.OrdenmaterialCodigoproducto).producto_PrecioCompraSinIva;
                        material.OrdenmaterialMovimientostock = idmovimiento;
                        material.OrdenmaterialFechamov = this.faseactual.OrdenfaseFechainicio.GetValueOrDefault();
                    }
                }

                this.faseactual.OrdenfaseIniciada = true;
                this.faseactual.OrdenfaseFinalizada = true;
                this.orden.OrdenFaseactualestado = "FINALIZADA";

            }

            ErpOrdenProduccionFase nodo = null;

            //Comprobamos si nos quedan fases por realizar
            if (!saltarfasesrestantes)
            {
                // The search decides which phase comes next. nodo starts as the first phase, any
                // started phase replaces it, and a started and finished phase resets it to null.
                // The second half of the condition adds nothing, because it also requires started.
                // This depends on collection order. Example with phases [1 finished, 2 not
                // started, 3 not started]: after 1 nodo is null, 2 sets it, and 3 leaves it, so
                // phase 2 is next. If every phase is finished, nodo ends null and the order is
                // finished.
                foreach (ErpOrdenProduccionFase fasecomprobar in this.orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
                {
                    if (nodo == null)
                        nodo = fasecomprobar;

                    if (fasecomprobar.OrdenfaseIniciada.GetValueOrDefault(false) || fasecomprobar.OrdenfaseIniciada.GetValueOrDefault(false) && fasecomprobar.OrdenfaseFinalizada.GetValueOrDefault(false))
                        nodo = fasecomprobar;

                    if(fasecomprobar.OrdenfaseIniciada.GetValueOrDefault(false) && fasecomprobar.OrdenfaseFinalizada.GetValueOrDefault(false)){
                        nodo = null;
                    }
                }
            }
            else
            {
                // When the remaining phases are skipped, each phase is forced to started and
                // finished. Missing quantities are filled so progress can reach the end.
                foreach (ErpOrdenProduccionFase fasecomprobar in this.orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
                {
                    //Aquí establecemos obligatoriamente el inicio y el fin de las fases para poder dar avance al progreso
                    if (!fasecomprobar.OrdenfaseCantidadfin.HasValue)
                    {
                        // A missing final quantity takes the current phase's final quantity.
                        // Failing that, it takes the current start quantity if above 0, or
                        // otherwise the order's planned quantity.
                        if (this.faseactual.OrdenfaseCantidadfin.HasValue)                                
                            fasecomprobar.OrdenfaseCantidadfin = this.faseactual.OrdenfaseCantidadfin;
                        else
                        {
                            if (this.faseactual.OrdenfaseCantidadinicio.HasValue && this.faseactual.OrdenfaseCantidadinicio.GetValueOrDefault()>0)
                                fasecomprobar.OrdenfaseCantidadfin = this.faseactual.OrdenfaseCantidadinicio.GetValueOrDefault();                                
                            else
                                fasecomprobar.OrdenfaseCantidadfin = this.orden.OrdenCantidad;
                        }
                    }

                    if (!fasecomprobar.OrdenfaseCantidadinicio.HasValue)
                    {
                        // A missing start quantity takes the current phase's start quantity if
                        // above 0, otherwise the planned quantity.
                        if (this.faseactual.OrdenfaseCantidadinicio.HasValue && this.faseactual.OrdenfaseCantidadinicio.GetValueOrDefault() > 0)
                            fasecomprobar.OrdenfaseCantidadinicio = this.faseactual.OrdenfaseCantidadinicio;
                        else
                            fasecomprobar.OrdenfaseCantidadinicio = this.orden.OrdenCantidad;
                    }


                    // Only phases numbered after the current one get dates: they start when the
                    // current phase ended and end now.
                    if (fasecomprobar.OrdenfaseFase.GetValueOrDefault() > this.faseactual.OrdenfaseFase.GetValueOrDefault())
                    {
                        fasecomprobar.OrdenfaseFechainicio = this.faseactual.OrdenfaseFechafin;
                        fasecomprobar.OrdenfaseFechafin = DateTime.Now;
                    }
                        
                    fasecomprobar.OrdenfaseIniciada = true;
                    fasecomprobar.OrdenfaseFinalizada = true;
                }

                // Clearing nodo guarantees the order is finished below.
                nodo = null;
            }

            // With no phase left, the order is closed. Its real quantity comes from the phase's
            // final quantity, else its start quantity, else the planned quantity.
            if (nodo == null)
            {
                this.orden.OrdenFinalizada = true;

                if (this.faseactual.OrdenfaseCantidadfin.HasValue)
                    this.orden.OrdenCantidadreal = this.faseactual.OrdenfaseCantidadfin;
                else if (this.faseactual.OrdenfaseCantidadinicio.HasValue)
                    this.orden.OrdenCantidadreal = this.faseactual.OrdenfaseCantidadinicio;

                if (!this.orden.OrdenCantidadreal.HasValue)
                    this.orden.OrdenCantidadreal = this.orden.OrdenCantidad;


                this.orden.OrdenEstado = "FINALIZADA";

                // The current-phase fields are blanked because a finished order has no current
                // phase.
                this.orden.OrdenFaseactualcodigo = "";
                this.orden.OrdenFaseactualdescripcion = "";
                this.orden.OrdenFaseactualestado = "";
                this.orden.OrdenFaseactualid = null;
                this.orden.OrdenFechafin = this.faseactual.OrdenfaseFechafin;
            }
            else
            {
                // If the next phase is passive, it is opened at once with a zero-hour entry that
                // starts at the current phase's final quantity.
                if(((ErpOrdenProduccionFase)nodo).OrdenfasePasiva.GetValueOrDefault(false)){
                    ErpOrdenProduccionPicado nuevopicado = nodo.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
                    nuevopicado.OrdenpicadoHorafin = DateTime.Now;
                    nuevopicado.OrdenpicadoHorainicio = nuevopicado.OrdenpicadoHorafin;
                    nuevopicado.OrdenpicadoHoras = 0;

                    nuevopicado.OrdenpicadoOrdenfaseid = this.faseactual.OrdenfaseId;
                    nuevopicado.OrdenpicadoOrdenid = this.orden.OrdenId;

                    // Sorting by id descending puts the current phase's newest time entry first,
                    // and its operator is copied to the new entry.
                    this.faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Sort = "ordenpicado_id DESC";

                    nuevopicado.OrdenpicadoCodigooperador = this.faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid[0].OrdenpicadoCodigooperador;
                    nuevopicado.OrdenpicadoNombreoperador = this.faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid[0].OrdenpicadoNombreoperador;

                    ((ErpOrdenProduccionFase)nodo).OrdenfaseCantidadinicio = this.faseactual.OrdenfaseCantidadfin;
                    ((ErpOrdenProduccionFase)nodo).OrdenfaseIniciada = true;
                }
                
            }

            // Closing runs the FormClosing handler, which saves coleccion and so persists
            // everything set above.
            this.Close();
        }

        private void btnPausar_Click(object sender, EventArgs e)
        {
            // The pause button's Tag is unboxed straight to int, so it must hold a boxed int,
            // unlike the finish button's Tag, which is parsed from text.
            pausarProduccion((int)this.btnPausar.Tag);
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            iniciarProduccion();
        }

        /// <summary>
        /// The finish button runs the previous checks first. Only if they pass does it record the
        /// time entry, update cost by breakdown or by production, and then call finalizar_proceso.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            bool realiza = this.comprobaciones_previas();

            if (realiza)
            {
                this.realiza_picado();
                

                if (es_despiece)
                    this.actualizar_costo_despiece();
                else
                    this.actualizar_costo_produccion();

                this.finalizar_proceso();
            }            
        }      
       
        private void btnReanudar_Click(object sender, EventArgs e) {
            reanudarProduccion();
        }

        private void frmEjecutarOrdenProduccion_FormClosing(object sender, FormClosingEventArgs e){

            // Without a current phase there is nothing to reconcile, and the Save at the end is
            // skipped too.
            if (this.faseactual == null)
                return;

            int idmovimiento;

            // The shortfall offer only appears once the phase numbered 0 is finished.
            if (this.faseactual.OrdenfaseFase.GetValueOrDefault()==0 && this.faseactual.OrdenfaseFinalizada.GetValueOrDefault(false))
            {
                // For example, planned 100 and real 80 reports 20 units short. Accepting sets this
                // order's quantity to 80 and creates a new order for 20.
                if (this.orden.OrdenCantidadreal.GetValueOrDefault() < this.orden.OrdenCantidad.GetValueOrDefault())
                {
                    if (!this.automatico)
                    {
                        if (mbox.msgbox("Se han producido " + (this.orden.OrdenCantidad.GetValueOrDefault() - this.orden.OrdenCantidadreal.GetValueOrDefault()).ToString() + " unidades menos que las previstas, ¿desea generar una nueva orden de producción por la cantidad restante?",
                            "Generación orden de producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false)==System.Windows.Forms.DialogResult.Yes)
                        {
                            decimal cantidadpendiente = this.orden.OrdenCantidad.GetValueOrDefault() - this.orden.OrdenCantidadreal.GetValueOrDefault();

                            //Reajustamos la cantidad de la orden actual
                            this.orden.OrdenCantidad = this.orden.OrdenCantidadreal;

                            // A separate collection holds the new pending order. It is saved
                            // before frmOrdenProduccion is shown modally for editing.
                            BusinessObjects.ErpOrdenProduccionCollection coleccion = new ErpOrdenProduccionCollection();

                            ErpOrdenProduccion nueva = coleccion.AddNew();

                            nueva.OrdenAlmacendestino = this.orden.OrdenAlmacendestino;
                            nueva.OrdenCantidad = cantidadpendiente;
                            nueva.OrdenCodigoproducto = this.orden.OrdenCodigoproducto;
                            nueva.OrdenDescripcionproducto = this.orden.OrdenDescripcionproducto;
                            nueva.OrdenEscandalloid = this.orden.OrdenEscandalloid;
                            nueva.OrdenEstado = "PENDIENTE";
                            nueva.OrdenFecha = this.orden.OrdenFecha;
                            nueva.OrdenIniciada = false;
                            nueva.OrdenProduccionpropia = this.orden.OrdenProduccionpropia;

                            coleccion.Save();

                            frmOrdenProduccion frm = new frmOrdenProduccion(coleccion);

                            frm.ShowDialog(this);

                            frm.Dispose();
                        }
                    }
                }


            }

            idmovimiento = -1;
            // actualizaCoherencia returns a code that says how the order's stock entry must
            // change. 0 needs nothing. 1 stores -1 as the movement id with the end date. 2
            // rebuilds the entry.
            switch (this.orden.actualizaCoherencia())
            {
                case (0):
                    //no processing
                    break;
                case (1):
                    //insert
                    this.orden.OrdenMovimientostock = idmovimiento;
                    this.orden.OrdenFechamovstock = this.orden.OrdenFechafin;
                    
                    break;
                case (2):
                    //update
                    AlmacenCN.deshacermovimiento(this.orden.OrdenMovimientostock.GetValueOrDefault());
                    // The previous movement is undone first, so the real quantity is entered only
                    // once into the destination warehouse under the order's lot at the end date.
                    AlmacenCN.GenerarEntradaAlmacen(this.orden.OrdenId.GetValueOrDefault(), this.orden.OrdenCodigoproducto, this.orden.OrdenAlmacendestino, this.orden.OrdenLote, "", "", "", "", "FABRICACION", this.orden.OrdenCantidadreal.GetValueOrDefault(), null, Enumerados.TiposPrecioMvto.CosteAgotados, DateTime.MinValue, "", this.orden.OrdenFechafin.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.ORIGEN_MVTO_FABRICACION, "ORDEN FAB: ");
                    
                    List<Lotes> lstlotes = seleccionados_lotes[this.orden.OrdenCodigoproducto];

                    // The expiry date comes from the first lot selected for the finished product,
                    // or is now when none was selected.
                    DateTime fechacaducidad = DateTime.Now;
                    if (lstlotes.Count > 0)
                        fechacaducidad = lstlotes[0].F_Caducidad;

                    // .Value throws InvalidOperationException if the order has no real quantity or
                    // no date.
                    Lotes.Inserta_Lote_desde_fabricacion(idmovimiento, this.orden.OrdenLote, this.orden.OrdenCantidadreal.Value, this.orden.OrdenFecha.Value, fechacaducidad, "", 0);

                    this.orden.OrdenMovimientostock = idmovimiento;
                    this.orden.OrdenFechamovstock = this.orden.OrdenFechafin;

                    break;
            }

            // This persists the order changes made while finishing and in this handler.
            coleccion.Save();
      }
    }
}
