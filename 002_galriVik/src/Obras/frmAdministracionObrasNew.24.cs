/*
 * Generates delivery notes for a work order, opens them from the grid, and runs the chosen actions
 * on an issued invoice. btnalbaran_Click first saves the work order and collects delivery data in
 * a dialog. It then takes one of two paths: it bills the pending charges directly, or it bills
 * budgets chosen by the user. Both paths check the client's risk limit before generating anything,
 * offer to show the result, and, when Soy_Extintor is set, create services and certificates and
 * offer to close the work order. The data dialog is disposed before every return that follows its
 * creation. SeleccionFactura loads an invoice by id, shows an action form, runs each action it
 * selected, and writes the form's sent and listed flags back to every delivery note of that
 * invoice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using System.Collections.Generic;
using TiendaDatos;
using DevExpress.XtraReports;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        /// <summary>
        /// Runs the whole billing flow for the current work order. Nothing happens if the
        /// closed-order check fails or the order cannot be saved. After the user confirms, the
        /// client is loaded from the code in Cliente_codigoTextBox and the data dialog is shown. An
        /// OK result leads to the charges path or the budgets path, chosen by
        /// DatosFactura["Presupuesto"]. Any other result ends with a cancellation message.
        /// </summary>
        private void btnalbaran_Click(object sender, System.EventArgs e)
        {
            // comprueba_obra_cerrada_permisos returning false stops the click before anything is
            // saved or asked.
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            // When guardar_obra reports failure the click ends silently, before the user is asked
            // anything.
            if (!guardar_obra())
                return;

            BusinessObjects.ErpObras obra;
            // obra is the binding source's current item. Later steps read its ObraCodigo, contract
            // type, special-service flag and stock flag from it, and may change its state.
            obra = (BusinessObjects.ErpObras)BsObras.Current;
            // Stays -1 unless genera_albaran returns a note id. Both the cobros step and the
            // viewer test for -1 and skip themselves when no note was made.
            int id = -1;

            // Always false at this point and passed unchanged to the data dialog.
            bool revisa = false;
            if (mbox.msgbox("¿Deseas Albaranear la obra?", "Albaranear", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                // The client is matched on the trimmed code typed in the form, not on a stored
                // key. Its ClienteId and ClienteDescuento feed the dialog and the risk checks.
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                cliente.Query.Load();
                // idobra and apartado are set through the initializer. apartado is the selected
                // value of comboBoxApartados, cast to int.
                galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura frm = new galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura(cliente.ClienteId.Value, "Introducir Datos Albarán", revisa) { idobra = id_obra, apartado = (int)comboBoxApartados.SelectedValue };
                
                frm.ShowDialog();
                // Only OK proceeds. Any other way of closing the dialog ends at the cancellation
                // message in the final else.
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The value "0" selects the charges path. Any other value goes to the budgets
                    // path in the else branch.
                    if (frm.DatosFactura["Presupuesto"] == "0")
                    {
                        // Three checks run in order: the order has charges, its article codes are
                        // defined, and some charges are not yet billed. Each failing check shows
                        // its own message and generates nothing.
                        if (!TiendaNegocio.CargoObraCN.CargosObraVacio(id_obra))
                        {
                            if (TiendaNegocio.CargoObraCN.DefinidoCodigoArticulo(id_obra))
                            {
                                if (TiendaNegocio.CargoObraCN.ExisteNoFacturados(id_obra, frm.DatosFactura))
                                {
                                    decimal importe_actual, importe_total, porc_riesgo;
                                    bool controlar;
                                    // The amount tested against the client's limit is
                                    // importe_a_albaranerar for the chosen data with the client's
                                    // own discount. A true result means the limit would be
                                    // exceeded. The out values are used only in the warning text,
                                    // and controlar is not read here.
                                    if (TiendaNegocio.ClienteCN.SuperaRiesgo(cliente.ClienteId.Value, out importe_actual, out importe_total, out porc_riesgo, out controlar, TiendaNegocio.CargoObraCN.importe_a_albaranerar(id_obra, frm.DatosFactura, cliente.ClienteDescuento.GetValueOrDefault())))
                                    {
                                        // importe_total is shown in currency format and
                                        // porc_riesgo with two decimals. Only Yes goes on to
                                        // generation.
                                        if (mbox.msgbox("Si continua el riesgo máximo del cliente se verá superado en " + importe_total.ToString("C2") + ", el porcentaje de riesgo actual es: " + porc_riesgo.ToString("n2") + "%¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                        {
                                            id = genera_albaran(id_obra, frm.DatosFactura);
                                        }
                                        else 
                                        {
                                            // Declining the risk warning disposes the dialog and
                                            // leaves without generating a note.
                                            frm.Dispose();
                                            return; 
                                        }
                                    }
                                    else
                                        id = genera_albaran(id_obra, frm.DatosFactura);
                                }
                                else
                                {
                                    MessageBox.Show("Imposible realizar la operación, no existen cargos para albaranear");
                                    frm.Dispose();
                                    return;
                                }
                                // Once a note exists, each budget whose PresupuestoNumobra equals
                                // the order's ObraCodigo is passed to
                                // Crea_Cobros_de_Presupuesto_a_Albaran together with the new note
                                // id. The match uses the order code, not id_obra.
                                if (id != -1)
                                {
                                    BusinessObjects.ErpPresupuestoCollection presupuestos = new BusinessObjects.ErpPresupuestoCollection();
                                    presupuestos.Query.Where(presupuestos.Query.PresupuestoNumobra == obra.ObraCodigo.Value);
                                    if (presupuestos.Query.Load())
                                    {
                                        foreach (BusinessObjects.ErpPresupuesto pres in presupuestos)
                                        {
                                            TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(pres.PresupuestoId.GetValueOrDefault(), id);
                                        }
                                    }
                                }
                                // parar becomes true when the viewer closes with Abort. It then
                                // blocks the whole Soy_Extintor block below.
                                bool parar = false;

                                if (mbox.msgbox("¿ Deseas ver el albarán generado ?", "Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {
                                    if (id != -1)
                                    {
                                        AlbaranCliente.frmDatosAlbaran frmMostrarAlbaranCliente = new AlbaranCliente.frmDatosAlbaran(id);
                                        frmMostrarAlbaranCliente.ShowDialog();
                                        // DialogResult is read after Dispose. Abort reloads the
                                        // four charge lists through the Recarga_ methods.
                                        frmMostrarAlbaranCliente.Dispose();
                                        if (frmMostrarAlbaranCliente.DialogResult == DialogResult.Abort)
                                        {
                                            Recarga_ManoObra(true);
                                            Recarga_Maquinaria();
                                            Recarga_Materiales(true);
                                            Recarga_Gastos(true);
                                            parar = true;

                                        }
                                    }
                                }

                                // Only installations with Soy_Extintor set get service creation,
                                // certificate generation and the offer to close the order.
                                if (TiendaComun.KeyData.Soy_Extintor)
                                {
                                    if (!parar)
                                    {
                                        bool resultado_extintor = false;
                                        string mensaje_extintor = null;
                                        // comprueba_servicios returns the ids of charges that need
                                        // services, plus a success flag and a message. A false
                                        // flag shows the message. A true flag with an empty list
                                        // skips straight to the closing check.
                                        List<int> id_cargos_extintor = TiendaNegocio.ServiciosCN.comprueba_servicios(obra, out resultado_extintor, out mensaje_extintor);
                                        if (resultado_extintor && id_cargos_extintor.Count > 0)
                                        {
                                            List<int> ids_servicios = new List<int>();
                                            // ids_servicios collects every service created in this
                                            // loop, so that Elimina_Servicios can remove them all
                                            // if the user stops partway.
                                            if (MessageBox.Show("¿Deseas Crear los Servicios Asociados a la Obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                BusinessObjects.ErpObrCargosMaterialesCollection ListaCargos = new BusinessObjects.ErpObrCargosMaterialesCollection();
                                                ListaCargos.Query.Where(ListaCargos.Query.Id.In(id_cargos_extintor));
                                                if (ListaCargos.Query.Load())
                                                {
                                                    string mensaje_servicios = null;
                                                    List<int> ids_servicios_aux = null;
                                                    foreach (BusinessObjects.ErpObrCargosMateriales car in ListaCargos)
                                                    {
                                                        // seriebuenas holds the serial product ids linked to
                                                        // this charge through ErpCargoSerie. It is empty
                                                        // when the charge has none, and a missing key is
                                                        // added as 0 by GetValueOrDefault.
                                                        List<int> seriebuenas = new List<int>();
                                                        BusinessObjects.ErpCargoSerieCollection seriescargos = new BusinessObjects.ErpCargoSerieCollection();
                                                        seriescargos.Query.Where(seriescargos.Query.CargoFk == car.Id.GetValueOrDefault());
                                                        if (seriescargos.Query.Load())
                                                        {
                                                            foreach (BusinessObjects.ErpCargoSerie ser in seriescargos)
                                                            {
                                                                seriebuenas.Add(ser.ProductoSerieFk.GetValueOrDefault());
                                                            }
                                                        }
                                                        // When creation fails for a charge, the message
                                                        // names its article code and phase description.
                                                        // Answering No removes every service created so far
                                                        // and leaves the click. Answering Yes skips this
                                                        // charge and continues with the next one. On
                                                        // success, the new service ids are added to
                                                        // ids_servicios.
                                                        if (!TiendaNegocio.ServiciosCN.genera_servicios_desde_cargo(car, obra.ObraTipoContratoFk.GetValueOrDefault(), obra.ObraServicioEspecial.GetValueOrDefault(), seriebuenas, out mensaje_servicios, out ids_servicios_aux))
                                                        {
                                                            BusinessObjects.ErpObrasFase fasecargo = new BusinessObjects.ErpObrasFase();
                                                            fasecargo.LoadByPrimaryKey(car.Fase.GetValueOrDefault());
                                                            if (MessageBox.Show("Cargo a artículo : " + car.CodigoArt + ", Apartado: " + fasecargo.ObraFaseDescripcion + ". " + mensaje_servicios + " ¿ Deseas omitir la creación del servicio y continuar con el proceso ?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                                            {
                                                                TiendaNegocio.ServiciosCN.Elimina_Servicios(ids_servicios);
                                                                frm.Dispose();
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            foreach (int i in ids_servicios_aux)
                                                            {
                                                                ids_servicios.Add(i);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Runs whenever the charge list was non-empty and the
                                            // check succeeded, even if the user declined to create
                                            // services.
                                            btnGenerarCertificados_Click();
                                        }
                                        else if (!resultado_extintor)
                                            MessageBox.Show(mensaje_extintor);

                                        // When comprueba_obra_cerrada is true, the user may close
                                        // the order. The first state flagged EstadoObraFinalizado
                                        // (Top = 1) is assigned and the order is saved. If no such
                                        // state exists, nothing changes.
                                        if (comprueba_obra_cerrada())
                                        {
                                            if (MessageBox.Show("¿Deseas Cerrar la Obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                BusinessObjects.ErpEstadosObra estado_obra = new BusinessObjects.ErpEstadosObra();
                                                estado_obra.Query.es.Top = 1;
                                                estado_obra.Query.Where(estado_obra.Query.EstadoObraFinalizado.Equal(true));
                                                if (estado_obra.Query.Load())
                                                {
                                                    obra.ObraEstadoFk = estado_obra.EstadoObraId.GetValueOrDefault();
                                                    guardar_obra();
                                                }
                                            }
                                        }
                                    }
                                }
                                // Documents and economics are refreshed after every outcome of the
                                // charges path that reaches this point, with or without
                                // Soy_Extintor.
                                refresca_documentos();
                                refresca_economia();
                            }
                            else
                                MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                        }
                        else
                        {
                            MessageBox.Show("Imposible Realizar la operación, no existen cargos sobre la obra");
                        }
                    }
                    else
                    {
                        // Budgets path. The budget query is keyed on the order code parsed from
                        // editcodobra, so text that is not an integer makes int.Parse throw.
                        List<int> ids_albaran = new List<int>();
                        BusinessObjects.ErpPresupuestoCollection pres_albaranear = new BusinessObjects.ErpPresupuestoCollection();
                        pres_albaranear.Query.Where(pres_albaranear.Query.PresupuestoNumobra == int.Parse(editcodobra.Text));
                        // Fails only when article codes are undefined and unbilled charges also
                        // exist. With no pending charges, budgets can be billed without article
                        // codes.
                        if ((!TiendaNegocio.CargoObraCN.DefinidoCodigoArticulo(id_obra)) && TiendaNegocio.CargoObraCN.ExisteNoFacturados(id_obra, frm.DatosFactura))
                        {
                            MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                            frm.Dispose();
                            return;
                        }
                        // A false Load means the order has no budgets at all, which is reported in
                        // the matching else.
                        if (pres_albaranear.Query.Load())
                        {
                            List<int> id_pres_albaranear = new List<int>();
                            decimal total = 0;
                            FrmSeleccionaPresupuestoObra frm_presup = new FrmSeleccionaPresupuestoObra(int.Parse(editcodobra.Text), "Selecciona los Presupuestos Para Albaranear: ");
                            // The selector is disposed before its lista_presupuesto is read. Abort
                            // means nothing is left to bill, and any other non-OK result counts as
                            // a cancellation.
                            DialogResult resul = frm_presup.ShowDialog();
                            frm_presup.Dispose();
                            if (resul == DialogResult.OK)
                            {
                                id_pres_albaranear = frm_presup.lista_presupuesto;
                            }
                            else
                            {
                                if (resul == DialogResult.Abort)
                                    mbox.msgbox("No quedan Presupuestos por Albaranear", false);
                                else
                                    mbox.msgbox("Proceso Cancelado", false);
                                frm.Dispose();
                                return;
                            }
                            // total sums PresupuestoImporte of the chosen budgets, with a null
                            // amount counted as 0. For example, budgets of 1000.00 and 250.50 give
                            // 1250.50.
                            foreach (int pre in id_pres_albaranear)
                            {
                                BusinessObjects.ErpPresupuesto presup = new BusinessObjects.ErpPresupuesto();
                                presup.LoadByPrimaryKey(pre);
                                total += presup.PresupuestoImporte.GetValueOrDefault();
                            }
                            if (id_pres_albaranear.Count > 0)
                            {
                                decimal importe_actual, importe_total, porc_riesgo;
                                decimal descuento = cliente.ClienteDescuento.GetValueOrDefault();
                                // The client's discount is the default. With exactly one budget,
                                // that budget's PresupuestoDesGlobal replaces it. For example, a
                                // client at 5 with one budget at 10 uses 10 for the charges.
                                if (id_pres_albaranear.Count == 1)
                                {
                                    BusinessObjects.ErpPresupuesto presuaux = new BusinessObjects.ErpPresupuesto();
                                    presuaux.LoadByPrimaryKey(id_pres_albaranear[0]);
                                    descuento = presuaux.PresupuestoDesGlobal.GetValueOrDefault();
                                }

                                bool controlar;
                                // The risk amount is the selected budgets' total plus the value of
                                // the pending charges at the chosen discount. For example, 1250.50
                                // plus 300.00 of charges is tested as 1550.50.
                                if (TiendaNegocio.ClienteCN.SuperaRiesgo(cliente.ClienteId.Value, out importe_actual, out importe_total, out porc_riesgo, out controlar, total + TiendaNegocio.CargoObraCN.importe_a_albaranerar(id_obra, frm.DatosFactura, descuento)))
                                {
                                    if (mbox.msgbox("Si continua el riesgo máximo del cliente se verá superado en " + importe_total.ToString("C2") + ", el porcentaje de riesgo actual es: " + porc_riesgo.ToString("n2") + "%¿Desea continuar con la generación del albarán?", "Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                    {
                                        //Comprueba la forma de albaranear , en un o por presupuesto
                                        if (frm.DatosFactura["UNICO"] == "0" || id_pres_albaranear.Count > 1)
                                        {
                                            // Separate budget notes are made when UNICO is "0" or
                                            // more than one budget is chosen. This call returns
                                            // one id per generated note.
                                            ids_albaran = genera_albaran_de_presupuesto(id_obra, frm.DatosFactura, id_pres_albaranear);
                                        }
                                        else
                                        {
                                            // Reached only with exactly one budget and UNICO not
                                            // "0". It yields a single note combining that budget
                                            // with the order's charges.
                                            ids_albaran.Add(genera_albaran_de_presupuesto_Y_Cargos(id_obra, frm.DatosFactura, id_pres_albaranear[0]));

                                        }
                                    }
                                    else
                                    {
                                        frm.Dispose();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Same choice between separate budget notes and one combined
                                    // note as above, taken when the risk limit is not exceeded.
                                    if (frm.DatosFactura["UNICO"] == "0" || id_pres_albaranear.Count > 1)
                                    {
                                        ids_albaran = genera_albaran_de_presupuesto(id_obra, frm.DatosFactura, id_pres_albaranear);
                                    }
                                    else
                                        ids_albaran.Add(genera_albaran_de_presupuesto_Y_Cargos(id_obra, frm.DatosFactura, id_pres_albaranear[0]));
                                }
                                bool parar = false;
                                // When ObraActStockCargo is false or null, each generated note is
                                // loaded into an AlbaranClienteDS and opened in frmGenAlbPedido,
                                // one after another.
                                if (ids_albaran.Count > 0 && !obra.ObraActStockCargo.GetValueOrDefault())
                                {
                                    foreach (int id_a in ids_albaran)
                                    {
                                        AlbaranClienteDS ds = new AlbaranClienteDS();
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaran(ds, id_a);
                                        galriVik.Clientes.frmGenAlbPedido frmAlbaran = new galriVik.Clientes.frmGenAlbPedido(ds);
                                        frmAlbaran.ShowDialog();
                                        frmAlbaran.Dispose();
                                    }
                                }
                                // Each generated note is shown in turn. An Abort from any viewer
                                // reloads the charge lists and sets parar, which skips the
                                // Soy_Extintor block.
                                if (mbox.msgbox("¿ Deseas ver el albarán generado ?", "Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {
                                    if (ids_albaran.Count > 0)
                                    {
                                        foreach (int id_a in ids_albaran)
                                        {
                                            AlbaranCliente.frmDatosAlbaran frmMostrarAlbaranCliente = new galriVik.AlbaranCliente.frmDatosAlbaran(id_a);
                                            frmMostrarAlbaranCliente.ShowDialog();
                                            frmMostrarAlbaranCliente.Dispose();
                                            if (frmMostrarAlbaranCliente.DialogResult == DialogResult.Abort)
                                            {
                                                Recarga_ManoObra(true);
                                                Recarga_Maquinaria();
                                                Recarga_Materiales(true);
                                                Recarga_Gastos(true);
                                                parar = true;
                                            }
                                        }
                                    }
                                }

                                if (TiendaComun.KeyData.Soy_Extintor)
                                {
                                    if (!parar)
                                    {
                                        bool resultado_extintor = false;
                                        string mensaje_extintor = null;
                                        // Same service-creation sequence as in the charges path:
                                        // check, optional creation per charge with rollback
                                        // through Elimina_Servicios on No, then certificates.
                                        List<int> id_cargos_extintor = TiendaNegocio.ServiciosCN.comprueba_servicios(obra, out resultado_extintor, out mensaje_extintor);
                                        if (resultado_extintor && id_cargos_extintor.Count > 0)
                                        {
                                            List<int> ids_servicios = new List<int>();
                                            if (MessageBox.Show("¿Deseas Crear los Servicios Asociados a la Obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                BusinessObjects.ErpObrCargosMaterialesCollection ListaCargos = new BusinessObjects.ErpObrCargosMaterialesCollection();
                                                ListaCargos.Query.Where(ListaCargos.Query.Id.In(id_cargos_extintor));
                                                if (ListaCargos.Query.Load())
                                                {
                                                    string mensaje_servicios = null;
                                                    List<int> ids_servicios_aux = null;
                                                    foreach (BusinessObjects.ErpObrCargosMateriales car in ListaCargos)
                                                    {
                                                        List<int> seriebuenas = new List<int>();
                                                        BusinessObjects.ErpCargoSerieCollection seriescargos = new BusinessObjects.ErpCargoSerieCollection();
                                                        seriescargos.Query.Where(seriescargos.Query.CargoFk == car.Id.GetValueOrDefault());
                                                        if (seriescargos.Query.Load())
                                                        {
                                                            foreach (BusinessObjects.ErpCargoSerie ser in seriescargos)
                                                            {
                                                                seriebuenas.Add(ser.ProductoSerieFk.GetValueOrDefault());
                                                            }
                                                        }
                                                        if (!TiendaNegocio.ServiciosCN.genera_servicios_desde_cargo(car, obra.ObraTipoContratoFk.GetValueOrDefault(), obra.ObraServicioEspecial.GetValueOrDefault(), seriebuenas, out mensaje_servicios, out ids_servicios_aux))
                                                        {
                                                            BusinessObjects.ErpObrasFase fasecargo = new BusinessObjects.ErpObrasFase();
                                                            fasecargo.LoadByPrimaryKey(car.Fase.GetValueOrDefault());
                                                            if (MessageBox.Show("Cargo a artículo : " + car.CodigoArt + ", Apartado: " + fasecargo.ObraFaseDescripcion + ". " + mensaje_servicios + " ¿ Deseas omitir la creación del servicio y continuar con el proceso ?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                                            {
                                                                TiendaNegocio.ServiciosCN.Elimina_Servicios(ids_servicios);
                                                                frm.Dispose();
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            foreach (int i in ids_servicios_aux)
                                                            {
                                                                ids_servicios.Add(i);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            btnGenerarCertificados_Click();
                                        }
                                        else if (!resultado_extintor)
                                            MessageBox.Show(mensaje_extintor);
                                        // On confirmation, the first finalized state becomes the
                                        // order's state and the order is saved.
                                        if (comprueba_obra_cerrada())
                                        {
                                            if (MessageBox.Show("¿Deseas Cerrar la Obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                BusinessObjects.ErpEstadosObra estado_obra = new BusinessObjects.ErpEstadosObra();
                                                estado_obra.Query.es.Top = 1;
                                                estado_obra.Query.Where(estado_obra.Query.EstadoObraFinalizado.Equal(true));
                                                if (estado_obra.Query.Load())
                                                {
                                                    // iniciando is true only while ObraEstadoFk is
                                                    // assigned and is reset before guardar_obra. The
                                                    // charges-path copy of this block assigns the state
                                                    // without setting it.
                                                    iniciando = true;
                                                    obra.ObraEstadoFk = estado_obra.EstadoObraId.GetValueOrDefault();
                                                    iniciando = false;
                                                    guardar_obra();
                                                }
                                            }
                                        }
                                    }
                                }
                                // Refreshed whenever at least one budget was selected, whichever
                                // generation route ran.
                                refresca_documentos();
                                refresca_economia();
                            }
                            else
                                MessageBox.Show("No quedan presupuestos asociados a la obra sin albaranear");
                        }
                        else
                            MessageBox.Show("No existen presupuestos asociados a la obra");
                    }
                    // Disposes the data dialog after either path finishes without an early return.
                    frm.Dispose();
                }
                else
                {
                    // Shown for any dialog result other than OK. No note is generated.
                    MessageBox.Show("No se han rellenado correctamente los datos del albarán. Proceso cancelado");
                    frm.Dispose();
                }
            }
        }
        private void gridViewpresupuesto_DoubleClick(object sender, System.EventArgs e)
        {

        }
        private void DoubleClickpresupuesto(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing on an empty grid. Otherwise the focused row's id is parsed from the display
        /// text of colalbaranCliente_Id. After the viewer closes, documents, economics and all four
        /// charge lists are reloaded, whatever the viewer returned.
        /// </summary>
        private void gridViewAlbaran_DoubleClick(object sender, System.EventArgs e)
        {
            if (gridViewAlbaran.DataRowCount > 0)
            {
                AlbaranCliente.frmDatosAlbaran frmMostrarAlbaranCliente = new galriVik.AlbaranCliente.frmDatosAlbaran(int.Parse(gridViewAlbaran.GetRowCellDisplayText(gridViewAlbaran.FocusedRowHandle, colalbaranCliente_Id)));
                frmMostrarAlbaranCliente.ShowDialog();
                frmMostrarAlbaranCliente.Dispose();
                refresca_documentos();
                refresca_economia();
                Recarga_ManoObra(true);
                Recarga_Maquinaria();
                Recarga_Materiales(true);
                Recarga_Gastos(true);
            }
        }

        #region aut mi
        /// <summary>
        /// Loads the issued invoice with id idOrig and lets frmAccionFactura pick actions. Only an
        /// OK result runs them. Ver_Albaran returns right after its step. Every other chosen action
        /// runs in order, and they end with the sent and listed flags being written to all of the
        /// invoice's delivery notes.
        /// </summary>
        private void SeleccionFactura(Int32 idOrig)
        {
            BusinessObjects.ErpFacturasEmitidas facturae = new BusinessObjects.ErpFacturasEmitidas();
            facturae.LoadByPrimaryKey(idOrig);

            FacturaDS factura = new FacturaDS();
            // The invoice data set is keyed by number, series and the year of FechaFactura as
            // text, not by idOrig. NumeroFactura and FechaFactura are read with Value.
            TiendaNegocio.FacturasCN.CargarFactura(factura, facturae.NumeroFactura.Value, facturae.SerieFactura, facturae.FechaFactura.Value.Year.ToString());

            // An empty result stops with a message before the action form is created.
            if (factura.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }

            // Obtains the invoice data
            FacturaDS.ERP_FACTURA_CLIENTERow rwFactCli = factura.ERP_FACTURA_CLIENTE[0];

            // Several flags may be true at once. Each true flag below runs its step in sequence.
            Facturas.frmAccionFactura frmAccionesFactura = new galriVik.Facturas.frmAccionFactura(rwFactCli);
            if (frmAccionesFactura.ShowDialog() == DialogResult.OK)
            {
                // Ver los albaranes que hay en la factura seleccionada
                if (frmAccionesFactura.Ver_Albaran)
                {
                    BusinessObjects.ErpAlbaranClienteCollection cole = new BusinessObjects.ErpAlbaranClienteCollection();
                    cole.Query.Where(cole.Query.AlbaranClienteFacturaFk == facturae.IdFactura.Value);
                    if (cole.Query.Load())
                    {
                        // Exactly one delivery note opens directly. Several open the list filtered
                        // by invoice id. None opens nothing, and the method still returns.
                        if (cole.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran frmAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(cole[0].AlbaranClienteId.GetValueOrDefault());
                            frmAlbaran.ShowDialog();
                            frmAlbaran.Dispose();
                        }
                        else
                        {
                            Clientes.frmListadoAlbaranes frmListado = new galriVik.Clientes.frmListadoAlbaranes(facturae.IdFactura.Value);
                            frmListado.ShowDialog();
                            frmListado.Dispose();
                        }
                    }
                    // This return skips printing, the other views and the flag update below, and
                    // the action form is not disposed on this route.
                    return;
                }

                if (frmAccionesFactura.Imprime)
                {

                    // The printer gets single-element lists with this invoice's id and client
                    // code. The report's data source comes from
                    // CustomCargaFactura_y_Delegaciones_por_id, and RequestParameters false stops
                    // DevExpress from prompting for parameters.
                    List<int> ids_docs = new List<int>();
                    List<string> cod_clientes = new List<string>();
                    ids_docs.Add(facturae.IdFactura.GetValueOrDefault());
                    cod_clientes.Add(facturae.CodCliente.ToString());
                    BusinessObjects.ErpFacturasEmitidasCollection faccoll = new BusinessObjects.ErpFacturasEmitidasCollection();
                    faccoll.CustomCargaFactura_y_Delegaciones_por_id(facturae.IdFactura.GetValueOrDefault());

                    Informes2.FacturaCliente.InformeFacturaCliente iBase = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                    iBase.DataSource = faccoll;
                    iBase.RequestParameters = false;

                    // The third argument is what copia_factura returns for the current company,
                    // passed straight to the print form.
                    Informes2.ImprimirInforme Form = new galriVik.Informes2.ImprimirInforme(iBase, "FacturaCliente",
                                                    TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                    Form.ids_Docs = ids_docs;
                    Form.Cod_clientes = cod_clientes;
                    Form.ShowDialog();
                    Form.Dispose();
                }

                // Ver los recibos hay en la factura seleccionada
                if (frmAccionesFactura.VerRecibos)
                {
                    bool hay_recibos_a_imprimir = true;
                    // Only when Soy_Syvavo is on is the invoice checked for generated receipts.
                    // Otherwise the receipt list opens even if it is empty.
                    if (TiendaComun.KeyData.Soy_Syvavo)
                        hay_recibos_a_imprimir = TiendaNegocio.FacturasCN.tiene_recibos_generados(rwFactCli.albaranCliente_serieFactura, rwFactCli.albaranCliente_numeroFactura, rwFactCli.albaranCliente_facturaEjercicio);

                    if (hay_recibos_a_imprimir)
                    {
                        // The receipt list is opened with the number, series, year and client read
                        // from a fresh load of the invoice, plus -1 as the last argument.
                        FacturaDS factura2 = new FacturaDS();
                        TiendaNegocio.FacturasCN.CargarFactura(factura2, rwFactCli.albaranCliente_numeroFactura, rwFactCli.albaranCliente_serieFactura, rwFactCli.albaranCliente_facturaEjercicio);

                        galriVik.Clientes.frmListadoRecibos frmRecibos = new galriVik.Clientes.frmListadoRecibos(factura2.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, factura2.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, factura2.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, factura2.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                        frmRecibos.ShowDialog();
                        frmRecibos.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                    }
                }

                // Ver los detalles de la factura seleccionada
                if (frmAccionesFactura.VerDetalles)
                {
                    // The detail view is keyed by the invoice row's number, series, year and
                    // client code.
                    galriVik.Facturas.frmDetalleLineasFactura frmDetallesFactura = new galriVik.Facturas.frmDetalleLineasFactura(rwFactCli.albaranCliente_numeroFactura,
                                                                                            rwFactCli.albaranCliente_serieFactura,
                                                                                            rwFactCli.albaranCliente_facturaEjercicio,
                                                                                            rwFactCli.albaranCliente_CodCliente);
                    frmDetallesFactura.ShowDialog();
                    frmDetallesFactura.Dispose();
                }

                // Ver los vencimientos de la factura seleccionada
                if (frmAccionesFactura.Ver_Vencimientos)
                {
                    // Due dates are opened for this invoice's number, series and year, with true
                    // and -1 as the remaining arguments.
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas frmVenc = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(rwFactCli.albaranCliente_numeroFactura,
                                                                                            rwFactCli.albaranCliente_serieFactura,
                                                                                            rwFactCli.albaranCliente_facturaEjercicio,
                                                                                            true,
                                                                                            -1);
                    frmVenc.ShowDialog();
                    frmVenc.Dispose();
                }

                // The same data set is filled for the accounting step and again for the flag
                // update below.
                AlbaranClienteDS albaranClienteDS = new AlbaranClienteDS();
                int i = 0;

                if (frmAccionesFactura.VerContabilidad)
                {
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClienteDS, rwFactCli.albaranCliente_numeroFactura,
                                                                                            rwFactCli.albaranCliente_serieFactura,
                                                                                            rwFactCli.albaranCliente_facturaEjercicio);
                    for (i = 0; i < albaranClienteDS.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        // Every delivery note of the invoice gets albaranCliente_traspasado
                        // cleared and is saved with mainSGI.DependActual.
                        albaranClienteDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                }

                // Actualizar los campos de IMPRIMIDA y LISTADO en la factura seleccionada
                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClienteDS, rwFactCli.albaranCliente_numeroFactura,
                                                                                            rwFactCli.albaranCliente_serieFactura,
                                                                                            rwFactCli.albaranCliente_facturaEjercicio);

                // Every delivery note of the invoice takes Enviado and Listado from the action
                // form. This runs for any OK result except Ver_Albaran, whichever other actions
                // were chosen.
                for (i = 0; i < albaranClienteDS.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    albaranClienteDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = frmAccionesFactura.Enviado;
                    albaranClienteDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = frmAccionesFactura.Listado;
                }
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

                // The in-memory invoice row gets the same two values, matching what was saved to
                // its delivery notes.
                rwFactCli.albaranCliente_Enviado = frmAccionesFactura.Enviado;
                rwFactCli.albaranCliente_Listado = frmAccionesFactura.Listado;
            }
            // Reached for every result except the Ver_Albaran return. It releases the action form
            // after its flags have been read.
            frmAccionesFactura.Dispose();
        }
        #endregion
    }
}
