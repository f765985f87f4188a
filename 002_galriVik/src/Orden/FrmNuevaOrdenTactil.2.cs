/*
 * Fills and locks the touch-screen work order form for one product and customer order, and
 * rebuilds the grids of process steps and selected pieces. On load it reads the product, its
 * unit's measure details and the order, then picks the order date and fills the header either with
 * new-order defaults or from the existing `orden`. Then it sets which controls are enabled for
 * new, order-driven or finished orders. Last, it refreshes the process and consumption grids and
 * applies the consumption permission. The process grid shows rows of
 * `erpVistaDetalleProcesosCollection1`, built from `procesos` with process names and summed
 * minutes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTactil : FormBase
    {
        private void FrmNuevaOrdenTactil_Load(object sender, EventArgs e)
        {        
            // The product is looked up by `codigo_art`. If no product matches, the code,
            // description, measure details and package column are all left untouched.
            ErpProducto art = new ErpProducto();
            art.Query.Where(art.Query.ProductoCodigo.Equal(codigo_art));
            if (art.Query.Load())
            {
                editcodpr.Text = art.ProductoCodigo;
                editdes.Text = art.ProductoDescripcion;
                ErpUnidadMedida unidad = new ErpUnidadMedida();                
                // A null unit of measure becomes key 0 here. The measure detail rows are loaded
                // only when that key matches a unit.
                if (unidad.LoadByPrimaryKey(art.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection lmedidasdetalle = new ErpMedidaDetalleCollection();
                    lmedidasdetalle.Query.Where(lmedidasdetalle.Query.MedidadetalleMedidafk.Equal(unidad.MedidaId.GetValueOrDefault()));
                    if (lmedidasdetalle.Query.Load())
                    {
                        int numeroMedidaDetalle = lmedidasdetalle.Count;

                        // The count and the loaded detail rows are both handed over, so
                        // `establece_fijos` gets the collection along with its size.
                        establece_fijos(numeroMedidaDetalle, lmedidasdetalle, art);


                    }
                }
                
                // A null package flag counts as false, so the package column is shown only when
                // the product explicitly manages packages.
                if (!art.ProductoGestionPaquete.GetValueOrDefault())
                {
                    colpaquete.Visible = false;
                }
                else
                    colpaquete.Visible = true;
            }
            ErpPedidoCliente pedido = new ErpPedidoCliente();
            pedido.LoadByPrimaryKey(ped);
            editped.Text = pedido.PedidoClienteSerie + " - " + pedido.PedidoClienteNum.ToString() + " / " + pedido.PedidoClienteEjercicio.ToString();

            // The default date is today with the time stripped. For transport orders it is
            // replaced by the planned delivery date, and otherwise by the planned pickup date, but
            // only when that date is set.
            DateTime fecha = DateTime.Now.Date;
            // A null priority becomes 0, and 0 later means the priority combo is left as it is.
            int prioridad =pedido.PedidoclientePrioridadFk.GetValueOrDefault();

            if (pedido.PedidoclienteTrasporte.GetValueOrDefault())
            {
                if (pedido.PedidoClienteFprevEntrega.HasValue)
                {
                    fecha = pedido.PedidoClienteFprevEntrega.GetValueOrDefault().Date;
                }
            }
            else
            {
                if (pedido.PedidoClienteFprevRecogida.HasValue)
                {
                    fecha = pedido.PedidoClienteFprevRecogida.GetValueOrDefault().Date;
                }
            }

            if (modo_nuevo)
            {
                // Without `asinada`, the section and operator defaults come from the default
                // section. With it, they are copied from the existing `orden`. In both cases a
                // fresh order number is generated.
                if (!asinada)
                {
                    // AQUI HACEMOS LAS ASIGNACIONES CUANDO ES NUEVA
                    //numero de orden
                    int codigo = 1;
                    ErpOrdenTrabajo ordens = new ErpOrdenTrabajo();
                    ordens.Query.es.Top = 1;
                    // The next number is the highest stored `IdOrden` plus one. For example, a
                    // maximum of 41 gives 42. With no rows or a null maximum, `codigo` becomes 1.
                    ordens.Query.Select(ordens.Query.IdOrden.Max());
                    if (ordens.Query.Load())
                    {
                        codigo = (ordens.IdOrden ?? 0) + 1;
                    }
                    editcod.Text = codigo.ToString();
                    edtfecha.EditValue = fecha;
                    if (prioridad!=0) comboBoxPrioridad.SelectedValue = prioridad;
                    ErpSeccionesOt seccion = new ErpSeccionesOt();
                    seccion.Query.es.Top = 1;
                    // The first section flagged as default supplies the section combo and, if it
                    // has one, the assigned operator.
                    seccion.Query.Where(seccion.Query.Defecto == true);
                    if (seccion.Query.Load())
                    {
                        comboBoxseccion.SelectedValue = seccion.Id ?? 0;
                        if (seccion.Operario.HasValue)
                        {
                            ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                            if (operario.LoadByPrimaryKey(seccion.Operario ?? 0))
                            {
                                edtoperario.Text = operario.Codigo.ToString();
                                nomoperario.Text = operario.Nombre;
                            }
                        }
                    }
                    // A new order always starts at state index 0, and the state combo is disabled
                    // just below.
                    comboBoxestado.SelectedIndex = 0;
                }
                else
                {
                    int codigo = 1;
                    ErpOrdenTrabajo ordens = new ErpOrdenTrabajo();
                    ordens.Query.es.Top = 1;
                    ordens.Query.Select(ordens.Query.IdOrden.Max());
                    if (ordens.Query.Load())
                    {
                        codigo = (ordens.IdOrden ?? 0) + 1;
                    }


                    editcod.Text = codigo.ToString();
                    edtfecha.EditValue = orden.Fecha;
                    comboBoxseccion.SelectedValue = orden.SeccionFk;
                    comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                    // The stored state is used directly as the combo index, with null mapped to 0.
                    comboBoxestado.SelectedIndex = orden.Estado ?? 0;
                    if (orden.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                        // The load result is not checked here, unlike in the default-section
                        // branch, so the operator fields are filled from whatever the entity holds
                        // after the call.
                        operario.LoadByPrimaryKey(orden.Operario ?? 0);
                        edtoperario.Text = operario.Codigo.ToString();
                        nomoperario.Text = operario.Nombre;
                    }

                }
                //siempre que este en nuevo el consumo y la impresion esta desactivada
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
                btnconsumo.Enabled = false;                
            }
            else
            {
                // Existing orders show their stored id and header values instead of a generated
                // number.
                editcod.Text = orden.IdOrden.ToString();
                edtfecha.EditValue = orden.Fecha;
                comboBoxseccion.SelectedValue = orden.SeccionFk;
                comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                comboBoxestado.SelectedIndex = orden.Estado ?? 0;
                if (orden.Operario.HasValue)
                {
                    ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                    operario.LoadByPrimaryKey(orden.Operario ?? 0);
                    edtoperario.Text = operario.Codigo.ToString();
                    nomoperario.Text = operario.Nombre;
                }
            }

            // Orders opened from a customer order also lose start and finish, on top of what new
            // mode disables.
            if (modo_pedido)
            {
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
                btnconsumo.Enabled = false;
                btnfinalizar.Enabled = false;
                btniniciar.Enabled = false;
            }
            // A stored state of 2, read after the mode branches above, switches the form to the
            // finished layout. Any other value, null included, restores the editable one.
            if (orden.Estado.GetValueOrDefault()==2)
            {
                modo_finalizado(true);
            }
            else
                modo_finalizado(false);

            // Both grids are rebuilt only after the header and enabled states are set.
            recarga_detalle();
            recarga_consumo();

            // This runs last, so the permission check decides the final state of `btnconsumo` over
            // every earlier setting, including new and order mode.
            btnconsumo.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR CONSUMO OT");

        }
        /// <summary>
        /// With `finaliza` true, header and detail editing and the start and finish buttons are
        /// disabled. With false, editing is re-enabled, but save and the automatic buttons come
        /// back only outside order mode. The state combo comes back only when the order is not new.
        /// </summary>
        void modo_finalizado(bool finaliza)
        {
            if (finaliza)
            {
                comboBoxestado.Enabled = false;
                btnguardar.Enabled = false;
                btninicioautomatico.Enabled = false;
                btnfinalizacionautomatico.Enabled = false;
                edtfecha.Enabled = false;
                comboBoxseccion.Enabled = false;
                comboBoxPrioridad.Enabled = false;
                edtoperario.Enabled = false;

                bNuevoDetalle.Enabled = false;
                bModificarDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;

                btnfinalizar.Enabled = false;
                btniniciar.Enabled = false;
            }
            else
            {
                if (!modo_pedido)
                {
                    if (!modo_nuevo) comboBoxestado.Enabled = true;
                    btnguardar.Enabled = true;
                    btninicioautomatico.Enabled = true;
                    btnfinalizacionautomatico.Enabled = true;
                }
                edtfecha.Enabled = true;
                comboBoxseccion.Enabled = true;
                comboBoxPrioridad.Enabled = true;
                edtoperario.Enabled = true;                                
                bNuevoDetalle.Enabled = true;
                bModificarDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
            }

            // These lines run after either branch, so date, section, priority and operator always
            // end disabled whatever `finaliza` is.
            edtfecha.Enabled = false;
            comboBoxseccion.Enabled = false;
            comboBoxPrioridad.Enabled = false;
            edtoperario.Enabled = false;

        }
        /// <summary>
        /// Rebuilds the view rows from the in-memory `procesos` without reloading them. This means
        /// details added or changed in memory show up before they are saved.
        /// </summary>
        void recarga_detalle()
        {
            erpVistaDetalleProcesosCollection1.QueryReset();
            foreach (ErpDetalleProcesos detalle in procesos)
            {                

                ErpVistaDetalleProcesos vista = erpVistaDetalleProcesosCollection1.AddNew();
                vista.IdDetalle = detalle.IdDetalle;
                ErpProcesosOt procesoOt = new ErpProcesosOt();
                // A null process key becomes 0. The name is whatever the process entity holds
                // after this lookup.
                procesoOt.LoadByPrimaryKey(detalle.ProcesoFk.GetValueOrDefault());
                vista.Nombre =  procesoOt.Nombre ;
                vista.ProcesoFk = detalle.ProcesoFk;
                vista.Operario = detalle.Operario;
                vista.Descripcion = detalle.Descripcion;
                vista.OrdenFk = id_orden;
                vista.Tiempo = 0;
                vista.Estado = detalle.Estado;
                // Only details with an id can have time records, so unsaved ones keep 0 minutes.
                // Saved ones sum every record's minutes with nulls as 0, so records of 15, null
                // and 30 give 45.
                if (detalle.IdDetalle.HasValue)
                {                    
                    ErpProcesosTiempoCollection tiempo = new ErpProcesosTiempoCollection();
                    tiempo.Query.Where(tiempo.Query.DetalleProcesoFk.Equal(detalle.IdDetalle.GetValueOrDefault()));
                    if (tiempo.Query.Load())
                    {
                        foreach (ErpProcesosTiempo item in tiempo)
                        {
                            vista.Tiempo = (vista.Tiempo ?? 0) + (item.Minutos ?? 0);
                        }
                    }
                }
             
            }
            // Passing false tells the binding source that only the items changed, not the schema,
            // so the grid redraws its rows.
            bindingSourceDetalleconsumoprocesos.ResetBindings(false);

        }
        /// <summary>
        /// Unlike `recarga_detalle`, this reloads the details of `id_orden` from the database and
        /// replaces both collections and the data source. Any in-memory changes to `procesos` are
        /// dropped.
        /// </summary>
        void reinicia_detalle()
        {
            procesos = new ErpDetalleProcesosCollection();
            procesos.Query.Where(procesos.Query.OrdenFk.Equal(id_orden));
            procesos.Query.Load();
            erpVistaDetalleProcesosCollection1 = new ErpVistaDetalleProcesosCollection();
            bindingSourceDetalleconsumoprocesos.DataSource = erpVistaDetalleProcesosCollection1;
            foreach (ErpDetalleProcesos detalle in procesos)
            {
                ErpVistaDetalleProcesos vista = erpVistaDetalleProcesosCollection1.AddNew();
                vista.IdDetalle= detalle.IdDetalle;
                ErpProcesosOt procesoOt = new ErpProcesosOt();
                procesoOt.LoadByPrimaryKey(detalle.ProcesoFk.GetValueOrDefault());
                vista.Nombre =  procesoOt.Nombre ;                
                vista.ProcesoFk = detalle.ProcesoFk;
                vista.Operario = detalle.Operario;
                vista.OrdenFk = id_orden;
                vista.Tiempo = 0;
                vista.Estado = detalle.Estado;
                vista.Descripcion = detalle.Descripcion;
                if (detalle.IdDetalle.HasValue)
                {                    
                    ErpProcesosTiempoCollection tiempo = new ErpProcesosTiempoCollection();
                    tiempo.Query.Where(tiempo.Query.DetalleProcesoFk.Equal(detalle.IdDetalle.GetValueOrDefault()));
                    if (tiempo.Query.Load())
                    {
                        foreach (ErpProcesosTiempo item in tiempo)
                        {
                            vista.Tiempo = (vista.Tiempo ?? 0) + (item.Minutos ?? 0);
                        }
                    }
                }

            }
            // The grid refresh is needed because the rows were added after the new collection was
            // bound.
            bindingSourceDetalleconsumoprocesos.ResetBindings(false);

        }


        private void comboBoxPrioridad_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler acts only when `iniciando` is false. A section with an operator then
        /// overwrites the operator code and name, while a section without one leaves them
        /// unchanged.
        /// </summary>
        private void comboBoxseccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                ErpSeccionesOt seccion = new ErpSeccionesOt();
                seccion.Query.es.Top = 1;
                // The selected value is cast straight to `int`, so the combo must hold integer
                // keys.
                if (seccion.LoadByPrimaryKey((int)comboBoxseccion.SelectedValue))
                {
                    if (seccion.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                        if (operario.LoadByPrimaryKey(seccion.Operario ?? 0))
                        {
                            edtoperario.Text = operario.Codigo.ToString();
                            nomoperario.Text = operario.Nombre;
                        }
                    }
                }
            }
        }

        private void comboBoxestado_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Groups the consumption lines by piece measure and sums their quantities, with nulls
        /// counted as 0. For example, lines (5,3), (5,2) and (7,1) give one row with 5 pieces for
        /// measure 5 and one row with 1 piece for measure 7.
        /// </summary>
        void recarga_seleccionadas(ErpConsumoSubOrdenCollection consumo)
        {
            // A new collection is created on each call, so earlier selections are replaced rather
            // than merged.
            erpVistaSeleccionPiezasCollection1 = new ErpVistaSeleccionPiezasCollection();
            Dictionary<int, int> sumaPorClave = new Dictionary<int, int>();

            foreach (var item in consumo)
            {
                if (!sumaPorClave.ContainsKey(item.MedidaPieza ?? 0))
                {
                    sumaPorClave.Add(item.MedidaPieza ?? 0, item.Cantidad ?? 0);
                }
                else
                {
                    sumaPorClave[(item.MedidaPieza ?? 0)] += item.Cantidad ?? 0;
                }


            }
            foreach (var kvp in sumaPorClave)
            {
                ErpVistaSeleccionPiezas vista = erpVistaSeleccionPiezasCollection1.AddNew();
                vista.Piezas = kvp.Value;
                vista.Variable = kvp.Key;
                // Every grouped row starts with `SinStock` at 0, since this method does no stock
                // check.
                vista.SinStock = 0;
       
            }
            // The binding source is pointed at the new collection before the reset, because a
            // reset alone would keep showing the old one.
            bindingSourceSeleccionadas.DataSource = erpVistaSeleccionPiezasCollection1;
            bindingSourceSeleccionadas.ResetBindings(false);
        }
    }

}
