/*
 * Saves one budget, held as a header row and its lines in presupuestoDS, through PresupuestoCN. It
 * then refreshes the VAT breakdown grid and, when the works configuration has EnlaceAuto set,
 * recalculates the planned figures of the works linked to the budget. guarda_todo,
 * guarda_todo_sin_validate and bGuardar_Click share the same sequence: read the works linked
 * before the save, write the dataset, call Guarda_Bussines, rebind the breakdown, then recalculate
 * the old and new works. bGuardar_Click adds agent and client checks first and ends by closing the
 * dialog or starting a first line; bGuardar_sin_salir writes nothing and only refreshes the grid,
 * flags and recalculation. refresca_menus sets the line-editing buttons and read-only state from
 * the flags of the budget's current state row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using TiendaComun;
using DevExpress.XtraBars;
using TiendaNegocio;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

#endregion

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        /// <summary>
        /// Returns false when Validate fails or when a works recalculation throws. An exception
        /// while saving is shown in a message box and is not rethrown; the method then still
        /// reaches ok = true.
        /// </summary>
        private bool guarda_todo()
        {
            var ok = false;
            // In grid editing mode Borra_Lineas_Vacias(true) runs before Validate, so its changes
            // to the lines are in place before anything is checked or written.
            if(edicion_en_rejilla)
                Borra_Lineas_Vacias(true);
            if (Validate())
            {
                try
                {
                    // Only the first header row is used. Indexing row 0 of an empty header table
                    // throws, and the general catch at the end shows that error.
                    var c = presupuestoDS.ERP_PRESUPUESTO[0];
                    var cod =c.presupuesto_Id;
                    var pres = new ErpPresupuesto();
                    // el_id_obra holds the id of the works the budget pointed to in the database
                    // before this save, and -1 when there is none. It has to be read before
                    // ActualizarDatos overwrites the stored row. Example: a stored
                    // PresupuestoNumobra of 120 whose works has ObraId 45 gives 45; a null or 0
                    // number leaves -1.
                    var el_id_obra = -1;
                    if (pres.LoadByPrimaryKey(cod))
                    {
                        if (pres.PresupuestoNumobra.HasValue && !pres.PresupuestoNumobra.Value.Equals(0))
                        {
                            var obr = new ErpObras();
                            obr.Query.Where(obr.Query.ObraCodigo.Equal(pres.PresupuestoNumobra.Value));
                            if (obr.Query.Load())
                                el_id_obra = obr.ObraId.Value;
                        }
                    }
                    // EndEdit commits pending control edits into the header row before the serie
                    // box is checked.
                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    // An empty serie box sets the serie column to an empty string. The dataset is
                    // then written here and written again just below.
                    if (presupuesto_SerieTextBox.Text == "")
                    {
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = "";
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                        PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = string.Empty;
                    }

                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    // The final write passes edicion_en_rejilla with the dataset; it runs on both
                    // paths, whether or not the serie was empty.
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    
                    // Guarda_Bussines runs after ActualizarDatos, so it receives the budget id as
                    // the row holds it after the write.
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    
                    // The VAT breakdown is recomputed from the lines table. The grid is rebound
                    // only when at least one table comes back; otherwise it keeps its previous
                    // source.
                    var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    if (db.Tables.Count > 0) dataGridView1.DataSource = db.Tables[0];
                    // Clearing _bCambioPresupuesto marks the budget as having no pending changes.
                    _bCambioPresupuesto = false;

                    btnimprimir.Visible = true;
                    bModulo.Visible = false;
                    // Guarda_Bussines is called a second time with the same id, after the print
                    // and module buttons are switched.
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    tabControl1.SelectedIndex = 0;


                        recalcula_obra = false;
                        // A works number other than empty or "0" means the budget is now linked to
                        // a works. Any other value takes the unlinked branch.
                        if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                        {
                            linkLabel1.Enabled = true;
                            // Only the first configuration row is loaded. A null or false
                            // EnlaceAuto skips every recalculation in this branch.
                            var conf = new ErpConfiguracionObras();
                            conf.Query.es.Top = 1;
                            conf.Query.Load();
                            if (conf.EnlaceAuto.GetValueOrDefault())
                            {
                                var ob = new ErpObras();
                                // The works is looked up by the trimmed code typed in tNumObra. If
                                // no works has that code, nothing is recalculated.
                                ob.Query.Where(ob.Query.ObraCodigo.Equal(tNumObra.Text.Trim()));
                                if (ob.Query.Load())
                                {
                                    // When Nomensajedecarga.cfg is absent, a progress window runs
                                    // through HiloNuevoCN while the recalculation runs. When the
                                    // file exists, the same recalculation runs with no window.
                                    if (!Funciones_Estandar.existe_cfg("Nomensajedecarga.cfg"))
                                    {
                                        var hilo = new HiloNuevoCN();
                                        hilo.HiloDeCarga(() =>
                                            new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                        try
                                        {
                                            // When the link moved to another works, the previously
                                            // linked works is recalculated first, then the current
                                            // one. Example: old 45 and new 52 recalculate both;
                                            // old 45 and new 45, or old -1, recalculate only the
                                            // current works.
                                            if (ob.ObraId.GetValueOrDefault() != el_id_obra && el_id_obra != -1)
                                                ObrasCN.recalcular_previsto(el_id_obra);
                                            ObrasCN.recalcular_previsto(ob.ObraId.Value);
                                            // FinalizarHilo(5000) is called on success and in the
                                            // catch, so the progress window is finished before any
                                            // error box appears.
                                            hilo.FinalizarHilo(5000);
                                        }
                                        catch (Exception err)
                                        {
                                            hilo.FinalizarHilo(5000);
                                            MessageBox.Show("Error de recalculo," + err.Message);
                                            // The dataset has already been written at this point.
                                            // A false result here means only the recalculation
                                            // failed.
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        if (ob.ObraId.GetValueOrDefault() != el_id_obra && el_id_obra != -1)
                                            ObrasCN.recalcular_previsto(el_id_obra);
                                         ObrasCN.recalcular_previsto(ob.ObraId.Value);                                        
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unlinked branch: the works link label is disabled, and only a works
                            // that was linked before the save is recalculated.
                            linkLabel1.Enabled = false;
                            var conf = new ErpConfiguracionObras();
                            conf.Query.es.Top = 1;
                            conf.Query.Load();
                            if (conf.EnlaceAuto.GetValueOrDefault())
                            {
                                // With el_id_obra at -1 the budget had no works before the save,
                                // so there is nothing to recalculate.
                                if (el_id_obra != -1)
                                {
                                    if (!Funciones_Estandar.existe_cfg("Nomensajedecarga.cfg"))
                                    {
                                        var hilo = new HiloNuevoCN();
                                        hilo.HiloDeCarga(() =>
                                            new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                        try
                                        {
                                            // The previously linked works is recalculated after
                                            // this budget stopped pointing to it.
                                            ObrasCN.recalcular_previsto(el_id_obra);
                                            hilo.FinalizarHilo(5000);
                                        }
                                        catch (Exception err)
                                        {
                                            hilo.FinalizarHilo(5000);
                                            MessageBox.Show("Error de recalculo," + err.Message);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        ObrasCN.recalcular_previsto(el_id_obra);
                                    }
                                }
                            }
                        }
                }
                catch (DBConcurrencyException de)
                {
                    // On a concurrency conflict the error text is shown, cargar_lineas_en_tree(-1)
                    // runs, and the lines are reloaded from the database for this budget id.
                    // ResetBindings(false) then makes the lines grid redraw from the reloaded
                    // table.
                    mbox.msgbox(de.ToString(), false);
                    cargar_lineas_en_tree(-1);
                    PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                }
                catch (Exception e)
                {
                    // Any other failure during the save or the refresh is shown with its full text
                    // and is not rethrown.
                    mbox.msgbox(e.ToString(), false);
                }

                // Reached after either catch as well, so true here means Validate passed, not that
                // the write succeeded.
                ok = true;
            }

            return ok;
        }

         /// <summary>
         /// Follows the same write, refresh and recalculation sequence as guarda_todo but never
         /// calls Validate, so control-level validation does not block the write. It returns false
         /// only when a recalculation throws.
         /// </summary>
         private bool guarda_todo_sin_validate()
        {
            var ok = false;
            // Empty-line removal in grid mode still runs first, even without validation.
            if (edicion_en_rejilla)
                    Borra_Lineas_Vacias(true);
            // With no Validate call, this EndEdit is what commits the header controls before the
            // stored works link is read.
            eRP_PRESUPUESTOBindingSource.EndEdit();
                try
                {
                    var c = presupuestoDS.ERP_PRESUPUESTO[0];
                    var cod = c.presupuesto_Id;
                    var pres = new ErpPresupuesto();
                    // Same meaning as in guarda_todo: the works id linked before this write, or
                    // -1.
                    var el_id_obra = -1;
                    if (pres.LoadByPrimaryKey(cod))
                    {
                        if (pres.PresupuestoNumobra.HasValue && !pres.PresupuestoNumobra.Value.Equals(0))
                        {
                            var obr = new ErpObras();
                            obr.Query.Where(obr.Query.ObraCodigo.Equal(pres.PresupuestoNumobra.Value));
                            if (obr.Query.Load())
                                el_id_obra = obr.ObraId.Value;
                        }
                    }
                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    // The empty-serie case writes the dataset an extra time before the
                    // unconditional write below.
                    if (presupuesto_SerieTextBox.Text == "")
                    {
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = "";
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                        PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = string.Empty;
                    }

                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    // The breakdown grid is rebound only when the call returns at least one table.
                    var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    if (db.Tables.Count > 0) dataGridView1.DataSource = db.Tables[0];
                    _bCambioPresupuesto = false;

                    btnimprimir.Visible = true;
                    bModulo.Visible = false;
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    tabControl1.SelectedIndex = 0;


                    recalcula_obra = false;
                    // Linked branch: old and new works are both recalculated when they differ, as
                    // in guarda_todo.
                    if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                    {
                        linkLabel1.Enabled = true;
                        var conf = new ErpConfiguracionObras();
                        conf.Query.es.Top = 1;
                        conf.Query.Load();
                        if (conf.EnlaceAuto.GetValueOrDefault())
                        {
                            var ob = new ErpObras();
                            ob.Query.Where(ob.Query.ObraCodigo.Equal(tNumObra.Text.Trim()));
                            if (ob.Query.Load())
                            {
                                // The presence of Nomensajedecarga.cfg again chooses between
                                // running with the progress window and running silently.
                                if (!Funciones_Estandar.existe_cfg("Nomensajedecarga.cfg"))
                                {
                                    var hilo = new HiloNuevoCN();
                                    hilo.HiloDeCarga(() =>
                                        new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                    try
                                    {
                                        if (ob.ObraId.GetValueOrDefault() != el_id_obra && el_id_obra != -1)
                                            ObrasCN.recalcular_previsto(el_id_obra);
                                        ObrasCN.recalcular_previsto(ob.ObraId.Value);
                                        hilo.FinalizarHilo(5000);
                                    }
                                    catch (Exception err)
                                    {
                                        hilo.FinalizarHilo(5000);
                                        MessageBox.Show("Error de recalculo," + err.Message);
                                        // A recalculation failure returns false after the save; a
                                        // save failure ends in one of the catches below and still
                                        // returns true.
                                        return false;
                                    }
                                }
                                else
                                {
                                    if (ob.ObraId.GetValueOrDefault() != el_id_obra && el_id_obra != -1)
                                        ObrasCN.recalcular_previsto(el_id_obra);
                                    ObrasCN.recalcular_previsto(ob.ObraId.Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        linkLabel1.Enabled = false;
                        var conf = new ErpConfiguracionObras();
                        conf.Query.es.Top = 1;
                        conf.Query.Load();
                        if (conf.EnlaceAuto.GetValueOrDefault())
                        {
                            // Without a previous works (el_id_obra -1) an unlinked budget triggers
                            // no recalculation.
                            if (el_id_obra != -1)
                            {
                                if (!Funciones_Estandar.existe_cfg("Nomensajedecarga.cfg"))
                                {
                                    var hilo = new HiloNuevoCN();
                                    hilo.HiloDeCarga(() =>
                                        new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                    try
                                    {
                                        ObrasCN.recalcular_previsto(el_id_obra);
                                        hilo.FinalizarHilo(5000);
                                    }
                                    catch (Exception err)
                                    {
                                        hilo.FinalizarHilo(5000);
                                        MessageBox.Show("Error de recalculo," + err.Message);
                                        return false;
                                    }
                                }
                                else
                                {
                                    ObrasCN.recalcular_previsto(el_id_obra);
                                }
                            }
                        }
                    }
                }
                catch (DBConcurrencyException de)
                {
                    // Concurrency conflicts reload the tree and the lines from the database, as in
                    // guarda_todo.
                    mbox.msgbox(de.ToString(), false);
                    cargar_lineas_en_tree(-1);
                    PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                }
                catch (Exception e)
                {
                    mbox.msgbox(e.ToString(), false);
                }

                // Set after the try block, whether or not an exception was caught there.
                ok = true;

            return ok;
        }


        /// <summary>
        /// Esta Funcion habilita los Botones del Menu Estandar utilizados en Presupuestos y pedidos
        /// </summary>
        private void refresca_menus()
        {
            // A budget that has not been saved yet (bNuevo) keeps its current button state
            // untouched.
            if (!bNuevo)
            {
                var ep = new ErpEstadoPresupuesto();
                // int.Parse throws when tCodEstadoPresup is empty or not numeric, and nothing here
                // catches it. If no state row has that id, the buttons are left as they are.
                ep.Query.Where(ep.Query.EstadoPresId.Equal(int.Parse(tCodEstadoPresup.Text)));
                if (ep.Query.Load())
                {
                    // Accepted state: certificates, works generation and delivery note become
                    // available, and line editing is locked unless the rental and vela.cfg
                    // exception below applies.
                    if (ep.EstadoPresAceptado.GetValueOrDefault())
                    {
                        // The certificates button is enabled only when CeplusBasicoLite.cfg does
                        // not exist.
                        if (!FormBase.Existe_cfg("CeplusBasicoLite.cfg"))
                        {
                            btncertificaciones.Enabled = true;
                        }

                        // The works generation button additionally depends on KeyData.Soy_Obras.
                        if (KeyData.Soy_Obras) BtnGeneraObra.Enabled = true;
                        bAlbaran.Enabled = true;

                        // An accepted rental budget keeps its lines editable when vela.cfg exists;
                        // every other accepted budget has its line buttons disabled and read-only
                        // restored.
                        if (es_alquiler && FormBase.Existe_cfg("vela.cfg"))
                        {
                            bindingNavigatorAddNewItem.Enabled = true;
                            bindingNavigatorDeleteItem.Enabled = true;
                            BtnImportapaquete.Enabled = true;
                            Btnmecanizado.Enabled = true;
                            tsModLinea.Enabled = true;
                            btnmodifampli.Enabled = true;
                            btncombinacion.Enabled = true;
                            no_restablece_solo_lectura(false);
                        }
                        else
                        {
                            bindingNavigatorAddNewItem.Enabled = false;
                            bindingNavigatorDeleteItem.Enabled = false;
                            BtnImportapaquete.Enabled = false;
                            Btnmecanizado.Enabled = false;
                            tsModLinea.Enabled = false;
                            btnmodifampli.Enabled = false;
                            btncombinacion.Enabled = false;
                            restablece_solo_lectura(false);
                        }

                        // evalua_pedido_y_albaran runs after the editing state is set, then the
                        // focus moves to ConfirCabecera.
                        evalua_pedido_y_albaran();
                        ConfirCabecera.Focus();
                    }
                    else
                    {
                        // Not accepted: all generating and line buttons are disabled first, and
                        // the line buttons are re-enabled below only for states that still allow
                        // editing.
                        BtnGeneraPedido.Enabled = false;
                        BtnGeneraObra.Enabled = false;
                        bAlbaran.Enabled = false;
                        btncertificaciones.Enabled = false;
                        bindingNavigatorAddNewItem.Enabled = false;
                        BtnImportapaquete.Enabled = false;
                        Btnmecanizado.Enabled = false;
                        tsModLinea.Enabled = false;
                        btnmodifampli.Enabled = false;
                        btncombinacion.Enabled = false;
                        bindingNavigatorDeleteItem.Enabled = false;
                        //los enviados o facturados no son editables
                        if (!bNuevo && !ep.EstadoPresCancelado.GetValueOrDefault() &&
                            !ep.EstadoPresFinalizado.GetValueOrDefault() &&
                            !ep.EstadoPresRechazado.GetValueOrDefault() && !ep.EstadoPresEnviado.GetValueOrDefault())
                        {
                            // A budget that is not cancelled, finished, rejected or sent gets its
                            // line buttons back and the read-only state lifted.
                            bindingNavigatorDeleteItem.Enabled = true;
                            bindingNavigatorAddNewItem.Enabled = true;
                            BtnImportapaquete.Enabled = true;
                            Btnmecanizado.Enabled = true;
                            tsModLinea.Enabled = true;
                            btnmodifampli.Enabled = true;
                            btncombinacion.Enabled = true;
                            no_restablece_solo_lectura(false);
                        }
                        else
                        {
                            if (!bNuevo)
                            {
                                // Closed states call restablece_solo_lectura with true, unlike the
                                // accepted branch, which passes false.
                                restablece_solo_lectura(true);
                                ConfirCabecera.Focus();
                            }
                        }
                    }
                }
            }
        }


        #region Eventos Formulario

        /// <summary>
        /// Checks the agent, then Validate, then the client, and only then writes the budget. A new
        /// budget stays open and gets a first line; an existing one closes the dialog with OK.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (edtdep.Text.Trim() != "")
            {
                // int.Parse throws on a non-numeric agent code, and nothing in this handler
                // catches it.
                if (!DependientesCN.existe_dependiente(int.Parse(edtdep.Text.Trim())))
                {
                    MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                    // The user picks an agent in the selector, edtdep_Validating runs with null
                    // arguments, and the handler returns without saving, so the save button must
                    // be pressed again.
                    edtdep.Text =frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes,false,false);
                    edtdep_Validating(null,null);
                    return;
                }
            }
            else
            {
                MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                // An empty agent box is handled the same way as an unknown agent: choose one,
                // validate, return without saving.
                edtdep.Text =frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes,false,false);
                edtdep_Validating(null,null);
                return;
            }

            if (edicion_en_rejilla)
                Borra_Lineas_Vacias(true);
            // A failed Validate stops the save with no message of its own.
            if (Validate() == false)
                return;
            //Validaciones DATOS DE CABECERA
            if (presupuesto_CodClienteTextBox.Text.Trim() == "")
            {
                // A missing client only shows a message and moves the focus; nothing is written.
                mbox.msgbox("Rellene Cliente", false);
                presupuesto_CodClienteTextBox.Focus();
            }
            else
            {
                // The line and template buttons are enabled before the save is attempted, so they
                // remain enabled even if the save throws.
                bindingNavigatorAddNewItem.Enabled = true;
                BtnImportapaquete.Enabled = true;
                Btnmecanizado.Enabled = true;
                bPlantilla.Enabled = true;
                tsModLinea.Enabled = true;
                btnmodifampli.Enabled = true;
                btncombinacion.Enabled = true;
                bindingNavigatorDeleteItem.Enabled = true;


                try
                {
                    var c = presupuestoDS.ERP_PRESUPUESTO[0];
                    var cod = c.presupuesto_Id;
                    var pres = new ErpPresupuesto();
                    // Works id linked before this save, or -1, read before ActualizarDatos as in
                    // guarda_todo.
                    var el_id_obra=-1;
                    if (pres.LoadByPrimaryKey(cod))
                    {
                        if (pres.PresupuestoNumobra.HasValue && !pres.PresupuestoNumobra.Value.Equals(0))
                        {
                            var obr = new ErpObras();
                            obr.Query.Where(obr.Query.ObraCodigo.Equal(pres.PresupuestoNumobra.Value));
                            if (obr.Query.Load())
                                el_id_obra = obr.ObraId.Value;
                        }
                    }
                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    // The empty-serie case writes the dataset once more before the final write, as
                    // in the other save paths.
                    if (presupuesto_SerieTextBox.Text == "")
                    {
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = "";
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                        PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie = string.Empty;
                    }

                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                    // onCambioDatos receives the click's EventArgs right after the data has been
                    // written.
                    onCambioDatos(e);

                    var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    if (db.Tables.Count > 0) dataGridView1.DataSource = db.Tables[0];
                    _bCambioPresupuesto = false;

                    btnimprimir.Visible = true;
                    bModulo.Visible = false;

                    // Guarda_Bussines runs once here, after the breakdown grid has been refreshed.
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);


                    tsbttDuplicar.Enabled = true;
                    btnimprimir.Enabled = true;
                    btncobrartpv.Enabled = true;
                    btnsolicitafirma.Enabled = true;
                    btnacuenta.Enabled = true;
                    // id_presupuesto_parte takes the id the budget has after the write.
                    id_presupuesto_parte = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                    tabControl1.SelectedIndex = 0;
                    if (!bNuevo)
                    {
                        // Setting DialogResult on a modal form closes it only after this handler
                        // returns, so the works recalculation below still runs for existing
                        // budgets.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // A newly created budget becomes an existing one and has its first line
                        // started through the add-line handler. The return then skips the works
                        // recalculation for this first save.
                        bNuevo = false;
                        bHuecos.Visible = false;
                        bindingNavigatorAddNewItem_Click(bindingNavigatorAddNewItem, new CancelEventArgs());

                        //Actiualiza menups de estado-------------------------------------
                        if (Existe_cfg("vela.cfg"))
                        {
                            // With vela.cfg present, the button states are refreshed from the
                            // budget's state right after the first save.
                            refresca_menus();
                        }
                        return;
                    }

                    recalcula_obra = false;
                    if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                    {
                        linkLabel1.Enabled = true;
                        var conf = new ErpConfiguracionObras();
                        conf.Query.es.Top = 1;
                        conf.Query.Load();
                        if (conf.EnlaceAuto.GetValueOrDefault())
                        {
                            var ob = new ErpObras();
                            ob.Query.Where(ob.Query.ObraCodigo.Equal(tNumObra.Text.Trim()));
                            if (ob.Query.Load())
                            {
                                // Unlike guarda_todo, this path always shows the progress window
                                // and does not check Nomensajedecarga.cfg.
                                var hilo = new HiloNuevoCN();
                                hilo.HiloDeCarga(()=>new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                try
                                {
                                    // Example: a budget moved from works 45 to works 52
                                    // recalculates 45 and then 52; with no previous works only 52
                                    // is recalculated.
                                    if (ob.ObraId.GetValueOrDefault() != el_id_obra && el_id_obra!=-1)
                                        ObrasCN.recalcular_previsto(el_id_obra);
                                    ObrasCN.recalcular_previsto(ob.ObraId.Value);
                                    hilo.FinalizarHilo(5000);
                                }catch(Exception err)
                                {
                                    hilo.FinalizarHilo(5000);
                                    MessageBox.Show("Error de recalculo,"+err.Message);
                                    // A recalculation error ends the handler after the save,
                                    // leaving the dialog result already set for existing budgets.
                                    return;
                                }
                                
                            }
                        }
                    }
                    else
                    {
                        linkLabel1.Enabled = false;
                        var conf = new ErpConfiguracionObras();
                        conf.Query.es.Top = 1;
                        conf.Query.Load();
                        if (conf.EnlaceAuto.GetValueOrDefault())
                        {
                            // Only a budget that had a works before this save triggers a
                            // recalculation when the works number is cleared.
                            if (el_id_obra!=-1)
                            {
                                var hilo = new HiloNuevoCN();
                                hilo.HiloDeCarga(()=>new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                try
                                {
                                    ObrasCN.recalcular_previsto(el_id_obra);
                                    hilo.FinalizarHilo(5000);
                                }catch(Exception err)
                                {
                                    hilo.FinalizarHilo(5000);
                                    MessageBox.Show("Error de recalculo,"+err.Message);
                                    return;
                                }
                            }
                        }
                    }
                }
                catch (DBConcurrencyException de)
                {
                    // Concurrency conflicts reload the tree and the budget lines from the
                    // database, then refresh the lines binding.
                    mbox.msgbox(de.ToString(), false);
                    cargar_lineas_en_tree(-1);
                    TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    var db = TiendaNegocio.PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                    eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    mbox.msgbox(ex.ToString(), false);
                }
            }
        }

        /// <summary>
        /// Does not write the dataset; it only rebinds the VAT breakdown, resets the form flags and
        /// recalculates the works typed in tNumObra. No progress window is shown and the previously
        /// linked works is not recalculated, and a recalculation error falls into the general
        /// catch.
        /// </summary>
        private void bGuardar_sin_salir()
        {
            bindingNavigatorAddNewItem.Enabled = true;
            BtnImportapaquete.Enabled = true;
            Btnmecanizado.Enabled = true;
            bPlantilla.Enabled = true;
            tsModLinea.Enabled = true;
            btnmodifampli.Enabled = true;
            btncombinacion.Enabled = true;
            bindingNavigatorDeleteItem.Enabled = true;


            try
            {
                var c = presupuestoDS.ERP_PRESUPUESTO[0];
                var cod = c.presupuesto_Id;
                // The breakdown is computed from the lines table as it stands in memory.
                var db = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                if (db.Tables.Count > 0) dataGridView1.DataSource = db.Tables[0];
                _bCambioPresupuesto = false;

                btnimprimir.Visible = true;
                bModulo.Visible = false;
                id_presupuesto_parte = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                tabControl1.SelectedIndex = 0;
                // Clearing bNuevo makes later saves take the existing-budget path.
                bNuevo = false;
                bHuecos.Visible = false;

                recalcula_obra = false;
                if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                {
                    linkLabel1.Enabled = true;
                    var conf = new ErpConfiguracionObras();
                    conf.Query.es.Top = 1;
                    conf.Query.Load();
                    if (conf.EnlaceAuto.GetValueOrDefault())
                    {
                        var ob = new ErpObras();
                        ob.Query.Where(ob.Query.ObraCodigo.Equal(tNumObra.Text.Trim()));
                        if (ob.Query.Load())
                        {
                            // Only the currently typed works is recalculated, and only when
                            // EnlaceAuto is set and the code matches a works.
                            ObrasCN.recalcular_previsto(ob.ObraId.Value);
                        }
                    }
                }
                else
                {
                    // An empty or "0" works number only disables the link label here; no works is
                    // recalculated.
                    linkLabel1.Enabled = false;
                }
            }
            catch (DBConcurrencyException de)
            {
                // Concurrency conflicts reload the tree and lines from the database, as in the
                // save paths.
                mbox.msgbox(de.ToString(), false);
                cargar_lineas_en_tree(-1);
                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,
                    presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                var db = TiendaNegocio.PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            }
            catch (Exception e)
            {
                mbox.msgbox(e.ToString(), false);
            }
        }

        #endregion Eventos del Formulario
    }
}
