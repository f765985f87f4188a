/*
 * Confirms the reviewed service due items in the grid and runs their follow-up work when the user
 * saves with the toolbar button or Ctrl+G. The save handler first picks a technician code and
 * checks whether the confirmed items fall in one month. That month check decides whether dates and
 * agents come from the grid data or from dialogs. Depending on the client's ClienteYoMismo flag,
 * it then renews good items, calls the delivery-note generators, stamps certificate dates, fills a
 * work order with delivery lines and passes failed items' extinguisher movements on, then closes
 * the form with OK. A key handler maps shortcut keys onto this and other form actions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Linq;
using galriVik.Genericas;
using galriVik.AlbaranCliente;

namespace galriVik.Servicios
{
    public partial class FrmListadoRevisiones : ControlFormulario.FormBase
    {
        /// <summary>
        /// The order of steps matters. The technician and the month check come first because they
        /// feed the note date, the agent and the certificate date. The work order is saved before
        /// its detail lines so its id exists. An early return skips every later step and leaves the
        /// form open.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!Validate()) return; //neceario para guardar el estado de la rejilla.
            // EndEdit commits the pending edit of the current row into the bound collection, so
            // the loops below read the values just typed.
            bindingSource1.EndEdit();

            // recargar collects ids that later get a certificate date. ven_buenos and ven_malos
            // hold state-2 rows split by Bueno and are filled only for clients that are not
            // ClienteYoMismo.
            List<int> recargar = new List<int>();
            List<ErpVencimientosServicios> ven_buenos = new List<ErpVencimientosServicios>();
            List<ErpVencimientosServicios> ven_malos = new List<ErpVencimientosServicios>();
            // fecha_vto ends as the latest PeriodoFinal among non-pending rows, and primero marks
            // whether it has been seeded. mismo_mes starts true, so a grid with no rows or one row
            // counts as a single month.
            DateTime fecha_vto = new DateTime();
            // codigo_tecnico stays null when no source below yields a code. It is later used as
            // the agent and in the employee lookup.
            string codigo_tecnico = null;
            bool mismo_mes = true;
            int primero = 0;
            // Technician priority is the phase's dependiente when both obra and apartado are set,
            // then the agent of the client owning the obra, then the logged-in dependiente if
            // existe_dependiente accepts it. With obra == -1 only the logged-in user is
            // considered.
            if (obra != -1)
            {
                if (apartado != -1)
                {
                    ErpObrasFase ObraFase = new ErpObrasFase();
                    ObraFase.LoadByPrimaryKey(apartado);
                    if (ObraFase.ObraFaseDependienteFk != null)
                    {
                        ErpDependientes Tecnico = new ErpDependientes();
                        // The code kept here is the dependiente's Codigo, not its primary key.
                        Tecnico.LoadByPrimaryKey((int)ObraFase.ObraFaseDependienteFk);
                        codigo_tecnico = Tecnico.Codigo.ToString();
                    }
                    else
                    {
                        ErpObras Obra = new ErpObras();
                        Obra.LoadByPrimaryKey(obra);
                        ErpCliente cli = new ErpCliente();
                        // The client is matched by the obra's client code, not by its id.
                        cli.Query.Where(cli.Query.ClienteCodigo.Equal(Obra.ObraCodCliente));
                        cli.Query.Load();
                        if (cli.ClienteAgente1Fk != null)
                        {
                            // Here the agent foreign key value itself becomes the code string.
                            codigo_tecnico = cli.ClienteAgente1Fk.ToString();
                        }
                        else
                        {
                            if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual))
                            {
                                codigo_tecnico = mainSGI.DependActual.ToString();
                            }
                        }
                    }
                }
                else
                {
                    ErpObras Obra = new ErpObras();
                    Obra.LoadByPrimaryKey(obra);
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(Obra.ObraCodCliente));
                    cli.Query.Load();
                    if (cli.ClienteAgente1Fk != null)
                    {
                        codigo_tecnico = cli.ClienteAgente1Fk.ToString();
                    }
                    else
                    {
                        if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual))
                        {
                            codigo_tecnico = mainSGI.DependActual.ToString();
                        }
                    }
                }
            }
            else
            {
                if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual))
                {
                    codigo_tecnico = mainSGI.DependActual.ToString();
                }
            }


            // Each date's month is compared with the running maximum. For example, PeriodoFinal
            // values 15 Mar, 20 Mar and 2 Apr give fecha_vto = 2 Apr and mismo_mes = false, while
            // 5 Mar and 28 Mar give 28 Mar and true.
            foreach (ErpVencimientosServicios ven in erpVencimientosServiciosCollection1)
            {
                if (ven.EstadoRevision != 1) /*se omiten los marcados como PENDIENTES*/
                {
                    if (primero == 0)
                    {
                        fecha_vto = Convert.ToDateTime(ven.PeriodoFinal).Date;
                        primero = 1;
                    }
                    else
                    {
                        if (fecha_vto.Month != Convert.ToDateTime(ven.PeriodoFinal).Month)
                        {
                            mismo_mes = false;
                        }
                        if (fecha_vto < Convert.ToDateTime(ven.PeriodoFinal).Date)
                        {
                            fecha_vto = Convert.ToDateTime(ven.PeriodoFinal).Date;
                        }
                    }
                }
            }
            // Answering No stops the handler before any database work has been done.
            if (!mismo_mes)
            {
                if (mbox.msgbox("Existen revisiones confirmadas cuya fecha de prueba están en distinto Mes. ¿ Deseas Continuar con el proceso ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                {
                    return;
                }
            }
            // The client is looked up by the code typed in editcodclt to read its ClienteYoMismo
            // flag.
            ErpCliente clt_aux = new ErpCliente();
            clt_aux.Query.Where(clt_aux.Query.ClienteCodigo == editcodclt.Text);
            clt_aux.Query.Load();
            // ClienteYoMismo clients take a reduced path with renewal, stock transfers and
            // certificates only. No delivery notes, work order lines or movement resolution happen
            // for them, because ven_buenos and ven_malos stay empty.
            if (clt_aux.ClienteYoMismo != null && clt_aux.ClienteYoMismo.Value == true)
            {
                // Guarda_revision_valida must return true for any further processing. On false the
                // handler returns and the form stays open.
                if (Guarda_revision_valida())
                {
                    List<int> bueno_yoMismo = new List<int>();
                    List<int> recharge_yoMismo = new List<int>();
                    foreach (ErpVencimientosServicios ven in erpVencimientosServiciosCollection1)
                    {
                        if (ven.EstadoRevision != 1)
                        {
                            // A row is renewed when Bueno is set and it is either not in state 3,
                            // or in state 3 but Descartado.
                            if (((ven.EstadoRevision.Value == 3 && ven.Descartado == true) || ven.EstadoRevision.Value != 3) && ven.Bueno == true) //recogida
                            {
                                bueno_yoMismo.Add(ven.Id.Value);
                            }
                            if (ven.Nuevo == true)
                            {
                                // genera_traspaso_almacen is called once per Nuevo row with that
                                // row's ServicioCltFk, so two Nuevo rows on one contract cause two
                                // calls.
                                genera_traspaso_almacen(ven.ServicioCltFk.Value);
                            }
                            // Rows in state 3, or marked Descartado or DescartadoTotal, get no
                            // certificate date.
                            if (ven.EstadoRevision.Value != 3 && ven.Descartado != true && ven.DescartadoTotal != true)
                            {
                                recargar.Add(ven.Id.Value);
                            }
                        }
                    }
                    // Renewal runs only when at least one row qualified.
                    if (bueno_yoMismo.Count > 0) renovacion(bueno_yoMismo, mismo_mes);
                }
                else return;
            }
            else
            {
                // id_rec_re and id_rec stay -1 unless the matching generator returns another id.
                // recargado_ejecutado decides later whether the note dialogs open.
                bool por_recargar = false;
                bool recargado_ejecutado = false;
                int id_rec_re = -1;
                int id_rec = -1;
                if (Guarda_revision_valida())
                {
                    List<int> bueno = new List<int>();
                    List<int> recharge = new List<int>();
                    List<int> recharge_total = new List<int>();
                    foreach (ErpVencimientosServicios ven in erpVencimientosServiciosCollection1)
                    {
                        if (ven.EstadoRevision != 1)
                        {
                            if (((ven.EstadoRevision.Value == 3 && ven.Descartado == true) || ven.EstadoRevision.Value != 3) && ven.Bueno == true) //recogida
                            {
                                bueno.Add(ven.Id.Value);
                            }
                            // Billable rows also need one of the four work flags and must not be
                            // Facturado yet.
                            if (ven.EstadoRevision.Value != 3 && ven.MarcaFacturable == true && (ven.Nuevo == true || ven.Retimbrado == true || ven.Recarga == true || ven.Revision == true) && ven.Facturado != true) //recarga normal
                            {
                                recharge.Add(ven.Id.Value);
                            }
                            // Non-billable rows with any work flag go to the integral note
                            // whatever their Facturado value. Because MarcaFacturable splits them,
                            // a row can sit in recharge or recharge_total but not both.
                            if (ven.EstadoRevision.Value != 3 && ven.MarcaFacturable != true && (ven.Nuevo == true || ven.Retimbrado == true || ven.Recarga == true || ven.Revision == true)) //recarga integral
                            {
                                recharge_total.Add(ven.Id.Value);
                            }
                            if (ven.EstadoRevision.Value != 3 && ven.Descartado != true && ven.DescartadoTotal != true)
                            {
                                recargar.Add(ven.Id.Value);
                            }
                            // Only state-2 rows feed the work order and extinguisher movement
                            // steps further down.
                            if (ven.EstadoRevision.GetValueOrDefault() == 2)
                            {
                                if (ven.Bueno.GetValueOrDefault()) ven_buenos.Add(ven); else ven_malos.Add(ven);
                            }
                        }
                    }
                    // Date and agent are resolved once and shared by both generators.
                    if (recharge.Count > 0 || recharge_total.Count > 0)
                    {
                        string fecha = "";
                        string codagente = "";
                        // With mixed months the user gives the date and agent, and the dialog is
                        // seeded with the first grid row's ObraFk and FaseFk (0 when null).
                        // Cancelling does not abort: it falls back to today's date and the
                        // logged-in dependiente, or to a null agent.
                        if (!mismo_mes)
                        {
                            FrmObtenerFechaVen datos = new FrmObtenerFechaVen("Introducir Datos Albarán", erpVencimientosServiciosCollection1[0].ObraFk.GetValueOrDefault(), erpVencimientosServiciosCollection1[0].FaseFk.GetValueOrDefault());
                            datos.ShowDialog();
                            if (datos.DialogResult == DialogResult.OK)
                            {
                                fecha = datos.fecha;
                                codagente = datos.coddep;
                                datos.Dispose();
                            }
                            else
                            {
                                fecha = DateTime.Now.ToShortDateString();
                                if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual))
                                    codagente = mainSGI.DependActual.ToString();
                                else
                                    codagente = null;

                                datos.Dispose();
                            }
                        }
                        else
                        {
                            // With one month, the date is the latest PeriodoFinal formatted with
                            // ToShortDateString in the current culture, and the agent is the
                            // technician chosen above.
                            fecha = fecha_vto.ToShortDateString();
                            codagente = codigo_tecnico;
                        }
                        if (recharge_total.Count > 0)
                        {
                            por_recargar = true;
                        }
                        // The progress bar is started through HiloDeCarga. It is stopped with
                        // FinalizarHilo on both the success path and the exception path, so it
                        // does not stay on screen.
                        HiloNuevoCN a = new HiloNuevoCN();
                        a.HiloDeCarga(() => new Genericas.frmBarraProgreso("Generando Albarán ..."));
                        try
                        {
                            if (recharge.Count > 0)
                            {
                                id_rec_re = generar_albaran(recharge, fecha, codagente);
                                if (id_rec_re != -1)
                                {
                                    // recargado_ejecutado turns true only when a note was created
                                    // and some grid row, in any state, has Reparacion set.
                                    if (Hay_Reperacion())
                                        recargado_ejecutado = true;
                                }
                            }
                            if (recharge_total.Count > 0)
                            {
                                if (por_recargar)
                                {
                                    id_rec = generar_albaran_integral(recharge_total, fecha, codagente);
                                    if (id_rec != -1)
                                    {
                                        if (Hay_Reperacion())
                                            recargado_ejecutado = true;
                                    }
                                }
                            }
                            a.FinalizarHilo(5000);
                        }
                        catch (Exception ex)
                        {
                            // The exception is reported but not rethrown, so renewal, certificates
                            // and work orders still run. An id assigned before the failure keeps
                            // its value.
                            a.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + ex.Message);
                        }
                    }
                    if (bueno.Count > 0) renovacion(bueno, mismo_mes);
                    // Each created note is opened in frmDatosAlbaran, normal one first. Both open
                    // when both ids are set.
                    if (recargado_ejecutado)
                    {
                        if (id_rec_re != -1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran fda = new AlbaranCliente.frmDatosAlbaran(id_rec_re);
                            fda.ShowDialog();
                            fda.Dispose();
                        }
                        if (id_rec != -1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran fda = new galriVik.AlbaranCliente.frmDatosAlbaran(id_rec);
                            fda.ShowDialog();
                            fda.Dispose();
                        }
                    }
                }
                else return;
            }

            // This runs for both client types; generar_certificado takes its date either from a
            // dialog or from fecha_vto.
            if (recargar.Count > 0)
            {
                generar_certificado(recargar, mismo_mes, fecha_vto);
            }

            // Builds or reuses a work order that delivers the good state-2 items.
            if (ven_buenos.Count > 0)
            {
                int alm = 0;
                // Candidate work orders share the client code and obra, match the apartado (or
                // have a null apartado when apartado is -1), and have Estado 0 and Tipo 1.
                ErpVistaParteTrabajoCollection c = new ErpVistaParteTrabajoCollection();
                if (apartado != -1)
                    c.Query.Where(c.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()) & c.Query.ObraId.Equal(obra) &
                     c.Query.IdApartado.Equal(apartado) & c.Query.Estado.Equal(0) & c.Query.Tipo.Equal(1));
                else
                    c.Query.Where(c.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()) & c.Query.ObraId.Equal(obra) &
                     c.Query.IdApartado.IsNull() & c.Query.Estado.Equal(0) & c.Query.Tipo.Equal(1));


                if (c.Query.Load())
                {
                    // alm ends as the first candidate whose delivery lines are all in state 0, or
                    // that has no lines. A candidate with any other state resets alm to 0 and the
                    // search goes on, so 0 means none fit. For example, parts 12 (one line in
                    // state 1) and 15 (all lines in state 0) give alm = 15.
                    foreach (ErpVistaParteTrabajo d in c)
                    {
                        alm = d.ParteId.GetValueOrDefault();
                        ErpParteDetalleEntregaCollection g = new ErpParteDetalleEntregaCollection();
                        g.Query.Where(g.Query.ParteFk.Equal(d.ParteId.GetValueOrDefault()));
                        if (g.Query.Load())
                        {
                            foreach (ErpParteDetalleEntrega f in g)
                            {
                                if (f.Estado.GetValueOrDefault() != 0)
                                {
                                    alm = 0;
                                    break;
                                }
                            }
                        }
                        if (alm != 0)
                        {
                            break;
                        }
                    }
                }
                // The delivery date starts two days ahead and moves forward one day at a time
                // until Dia_laborable accepts the weekday.
                DateTime bb = DateTime.Now.Date;
                bb = bb.AddDays(2);
                while (!TiendaComun.Funciones.Dia_laborable(bb.DayOfWeek))
                {
                    bb = bb.AddDays(1);
                }

                ErpCliente d1 = new ErpCliente();
                d1.Query.Where(d1.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                d1.Query.Load();

                // a10 holds the id of the employee whose Codigo equals codigo_tecnico, or -1, in
                // which case the work order's employee is not set.
                int a10 = -1;
                ErpObrMaestroEmpleados erpObrMaestroEmpleados1 = new ErpObrMaestroEmpleados();
                erpObrMaestroEmpleados1.Query.Where(erpObrMaestroEmpleados1.Query.Codigo == codigo_tecnico);
                if (erpObrMaestroEmpleados1.Query.Load())
                {
                    a10 = erpObrMaestroEmpleados1.Id.GetValueOrDefault();
                }
                ErpParteTrabajoExtintores parte = new ErpParteTrabajoExtintores();

                // A reused order only gets a new date and employee. A new order also gets the
                // obra, Tipo 1, the client id (0 when the client is not found) and the apartado
                // when one is set.
                if (alm != 0)
                {
                    parte.LoadByPrimaryKey(alm);
                    parte.ParteTrabajoFecha = bb;
                    if (a10 != -1) parte.ParteTrabajoEmp = a10;
                }
                else
                {
                    parte.AddNew();
                    parte.ParteTrabajoFecha = bb;
                    if (a10 != -1) parte.ParteTrabajoEmp = a10;
                    parte.ParteTrabajoObra = obra;
                    parte.ParteTrabajoTipo = 1;
                    parte.ParteTrabajoCliente = d1.ClienteId.GetValueOrDefault();
                    if (apartado != -1) parte.ParteTrabajoApartado = apartado;
                }

                // The order is saved before its detail lines so ParteTrabajoId holds the key they
                // point to.
                parte.Save();
                List<int> a9 = new List<int>();
                // Each good item gets a Tipo 1 delivery line in state 0. When a pickup line exists
                // for the same due item, its MovExtintor is copied and its work order id is added
                // to a9 without duplicates.
                foreach (ErpVencimientosServicios f in ven_buenos)
                {
                    ErpParteDetalleRecogida g = new ErpParteDetalleRecogida();
                    g.Query.Where(g.Query.VencimientoFk.Equal(f.Id.GetValueOrDefault()));
                    if (g.Query.Load())
                    {
                        if (!a9.Contains(g.ParteFk.GetValueOrDefault())) a9.Add(g.ParteFk.GetValueOrDefault());

                        ErpParteDetalleEntrega a2 = new ErpParteDetalleEntrega();
                        a2.Estado = 0;
                        a2.IdContrato = f.ServicioCltFk;
                        a2.IdVencimiento = f.Id;
                        a2.MovExtintor = g.MovExtintor;
                        a2.ParteFk = parte.ParteTrabajoId.GetValueOrDefault();
                        a2.Tipo = 1;
                        a2.Save();
                    }
                    else
                    {
                        ErpParteDetalleEntrega a1 = new ErpParteDetalleEntrega();
                        a1.Estado = 0;
                        a1.IdContrato = f.ServicioCltFk;
                        a1.IdVencimiento = f.Id;
                        a1.ParteFk = parte.ParteTrabajoId.GetValueOrDefault();
                        a1.Tipo = 1;
                        a1.Save();
                    }
                }
                // On the pickup orders found, each Tipo 1 pickup line with a MovExtintor whose
                // contract has no delivery line on this order yet gets a Tipo 0 delivery line. The
                // per-contract query runs again after every save, so contracts already covered,
                // including those added just above, are skipped.
                if (a9.Count > 0)
                {
                    ErpParteDetalleRecogidaCollection b1 = new ErpParteDetalleRecogidaCollection();
                    b1.Query.Where(b1.Query.ParteFk.In(a9) & b1.Query.Tipo.Equal(1) & b1.Query.MovExtintor.IsNotNull());
                    if (b1.Query.Load())
                    {
                        foreach (ErpParteDetalleRecogida a3 in b1)
                        {
                            ErpParteDetalleEntregaCollection b2 = new ErpParteDetalleEntregaCollection();
                            b2.Query.Where(b2.Query.ParteFk.Equal(parte.ParteTrabajoId.GetValueOrDefault()) & b2.Query.IdContrato.Equal(a3.IdContrato.GetValueOrDefault()));
                            if (!b2.Query.Load())
                            {
                                ErpParteDetalleEntrega a11 = new ErpParteDetalleEntrega();
                                a11.Estado = 0;
                                a11.IdContrato = a3.IdContrato;
                                a11.MovExtintor = a3.MovExtintor;
                                a11.ParteFk = parte.ParteTrabajoId.GetValueOrDefault();
                                a11.Tipo = 0;
                                a11.Save();
                            }
                        }
                    }
                }
            }
            // For each failed state-2 item, the pickup line's extinguisher movement, when present,
            // is passed to resuelve_movimientos_extintores.
            if (ven_malos.Count > 0)
            {
                foreach (ErpVencimientosServicios a in ven_malos)
                {
                    ErpParteDetalleRecogida a4 = new ErpParteDetalleRecogida();
                    a4.Query.Where(a4.Query.VencimientoFk.Equal(a.Id.GetValueOrDefault()));
                    if (a4.Query.Load())
                    {
                        if (a4.MovExtintor != null)
                        {
                            TiendaNegocio.ServiciosCN.resuelve_movimientos_extintores((int)a4.MovExtintor);
                        }
                    }
                }
            }
            // cerradoAutomatico and clt_ant are set before DialogResult, which ends the modal
            // dialog. clt_ant keeps its previous value if the client code is not found.
            cerradoAutomatico = true;
            ErpCliente cli22 = new ErpCliente();
            cli22.Query.Where(cli22.Query.ClienteCodigo == editcodclt.Text.Trim());
            if (cli22.Query.Load())
            {
                clt_ant = cli22.ClienteId.GetValueOrDefault();
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Scans the whole grid, pending rows included, for Reparacion and returns false on an
        /// empty collection.
        /// </summary>
        private bool Hay_Reperacion()
        {
            foreach (ErpVencimientosServicios ven in erpVencimientosServiciosCollection1)
            {
                if (ven.Reparacion.GetValueOrDefault()) return true;
            }
            return false;
        }
        /// <summary>
        /// One entity is reused for all ids, with QueryReset called before each LoadByPrimaryKey,
        /// and every row is saved on its own.
        /// </summary>
        private void generar_certificado(List<int> ids, bool mismo_mes, DateTime fecha_prueba)
        {
            // With mixed months a date must come from FrmFechaCertificado, and the returned string
            // is parsed with Convert.ToDateTime in the current culture. Cancelling shows a message
            // and no row is updated.
            if (!mismo_mes)
            {
                string fecha;
                FrmFechaCertificado ap = new FrmFechaCertificado("Fecha Certificado", -1, -1);
                ap.ShowDialog();
                if (ap.DialogResult == DialogResult.OK)
                {
                    fecha = ap.fecha;
                    ap.Dispose();
                }
                else
                {
                    MessageBox.Show("No se ha elegido una fecha válida para la certificación. Proceso de certificación cancelado");
                    ap.Dispose();
                    return;
                }

                ErpVencimientosServicios a = new ErpVencimientosServicios();
                for (int i = 0; i < ids.Count; i++)
                {
                    a.QueryReset();
                    a.LoadByPrimaryKey(ids[i]);
                    a.FechaCertificado = Convert.ToDateTime(fecha);
                    a.Save();
                }
            }
            else
            {
                // With one month, every row gets the date part of fecha_prueba, which the caller
                // passes as the latest PeriodoFinal.
                ErpVencimientosServicios a = new ErpVencimientosServicios();
                for (int i = 0; i < ids.Count; i++)
                {
                    a.QueryReset();
                    a.LoadByPrimaryKey(ids[i]);
                    a.FechaCertificado = fecha_prueba.Date;
                    a.Save();
                }
            }
        }
        /// <summary>
        /// Escape closes the form. Return while focus sits in a control whose parent is named serie
        /// runs the serial-number search. Otherwise Return and Down move focus forward, Up moves it
        /// back, Ctrl+G runs the save handler above and Ctrl+N runs toolStripButton2.
        /// </summary>
        private void FrmListadoRevisiones_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // KeyData must equal Keys.Return exactly, so Return with a modifier skips the serial
            // search and goes to the else branch.
            if (e.KeyData == Keys.Return && this.ActiveControl.Parent.Name == "serie")
            {
                localiza_numero_serie();
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == TiendaComun.KeyData.tedita)
                {
                    e.Handled = true;
                    btnacepta_Click(sender, e);
                }
                // The search shortcut only acts while bBuscar is visible.
                if (e.KeyCode == TiendaComun.KeyData.tbusca && this.bBuscar.Visible)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    mcontrol(-1);
                }
                if (e.Control && e.KeyCode == Keys.G)
                {
                    e.Handled = true;
                    toolStripButton1_Click(sender, new EventArgs());
                }
                if (e.Control && e.KeyCode == Keys.N)
                {
                    e.Handled = true;
                    toolStripButton2_Click(sender, new EventArgs());
                }
            }
        }

        private void check_rv_Enter(object sender, EventArgs e)
        {
        }
    }
}
