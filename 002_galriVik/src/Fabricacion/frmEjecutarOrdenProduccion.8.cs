/*
 * Computes and stores costs for a production order and handles the material and time-entry actions
 * of the order execution form. For a disassembly order, each non-expense output material gets a
 * unit cost from its process's raw material share and the parent product's purchase price; the
 * user confirms these in a dialog, and then each product price and stock movement entry is
 * rewritten. Two other routines build the order's production cost from the escandallo record:
 * either a fixed amount, or the materials valued at purchase price or average entry price, plus
 * optional labour from time entries. The routines share form state: orden, materiales, coleccion,
 * the fijo_asignado flag, the focused grid rows and faseactual. The click handlers add and delete
 * process materials, and a time-entry routine closes an open time entry before calling the
 * phase-completion check.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Loads the order by id and derives a unit cost for each non-expense material, shows the
        /// costs for confirmation, then writes them into product prices and stock movements.
        /// Nothing happens if the order does not load or has no such materials.
        /// </summary>
        private void actualizar_costo_despiece_Funcion_nueva_cantidad(int id_orden)
        {
            int iva = 1;
            int divideiva = 100;
            BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
            BusinessObjects.ErpOrdenProduccion orden = new BusinessObjects.ErpOrdenProduccion();
            if (orden.LoadByPrimaryKey(id_orden))
            {
                producto.Query.Where(producto.Query.ProductoCodigo == orden.OrdenCodigoproducto);
                decimal precio_padre = 0m;
                // Parent product's purchase price without tax, taken as 0 when the product is not
                // found. It values the raw material share of every output.
                if (producto.Query.Load()) { precio_padre = producto.ProductoPrecioCompraSinIva.GetValueOrDefault(); };
                // Starting total for the confirmation dialog, for example a price of 2.00 and a
                // real quantity of 50 give 100.00. Expense materials found below are added to it.
                decimal precio_padre_deduc = precio_padre * orden.OrdenCantidadreal.GetValueOrDefault();
                BusinessObjects.ErpOrdenProduccionMaterialCollection materiales = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
                // Only materials with no expense flag or a false one get a cost of their own.
                // Expense materials are read again below, only as cost contributions.
                materiales.Query.Where(materiales.Query.OrdenmaterialOrdenid == id_orden & (materiales.Query.OrdenmaterialEsgasto.IsNull() | materiales.Query.OrdenmaterialEsgasto == false));
                materiales.Query.OrderBy(materiales.Query.OrdenmaterialOrdenid.Ascending);
                decimal total_materiales = 0;
                if (materiales.Query.Load())
                {
                    foreach (BusinessObjects.ErpOrdenProduccionMaterial material in materiales)
                    {
                        BusinessObjects.ErpOrdenProduccionMaterialCollection materiales_proceso = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
                        materiales_proceso.Query.Where(materiales.Query.OrdenmaterialProcesoid == material.OrdenmaterialProcesoid.GetValueOrDefault());
                        materiales_proceso.Query.Load();
                        decimal suma_cantidadreal_materiales = 0;
                        decimal suma_importe_materiales = 0;
                        foreach (BusinessObjects.ErpOrdenProduccionMaterial material_proceso in materiales_proceso)
                        {
                            if (material_proceso.OrdenmaterialEsgasto == true)
                            {
                                producto.QueryReset();
                                producto.Query.Where(producto.Query.ProductoCodigo == material_proceso.OrdenmaterialCodigoproducto);
                                if (producto.Query.Load())
                                {
                                    // Expense lines add their real quantity times their own
                                    // purchase price to the process amount and to the dialog
                                    // total.
                                    suma_importe_materiales += material_proceso.OrdenmaterialCantidadreal.GetValueOrDefault() * producto.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                    precio_padre_deduc += material_proceso.OrdenmaterialCantidadreal.GetValueOrDefault() * producto.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                }
                            }
                            else
                            {
                                suma_importe_materiales += material_proceso.OrdenmaterialCantidadMatprima.GetValueOrDefault() * precio_padre;
                                suma_cantidadreal_materiales += material_proceso.OrdenmaterialCantidadreal.GetValueOrDefault();
                            }
                        }
                        // Unit cost is the process amount over the output quantity, rounded to 4
                        // decimals away from zero. For example, 50 units of raw material at 2.00
                        // plus 3 expense units at 1.50 give 104.50, and over 40 output units that
                        // is 2.6125.
                        material.OrdenmaterialCostoTmp = Math.Round((decimal)(suma_importe_materiales / suma_cantidadreal_materiales), 4, MidpointRounding.AwayFromZero);
                    }
                    // The temporary costs are saved before the dialog opens, so the dialog
                    // receives the computed values in the same collection it may change.
                    materiales.Save();
                    frmModificaCostoDespiece formMC = new frmModificaCostoDespiece(materiales, precio_padre_deduc, 0);
                    formMC.ShowDialog();
                    formMC.Dispose();
                    HiloNuevoCN m_hilo;
                    m_hilo = new HiloNuevoCN();
                    m_hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Finalizando Producción,espere."));
                    foreach (BusinessObjects.ErpOrdenProduccionMaterial material in materiales)
                    {
                        producto.QueryReset();
                        producto.Query.Where(producto.Query.ProductoCodigo == material.OrdenmaterialCodigoproducto);
                        if (producto.Query.Load())
                        {
                            // The confirmed temporary cost becomes the product's purchase price
                            // without tax. The price with tax is derived from it, for example
                            // 10.00 at a 21 rate gives 12.10.
                            producto.ProductoPrecioCompraSinIva = material.OrdenmaterialCostoTmp;
                            producto.ProductoPrecioCompra = producto.ProductoPrecioCompraSinIva * (iva + (producto.ProductoPorcIvaCompra / divideiva));
                            producto.Save();
                            BusinessObjects.ErpMovimiento mov = new BusinessObjects.ErpMovimiento();
                            // The material's stock movement is updated only when it loads. Its
                            // entry price becomes the unit cost, and its entry amount becomes that
                            // cost times the real quantity.
                            if (mov.LoadByPrimaryKey(material.OrdenmaterialMovimientostock.GetValueOrDefault()))
                            {
                                mov.MovimientoPrecioCosteEntrada = material.OrdenmaterialCostoTmp;
                                mov.MovimientoImporteEntrada = material.OrdenmaterialCostoTmp.GetValueOrDefault() * material.OrdenmaterialCantidadreal.GetValueOrDefault();
                                mov.Save();
                                // Rebuilds the article's stock totals for the user's working year,
                                // so the new entry values are reflected there.
                                Almacenes.frmRegeneraAcumuladoRapido.Reconstruye_Acumulado_Articulo_sin_alerta_en_memoria(int.Parse(TiendaComun.UsuarioData.Ejercicio), material.OrdenmaterialCodigoproducto);
                            }
                        }
                    }
                    m_hilo.FinalizarHilo(5000);
                }
            }
        }
        /// <summary>
        /// Sets orden.OrdenCosteproduccion from the escandallo rules, adding up every process
        /// material, and then saves through coleccion.
        /// </summary>
        private void actualizar_costo_produccion()
        {
            decimal producto_precio = 0;
            BusinessObjects.ErpEscandallo escandallo = new BusinessObjects.ErpEscandallo();
            escandallo.LoadByPrimaryKey(orden.OrdenEscandalloid.GetValueOrDefault());
            BusinessObjects.ErpOrdenProduccionProceso proceso_maquina = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            // A fixed cost is applied only while fijo_asignado is false. On later calls the flag
            // is already set, so the amount starts from zero and only labour, if enabled, reaches
            // the stored cost.
            if (escandallo.EscandalloCostefijoSino == true)
            {
                if (!fijo_asignado)
                {
                    producto_precio = escandallo.EscandalloCostefijoEuros.GetValueOrDefault();
                    fijo_asignado = true;
                }
            }
            else
            {
                foreach (BusinessObjects.ErpOrdenProduccionMaterial material in materiales)
                {
                    BusinessObjects.ErpProducto producto = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(material.OrdenmaterialCodigoproducto);
                    // When costing is on purchase price, every material uses its product's
                    // purchase price without tax times the planned quantity.
                    if (escandallo.EscandalloCosteSobrePuc == true)
                    {
                        producto_precio = producto_precio + producto.ProductoPrecioCompraSinIva.GetValueOrDefault() * material.OrdenmaterialCantidadprevista.GetValueOrDefault();
                    }
                    else
                    {
                        if (material.OrdenmaterialEsgasto == true)
                        {
                            producto_precio = producto_precio + producto.ProductoPrecioCompraSinIva.GetValueOrDefault() * material.OrdenmaterialCantidadprevista.GetValueOrDefault();
                        }
                        else
                        {
                            // Otherwise, non-expense materials use the generic average entry price
                            // for the working year, with the PERIODO_99 period and the material's
                            // own warehouse. Expense materials keep the purchase price.
                            producto_precio = producto_precio + (decimal)new TiendaNegocioAlmacen.AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, material.OrdenmaterialAlmacen) * material.OrdenmaterialCantidadprevista.GetValueOrDefault();
                        }
                    }
                }
            }

            // Labour is the sum of employee Costo0 times hours over the time entries of the
            // focused process. For example, two entries of 8 hours at 15.00 add 240.00. Entries
            // whose operator code finds no employee add nothing.
            if (escandallo.EscandalloAddManoobra == true)
            {
                BusinessObjects.ErpOrdenProduccionPicadoCollection coleccion_picados = new BusinessObjects.ErpOrdenProduccionPicadoCollection();
                coleccion_picados.Query.Where(coleccion_picados.Query.OrdenpicadoProceso == proceso_maquina.OrdenprocesoId.GetValueOrDefault());
                if (coleccion_picados.Query.Load())
                {
                    foreach (BusinessObjects.ErpOrdenProduccionPicado picado in coleccion_picados)
                    {
                        BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                        empleado.Query.Where(empleado.Query.Codigo == picado.OrdenpicadoCodigooperador.GetValueOrDefault());
                        if (empleado.Query.Load())
                        {
                            producto_precio = producto_precio + empleado.Costo0.GetValueOrDefault() * picado.OrdenpicadoHoras.GetValueOrDefault();
                        }
                    }
                }
            }
            orden.OrdenCosteproduccion = producto_precio;
            coleccion.Save();
        }
        /// <summary>
        /// Same rules as actualizar_costo_produccion, but the base is the order's own product, not
        /// the sum of its materials. Only expense materials are then added on top.
        /// </summary>
        private void actualizar_costo_despiece()
        {
            decimal producto_precio = 0;
            BusinessObjects.ErpEscandallo escandallo = new BusinessObjects.ErpEscandallo();
            escandallo.LoadByPrimaryKey(orden.OrdenEscandalloid.GetValueOrDefault());
            BusinessObjects.ErpOrdenProduccionProceso proceso_maquina = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            if (escandallo.EscandalloCostefijoSino == true)
            {
                if (!fijo_asignado)
                {
                    producto_precio = escandallo.EscandalloCostefijoEuros.GetValueOrDefault();
                    fijo_asignado = true;
                }
            }
            else
            {
                BusinessObjects.ErpProducto producto_dpz = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(orden.OrdenCodigoproducto);
                if (escandallo.EscandalloCosteSobrePuc == true)
                {
                    // Base price is the order product's purchase price without tax, or below it
                    // the average entry price in the order's destination warehouse.
                    producto_precio = producto_dpz.ProductoPrecioCompraSinIva.GetValueOrDefault();
                }
                else
                {
                    producto_precio = (decimal)new TiendaNegocioAlmacen.AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto_dpz.ProductoCodigo, orden.OrdenAlmacendestino);
                }
                foreach (BusinessObjects.ErpOrdenProduccionMaterial m_obj in materiales)
                {
                    // Non-expense materials are outputs of the disassembly and are skipped here.
                    // Only expense lines add planned quantity times price.
                    if (m_obj.OrdenmaterialEsgasto == true)
                    {
                        BusinessObjects.ErpProducto producto = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(m_obj.OrdenmaterialCodigoproducto);
                        if (escandallo.EscandalloCosteSobrePuc == true)
                        {
                            producto_precio = producto_precio + producto.ProductoPrecioCompraSinIva.GetValueOrDefault() * m_obj.OrdenmaterialCantidadprevista.GetValueOrDefault();
                        }
                        else
                        {
                            producto_precio = producto_precio + (decimal)new TiendaNegocioAlmacen.AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, producto.ProductoCodigo, m_obj.OrdenmaterialAlmacen) * m_obj.OrdenmaterialCantidadprevista.GetValueOrDefault();
                        }
                    }
                }
            }

            if (escandallo.EscandalloAddManoobra == true)
            {
                BusinessObjects.ErpOrdenProduccionPicadoCollection coleccion_picados = new BusinessObjects.ErpOrdenProduccionPicadoCollection();
                coleccion_picados.Query.Where(coleccion_picados.Query.OrdenpicadoProceso == proceso_maquina.OrdenprocesoId.GetValueOrDefault());
                if (coleccion_picados.Query.Load())
                {
                    foreach (BusinessObjects.ErpOrdenProduccionPicado picado in coleccion_picados)
                    {
                        BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                        empleado.Query.Where(empleado.Query.Codigo == picado.OrdenpicadoCodigooperador.GetValueOrDefault());
                        if (empleado.Query.Load())
                        {
                            producto_precio = producto_precio + empleado.Costo0.GetValueOrDefault() * picado.OrdenpicadoHoras.GetValueOrDefault();
                        }
                    }
                }
            }
            orden.OrdenCosteproduccion = producto_precio;
            coleccion.Save();
        }
        //Evento asociado al botonera cuando se añade un nuevo registro en la colección
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the focused material only after several checks. Exactly one row must be
        /// selected, more than one material must remain, no stock movement may be recorded, the
        /// focused process must still be open, and the user must confirm.
        /// </summary>
        private void bborrar_Click_1(object sender, EventArgs e)
        {

            System.Drawing.Point punto = this.ugmateriales.PointToClient(Control.MousePosition);
            GridHitInfo hi = gridView2.CalcHitInfo(punto);
            if (this.gridView2.SelectedRowsCount != 1)
            {
                MessageBox.Show("No hay ningún material escogido");
            }
            else
            {
                BusinessObjects.ErpOrdenProduccionMaterial material = (BusinessObjects.ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();
                if (materiales.Count <= 1)
                {
                    MessageBox.Show("No puede haber menos de un material en un proceso");
                }
                else
                {
                    // A nonzero movement id means stock was already issued for this material, so
                    // the row is kept.
                    if (material.OrdenmaterialMovimientostock.GetValueOrDefault() != 0)
                    {
                        MessageBox.Show("El material seleccionado ya fue sacado de almacen");
                    }
                    else
                    {
                        BusinessObjects.ErpOrdenProduccionProceso pro = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
                        if (pro.OrdenprocesoFinalizado == true)
                        {
                            MessageBox.Show("El proceso seleccionado ya está finalizado");
                            return;
                        }
                        DialogResult res = MessageBox.Show("¿Estás seguro que quieres borrar el material de este proceso?", "Eliminar Material", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes)
                        {
                            // The row is marked deleted and the deletion is saved through
                            // coleccion. The binding is then reset so the material grid drops the
                            // row.
                            material.MarkAsDeleted();
                            coleccion.Save();
                            erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
                        }
                        else
                        {
                            //No hagas nada
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a material to the focused process through FrmNuevoMaterial, unless that process is
        /// finalized.
        /// </summary>
        private void bcrear_Click(object sender, EventArgs e)
        {
            System.Drawing.Point punto = this.ugmateriales.PointToClient(Control.MousePosition);
            GridHitInfo hi = gridView2.CalcHitInfo(punto);
            BusinessObjects.ErpOrdenProduccionMaterial material = (BusinessObjects.ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();
            BusinessObjects.ErpOrdenProduccionProceso pro = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            if (pro.OrdenprocesoFinalizado == true)
            {
                MessageBox.Show("El proceso seleccionado ya está finalizado");
                return;
            }
            else
            {
                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                // The first order in coleccion decides whether the new-material form works in
                // disassembly mode.
                producto.Query.Where(producto.Query.ProductoCodigo == this.coleccion[0].OrdenCodigoproducto).Load();
                bool es_despiece = producto.ProductoEsDespiece.GetValueOrDefault();
                bool es_alquiler = false;
                int id_fase = pro.OrdenprocesoFaseid.GetValueOrDefault();
                int id_proceso = pro.OrdenprocesoId.GetValueOrDefault();
                int id_orden = pro.OrdenprocesoOrdenid.GetValueOrDefault();
                // The destination warehouse of that first order is offered as the default
                // warehouse for the new material.
                string almacen_defecto = coleccion[0].OrdenAlmacendestino;
                // The row is created in materiales before the dialog opens, and the form fills it
                // through nuevo_mat_form.
                BusinessObjects.ErpOrdenProduccionMaterial nuevo_mat_form = materiales.AddNew();
                FrmNuevoMaterial f = new FrmNuevoMaterial(es_despiece, es_alquiler, id_fase, id_proceso, id_orden, almacen_defecto);
                f.nuevo_mat_form = nuevo_mat_form;
                f.ShowDialog();
                f.Dispose();
                // Any result other than Yes cancels the addition. The pre-created row is marked
                // deleted and saved, so no empty material is left in the collection.
                if (f.DialogResult != System.Windows.Forms.DialogResult.Yes)
                {
                    MessageBox.Show("Proceso cancelado");
                    nuevo_mat_form.MarkAsDeleted();
                    materiales.Save();
                    this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
                    return;
                }
                else
                {
                    //El proceso ha ido bien - > salvamos el material
                    materiales.Save();
                    this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Saves pending edits in coleccion and refreshes the order binding, so the grid shows the
        /// saved values.
        /// </summary>
        private void btnGuardaUnidades_Click(object sender, EventArgs e)
        {
            coleccion.Save();
            this.erpOrdenProduccionCollectionBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Closes the open time entry whose id is stored in btnFinalizar.Tag, lets the user edit
        /// it, then records the end time and quantity on the phase and the order. A finalized
        /// focused process, or an id that does not load, leaves everything unchanged.
        /// </summary>
        private void realiza_picado()
        {
            BusinessObjects.ErpOrdenProduccionProceso proceso = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            if (proceso.OrdenprocesoFinalizado == true)
            {
                return;
            }
            DateTime fechahorafin = DateTime.Now;
            decimal cantidadReal = 0;
            BusinessObjects.ErpOrdenProduccionPicado picado = new BusinessObjects.ErpOrdenProduccionPicado();
            if (picado.LoadByPrimaryKey((int)btnFinalizar.Tag))
            {
                // The end time defaults to now and the hours restart at 0, before
                // frmControlTiempos edits the entry. The entry is also linked to the current
                // phase, the order and the focused process.
                picado.OrdenpicadoHorafin = System.DateTime.Now;
                picado.OrdenpicadoHoras = 0;
                picado.OrdenpicadoOrdenfaseid = faseactual.OrdenfaseId;
                picado.OrdenpicadoOrdenid = orden.OrdenId;
                picado.OrdenpicadoProceso = proceso.OrdenprocesoId.GetValueOrDefault();
                frmControlTiempos frmpicado = new frmControlTiempos(ref picado);

                decimal cantidad_temp = 0;
                // The resulting quantity field pre-fills the dialog. Text that does not parse
                // leaves the value at 0.
                try { cantidad_temp = decimal.Parse(this.tdeCantidadResultante.Text); }
                catch { }
                frmpicado.cantidadReal = cantidad_temp;

                frmpicado.ShowDialog(this);
                if (frmpicado.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    // On cancel the entry's unsaved changes are rejected, so the values set above
                    // are not kept.
                    picado.RejectChanges();
                    frmpicado.Dispose();
                    return;
                }
                
                picado.Save();
                // The dialog's end time and real quantity are copied to faseactual and orden, and
                // the phase is marked started. comprueba_finalizar_fase then gets the same two
                // values.
                faseactual.OrdenfaseFechafin = frmpicado.picado.OrdenpicadoHorafin.GetValueOrDefault();
                faseactual.OrdenfaseCantidadfin = frmpicado.cantidadReal;
                orden.OrdenCantidadreal = frmpicado.cantidadReal;
                faseactual.OrdenfaseIniciada = true;
                fechahorafin = frmpicado.picado.OrdenpicadoHorafin.GetValueOrDefault();
                cantidadReal = frmpicado.cantidadReal;
                comprueba_finalizar_fase(fechahorafin, cantidadReal);

                frmpicado.Dispose();
            }
        }
        /// <summary>
        /// Returns true only for a non-disassembly order where no material with a real quantity set
        /// tracks lots or serial numbers. A disassembly order always gives false, and an empty
        /// material list gives true.
        /// </summary>
        private bool materiales_sin_lotes_ni_series()
        {
            bool toret = true;
            if (es_despiece)
            {
                toret = false;
            }
            else
            {
                foreach (BusinessObjects.ErpOrdenProduccionMaterial mat in materiales)
                {
                    // Materials without a real quantity are not checked, so their lot or serial
                    // tracking does not change the result.
                    if (mat.OrdenmaterialCantidadreal != null)
                    {
                        if (BusinessObjects.ErpProductoCollection.llevaLote(mat.OrdenmaterialCodigoproducto) || TiendaNegocio.ProductoCN.producto_con_numero_de_serie(mat.OrdenmaterialCodigoproducto))
                        {
                            toret = false;
                            break;
                        }
                    }
                }
            }
            return toret;
        }
        /// <summary>
        /// Releases the designer components when disposing, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
