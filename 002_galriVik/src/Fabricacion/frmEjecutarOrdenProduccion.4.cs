/*
 * Code-behind for a production order form. Its handlers pick a lot for a material line, print
 * farm-lot labels, map keys to the form's actions, partially finish an order by splitting it in
 * two, reload the materials of the focused process and check a process before it is finished. They
 * share the loaded order (orden, saved through coleccion), the materials collection materiales,
 * the finished product producto_global, and the lot and serial selections kept per product code.
 * Order matters: gridView1_FocusedRowChanged reloads materiales for one process, and the checks
 * and the split both work on that loaded set. btnSaltarFases_Click ends by running the normal
 * finish handler on the reduced order.
 */
#region

using KeyData = TiendaComun.KeyData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using TiendaComun;
using TiendaNegocio;
using galriVik.Informes;

#endregion

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : FormBase
    {
        
        /// <summary>
        /// The cell button on the materials grid opens the lot selector only for products that
        /// carry lots. The real quantity must already parse as a decimal. The chosen lot is written
        /// into the clicked cell only when that lot alone covers the whole quantity.
        /// </summary>
        private void ugMateriales_ClickCellButton(object sender, CellEventArgs e)
        {
            if (ErpProductoCollection.llevaLote(e.Cell.Row.Cells["OrdenmaterialCodigoproducto"].Value.ToString()))
            {
                // The -1 is only an initial value: the dialog is opened only when TryParse
                // succeeds and overwrites it, and a failed parse goes to the message branch
                // instead.
                decimal cantidad = -1;
                if (e.Cell.Row.Cells["OrdenmaterialCantidadReal"].Value != null&&decimal.TryParse(e.Cell.Row.Cells["OrdenmaterialCantidadReal"].Value.ToString(),out cantidad))
                {
                    // Lots are looked up in the order's destination warehouse, not in a warehouse
                    // taken from the material row.
                    var f = new frmSeleccionaLoteVenta(e.Cell.Row.Cells["OrdenmaterialCodigoproducto"].Value.ToString(), orden.OrdenAlmacendestino, e.Cell.Row.Cells["OrdenmaterialDescripcionproducto"].Value.ToString(),
            cantidad);
                    f.ShowDialog(this);
                    if (f.DialogResult == DialogResult.OK)
                    {
                        
                        // One lot must cover the whole line. For example, with a real quantity of
                        // 10 and 8 units in the chosen lot, the message is shown and the cell
                        // keeps its old value; a lot holding 10 or more is accepted.
                        if (f.stockLoteSeleccionado<cantidad)
                        {
                            MessageBox.Show("No hay stock suficiente del lote seleccionado, por cuestiones de trazabilidad debe seleccionar un solo lote para cada orden de producción");
                        }
                        else
                        {
                            e.Cell.Value = f.loteSeleccionado;
                        }
                        
                    }
                    
                    f.Dispose();
                }
                else
                {
                    mbox.msgbox("Debe informar antes la cantidad real de producto empleada", false);
                }
                
            }
            else
            {
                mbox.msgbox("El producto "+ e.Cell.Row.Cells["OrdenmaterialDescripcionproducto"].Value.ToString()+" no requiere especificar el lote", false);
            }
        }
        /// <summary>
        /// Does nothing unless lote_granja_melralio is set. In that mode it reads naves.txt from
        /// the startup folder and shows the label dialog. On OK it saves one label record for the
        /// order's product and opens the label screen.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (lote_granja_melralio)
            {
                List<string> nom_naves = new List<string>();
                List<string> ref_naves = new List<string>();
                string aux_texto = System.IO.File.ReadAllText(Application.StartupPath + "\\naves.txt");
                // Records are Windows-style CRLF lines, each holding name|reference. For example,
                // "A|R1" adds name A and reference R1 to the two parallel lists at the same index.
                // Blank lines and lines without a '|' are skipped, and any parts after the second
                // are ignored.
                string[] aux_lotes_naves = aux_texto.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int x = 0; x < aux_lotes_naves.Length; x++)
                {
                    string[] val_nave_ref = aux_lotes_naves[x].Split('|');
                    if (val_nave_ref.Length < 2) continue;
                    nom_naves.Add(val_nave_ref[0]);
                    ref_naves.Add(val_nave_ref[1]);
                }
                frmlotegranja dialogo_etiquetas = new frmlotegranja(nom_naves, ref_naves, 0);
                dialogo_etiquetas.ShowDialog();
                dialogo_etiquetas.Dispose();
                if (dialogo_etiquetas.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The label record combines product data (barcode, first sale price) with the
                    // quantity typed in the dialog and the expiry date and lot number of the first
                    // entry in its AdmLotes list.
                    var aux_collection_etiquetas = new ErpEtiquetasCollection();
                    var aux_erpetiquetas = aux_collection_etiquetas.AddNew();
                    aux_erpetiquetas.EtiquetasUsuario = mainSGI.UsuarioActual;
                    aux_erpetiquetas.EtiquetasCodproducto = orden.OrdenCodigoproducto;
                    aux_erpetiquetas.EtiquetasDescripcion = orden.OrdenDescripcionproducto;
                    var aux_erpproducto = ProductoCN.Devuelve_Articulo_por_Codigo(orden.OrdenCodigoproducto);
                    aux_erpetiquetas.EtiquetasCodbarra = aux_erpproducto.ProductoCodigoBarras;
                    // A missing sale price is stored as 0.
                    aux_erpetiquetas.EtiquetasPrecio = aux_erpproducto.ProductoPrecioVenta1.GetValueOrDefault();
                    aux_erpetiquetas.EtiquetasCantidad = dialogo_etiquetas.dev_cantidad;
                    aux_erpetiquetas.EtiquetasCampo4 = dialogo_etiquetas.AdmLotes[0].F_Caducidad.ToString();
                    aux_erpetiquetas.EtiquetasCampo5 = dialogo_etiquetas.AdmLotes[0].N_Lote;
                    // The -1 stored here is the same value passed to frmEtiquetas below, so the
                    // saved record and the label screen share that value.
                    aux_erpetiquetas.EtiquetaVentana = -1;
                    aux_collection_etiquetas.Save();
                    var fe = new frmEtiquetas(mainSGI.UsuarioActual, -1);
                    fe.ShowDialog();
                    fe.Dispose();
                }
            }
            
        }

        /// <summary>
        /// The four configurable keys from KeyData are tested first and mapped to start, pause,
        /// resume and finish, so any of them also bound to Escape, P or F takes priority. Ctrl+P
        /// and Ctrl+F need Control as the only modifier: Ctrl+Shift+P does nothing.
        /// </summary>
        private void frmEjecutarOrdenProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==KeyData.trefrescar)
            {
                btnIniciar_Click(sender, new EventArgs());
            }
            else if(e.KeyCode==KeyData.timporta)
            {
                btnPausar_Click(sender, new EventArgs());
            }
            else if(e.KeyCode==KeyData.texporta)
            {
                btnReanudar_Click(sender, new EventArgs());
            }
            else if(e.KeyCode==KeyData.timprime)
            {
                btnFinalizar_Click(sender, new EventArgs());
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.P:
                        if(e.Modifiers==Keys.Control) btnImprimir_Click(sender, new EventArgs());
                        break;
                    case Keys.F:
                        if(e.Modifiers==Keys.Control) btnSaltarFases_Click(sender, new EventArgs());
                        break;
                }
            }
        }

        /// <summary>
        /// Splits the order. The current order keeps the quantity typed in and is finished; a new
        /// pending order gets the rest, with copies of the phases, processes and materials. For
        /// example, an order of 100 with 40 typed and a material whose real quantity is 50 gives
        /// 0.5 per unit: 20 stays on this order and 30 goes to the new order, which has a quantity
        /// of 60.
        /// </summary>
        private void btnSaltarFases_Click(object sender, EventArgs e)
        {
            var aux_listaid = new List<int>();
            var aux_cantidadtotalprevista = new List<decimal>();
            var aux_cantidadtotalreal = new List<decimal>();
            var aux_cantidadprevistaporunidad = 0M;
            var Cantidad_Fabricar = orden.OrdenCantidad.GetValueOrDefault();
            
            // The prompt starts with the order's current quantity as its default text.
            string texto = galriVik.Genericas.InputBox.showInputBox("Fabricar", "Introduzca la cantidad a Fabricar:", Cantidad_Fabricar.ToString(), 50, false, false, false, false);

            decimal cantidad = 0;
            // Any parse failure, such as empty or non-numeric text, cancels the whole process
            // before anything is changed.
            try
            {
                cantidad = decimal.Parse(texto);
            }
            catch
            {
                MessageBox.Show("La cantidad introducida es incorrecta, Proceso Cancelado");
                return;
            }
            // Only a quantity strictly below the original can be split; the equal case is sent to
            // the normal finish.
            if (cantidad>Cantidad_Fabricar)
            {
                MessageBox.Show("La cantidad a fabricar no puede superar la cantidad inicial");
                return;
            }
            else if(cantidad==Cantidad_Fabricar)
            {
                MessageBox.Show("La cantidad a fabricar es igual a la cantidad inicial, ejecute el proceso de Finalizar");
                return;
            }
            {
                if (MessageBox.Show("Va a finalizar parcialmente la orden de producción este proceso finalizará esta orden con los valores introducidos y creará una nueva orden con las cantidades pendientes, ¿desea realizar el proceso?", "Finalizar Parcialmente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The per-material values are kept in three parallel lists indexed like
                    // aux_listaid. They are read back later through IndexOf on the material id,
                    // which returns the first match.
                    foreach (var material in materiales)
                    {
                        // Each material's real quantity is divided by the order quantity, which
                        // gives the amount used per unit produced.
                        aux_cantidadprevistaporunidad = material.OrdenmaterialCantidadreal.GetValueOrDefault() / Cantidad_Fabricar;
                        aux_listaid.Add(material.OrdenmaterialId.GetValueOrDefault());
                        aux_cantidadtotalprevista.Add(cantidad * aux_cantidadprevistaporunidad);
                        aux_cantidadtotalreal.Add(material.OrdenmaterialCantidadreal.GetValueOrDefault() - cantidad * aux_cantidadprevistaporunidad);
                    }
                    var aux_ordproduccion = new ErpOrdenProduccionCollection();
                    var aux_nueva_orden_produccion = aux_ordproduccion.AddNew();
                    aux_nueva_orden_produccion.OrdenCodigoproducto = orden.OrdenCodigoproducto;
                    aux_nueva_orden_produccion.OrdenDescripcionproducto = orden.OrdenDescripcionproducto;
                    aux_nueva_orden_produccion.OrdenFecha = DateTime.Now;
                    aux_nueva_orden_produccion.OrdenCantidad = Cantidad_Fabricar - cantidad;
                    aux_nueva_orden_produccion.OrdenProduccionpropia = orden.OrdenProduccionpropia.GetValueOrDefault();
                    aux_nueva_orden_produccion.OrdenAlmacendestino = orden.OrdenAlmacendestino;
                    aux_nueva_orden_produccion.OrdenEscandalloid = orden.OrdenEscandalloid;
                    // The new order starts pending, neither started nor finished, with its real
                    // quantity equal to the remaining quantity.
                    aux_nueva_orden_produccion.OrdenEstado = "PENDIENTE";
                    aux_nueva_orden_produccion.OrdenCantidadreal = aux_nueva_orden_produccion.OrdenCantidad;
                    aux_nueva_orden_produccion.OrdenFinalizada = false;
                    aux_nueva_orden_produccion.OrdenIniciada = false;
                    // Saved first, because the phases, processes and materials copied below are
                    // linked to the new order through the id read after this save.
                    aux_ordproduccion.Save();
                    //Copiamos la estructura hacia la nueva orden
                    var aux_nueva_id = aux_nueva_orden_produccion.OrdenId.GetValueOrDefault();
                    var aux_orden_produccion_fases_nueva = new ErpOrdenProduccionFaseCollection();
                    var erpOrdenProduccionFaseCollectionBorrar = new ErpOrdenProduccionFaseCollection();
                    var erpOrdenProduccionProcesoCollection = new ErpOrdenProduccionProcesoCollection();
                    var erpOrdenProduccionProcesoCollectioninsertar = new ErpOrdenProduccionProcesoCollection();
                    var erpOrdenProduccionMaterialnew = new ErpOrdenProduccionMaterialCollection();
                    // The current order's phases are loaded, and each one is copied under the new
                    // order id. Each copy is saved at once so that its id can be used by the
                    // processes and materials created under it.
                    erpOrdenProduccionFaseCollectionBorrar.Query.Where(erpOrdenProduccionFaseCollectionBorrar.Query.OrdenfaseOrdenid == orden.OrdenId.GetValueOrDefault());
                    if (erpOrdenProduccionFaseCollectionBorrar.Query.Load())
                    {
                        foreach (var erpOrdenProduccionFase in erpOrdenProduccionFaseCollectionBorrar)
                        {
                            var fase = aux_orden_produccion_fases_nueva.AddNew();
                            fase.OrdenfaseOrdenid = aux_nueva_id;
                            fase.OrdenfaseFase = erpOrdenProduccionFase.OrdenfaseFase;
                            fase.OrdenfaseCodigofase = erpOrdenProduccionFase.OrdenfaseCodigofase;
                            fase.OrdenfaseDescripcion = erpOrdenProduccionFase.OrdenfaseDescripcion;
                            fase.OrdenfasePasiva = erpOrdenProduccionFase.OrdenfasePasiva;
                            fase.OrdenfaseCostehora = erpOrdenProduccionFase.OrdenfaseCostehora;
                            fase.OrdenfaseCostemateriales = erpOrdenProduccionFase.OrdenfaseCostemateriales;
                            fase.OrdenfaseCostemanoobra = erpOrdenProduccionFase.OrdenfaseCostemanoobra;
                            fase.OrdenfaseDuraciontotalhoras = erpOrdenProduccionFase.OrdenfaseDuraciontotalhoras;
                            fase.OrdenfaseCostepasiva = erpOrdenProduccionFase.OrdenfaseCostepasiva;
                            fase.OrdenfaseCostetotal = erpOrdenProduccionFase.OrdenfaseCostetotal;
                            fase.OrdenfaseIniciada = erpOrdenProduccionFase.OrdenfaseIniciada;
                            fase.OrdenfaseFinalizada = erpOrdenProduccionFase.OrdenfaseFinalizada;
                            aux_orden_produccion_fases_nueva.Save();
                            // The query is reset before each phase so that the filter of the
                            // previous phase is not combined with the new one.
                            erpOrdenProduccionProcesoCollection.QueryReset();
                            // Here & is the query builder's AND: a process must belong to the
                            // current order and to this phase.
                            erpOrdenProduccionProcesoCollection.Query.Where(erpOrdenProduccionProcesoCollection.Query.OrdenprocesoOrdenid == orden.OrdenId.GetValueOrDefault() & erpOrdenProduccionProcesoCollection.Query.OrdenprocesoFaseid == erpOrdenProduccionFase.OrdenfaseId.GetValueOrDefault());
                            if (erpOrdenProduccionProcesoCollection.Query.Load())
                            {
                                foreach (var erpOrdenProduccionMaterial in erpOrdenProduccionProcesoCollection)
                                {
                                    // Each process is copied to the new order and saved right
                                    // away, because the material copies below need its id.
                                    var procesoinsertar = erpOrdenProduccionProcesoCollectioninsertar.AddNew();
                                    procesoinsertar.OrdenprocesoFaseid = fase.OrdenfaseId.GetValueOrDefault();
                                    procesoinsertar.OrdenprocesoOrdenid =aux_nueva_id;
                                    procesoinsertar.OrdenprocesoProceso = erpOrdenProduccionMaterial.OrdenprocesoProceso;
                                    procesoinsertar.OrdenprocesoTiempototal = erpOrdenProduccionMaterial.OrdenprocesoTiempototal;
                                    procesoinsertar.OrdenprocesoFinalizado = erpOrdenProduccionMaterial.OrdenprocesoFinalizado;
                                    erpOrdenProduccionProcesoCollectioninsertar.Save();
                                    //recorremos los materiales antiguos, para cada material nuevo insertamos en la orden nueva y modificamos la actual
                                    foreach (var material in materiales)
                                    {
                                        var aux_posicion = aux_listaid.IndexOf(material.OrdenmaterialId.GetValueOrDefault());

                                        var material_nuevo = erpOrdenProduccionMaterialnew.AddNew();
                                        material_nuevo.OrdenmaterialOrdenid = aux_nueva_id;
                                        material_nuevo.OrdenmaterialCodigoproducto = material.OrdenmaterialCodigoproducto;
                                        material_nuevo.OrdenmaterialDescripcionproducto =material.OrdenmaterialDescripcionproducto;
                                        material_nuevo.OrdenmaterialCantidadprevista = aux_cantidadtotalreal[aux_posicion];
                                        material_nuevo.OrdenmaterialCantidadreal = aux_cantidadtotalreal[aux_posicion];
                                        material_nuevo.OrdenmaterialLoteproducto = material.OrdenmaterialLoteproducto;
                                        material_nuevo.OrdenmaterialFaseid =fase.OrdenfaseId.GetValueOrDefault();
                                        material_nuevo.OrdenmaterialProcesoid = procesoinsertar.OrdenprocesoId.GetValueOrDefault();
                                        material_nuevo.OrdenmaterialEsgasto = material.OrdenmaterialEsgasto.GetValueOrDefault();
                                        material_nuevo.OrdenmaterialAlmacen = material.OrdenmaterialAlmacen;
                                        erpOrdenProduccionMaterialnew.Save();
                                        // The values come from the lists filled before the loops,
                                        // so writing them again on later passes leaves the
                                        // original rows unchanged after the first pass.
                                        material.OrdenmaterialCantidadprevista = aux_cantidadtotalprevista[aux_posicion];
                                        material.OrdenmaterialCantidadreal = aux_cantidadtotalprevista[aux_posicion];
                                        materiales.Save();
                                    }
                                    
                                    
                                }
                            }
                        }
                        // These steps run only when the order had phases to load. The current
                        // order is cut down to the quantity typed in and saved, the bound grids
                        // are refreshed, and the normal finish runs on the reduced order.
                        orden.OrdenCantidad = cantidad;
                        coleccion.Save();
                        erpOrdenProduccionCollectionBindingSource.ResetBindings(false);
                        erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
                        btnFinalizar_Click(btnFinalizar, new EventArgs());
                    }
                }
            }
        }

        private void erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        
            
        }

        /// <summary>
        /// When the focused process changes, materiales is reloaded with only that process's lines
        /// and the bindings are refreshed. Only after that do the lot/serial review and the process
        /// state update run on the new set. Nothing happens when no row is focused, because the
        /// cast then gives null.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var aux_proceso = (ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            if (aux_proceso!=null)
            {
                materiales.QueryReset();
                materiales.Query.Where(materiales.Query.OrdenmaterialProcesoid == aux_proceso.OrdenprocesoId.GetValueOrDefault());
                materiales.Query.Load();
                erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
                revisa_serie_lote();
                estado_proceso(aux_proceso.OrdenprocesoId.GetValueOrDefault(), aux_proceso.OrdenprocesoFinalizado.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Returns true only when every check passes and the user confirms at the end. It returns
        /// false if the process is already finished, if the user declines the zero-quantity
        /// warning, or if a lot or serial count does not match a line's planned quantity.
        /// </summary>
        private bool comprobaciones_previas()
        {
            bool todo_ok = true;
            var aux_proceso = (ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
            //primera comprobación proceso no terminado
            if (!aux_proceso.OrdenprocesoFinalizado.GetValueOrDefault())
            {
                // For a product made by cutting up a larger item, a line with real quantity 0
                // means that component was not produced, so the user is asked before going on.
                if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                {
                    bool aux_avisar = false;
                    foreach (ErpOrdenProduccionMaterial material in materiales)
                    {
                        if (material.OrdenmaterialCantidadreal.GetValueOrDefault() == 0)
                        {
                            aux_avisar = true;
                            break;
                        }
                    }
                    if (aux_avisar)
                    {
                        if (MessageBox.Show("Hay líneas de material con cantidad=0 , lo que quiere decir que no se he producido nada de ese componente en el despiece ¿Desea continuar y finalizar el proceso?", "Fin de Proceso", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }
                    }
               

                }

                //Segunda comprobacion
                foreach (ErpOrdenProduccionMaterial material in materiales)
                {
                    //Si el material esta ya movimientado no entramos
                    if (material.OrdenmaterialMovimientostock.GetValueOrDefault() == 0)
                    {
                        bool Mirasi_lote_o_serie = true;
                        // For the same kind of product, lines with real quantity 0 skip the lot
                        // and serial checks, in line with the warning above.
                        if(producto_global.ProductoEsDespiece.GetValueOrDefault())
                        {
                            Mirasi_lote_o_serie = material.OrdenmaterialCantidadreal.GetValueOrDefault()!=0;
                        }
                        if(Mirasi_lote_o_serie)
                        {
                            var producto_del_material = ProductoCN.Devuelve_Articulo_por_Codigo(material.OrdenmaterialCodigoproducto);
                            // A product that has both flags is checked for lots only, because the
                            // serial branch is an else.
                            if (producto_del_material.ProductoLote.GetValueOrDefault())
                            {
                                decimal cantidad_lotes = 0;
                                if (seleccionados_lotes.ContainsKey(producto_del_material.ProductoCodigo))
                                {
                                    // Lots are looked up by product code; a code with no selection
                                    // counts as 0.
                                    cantidad_lotes = Lotes.Cantidad_Lotes(seleccionados_lotes[producto_del_material.ProductoCodigo]);
                                }
                       
                                if (producto_global.ProductoEsFabricado.GetValueOrDefault())
                                {
                                    // Automatic assignment by expiry date happens only when the
                                    // finished product is made in-house, the autolote.cfg file
                                    // exists and no lot quantity is assigned yet. The assigned
                                    // lots are then counted again.
                                    if (KeyData.Existe_cfg("autolote.cfg") == true && cantidad_lotes == 0)
                                    {
                                        seleccionados_lotes.Add(producto_del_material.ProductoCodigo, Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(producto_del_material.ProductoCodigo, material.OrdenmaterialAlmacen, material.OrdenmaterialCantidadprevista.GetValueOrDefault()));
                                        cantidad_lotes = Lotes.Cantidad_Lotes(seleccionados_lotes[producto_del_material.ProductoCodigo]);
                                    }
                                }
                                // The lot total must equal the planned quantity exactly, not the
                                // real one. For example, 5 planned and 3 assigned shows the
                                // message and stops.
                                if (cantidad_lotes!= material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                                {
                                    mbox.msgbox("Faltan lotes por asignar para el producto : " + producto_del_material.ProductoCodigo + ", la cantidad de productos es : "+material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString()+ " y los lotes asignados son:"+cantidad_lotes.ToString(), this, false);
                                    return false;
                                }
                            }
                            else if(producto_del_material.ProductoControlaSerie.GetValueOrDefault())
                            {
                                decimal cantidad_series = 0;
                                if (Seleccionados_Series.ContainsKey(producto_del_material.ProductoCodigo))
                                {
                                    // Each selected serial number counts as one unit.
                                    cantidad_series = Seleccionados_Series[producto_del_material.ProductoCodigo].Count;
                                } 
                            
                                if(cantidad_series!= material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                                {
                                    mbox.msgbox("Faltan Número de serie por asignar para el producto : " + producto_del_material.ProductoCodigo + ", la cantidad de productos es : " + material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los Números de serie asignados son:" + cantidad_series.ToString(), this, false);
                                    return false;
                                }
                            }
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("El proceso seleccionado ya está finalizado");
                return false;
            }
            
            // The checks passing is not enough: the process is finished only if the user clicks OK
            // here.
            return (mbox.msgbox("Desea finalizar el proceso seleccionado?","Producción",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,false)==DialogResult.OK);
        }
    }
}
