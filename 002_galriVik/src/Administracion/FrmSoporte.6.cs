/*
 * Handles the support form's actions on one service notice, the shared `parte` entity bound
 * through `ERP_PARTESAVISO_BS`. Saving runs a chain of checks, fills derived fields on `parte` and
 * hands it, with `erpPartesAvisoCollection1`, to a selection dialog. After that the form closes or
 * starts a new notice for the same client. Loading from the grid menu or from the agenda reloads
 * the collection filtered to one `ParteId`, rebinds it, and fills the label fields for creator,
 * work, contract, state, delegation and budget. Deleting a consumed bono removes its linked labour
 * charge, takes its duration off the notice time and then deletes the bono. The handlers share
 * `parte`, `iniciado`, `id_pre`, `aviso` and `modo_modal`.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocioAlmacen;

namespace galriVik.Administracion
{
    public partial class FrmSoporte : ControlFormulario.FormBase
    {
        /// <summary>
        /// The checks run in order: form validation, a non-blank client code, a visit date, then a
        /// state code that is neither blank nor "0". Each failure shows a message and stops the
        /// handler. Fields are derived and the dialog opens only when all of them pass.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, System.EventArgs e)
        {
            if (!Validate())
                return;
            // EndEdit commits pending control edits into `parte`, so the `ParteFechavisita` check
            // below sees the date just typed in the form.
            ERP_PARTESAVISO_BS.EndEdit();
            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();

            }
            else
            {
                if (!parte.ParteFechavisita.HasValue)
                {
                    MessageBox.Show("Rellene Fecha Inicio");
                }
                else
                {
                    if (tCodEstado.Text.Trim() == "0" || tCodEstado.Text.Trim() == "")
                    {
                        MessageBox.Show("Seleccione estado valido");
                    }
                    else
                    {
                        // A notice with a null or non-positive id counts as new and is flagged as
                        // support; an existing notice keeps its flag.
                        if (parte.ParteId.GetValueOrDefault() <= 0)
                            parte.ParteEsSoporte = true;
                        // The planned date always mirrors the visit date at save time.
                        parte.ParteFechaprevista = parte.ParteFechavisita;
                        // A work code of "0" or blank means no work. Otherwise the work id is
                        // looked up from the work code together with the client code.
                        if (tCodObra.Text.Trim() != "0" && tCodObra.Text.Trim() != "")
                            parte.ParteObraId = TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text), int.Parse(tCodCliente.Text));
                        else
                            parte.ParteObraId = null;
                        // The value -1 in the apartados combo means no apartado, so it is stored
                        // as null.
                        if (Convert.ToInt32(cmbapartados.SelectedValue) != -1 && cmbapartados.Items.Count > 0)
                            parte.ParteApartado = Convert.ToInt32(cmbapartados.SelectedValue);
                        else
                            parte.ParteApartado = null;
                        // The creator is set only once, from the employee id of
                        // `mainSGI.DependActual`. Later saves keep the stored creator.
                        if (!parte.ParteUsuarioCreaId.HasValue)
                            parte.ParteUsuarioCreaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual); ;
                        if (tCodEstado.Text.Trim() == "")
                            parte.ParteEstadoId = null;
                        // Reads `estado_finalizado` for the chosen state from
                        // `ERP_ESTADO_PARTESAVISO` and copies it to `ParteAtendido`. If the code
                        // does not parse as an int, `finalizado` stays null, the cast throws, and
                        // the empty catch leaves `ParteAtendido` as it was.
                        if (tCodEstado.Text.Trim() != "" && tCodEstado.Text.Trim() != "0")
                        {
                            Object finalizado = null;
                            int estado_id;
                            if (int.TryParse(tCodEstado.Text.Trim(), out estado_id))
                                finalizado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_finalizado", "estado_id=" + estado_id.ToString());
                            try
                            {
                                if ((bool)finalizado)
                                {
                                    parte.ParteAtendido = true;
                                }
                                else
                                    parte.ParteAtendido = false;
                            }
                            catch { }
                        }
                        else
                            parte.ParteEstadoId = null;
                        // `id_pre` is -1 when no budget is linked; the load handlers set it that
                        // way when the notice has no budget.
                        if (id_pre == -1)
                            parte.PartePresupFk = null;
                        else
                            parte.PartePresupFk = id_pre;
                        // A blank or "0" contract clears the foreign key. Any other value keeps
                        // what the binding already placed on `parte`.
                        if (EditContrato.Text.Trim() == "" || EditContrato.Text.Trim() == "0")
                            parte.ContratoFk = null;
                        // Here a notice may not have both a work and a budget. When both are set,
                        // only the message is shown, but the fields assigned above stay on
                        // `parte`.
                        if (parte.ParteObraId != null && parte.PartePresupFk != null)
                        {
                            MessageBox.Show("Un Parte no puede estar sujeto a un presupuesto y a una obra a la vez, desde este módulo, consulte con su administrador");
                        }
                        else
                        {
                            // The value -1 in `comboBox2` means no classification, so it becomes
                            // null before the dialog sees the notice.
                            if ((int)comboBox2.SelectedValue == -1)
                                parte.ParteClasificacionfk = null;
                            // On OK the agenda is refreshed. On cancel, a null classification is
                            // set back to -1, the value the combo uses for none, and the handler
                            // returns.
                            galriVik.Servicios.FrmSeleccionaSoporte frm = new galriVik.Servicios.FrmSeleccionaSoporte(erpPartesAvisoCollection1, parte);
                            frm.parte_final = false;
                            if (frm.ShowDialog() == DialogResult.OK)
                                Actualiza_Agenda();
                            else
                            {
                                if (!parte.ParteClasificacionfk.HasValue)
                                    parte.ParteClasificacionfk = -1;
                                return;
                            }
                            frm.Dispose();
                            // In modal mode the form closes after saving. Otherwise `nuevo()`
                            // resets the form and the client code is restored and selected. For
                            // example, client "120" is still shown, selected, for the next notice.
                            if (modo_modal)
                            {
                                Close();
                            }
                            else
                            {
                                string cliente_ac = tCodCliente.Text.Trim();
                                nuevo();
                                tCodCliente.Text = cliente_ac;
                                tCodCliente.SelectAll();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the focused notice from the database rather than using the grid's object, then
        /// refreshes every display field that is derived from it.
        /// </summary>
        private void iniciarParteDeAvisoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewparte.SelectedRowsCount > 0)
            {
                ErpPartesAviso pa = (ErpPartesAviso)gridViewparte.GetFocusedRow();
                ERP_PARTESAVISO_BS.EndEdit();
                // QueryReset drops the previous filter so the collection is filtered only by this
                // `ParteId`. Index 0 then becomes the shared `parte`, and `iniciado` records its
                // id.
                erpPartesAvisoCollection1.QueryReset();
                erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId == (pa.ParteId.Value));
                erpPartesAvisoCollection1.Query.Load();
                parte = erpPartesAvisoCollection1[0];
                iniciado = pa.ParteId.Value;
                // ResetBindings(false) pushes the new `parte` values into the bound controls. The
                // code below reads `tCodCliente` and `tCodEstado` after this call.
                ERP_PARTESAVISO_BS.ResetBindings(false);
                if (parte.ParteUsuarioCreaId.HasValue)
                {
                    String nombre;
                    TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(parte.ParteUsuarioCreaId.GetValueOrDefault(), out nombre);
                    nomrecogido.Text = nombre;
                }
                // The labels are refreshed only when a client with the notice's code loads;
                // otherwise they keep their previous text.
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == parte.ParteClienteCodigo);
                if (cli.Query.Load())
                {
                    if (!parte.ParteClasificacionfk.HasValue)
                    {
                        comboBox2.SelectedValue = -1;
                    }
                    tCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                    // A notice with a work shows the work code and name, loads its apartados,
                    // selects the stored one and locks the work code. Without a work, the
                    // apartados load for -1, the fields show "0" and "Sin Obra", and the code
                    // stays editable.
                    if (parte.ParteObraId.HasValue)
                    {
                        String Nomob;
                        int cod_obra;
                        TiendaNegocio.ObrasCN.devuelve_datos_obra(parte.ParteObraId.Value, out Nomob, out cod_obra);
                        tCodObra.Text = cod_obra.ToString();
                        tObra.Text = Nomob;
                        Carga_Combo_Apartados(parte.ParteObraId.Value);
                        if (parte.ParteApartado.HasValue)
                            cmbapartados.SelectedValue = parte.ParteApartado.Value;
                        tCodObra.Enabled = false;
                    }
                    else
                    {
                        Carga_Combo_Apartados(-1);
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        tCodObra.Enabled = true;
                    }
                    // The contract text comes from two levels: the service row found by
                    // `ContratoFk`, then its master service found by `ServicioFk`.
                    if (parte.ContratoFk.HasValue)
                    {
                        ErpServicios serv = new ErpServicios();
                        serv.LoadByPrimaryKey(parte.ContratoFk.GetValueOrDefault());
                        ErpMaestroServicios maeserv = new ErpMaestroServicios();
                        maeserv.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                        edtdescontrato.Text = maeserv.Descripcion;
                        editreferenciacontrato.Text = serv.Descripcion;
                    }
                    else
                    {
                        // After the contract fields are reset to "none", EndEdit commits any
                        // pending binding edits.
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        editreferenciacontrato.Text = "";
                        ERP_PARTESAVISO_BS.EndEdit();
                    }
                    // A blank state code, or one that `ExisteCodigo` does not find, is shown as
                    // "0" with "Sin Estado".
                    if (tCodEstado.Text.Trim() != "")
                    {
                        String descrip = "";
                        if (TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(tCodEstado.Text, out descrip))
                        {
                            tEstado.Text = descrip;
                        }
                        else
                        {
                            tCodEstado.Text = "0";
                            tEstado.Text = "Sin Estado";
                        }
                    }
                    else
                    {
                        tCodEstado.Text = "0";
                        tEstado.Text = "Sin Estado";
                    }
                    rellena_empleados(parte);
                    // A delegation id of null or 0 leaves the delegation labels unchanged.
                    if (parte.ParteDelegaFk.GetValueOrDefault() != 0)
                    {
                        ErpDelegaciones ErpDelegaciones = new ErpDelegaciones();
                        ErpDelegaciones.LoadByPrimaryKey(parte.ParteDelegaFk.GetValueOrDefault());
                        nomdelega.Text = ErpDelegaciones.Nombre;
                        coddelega.Text = ErpDelegaciones.Delegacion.ToString();
                    }
                    // The budget is shown as serie\number\ejercicio; serie "A", number 15 and
                    // ejercicio 9 give A\15\9. `id_pre` keeps the budget id for the next save and
                    // is -1 when there is no budget.
                    if (parte.PartePresupFk.HasValue)
                    {
                        id_pre = parte.PartePresupFk.GetValueOrDefault();
                        ErpPresupuesto pres = new ErpPresupuesto();
                        pres.LoadByPrimaryKey(id_pre);
                        tDoc.Text = pres.PresupuestoSerie + @"\" + pres.PresupuestoNum.ToString() + @"\" + pres.PresupuestoEjercicio.ToString();
                        linkLabelpresup.Enabled = true;
                    }
                    else
                    {
                        linkLabelpresup.Enabled = false;
                        tDoc.Text = "";
                        id_pre = -1;
                    }
                    // The Validating handlers are called directly with new CancelEventArgs to
                    // refresh country, province and locality, in that order. Their cancel result
                    // is not read.
                    tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodProvEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodLocEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    // A null client code becomes "0" when the risk data is reloaded.
                    CargaPartesAviso();
                    refresca_documentos();
                    reinicia_datos_riesgo(parte.ParteClienteCodigo.GetValueOrDefault().ToString());
                }
            }
        }

        /// <summary>
        /// Reloads the risk data for the current notice's client once the contract field is
        /// validated.
        /// </summary>
        private void EditContrato_Validated(object sender, EventArgs e)
        {
            reinicia_datos_riesgo(parte.ParteClienteCodigo.GetValueOrDefault().ToString());
        }

        /// <summary>
        /// The delete follows a fixed order: linked labour charge, then notice time, then the bono
        /// row. If the charge delete throws, an error is shown and the handler returns before the
        /// time or the bono change.
        /// </summary>
        private void eliminarBonoConsumidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewbono.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("Si continuas se eliminará el Bono Consumido. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpVistaBono pb = (ErpVistaBono)gridViewbono.GetFocusedRow();
                    ErpBonoServicios eboser = new ErpBonoServicios();
                    eboser.LoadByPrimaryKey(pb.IdBono.GetValueOrDefault());
                    if (eboser.IdLineaParte.HasValue)
                    {
                        try
                        {
                            ErpObrCargosManoObra cmo = new ErpObrCargosManoObra();
                            if (cmo.LoadByPrimaryKey(eboser.IdLineaParte.GetValueOrDefault()))
                            {
                                // The labour master is reset with the charge id before the charge
                                // itself is deleted and saved.
                                TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra(cmo.Id.GetValueOrDefault());
                                cmo.MarkAsDeleted();
                                cmo.Save();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("ERROR AL ELIMINAR EL CARGO: " + ex.Message);
                            return;
                        }
                    }
                    // Skipped when the notice time is 0 or null, so `parte` is not saved in that
                    // case. Example: time 2 minus duration 3 gives -1, which is clamped to 0
                    // before saving.
                    if (parte.ParteTiempo.GetValueOrDefault() != 0)
                    {
                        parte.ParteTiempo = parte.ParteTiempo.GetValueOrDefault() - eboser.BonoDuracion.GetValueOrDefault();
                        if (parte.ParteTiempo < 0)
                            parte.ParteTiempo = 0;
                        parte.Save();
                        ERP_PARTESAVISO_BS.ResetBindings(false);
                    }
                    eboser.MarkAsDeleted();
                    eboser.Save();
                    refresca_documentos();
                    reinicia_datos_riesgo(parte.ParteClienteCodigo.GetValueOrDefault().ToString());
                }
            }
        }

        /// <summary>
        /// Starts a blank notice but keeps the typed client code, focused and selected.
        /// </summary>
        private void nuevoParteAvisoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cliente_ac = tCodCliente.Text;
            nuevo();
            tCodCliente.Text = cliente_ac;
            tCodCliente.Focus();
            tCodCliente.SelectAll();
        }

        /// <summary>
        /// Opens the agenda in support mode. A `parte` value of -1 afterwards means no notice was
        /// chosen.
        /// </summary>
        private void btnAgenda_Click(object sender, EventArgs e)
        {
            galriVik.Agenda.frmAgendaV2 frm = new galriVik.Agenda.frmAgendaV2(EmpresaData.Usuario);
            frm.soporte = true;
            frm.ShowDialog();
            frm.Dispose();
            // Follows the same load sequence as the grid menu handler, then also moves the history
            // list to the loaded notice.
            if (frm.parte != -1)
            {
                ERP_PARTESAVISO_BS.EndEdit();
                erpPartesAvisoCollection1.QueryReset();
                erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId == (frm.parte));
                iniciado = frm.parte;
                erpPartesAvisoCollection1.Query.Load();
                parte = erpPartesAvisoCollection1[0];
                ERP_PARTESAVISO_BS.ResetBindings(false);
                if (parte.ParteUsuarioCreaId.HasValue)
                {
                    String nombre;
                    TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(parte.ParteUsuarioCreaId.GetValueOrDefault(), out nombre);
                    nomrecogido.Text = nombre;
                }
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == parte.ParteClienteCodigo);
                if (cli.Query.Load())
                {
                    if (!parte.ParteClasificacionfk.HasValue)
                    {
                        comboBox2.SelectedValue = -1;
                    }
                    tCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                    if (parte.ParteObraId.HasValue)
                    {
                        String Nomob;
                        int cod_obra;
                        TiendaNegocio.ObrasCN.devuelve_datos_obra(parte.ParteObraId.Value, out Nomob, out cod_obra);
                        tCodObra.Text = cod_obra.ToString();
                        tObra.Text = Nomob;
                        Carga_Combo_Apartados(parte.ParteObraId.Value);
                        if (parte.ParteApartado.HasValue)
                            cmbapartados.SelectedValue = parte.ParteApartado.Value;
                        tCodObra.Enabled = false;
                    }
                    else
                    {
                        tCodObra.Enabled = true;
                        Carga_Combo_Apartados(-1);
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                    }
                    if (parte.ContratoFk.HasValue)
                    {
                        ErpServicios serv = new ErpServicios();
                        serv.LoadByPrimaryKey(parte.ContratoFk.GetValueOrDefault());
                        ErpMaestroServicios maeserv = new ErpMaestroServicios();
                        maeserv.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                        edtdescontrato.Text = maeserv.Descripcion;
                        editreferenciacontrato.Text = serv.Descripcion;
                    }
                    else
                    {
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        editreferenciacontrato.Text = "";
                        ERP_PARTESAVISO_BS.EndEdit();
                    }
                    if (tCodEstado.Text.Trim() != "")
                    {
                        String descrip = "";
                        if (TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(tCodEstado.Text, out descrip))
                        {
                            tEstado.Text = descrip;
                        }
                        else
                        {
                            tCodEstado.Text = "0";
                            tEstado.Text = "Sin Estado";
                        }
                    }
                    else
                    {
                        tCodEstado.Text = "0";
                        tEstado.Text = "Sin Estado";
                    }
                    rellena_empleados(parte);
                    if (parte.ParteDelegaFk.GetValueOrDefault() != 0)
                    {
                        ErpDelegaciones ErpDelegaciones = new ErpDelegaciones();
                        ErpDelegaciones.LoadByPrimaryKey(parte.ParteDelegaFk.GetValueOrDefault());
                        nomdelega.Text = ErpDelegaciones.Nombre;
                        coddelega.Text = ErpDelegaciones.Delegacion.ToString();
                    }
                    if (parte.PartePresupFk.HasValue)
                    {
                        id_pre = parte.PartePresupFk.GetValueOrDefault();
                        ErpPresupuesto pres = new ErpPresupuesto();
                        pres.LoadByPrimaryKey(id_pre);
                        tDoc.Text = pres.PresupuestoSerie + @"\" + pres.PresupuestoNum.ToString() + @"\" + pres.PresupuestoEjercicio.ToString();
                        linkLabelpresup.Enabled = true;
                    }
                    else
                    {
                        linkLabelpresup.Enabled = false;
                        tDoc.Text = "";
                        id_pre = -1;
                    }
                    tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodProvEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodLocEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    CargaPartesAviso();
                    refresca_documentos();
                    reinicia_datos_riesgo(parte.ParteClienteCodigo.GetValueOrDefault().ToString());
                    // Positions the history binding source on the row whose `ParteId` equals
                    // `iniciado`. ResetBindings(true) then refreshes its controls, metadata
                    // included.
                    ERP_PARTESAVISO_BS_historial.Position = ERP_PARTESAVISO_BS_historial.Find("ParteId", iniciado);
                    ERP_PARTESAVISO_BS_historial.ResetBindings(true);
                }
            }
        }

        /// <summary>
        /// Shows the incidence centre modally and disposes it after it closes.
        /// </summary>
        private void btnconsulta_Click(object sender, EventArgs e)
        {
            FrmCentroIncidencia frm = new FrmCentroIncidencia();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void FrmSoporte_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// `aviso` works as a one-shot flag. The first of this handler or `tCodCliente_Leave` to
        /// run while it is set clears it and switches the tab control to the tab at index 5.
        /// </summary>
        private void EditContrato_Enter(object sender, EventArgs e)
        {
            if (aviso)
            {
                aviso = false;
                Infragistics.Win.UltraWinTabControl.UltraTab tb = tabControl1.Tabs[5];
                tabControl1.Focus();
                tabControl1.BeginUpdate();
                tabControl1.SelectedTab = tb;
                tabControl1.Tabs[5].Selected = true;
                tabControl1.EndUpdate();
            }
        }

        private void tCodCliente_Leave(object sender, EventArgs e)
        {
            if (aviso)
            {
                aviso = false;
                Infragistics.Win.UltraWinTabControl.UltraTab tb = tabControl1.Tabs[5];
                tabControl1.Focus();
                tabControl1.BeginUpdate();
                tabControl1.SelectedTab = tb;
                tabControl1.Tabs[5].Selected = true;
                tabControl1.EndUpdate();
            }
        }

        /// <summary>
        /// Loads the linked budget into a new `PresupuestoDS` and opens its first budget row in the
        /// budget form, passing the notice id. Nothing happens when there is no budget.
        /// </summary>
        private void linkLabelpresup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (parte.PartePresupFk.HasValue)
            {
                PresupuestoDS.ERP_PRESUPUESTORow premesrow;
                PresupuestoDS Presupuesto = new PresupuestoDS();
                TiendaNegocio.PresupuestoCN.CargarPresupuesto(Presupuesto, parte.PartePresupFk.GetValueOrDefault());
                premesrow = Presupuesto.ERP_PRESUPUESTO[0];
                galriVik.Presupuestos.frmDatosPresup frm = new galriVik.Presupuestos.frmDatosPresup(premesrow);
                frm.id_parte = parte.ParteId.GetValueOrDefault();
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Opens the notice card for the bono's `ParteFk` with `bNuevo` false. A null `ParteFk` is
        /// passed as 0.
        /// </summary>
        private void gridViewbono_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewbono.SelectedRowsCount > 0)
            {
                ErpVistaBono pb = (ErpVistaBono)gridViewbono.GetFocusedRow();
                galriVik.PartesAviso.frmFichaParteAviso frm = new galriVik.PartesAviso.frmFichaParteAviso(pb.ParteFk.GetValueOrDefault(), -1);
                frm.bNuevo = false;
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }
    }
}
