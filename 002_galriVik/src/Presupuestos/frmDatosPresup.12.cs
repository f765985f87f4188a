/*
 * Copies the fields of a budget editing form onto the stored budget record identified by idpre,
 * then saves it and brings related records in line with it. Text boxes are parsed one by one: most
 * fields that fail to parse, or are empty, are stored as null, while a few parse errors leave the
 * value unchanged or end the method. The net total after the guarantee withholding is
 * recalculated, and the current user is recorded as agent for whatever states the budget's status
 * flags mark. After the main save, cash movements for the budget's document key get its client, a
 * linked work order can be pointed at it, and its unassigned work orders without charges are
 * attached to the selected work.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        private void Guarda_Bussines(int idpre)
        {
            var erpPresupuesto = new ErpPresupuesto();
            // Everything happens only when the budget exists; for an unknown idpre the method does
            // nothing.
            if (erpPresupuesto.LoadByPrimaryKey(idpre))
            {
                try
                {
                    // This bare conversion acts as a check: non-numeric text throws into the empty
                    // catch, so the dependent code and name stay as they were and this first save
                    // is skipped.
                    Convert.ToInt16(edtdep.Text);

                    // A known dependent is stored with the name shown on the form; an unknown
                    // number clears both fields. Either branch saves at once, before the remaining
                    // fields are copied.
                    if (TiendaNegocio.DependientesCN.existe_dependiente(Convert.ToInt16(edtdep.Text)))
                    {
                        erpPresupuesto.PresupuestoCodDep = Convert.ToInt16(edtdep.Text);
                        erpPresupuesto.PresupuestoNombreDep = nomdep.Text;
                        erpPresupuesto.Save();
                    }
                    else
                    {
                        erpPresupuesto.PresupuestoCodDep = null;
                        erpPresupuesto.PresupuestoNombreDep = "";
                        erpPresupuesto.Save();
                    }
                }
                catch
                {
                }

                // Index 0 links the budget to a delegation and clears the work number and year;
                // any other index links it to a work and clears the delegation, so only one of the
                // two is kept.
                if (comboBoxModo.SelectedIndex == 0)
                {
                    if (internodelega.Text != "")
                        erpPresupuesto.PresupuestoIdDelegacion = int.Parse(internodelega.Text);
                    else
                        erpPresupuesto.PresupuestoIdDelegacion = null;

                    erpPresupuesto.PresupuestoNumobra = null;
                    erpPresupuesto.PresupuestoEjercicioobra = null;
                }
                else
                {
                    erpPresupuesto.PresupuestoIdDelegacion = null;
                    // A work number of "0" is treated like an empty box, clearing both work number
                    // and work year.
                    if ((tNumObra.Text.Trim() == "") || (tNumObra.Text.Trim() == "0"))
                    {
                        erpPresupuesto.PresupuestoNumobra = null;
                        erpPresupuesto.PresupuestoEjercicioobra = null;
                    }
                    else
                    {
                        erpPresupuesto.PresupuestoNumobra = int.Parse(tNumObra.Text.Trim());
                        erpPresupuesto.PresupuestoEjercicioobra = tEjercicioObra.Text.Trim();
                    }
                }

                // When the box is empty the stored port code is left untouched. Text that does not
                // parse keeps the -1 sentinel and stores null; a typed -1 also ends up as null.
                if (buttonEdit1.Text.Trim() != "")
                {
                    var num = -1;

                    try
                    {
                        num = int.Parse(buttonEdit1.Text);
                    }
                    catch
                    {
                    }

                    if (num != -1)
                        erpPresupuesto.PresupuestoCodpuerto = num;
                    else
                        erpPresupuesto.PresupuestoCodpuerto = null;
                }

                if (editreferencia.Text.Trim() != "")
                {
                    erpPresupuesto.PresupuestoReferencia = editreferencia.Text.Trim();
                }
                else erpPresupuesto.PresupuestoReferencia = null;

                if (editlicitacion.Text.Trim() != "")
                {
                    erpPresupuesto.PresupuestoLicitacion = editlicitacion.Text.Trim();
                }
                else erpPresupuesto.PresupuestoLicitacion = null;


                if (edittitulo.Text.Trim() != "")
                {
                    erpPresupuesto.PresupuestoTitulo = edittitulo.Text.Trim();
                }
                else erpPresupuesto.PresupuestoTitulo = null;

                // These assignments are not guarded: edtdesc or editgarantia text that
                // decimal.Parse rejects throws out of the method, after any dependent save above
                // but before the main save.
                erpPresupuesto.PresupuestoPrefijoFac = edtprefac.Text;
                erpPresupuesto.PresupuestoPrefijoEnv = edtpreenv.Text;
                erpPresupuesto.PresupuestoModoTarifa = comboBoxTarifa.SelectedIndex;
                erpPresupuesto.PresupuestoCodTarifa = tCodTarifa.Text;
                erpPresupuesto.PresupuestoDesGlobal = decimal.Parse(edtdesc.Text);
                erpPresupuesto.PresupuestoPorcGarantia = decimal.Parse(editgarantia.Text);

                // The net total starts as the full amount and is reduced only when a guarantee
                // percentage is set and the budget's client is found.
                erpPresupuesto.PresupuestoTotalLiquido = erpPresupuesto.PresupuestoImporte.GetValueOrDefault();

                if (erpPresupuesto.PresupuestoPorcGarantia.GetValueOrDefault() != 0)
                {
                    var erpCliente = new ErpCliente();
                    erpCliente.Query.Where(erpCliente.Query.ClienteCodigo.Equal(erpPresupuesto.PresupuestoCodCliente));
                    if (erpCliente.Query.Load())
                    {
                        // Clients that apply the guarantee to the total withhold it from the
                        // amount; the others withhold it from the tax base. Example: amount 1000,
                        // base 826.45, 5%: total mode gives 1000 - 50.00 = 950.00; base mode gives
                        // 1000 - round(41.3225, 2) = 1000 - 41.32 = 958.68. Rounding is to two
                        // decimals, with halves rounded away from zero.
                        if (erpCliente.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                            erpPresupuesto.PresupuestoTotalLiquido = erpPresupuesto.PresupuestoImporte.GetValueOrDefault() -
                                                                     Math.Round(
                                                                         erpPresupuesto.PresupuestoImporte.GetValueOrDefault() *
                                                                         (erpPresupuesto.PresupuestoPorcGarantia.GetValueOrDefault() / 100),
                                                                         2, MidpointRounding.AwayFromZero);
                        else
                            erpPresupuesto.PresupuestoTotalLiquido = erpPresupuesto.PresupuestoImporte.GetValueOrDefault() -
                                                                     Math.Round(
                                                                         erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() *
                                                                         (erpPresupuesto.PresupuestoPorcGarantia.GetValueOrDefault() / 100),
                                                                         2, MidpointRounding.AwayFromZero);
                    }
                }

                // A department id of -1 or 0 is stored as null; any other value is stored as it
                // is.
                if ((id_departamento != -1) & (id_departamento != 0))
                    erpPresupuesto.PresupuestoIdDepartamento = id_departamento;
                else erpPresupuesto.PresupuestoIdDepartamento = null;

                if (panelalquiler.Visible)
                {
                }

                try
                {
                    // Date and time are tried together first; if the time box does not parse with
                    // the date, the date alone is tried, and only if that also fails is the
                    // delivery date cleared.
                    erpPresupuesto.PresupuestoFprevEntrega = DateTime.Parse(edtpreventrega.Text + " " + maskedTextBoxhoraentrega.Text);
                }
                catch
                {
                    try
                    {
                        erpPresupuesto.PresupuestoFprevEntrega = DateTime.Parse(edtpreventrega.Text);
                    }
                    catch
                    {
                        erpPresupuesto.PresupuestoFprevEntrega = null;
                    }
                }

                try
                {
                    // Same two-step fallback as the delivery date, using the pickup date and time
                    // boxes.
                    erpPresupuesto.PresupuestoFprevRecogida = DateTime.Parse(edtprevrecogida.Text + " " + maskedTextBoxhorarecogida.Text);
                }
                catch
                {
                    try
                    {
                        erpPresupuesto.PresupuestoFprevRecogida = DateTime.Parse(edtprevrecogida.Text);
                    }
                    catch
                    {
                        erpPresupuesto.PresupuestoFprevRecogida = null;
                    }
                }

                try
                {
                    // Each of these single-date fields is cleared when its box is empty or not a
                    // valid date, because Convert.ToDateTime throws on such text.
                    erpPresupuesto.PresupuestoFechavalidez = Convert.ToDateTime(edtvalidez.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFechavalidez = null;
                }


                try
                {
                    erpPresupuesto.PresupuestoFechaaceptacion = Convert.ToDateTime(edtacepta.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFechaaceptacion = null;
                }


                try
                {
                    erpPresupuesto.PresupuestoFecharevisa = Convert.ToDateTime(edtrevisa.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFecharevisa = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFechaCancela = Convert.ToDateTime(edtcancela.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFechaCancela = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFechafinalizacion = Convert.ToDateTime(edfinaliza.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFechafinalizacion = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFecharechaza = Convert.ToDateTime(edtrechaza.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFecharechaza = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFechaenvia = Convert.ToDateTime(edtenvia.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFechaenvia = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFinicio = Convert.ToDateTime(edtfechaprevinicio.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFinicio = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFfin = Convert.ToDateTime(edtfechaprevfin.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFfin = null;
                }

                try
                {
                    erpPresupuesto.PresupuestoFinicioreal = Convert.ToDateTime(edtfechaini.Text);
                }
                catch
                {
                    erpPresupuesto.PresupuestoFinicioreal = null;
                }

                var erpEstadoPresupuesto = new ErpEstadoPresupuesto();
                // The status row gives the flags tested below; each is read with
                // GetValueOrDefault, so a null flag counts as false.
                erpEstadoPresupuesto.LoadByPrimaryKey(erpPresupuesto.PresupuestoEstado.GetValueOrDefault());

                // The accepting, finishing, cancelling, sending and rejecting agents are filled
                // only while still null, so the first user to save the budget in that state stays
                // recorded.
                if (erpEstadoPresupuesto.EstadoPresAceptado.GetValueOrDefault() && (erpPresupuesto.PresupuestoAgenteAcepta == null))
                {
                    erpPresupuesto.PresupuestoAgenteAcepta = mainSGI.DependActual.ToString();
                }
                if (erpEstadoPresupuesto.EstadoPresFinalizado.GetValueOrDefault() && (erpPresupuesto.PresupuestoAgenteFinaliza == null))
                {
                    erpPresupuesto.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                }
                if (erpEstadoPresupuesto.EstadoPresCancelado.GetValueOrDefault() && (erpPresupuesto.PresupuestoAgenteCancela == null))
                {
                    erpPresupuesto.PresupuestoAgenteCancela = mainSGI.DependActual.ToString();
                }
                if (erpEstadoPresupuesto.EstadoPresEnviado.GetValueOrDefault() && (erpPresupuesto.PresupuestoAgenteEnvia == null))
                {
                    erpPresupuesto.PresupuestoAgenteEnvia = mainSGI.DependActual.ToString();
                }
                if (erpEstadoPresupuesto.EstadoPresRechazado.GetValueOrDefault() && (erpPresupuesto.PresupuestoAgenteRechaza == null))
                {
                    erpPresupuesto.PresupuestoAgenteRechaza = mainSGI.DependActual.ToString();
                }

                // Unlike the agents above, the reviewing agent is overwritten on every save while
                // the status is marked as reviewed.
                if (erpEstadoPresupuesto.EstadoPresRevisado.GetValueOrDefault())
                {
                    erpPresupuesto.PresupuestoAgenteRevisa = mainSGI.DependActual.ToString();
                }

                try
                {
                    // The cast throws when nothing is selected or the selected value is not an
                    // int, and the substatus is then cleared.
                    erpPresupuesto.PresupuestoSubestado = (int)comboBoxSubestado.SelectedValue;
                }
                catch
                {
                    erpPresupuesto.PresupuestoSubestado = null;
                }

                if (lblidnegocio.Text.Trim() != "")
                {
                    try
                    {
                        // The first parse only checks the text; a non-numeric id lands in the
                        // catch and clears the business link.
                        int.Parse(lblidnegocio.Text.Trim());
                        erpPresupuesto.PresupuestoIdNegocioFk = int.Parse(lblidnegocio.Text.Trim());
                    }
                    catch
                    {
                        erpPresupuesto.PresupuestoIdNegocioFk = null;
                    }
                }
                else
                    erpPresupuesto.PresupuestoIdNegocioFk = null;

                // A budget date with no time part gets the stored hora_presu added; for example a
                // midnight date with hora_presu 10:30:15 becomes 10:30:15 on the same day. A date
                // that already carries a time is left as it is.
                if (erpPresupuesto.PresupuestoFecha.GetValueOrDefault().TimeOfDay == TimeSpan.Zero)
                {
                    erpPresupuesto.PresupuestoFecha = erpPresupuesto.PresupuestoFecha.GetValueOrDefault().AddHours(hora_presu.Hours);
                    erpPresupuesto.PresupuestoFecha = erpPresupuesto.PresupuestoFecha.GetValueOrDefault().AddMinutes(hora_presu.Minutes);
                    erpPresupuesto.PresupuestoFecha = erpPresupuesto.PresupuestoFecha.GetValueOrDefault().AddSeconds(hora_presu.Seconds);
                }

                // The main save comes before the related updates below, which read the budget's
                // saved id, client and work number.
                erpPresupuesto.Save();

                var erpMovimientoCajaCollection = new ErpMovimientoCajaCollection();

                // Cash movements name their document as series, number and year joined by
                // backslashes, for example "A\15\E1"; only movements of document type 1 with that
                // key get the budget's current client.
                var s = erpPresupuesto.PresupuestoSerie.Trim() + "\\" + erpPresupuesto.PresupuestoNum.ToString().Trim() + "\\" + erpPresupuesto.PresupuestoEjercicio.Trim();
                erpMovimientoCajaCollection.Query.Where(erpMovimientoCajaCollection.Query.MovCajaTipoDoc.Equal(1) & erpMovimientoCajaCollection.Query.MovCajaDoc.Equal(s));

                if (erpMovimientoCajaCollection.Query.Load())
                {
                    foreach (var erpCaja in erpMovimientoCajaCollection)
                    {
                        erpCaja.MovCajaCodCliente = erpPresupuesto.PresupuestoCodCliente;
                    }
                    erpMovimientoCajaCollection.Save();
                }

                // When the form was opened from a work order, that order is pointed at this
                // budget.
                if (id_parte != -1)
                {
                    var erpPartesAviso = new ErpPartesAviso();
                    erpPartesAviso.LoadByPrimaryKey(id_parte);
                    erpPartesAviso.PartePresupFk = erpPresupuesto.PresupuestoId.GetValueOrDefault();
                    erpPartesAviso.Save();
                }

                // Work orders are moved to the work only when a non-zero work number is set. The
                // load result is not checked, so if no work has that code the orders receive the
                // default id of 0.
                if ((erpPresupuesto.PresupuestoNumobra != null) && (erpPresupuesto.PresupuestoNumobra.GetValueOrDefault() != 0))
                {
                    var erpObras = new ErpObras();
                    erpObras.Query.Where(erpObras.Query.ObraCodigo.Equal(erpPresupuesto.PresupuestoNumobra.GetValueOrDefault()));
                    erpObras.Query.Load();

                    var erpPartesAvisoCollection = new ErpPartesAvisoCollection();
                    // Only this budget's work orders that are not yet tied to any work are
                    // considered.
                    erpPartesAvisoCollection.Query.Where(erpPartesAvisoCollection.Query.PartePresupFk.Equal(erpPresupuesto.PresupuestoId.GetValueOrDefault()) & erpPartesAvisoCollection.Query.ParteObraId.IsNull());
                    if (erpPartesAvisoCollection.Query.Load())
                    {

                        foreach (var item in erpPartesAvisoCollection)
                        {
                            var ok = true;

                            //miro si tiene cargos

                            var erpObrCargosMaterialesCollection = new ErpObrCargosMaterialesCollection();
                            erpObrCargosMaterialesCollection.Query.Where(erpObrCargosMaterialesCollection.Query.ParteId.Equal(item.ParteId.GetValueOrDefault()));
                            var erpObrCargosManoObraCollection = new ErpObrCargosManoObraCollection();
                            erpObrCargosManoObraCollection.Query.Where(erpObrCargosManoObraCollection.Query.ParteId.Equal(item.ParteId.GetValueOrDefault()));
                            var erpObrCargosMaquinariaCollection = new ErpObrCargosMaquinariaCollection();
                            erpObrCargosMaquinariaCollection.Query.Where(erpObrCargosMaquinariaCollection.Query.ParteId.Equal(item.ParteId.GetValueOrDefault()));
                            var erpObrCargosGastosCollection = new ErpObrCargosGastosCollection();
                            erpObrCargosGastosCollection.Query.Where(erpObrCargosGastosCollection.Query.ParteId.Equal(item.ParteId.GetValueOrDefault()));
                            var erpObrCargosTerceroCollection = new ErpObrCargosTerceroCollection();
                            erpObrCargosTerceroCollection.Query.Where(erpObrCargosTerceroCollection.Query.ParteId.Equal(item.ParteId.GetValueOrDefault()));

                            // An order with any materials, labour, machinery, expense or
                            // third-party charge is skipped. The first four loads short-circuit,
                            // so later ones run only while earlier ones found nothing.
                            if (!(!erpObrCargosMaterialesCollection.Query.Load() && !erpObrCargosManoObraCollection.Query.Load() && !erpObrCargosMaquinariaCollection.Query.Load() && !erpObrCargosGastosCollection.Query.Load()) || erpObrCargosTerceroCollection.Query.Load())
                            {
                                ok = false;
                            }

                            if (ok)
                            {
                                // Attaching an order to the work also clears its section.
                                item.ParteObraId = erpObras.ObraId.GetValueOrDefault();
                                item.ParteApartado = null;
                            }
                        }

                        // The collection is saved once after the loop, so all attached orders are
                        // written together.
                        erpPartesAvisoCollection.Save();
                    }
                }
            }

            erpPresupuesto = null;
        }
    }
}
