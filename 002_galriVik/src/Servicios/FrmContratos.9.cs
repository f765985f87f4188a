/*
 * Renews the contract service in the focused grid row. The handler validates the form and asks the
 * user to confirm. It then copies the edited fields into the shared `actual` record along one of
 * four paths: the non-extinguisher mode, the extinguisher panel, the plain element (neither panel
 * visible), or the "Bie" panel. Each path turns codes into ids through queries, sets prices from
 * the form or from product tables, saves `erpServiciosCollection1`, and creates agenda reminders.
 * It then either regenerates auxiliary due dates or removes null ones, depending on the chosen
 * state's Activado and Baja flags. Finally the collection is reloaded for the client's works or
 * delegation, and the form goes back to browse mode.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using galriVik.Genericas;
using System.Data;
using TiendaNegocioAlmacen;
using ControlFormulario;
using Infragistics.Win;
#endregion

namespace galriVik.Servicios
{
    public partial class FrmContratos : FormBase
    {
        #region Renovar Servicio
        /// <summary>
        /// Every error is handled by the catch at the end, including parse failures, a missing
        /// focused row and failed lookups. A return or exception before the reload block leaves the
        /// grid disabled and the form in edit mode. Any record already saved on the way (an
        /// installation sheet, due dates or the service collection) stays saved.
        /// </summary>
        private void btnrenova_Click(object sender, EventArgs e)
        {
            // Quantity used by the extinguisher and "Bie" paths, which always store 1. The
            // non-extinguisher and plain element paths read the quantity from editcantidad
            // instead.
            int cantidad = 1;
            try
            {
                // The flag is true only while Validate() runs and is lowered on both outcomes, so
                // any handler reading it sees true only during this validation pass.
                validando = true;
                // Form.Validate validates the control that is losing focus and returns false when
                // its Validating handler cancels. The renewal then stops without asking anything.
                if (!Validate())
                {
                    validando = false;
                    return;
                }
                validando = false;
                // The prompt shows the last renewal date (editFCon) and the chosen expiry date
                // (editFVen). Answering No ends the handler with nothing changed and the form
                // still in edit mode.
                if (MessageBox.Show("Se va a renovar el servicio desde la fecha de última renovación (" + editFCon.Text + "), hasta el vencimiento de contrato seleccionado (" + editFVen.Text + "). ¿Desea continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //-------------------------------------COMRPOBAMOS QUE LA FORMA DE PAGO ESTA RELLENADA--------------------
                    if (editcodfpago.Text.Trim() == "")
                    {
                        // The payment form is required on every path, so it is checked before the
                        // mode branches. Focus goes back to the empty box.
                        MessageBox.Show("Error, la forma de pago no puede estar vacía.");
                        editcodfpago.Focus();
                        return;
                    }
                    //--------------------------------------COMRPOBAMOS QUE EL PERIODO DE FACTURACION ESTA RELLENADO--------------------
                    if (editPeriodoFac.Text.Trim() == "")
                    {
                        // The billing period is also required on every path. Its condition id
                        // later supplies the number of days used in the extinguisher and "Bie"
                        // price rules.
                        MessageBox.Show("Error, el periodo de facturacion no puede estar vacio.");
                        editPeriodoFac.Focus();
                        return;
                    }
                    // The record is found by the id text shown in the focused row's colId cell. If
                    // that text is empty or not a number, int.Parse throws and the catch shows the
                    // message before anything has changed.
                    actual = erpServiciosCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                    // When KeyData.Soy_Extintor is false, one generic path runs. When it is true,
                    // the visible panel picks the path: panelSerieExtintor for extinguishers,
                    // otherwise a hidden panelBie means the plain element path and a visible one
                    // means the "Bie" path.
                    if (!TiendaComun.KeyData.Soy_Extintor)
                    {
                        //--------------------------------NO ES EXTINTOR--------------------------------
                        //---------------BUSCAMOS CODIGO PRODUCTO----------------------------------
                        ErpMaestroServicios maestro = new ErpMaestroServicios();
                        // Looks up the master service by the typed code. After Load, an unset Id
                        // means no row matched, which the next check reports.
                        maestro.Query.Where(maestro.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                        maestro.Query.Load();
                        if (!maestro.Id.HasValue)
                        {
                            MessageBox.Show("Error, servicio no valido");
                            return;
                        }
                        // Nothing on `actual` has changed up to this point, so the return above
                        // leaves the record as it was.
                        actual.ServicioFk = maestro.Id;
                        ErpCliente cli = new ErpCliente();
                        // Convert.ToInt32 of a null SelectedValue gives 0, so an empty combo
                        // stores 0 instead of throwing.
                        actual.PeriodoFk = Convert.ToInt32(comboBoxPeriodo.SelectedValue);
                        actual.EstadoServiciosFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                        //-----------------BUSCAMOS Y GUARDAMOS IDS CORRESPONDIENTES A FORMAS DE PAGO
                        ErpVistaCondicionPlazo fpago = CondPagoCN.Pago(editcodfpago.Text.Trim());
                        actual.FormaPagoFk = fpago.CondicionId.GetValueOrDefault();
                        fpago = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                        actual.FormaPagoFacFk = fpago.CondicionId.GetValueOrDefault();
                        // Both branches copy the article price into an empty Editprecio and call
                        // Recalcular_Precio_Fac before the price boxes are read below. The only
                        // difference is PrecioArtRenova: a ticked box stores false and an unticked
                        // box stores true.
                        if (checkBoxprecio_art.Checked)
                        {
                            actual.PrecioArtRenova = false;
                            if (Editprecio.Text.Trim() == "")
                                Editprecio.Text = editprecioart.Text;
                            Recalcular_Precio_Fac();
                        }
                        else
                        {
                            if (Editprecio.Text.Trim() == "")
                                Editprecio.Text = editprecioart.Text;
                            actual.PrecioArtRenova = true; ;
                            Recalcular_Precio_Fac();
                        }
                        // Convert.ToDateTime uses the current culture. Text that is not a valid
                        // date throws, and the catch reports it.
                        actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                        actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                        // "/  /" is the text a date mask shows when empty. In that case the notice
                        // date is cleared, because Convert.ToDateTime cannot parse the bare
                        // separators.
                        if (editFaviso.Text.Trim() != "/  /")
                        {
                            actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                        }
                        else { actual.FechaAviso = null; }
                        actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                        // The decimal boxes are converted with the current culture. An empty box
                        // throws FormatException, so price, quantity and discount must all be
                        // filled on this path.
                        actual.PrecioFac = Convert.ToDecimal(editpreciofac.Text);
                        actual.Precio = Convert.ToDecimal(Editprecio.Text);
                        actual.Cantidad = Convert.ToDecimal(editcantidad.Text);
                        actual.Descuento = Convert.ToDecimal(editdesc.Text);
                        actual.SerieFk = editserie.Text.Trim(); //serie no utilizar más
                        actual.Observaciones = memoObser.Text;
                        actual.Contacto = memoContac.Text;
                        actual.Descripcion = editreferencia.Text;
                        // The salesperson is looked up by numeric code. A non-numeric code makes
                        // int.Parse throw. A code that matches nothing leaves IdDependiente unset,
                        // and that value is stored as it is.
                        ErpDependientes dependiente = new ErpDependientes();
                        if (editcoddep.Text.Trim() != "")
                        {
                            dependiente.Query.Where(dependiente.Query.Codigo.Equal(int.Parse(editcoddep.Text.Trim())));
                            dependiente.Query.Load();
                            actual.DependienteFk = (dependiente.IdDependiente);
                        }
                        else
                        {
                            actual.DependienteFk = null;
                        }
                        // The sheet linked before this edit is unlinked and saved straight away,
                        // before the service itself is saved. A sheet is never left pointing at
                        // this contract once the number changes or is cleared.
                        ErpHojasInstalacion hoja = new ErpHojasInstalacion();
                        if (actual.HojaInstalacionFk != null)
                        {
                            hoja.LoadByPrimaryKey(actual.HojaInstalacionFk.Value);
                            hoja.ContratoFk = null;
                            hoja.Save();
                        }
                        // id_pre of -1 means no quote is selected, so the quote link is cleared.
                        if (id_pre != -1)
                        {
                            actual.PresupuestoContratoFk = id_pre;
                        }
                        else
                        {
                            actual.PresupuestoContratoFk = null;
                        }
                        // QueryReset clears the earlier primary-key load on the same object before
                        // the sheet is searched by number. Both sides are then linked: the service
                        // stores the sheet id and the sheet stores this service's id. The sheet is
                        // saved at once, and that needs `actual` to already have an Id.
                        if (editnumhoja.Text.Trim() != "")
                        {
                            hoja.QueryReset();
                            hoja.Query.Where(hoja.Query.Numero.Equal(int.Parse(editnumhoja.Text.Trim())));
                            hoja.Query.Load();
                            actual.HojaInstalacionFk = (hoja.Id);
                            hoja.ContratoFk = (actual.Id.Value);
                            hoja.Save();
                        }
                        else
                        {
                            actual.HojaInstalacionFk = null;
                        }
                        // The distributor is looked up in the client table using the code text as
                        // typed. The owner lookups further down parse their code to an int first.
                        ErpCliente prov = new ErpCliente();
                        if (editcoddis.Text.Trim() != "")
                        {
                            prov.Query.Where(prov.Query.ClienteCodigo.Equal(editcoddis.Text));
                            prov.Query.Load();
                            actual.DistribuidorFk = (prov.ClienteId);
                        }
                        else
                        {
                            actual.DistribuidorFk = null;
                        }
                        // The email box holds the id itself, so it is parsed and stored with no
                        // lookup. An empty box clears it.
                        if (editcodemail.Text.Trim() != "")
                        {
                            actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                        }
                        else
                        {
                            actual.EmailFk = null;
                        }
                        if (checkBoxaviso.Checked)
                            actual.AvisarRenovacion = true;
                        else
                            actual.AvisarRenovacion = false;
                        // The reminder is set only when the combo has items and the chosen value
                        // is not -1. Otherwise IdRecordatorio keeps its earlier value instead of
                        // being cleared. Only this path touches it.
                        if (cmbrecordatorio.Items.Count != 0)
                        {
                            int rec = Convert.ToInt32(cmbrecordatorio.SelectedValue);
                            if (rec != -1)
                                actual.IdRecordatorio = rec;
                        }
                        // Saving the collection writes `actual` together with any other pending
                        // changes in it. The steps below need the saved Id.
                        erpServiciosCollection1.Save();
                        // The state is reloaded from its id so its Activado and Baja flags can
                        // choose what happens to the due dates.
                        ErpEstadoServicios estgs = new ErpEstadoServicios();
                        estgs.LoadByPrimaryKey(Convert.ToInt32(comboBoxEstado.SelectedValue));
                        // Agenda reminders for the renewal are generated from the saved service id
                        // on every path that reaches this point.
                        Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(actual.Id.Value, false);
                        // Activado.Value throws if the flag is null, and the catch reports it
                        // after the save has already happened. Activado is checked first. Baja is
                        // handled only when the state is not active, and a state with neither flag
                        // only gets the reminders.
                        if (estgs.Activado.Value)
                        {
                            // Auxiliary due dates are generated for this service, and then the
                            // review dialog opens modally with no arguments. A form shown with
                            // ShowDialog is not disposed when it closes, so it is disposed here.
                            ServiciosCN.generar_vencimientos_aux(actual.Id.Value, "");
                            FrmVencimientosAuxRenova frm = new FrmVencimientosAuxRenova();
                            frm.ShowDialog(); frm.Dispose();
                        }
                        else if (estgs.Baja.GetValueOrDefault())
                        {
                            // For a cancelled ("baja") state, the service's null due dates are
                            // removed instead of new ones being generated.
                            ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
                        }
                    }
                    else
                    {//EXTINTOR
                        // Extinguisher path. It checks the service code, serial number,
                        // manufacturer and the "baja" box before it writes anything to `actual`.
                        if (panelSerieExtintor.Visible)
                        {
                            //--------------PRODUCTO EXTINTOR------------------
                            //---------------BUSCAMOS CODIGO PRODUCTO----------------------------------
                            ErpMaestroServicios maestro = new ErpMaestroServicios();
                            // Same master-service lookup as the other paths. An unset Id after
                            // Load means the code matched nothing.
                            maestro.Query.Where(maestro.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                            maestro.Query.Load();
                            if (!maestro.Id.HasValue)
                            {
                                MessageBox.Show("Error, servicio no valido");
                                return;
                            }
                            if (editNumSerie.Text.Trim() == "")
                            {
                                MessageBox.Show("Error, Número de serie no puede ser nulo");
                                return;
                            }
                            if (editFabricante.Text.Trim() == "")
                            {//campo Fabricante obligatorio
                                MessageBox.Show("Error, el fabricante no puede ser nulo");
                                return;
                            }
                            // An extinguisher already marked as "baja" cannot be renewed, and
                            // nothing has been changed yet at this point.
                            if (checkBoxBaja.Checked)
                            {
                                MessageBox.Show("El extintor está de baja, no puede renovarse");
                                return;
                            }
                            // From here on the record is changed in memory. Any later return
                            // before the save leaves these values on `actual` without saving them.
                            actual.ServicioFk = maestro.Id;
                            ErpCliente cli = new ErpCliente();
                            actual.PeriodoFk = Convert.ToInt32(comboBoxPeriodo.SelectedValue);
                            actual.EstadoServiciosFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                            //-----------------BUSCAMOS Y GUARDAMOS IDS CORRESPONDIENTES A FORMAS DE PAGO
                            ErpVistaCondicionPlazo fpago = CondPagoCN.Pago(editcodfpago.Text.Trim());
                            actual.FormaPagoFk = fpago.CondicionId.GetValueOrDefault();
                            fpago = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                            actual.FormaPagoFacFk = fpago.CondicionId.GetValueOrDefault();
                            // The manufacturing date is required here, because the price rules
                            // below depend on the element's age. The check runs after service,
                            // period, state and payment ids have already been set on `actual`.
                            if (editFfabrica.Text.Trim() == "/  /")
                            {
                                MessageBox.Show("Imposible realizar la operación, Rellene la fecha de fabricación del extintor");
                                return;
                            }
                            // Baja starts as false. Only the end-of-life branch below sets it back
                            // to true.
                            actual.Baja = false;
                            actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                            actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                            if (editFaviso.Text.Trim() != "/  /")
                            {
                                actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                            }
                            else { actual.FechaAviso = null; }
                            actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                            //------------------------------BUSCAMOS TIPO SERVICIO PRIMERO Y LUEGO QUE TIPO DE PRODUCTO A FACTURAR (RETIMBRADO, REVISION 5, 10, ETC)-------

                            DateTime fecha = Convert.ToDateTime(editFfabrica.Text);
                            // The contract date is the starting point for the projection of the
                            // next billing date below.
                            DateTime contrato = Convert.ToDateTime(editFCon.Text);
                            //----------------meses entre periodo----------------------
                            object dias = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));
                            int diascobrar = (int)dias;
                            // The division is between integers before the result becomes decimal.
                            // For example, 45 days gives 45 / 30 = 1 month and 90 days gives 3, so
                            // Truncate has no whole-number effect.
                            decimal meses = diascobrar / 30;
                            meses = Math.Truncate(meses);
                            ErpTipoServicios tserv = new ErpTipoServicios();
                            // The service type supplies the lifetime in years (Caducidad) shown in
                            // the end-of-life prompt.
                            tserv.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
                            // The first check asks whether the element needs replacing as of
                            // today. If the user confirms, the element is marked "baja" and both
                            // prices are set to 0. If the user declines, the box is still ticked
                            // and the handler returns without saving.
                            if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, DateTime.Now))
                            {
                                if (MessageBox.Show("Terminó la vida util del elemento," + "(" + tserv.Caducidad.GetValueOrDefault() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    checkBoxBaja.Checked = true;
                                    actual.Baja = true;
                                    ErpProducto pro = new ErpProducto();
                                    pro.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                    actual.Precio = 0;
                                    actual.PrecioFac = 0;
                                }
                                else
                                {
                                    checkBoxBaja.Checked = true;
                                    return;
                                }
                            }
                            else
                            {
                                // If it is not due today, the same check runs at the next billing
                                // date. That date is the contract date plus the whole months
                                // worked out above, for example 90 days giving contract date plus
                                // 3 months. If it is due then, both prices are set to 0.
                                if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, contrato.AddMonths(Convert.ToInt32(meses))))
                                {
                                    ErpProducto products = new ErpProducto();
                                    products.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                    actual.Precio = 0;
                                    actual.PrecioFac = 0;
                                }
                                else
                                {
                                    // Otherwise toca_retimbrado picks the product to charge: the
                                    // recharge product or the revision product. Its
                                    // ProductoPrecioVenta1SinIva becomes both Precio and
                                    // PrecioFac. A missing product id makes .Value throw.
                                    if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                    {//RETIMBRADO
                                        ErpProducto product = new ErpProducto();
                                        product.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                        actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                        actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                    }
                                    else
                                    {//REVISION
                                        ErpProducto product = new ErpProducto();
                                        product.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                        actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                        actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                    }
                                }
                            }
                            // This path always stores a quantity of 1 instead of reading
                            // editcantidad.
                            actual.Cantidad = cantidad;
                            // An empty discount or capacity box stores 0. A filled box is
                            // converted with the current culture.
                            if (editDescExtintor.Text.Trim() != "")
                                actual.Descuento = Convert.ToDecimal(editDescExtintor.Text);
                            else
                                actual.Descuento = 0;
                            if (editCapacidad.Text.Trim() != "")
                                actual.Capacidad = Convert.ToDecimal(editCapacidad.Text);
                            else
                                actual.Capacidad = 0;
                            // The last test and last recharge dates follow the same empty-mask
                            // rule: "/  /" clears the date instead of parsing it.
                            if (editFUltPrueba.Text.Trim() != "/  /")
                            {
                                actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPrueba.Text);
                            }
                            else { actual.FechaUltimaRevision = null; }
                            if (EditFUltRt.Text.Trim() != "/  /")
                            {
                                actual.FechaUltimoRetimbrado = Convert.ToDateTime(EditFUltRt.Text);
                            }
                            else { actual.FechaUltimoRetimbrado = null; }
                            // The agent is looked up by numeric code in ErpAux1. If no row
                            // matches, Id.Value throws, which stops the path before anything is
                            // saved.
                            if (editAgente.Text.Trim() != "")
                            {
                                ErpAux1 agente = new ErpAux1();
                                agente.Query.Where(agente.Query.Codigo.Equal(int.Parse(editAgente.Text)));
                                agente.Query.Load();
                                actual.Agente = agente.Id.Value;
                            }
                            else
                                actual.Agente = null;
                            // The owner is a client looked up by its code parsed as an int. If no
                            // client matches, ClienteId.Value throws.
                            if (editpropietario.Text.Trim() != "")
                            {
                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(int.Parse(editpropietario.Text)));
                                cliente.Query.Load();
                                actual.PropietarioFk = cliente.ClienteId.Value;
                            }
                            else
                                actual.PropietarioFk = null;
                            // Efficacy is looked up by numeric code in ErpAux3, with the same
                            // throw-on-no-match behaviour as the agent.
                            if (editEficacia.Text.Trim() != "")
                            {
                                ErpAux3 ef = new ErpAux3();
                                ef.Query.Where(ef.Query.Codigo.Equal(int.Parse(editEficacia.Text)));
                                ef.Query.Load();
                                actual.Eficacia = ef.Id.Value;
                            }
                            else
                                actual.Eficacia = null;
                            if (editFfabrica.Text.Trim() != "/  /")
                                actual.FechaFabricacion = Convert.ToDateTime(editFfabrica.Text.Trim());
                            else
                                actual.FechaFabricacion = null;
                            // The serial number is stored as typed. The check above only ensures
                            // it is not blank.
                            actual.NumSerie = editNumSerie.Text;
                            // The manufacturer code is looked up in ErpAux2. The earlier check
                            // guarantees the box is not blank when the path gets here.
                            if (editFabricante.Text.Trim() != "")
                            {
                                ErpAux2 fab = new ErpAux2();
                                fab.Query.Where(fab.Query.Codigo.Equal(int.Parse(editFabricante.Text)));
                                fab.Query.Load();
                                actual.FabricanteFk = fab.Id.Value;
                            }
                            else
                                actual.FabricanteFk = null;
                            //---------------------------COMPROBACION DE LA REFERENCIA (SI EXISTE SE BLOQUEA SI NO SE GUARDA)---------------
                            edtirefextintor.Text = edtirefextintor.Text.Trim();
                            // The reference must be unique among services. The query takes at most
                            // one row with the same RefExtintor and a different Id, so the record
                            // can keep its own reference. If one is found, the box is cleared, a
                            // message is shown and the handler returns before saving.
                            if (edtirefextintor.Text != "")
                            {
                                ErpServicios serv = new ErpServicios();
                                serv.Query.es.Top = 1;
                                serv.Query.Where(serv.Query.RefExtintor.Equal(edtirefextintor.Text.Trim()) &
                                    serv.Query.Id.NotEqual(actual.Id.GetValueOrDefault()));
                                if (serv.Query.Load())
                                {
                                    edtirefextintor.Text = "";
                                    mbox.msgbox("Ref Extintor Existente", false);
                                    return;
                                }
                            }
                            // Notes and contact for extinguishers come from the panel's own boxes,
                            // not from memoObser and memoContac, which the non-extinguisher path
                            // uses.
                            actual.SerieFk = editserie.Text.Trim();
                            actual.Observaciones = editObserExt.Text;
                            actual.Contacto = editContacExt.Text;
                            actual.RefExtintor = edtirefextintor.Text;
                            actual.Descripcion = editreferencia.Text;
                            // Salesperson, distributor, email and notice flag are handled the same
                            // way as on the non-extinguisher path.
                            ErpDependientes dependiente = new ErpDependientes();
                            if (editcoddep.Text.Trim() != "")
                            {
                                dependiente.Query.Where(dependiente.Query.Codigo.Equal(int.Parse(editcoddep.Text.Trim())));
                                dependiente.Query.Load();
                                actual.DependienteFk = (dependiente.IdDependiente);
                            }
                            else
                            {
                                actual.DependienteFk = null;
                            }
                            ErpCliente prov = new ErpCliente();
                            if (editcoddis.Text.Trim() != "")
                            {
                                prov.Query.Where(prov.Query.ClienteCodigo.Equal(editcoddis.Text));
                                prov.Query.Load();
                                actual.DistribuidorFk = (prov.ClienteId);
                            }
                            else
                            {
                                actual.DistribuidorFk = null;
                            }
                            if (editcodemail.Text.Trim() != "")
                            {
                                actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                            }
                            else
                            {
                                actual.EmailFk = null;
                            }
                            if (checkBoxaviso.Checked)
                                actual.AvisarRenovacion = true;
                            else
                                actual.AvisarRenovacion = false;
                            // This is the first save on the extinguisher path. Everything set
                            // above is written together with the rest of the collection.
                            erpServiciosCollection1.Save();
                            //------------------PARTICULARIDAD (MIRAR SI EL ESTADO DEL SERVICIO ES ACTIVADO O BAJA)-----------
                            ErpEstadoServicios estgs = new ErpEstadoServicios();
                            estgs.LoadByPrimaryKey(Convert.ToInt32(comboBoxEstado.SelectedValue));
                            //--------buscamos si hay elementos planificados
                            ErpVencimientosServiciosCollection col = new ErpVencimientosServiciosCollection();
                            col.Query.Where(col.Query.Actual.Equal(true) & col.Query.ServicioCltFk.Equal(actual.Id.Value) & col.Query.Resuelto.Equal(false));
                            if (col.Query.Load())
                            {
                                foreach (ErpVencimientosServicios vcs in col)
                                {
                                    vcs.AgenteFk = actual.Agente;
                                    vcs.EficaciaFk = actual.Eficacia;
                                }
                                col.Save();
                                //----------control----------------
                                foreach (ErpVencimientosServicios vcs in col)
                                {
                                    ErpParteDetalleRecogidaCollection rec = new ErpParteDetalleRecogidaCollection();
                                    rec.Query.Where(rec.Query.VencimientoFk.Equal(vcs.Id.GetValueOrDefault()));
                                    if (rec.Query.Load())
                                    {
                                        mbox.msgbox("El Servicio se guardo correctamente, pero no se Puede Renovar el elemento existen parte de trabajo asignado, Parte: " + rec[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }
                                    ErpParteDetalleEntregaCollection ent = new ErpParteDetalleEntregaCollection();
                                    ent.Query.Where(ent.Query.IdVencimiento.Equal(vcs.Id.GetValueOrDefault()));
                                    if (ent.Query.Load())
                                    {
                                        mbox.msgbox("El Servicio se guardo correctamente, pero no se Puede Renovar el elemento existen parte de trabajo asignado, Parte: " + ent[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }

                                }

                            }

                            // Once no work order blocks it, the extinguisher path ends like the
                            // others: reminders are generated, and then due dates are generated or
                            // removed depending on the state.
                            Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(actual.Id.Value, false);
                            if (estgs.Activado.Value)
                            {
                                ServiciosCN.generar_vencimientos_aux(actual.Id.Value, "");
                                FrmVencimientosAuxRenova frm = new FrmVencimientosAuxRenova();
                                frm.ShowDialog(); frm.Dispose();
                            }
                            else if (estgs.Baja.GetValueOrDefault())
                            {
                                ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
                            }//--------------------fin control
                        }//fin Panel extintor
                        else if (!panelBie.Visible)
                        {
                            //---------------BUSCAMOS CODIGO PRODUCTO SERVICIO----------------------------------
                            ErpMaestroServicios maestro = new ErpMaestroServicios();
                            maestro.Query.Where(maestro.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                            maestro.Query.Load();
                            if (!maestro.Id.HasValue)
                            {
                                MessageBox.Show("Error, servicio no valido");
                                return;
                            }
                            actual.ServicioFk = maestro.Id;
                            ErpCliente cli = new ErpCliente();
                            actual.PeriodoFk = Convert.ToInt32(comboBoxPeriodo.SelectedValue);
                            actual.EstadoServiciosFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                            //-----------------BUSCAMOS Y GUARDAMOS IDS CORRESPONDIENTES A FORMAS DE PAGO
                            ErpVistaCondicionPlazo fpago = CondPagoCN.Pago(editcodfpago.Text.Trim());
                            actual.FormaPagoFk = fpago.CondicionId.GetValueOrDefault();
                            fpago = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                            actual.FormaPagoFacFk = fpago.CondicionId.GetValueOrDefault();
                            // Same pricing step as the non-extinguisher path: an empty price takes
                            // the article price and the billed price is recalculated before the
                            // boxes are read.
                            if (checkBoxprecio_art.Checked)
                            {
                                actual.PrecioArtRenova = false;
                                if (Editprecio.Text.Trim() == "")
                                    Editprecio.Text = editprecioart.Text;
                                Recalcular_Precio_Fac();
                            }
                            else
                            {
                                if (Editprecio.Text.Trim() == "")
                                    Editprecio.Text = editprecioart.Text;
                                actual.PrecioArtRenova = true; ;
                                Recalcular_Precio_Fac();
                            }
                            actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                            actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                            if (editFaviso.Text.Trim() != "/  /")
                            {
                                actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                            }
                            else { actual.FechaAviso = null; }
                            actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                            // Empty or badly formatted price, quantity or discount text throws
                            // here, just as on the non-extinguisher path.
                            actual.PrecioFac = Convert.ToDecimal(editpreciofac.Text);
                            actual.Precio = Convert.ToDecimal(Editprecio.Text);
                            actual.Cantidad = Convert.ToDecimal(editcantidad.Text);
                            actual.Descuento = Convert.ToDecimal(editdesc.Text);
                            actual.SerieFk = editserie.Text.Trim(); //serie no utilizar más
                            actual.Observaciones = memoObser.Text;
                            actual.Contacto = memoContac.Text;
                            actual.Descripcion = editreferencia.Text;
                            // The last revision and manufacturing dates come from the "Normal"
                            // boxes, with "/  /" meaning no date.
                            if (editFUltPruebaNormal.Text.Trim() != "/  /")
                            {
                                actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPruebaNormal.Text);
                            }
                            else { actual.FechaUltimaRevision = null; }
                            if (editFfabricaNormal.Text.Trim() != "/  /")
                                actual.FechaFabricacion = Convert.ToDateTime(editFfabricaNormal.Text.Trim());
                            else { actual.FechaFabricacion = null; }
                            // On this path the "baja" box is copied straight into the record, and
                            // the end-of-life check below can still set it to true.
                            if (checkBoxBaja.Checked)
                            {
                                actual.Baja = true;
                            }
                            else
                                actual.Baja = false;
                            //----------produc. revision caducidad
                            ErpTipoServicios ts = new ErpTipoServicios();
                            ts.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());

                            if (ts.Caducidad.GetValueOrDefault() != 0 && actual.FechaFabricacion != null)
                            {
                                DateTime fecha = Convert.ToDateTime(editFfabricaNormal.Text.Trim());
                                // If the element is due for replacement today, confirming marks it
                                // "baja" and sets both prices to 0. Declining ticks the box and
                                // returns without saving.
                                if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, DateTime.Now))
                                {//cambia por nuevo
                                    if (MessageBox.Show("Terminó la vida util del elemento," + "(" + ts.Caducidad.GetValueOrDefault() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        checkBoxBaja.Checked = true;
                                        actual.Baja = true;
                                        ErpProducto pro = new ErpProducto();
                                        pro.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                        actual.Precio = 0;
                                        actual.PrecioFac = 0;
                                    }
                                    else
                                    {
                                        checkBoxBaja.Checked = true;
                                        return;
                                    }
                                }
                            }
                            // The manufacturer is optional here. A blank box clears the link, and
                            // a code that matches nothing throws on Id.Value.
                            if (editFabricanteNormal.Text.Trim() != "")
                            {
                                ErpAux2 fab = new ErpAux2();
                                fab.Query.Where(fab.Query.Codigo.Equal(int.Parse(editFabricanteNormal.Text)));
                                fab.Query.Load();
                                actual.FabricanteFk = fab.Id.Value;
                            }
                            else
                                actual.FabricanteFk = null;
                            // The owner code is read from editpropietarioBie, the same box the
                            // "Bie" path uses.
                            if (editpropietarioBie.Text.Trim() != "")
                            {
                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(int.Parse(editpropietarioBie.Text)));
                                cliente.Query.Load();
                                actual.PropietarioFk = cliente.ClienteId.Value;
                            }
                            else
                                actual.PropietarioFk = null;
                            ErpDependientes dependiente = new ErpDependientes();
                            if (editcoddep.Text.Trim() != "")
                            {
                                dependiente.Query.Where(dependiente.Query.Codigo.Equal(int.Parse(editcoddep.Text.Trim())));
                                dependiente.Query.Load();
                                actual.DependienteFk = (dependiente.IdDependiente);
                            }
                            else
                            {
                                actual.DependienteFk = null;
                            }
                            ErpCliente prov = new ErpCliente();
                            if (editcoddis.Text.Trim() != "")
                            {
                                prov.Query.Where(prov.Query.ClienteCodigo.Equal(editcoddis.Text));
                                prov.Query.Load();
                                actual.DistribuidorFk = (prov.ClienteId);
                            }
                            else
                            {
                                actual.DistribuidorFk = null;
                            }
                            if (editcodemail.Text.Trim() != "")
                            {
                                actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                            }
                            else
                            {
                                actual.EmailFk = null;
                            }
                            if (checkBoxaviso.Checked)
                                actual.AvisarRenovacion = true;
                            else
                                actual.AvisarRenovacion = false;
                            // This is the first save on the plain element path. After it come the
                            // same state-based reminders and due-date steps, with no work-order
                            // check.
                            erpServiciosCollection1.Save();
                            //------------------PARTICULARIDAD (MIRAR SI EL ESTADO DEL SERVICIO ES ACTIVADO O BAJA)-----------
                            ErpEstadoServicios estgs = new ErpEstadoServicios();
                            estgs.LoadByPrimaryKey(Convert.ToInt32(comboBoxEstado.SelectedValue));
                            Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(actual.Id.Value, false);
                            if (estgs.Activado.Value)
                            {
                                ServiciosCN.generar_vencimientos_aux(actual.Id.Value, "");
                                FrmVencimientosAuxRenova frm = new FrmVencimientosAuxRenova();
                                frm.ShowDialog(); frm.Dispose();
                            }
                            else if (estgs.Baja.GetValueOrDefault())
                            {
                                ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
                            }
                        }
                        else
                        {
                            //---------------------------------BIENES--------------------
                            //---------------BUSCAMOS CODIGO PRODUCTO----------------------------------
                            ErpMaestroServicios maestro = new ErpMaestroServicios();
                            maestro.Query.Where(maestro.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                            maestro.Query.Load();
                            if (!maestro.Id.HasValue)
                            {
                                MessageBox.Show("Error, servicio no valido");
                                return;
                            }
                            // The manufacturer check runs before `actual` is changed, so this
                            // return leaves the record as it was.
                            if (editFabricanteBie.Text.Trim() == "")
                            {
                                MessageBox.Show("Error, el fabricante no puede ser nulo");
                                return;
                            }
                            actual.ServicioFk = maestro.Id;
                            ErpCliente cli = new ErpCliente();
                            actual.PeriodoFk = Convert.ToInt32(comboBoxPeriodo.SelectedValue);
                            actual.EstadoServiciosFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                            //-----------------BUSCAMOS Y GUARDAMOS IDS CORRESPONDIENTES A FORMAS DE PAGO
                            ErpVistaCondicionPlazo fpago = CondPagoCN.Pago(editcodfpago.Text.Trim());
                            actual.FormaPagoFk = fpago.CondicionId.GetValueOrDefault();
                            fpago = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                            actual.FormaPagoFacFk = fpago.CondicionId.GetValueOrDefault();
                            // The manufacturing date check runs after the service, period, state
                            // and payment ids have been set in memory. A return here leaves those
                            // unsaved on `actual`.
                            if (editFfabricaBie.Text.Trim() == "/  /")
                            {
                                MessageBox.Show("Imposible realizar la operación, Rellene la fecha de fabricación (Bie)");
                                return;
                            }
                            actual.Baja = false;
                            // The final Baja value follows the "baja" box, and the end-of-life
                            // branch below can still set it to true.
                            if (checkBoxBaja.Checked)
                            {
                                actual.Baja = true;
                            }
                            else
                                actual.Baja = false;
                            actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                            actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                            if (editFaviso.Text.Trim() != "/  /")
                            {
                                actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                            }
                            else { actual.FechaAviso = null; }
                            actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);

                            //------------------------------BUSCAMOS TIPO SERVICIO PRIMERO Y LUEGO QUE TIPO DE PRODUCTO A FACTURAR (RETIMBRADO, REVISION 5, 10, ETC)-------

                            DateTime fabrica = Convert.ToDateTime(editFfabricaBie.Text.Trim());
                            // The contract date is the starting point for the next billing date,
                            // just as on the extinguisher path.
                            DateTime contrato = Convert.ToDateTime(editFCon.Text);
                            //----------------meses entre periodo----------------------
                            object dias = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));
                            int diascobrar = (int)dias;
                            decimal meses = diascobrar / 30;
                            meses = Math.Truncate(meses);
                            ErpTipoServicios tserv = new ErpTipoServicios();
                            tserv.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
                            // Type 4 takes the branch marked BOTIQUIN. It has no lifetime check.
                            // It reads agent, capacity and efficacy from the "c" boxes and charges
                            // either the recharge or the revision product.
                            if (tserv.Tipo == 4)
                            {//BOTIQUIN
                                // The agent and efficacy lookups throw on Id.Value when the code
                                // matches nothing. An empty box stores null, and an empty capacity
                                // box stores 0.
                                if (editAgentec.Text.Trim() != "")
                                {
                                    ErpAux1 agente = new ErpAux1();
                                    agente.Query.Where(agente.Query.Codigo.Equal(int.Parse(editAgentec.Text)));
                                    agente.Query.Load();
                                    actual.Agente = agente.Id.Value;
                                }
                                else
                                    actual.Agente = null;
                                if (editCapacidadc.Text.Trim() != "")
                                    actual.Capacidad = Convert.ToDecimal(editCapacidadc.Text);
                                else
                                    actual.Capacidad = 0;
                                if (editEficaciac.Text.Trim() != "")
                                {
                                    ErpAux3 ef = new ErpAux3();
                                    ef.Query.Where(ef.Query.Codigo.Equal(int.Parse(editEficaciac.Text)));
                                    ef.Query.Load();
                                    actual.Eficacia = ef.Id.Value;
                                }
                                else
                                    actual.Eficacia = null;
                                // The same recharge-or-revision choice as on the extinguisher
                                // path. The chosen product's ProductoPrecioVenta1SinIva becomes
                                // both prices.
                                if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                {//RETIMBRADO
                                    ErpProducto product = new ErpProducto();
                                    product.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                    actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                    actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                }
                                else
                                {//REVISION
                                    ErpProducto product = new ErpProducto();
                                    product.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                    actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                    actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                }
                            }
                            else
                            {//OTRO
                                // Every other type uses the three-step rule of the extinguisher
                                // path: replacement due today (asks the user), replacement due by
                                // the next billing date (prices set to 0), or a recharge or
                                // revision product price.
                                if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, DateTime.Now))
                                {
                                    if (MessageBox.Show("Terminó la vida util del elemento," + "(" + tserv.Caducidad.GetValueOrDefault() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        checkBoxBaja.Checked = true;
                                        actual.Baja = true;
                                        ErpProducto pro = new ErpProducto();
                                        pro.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                        actual.Precio = 0;
                                        actual.PrecioFac = 0;
                                    }
                                    else
                                    {
                                        checkBoxBaja.Checked = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, contrato.AddMonths(Convert.ToInt32(meses))))
                                    {
                                        ErpProducto product = new ErpProducto();
                                        product.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                        actual.Precio = 0;
                                        actual.PrecioFac = 0;
                                    }
                                    else
                                    {
                                        if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                        {//RETIMBRADO
                                            ErpProducto product = new ErpProducto();
                                            product.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                            actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                            actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                        }
                                        else
                                        {//REVISION
                                            ErpProducto product = new ErpProducto();
                                            product.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                            actual.Precio = product.ProductoPrecioVenta1SinIva.Value;
                                            actual.PrecioFac = product.ProductoPrecioVenta1SinIva.Value;
                                        }
                                    }
                                }
                                // For non-type-4 elements, capacity is reset to 0 and agent and
                                // efficacy are cleared, so values typed into the "c" boxes are not
                                // kept.
                                actual.Capacidad = 0;
                                actual.Agente = null;
                                actual.Eficacia = null;
                            }
                            // The "Bie" path also always stores a quantity of 1.
                            actual.Cantidad = cantidad;
                            if (editDescExtintorBie.Text.Trim() != "")
                                actual.Descuento = Convert.ToDecimal(editDescExtintorBie.Text);
                            else
                                actual.Descuento = 0;
                            // The last test and last recharge dates come from the "Bie" boxes,
                            // with "/  /" meaning no date.
                            if (editFUltPruebaBie.Text.Trim() != "/  /")
                            {
                                actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPruebaBie.Text);
                            }
                            else { actual.FechaUltimaRevision = null; }
                            if (EditFUltRtBie.Text.Trim() != "/  /")
                            {
                                actual.FechaUltimoRetimbrado = Convert.ToDateTime(EditFUltRtBie.Text);
                            }
                            else { actual.FechaUltimoRetimbrado = null; }
                            // The owner code is parsed as an int. If it matches nothing,
                            // ClienteId.Value throws.
                            if (editpropietarioBie.Text.Trim() != "")
                            {
                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(int.Parse(editpropietarioBie.Text)));
                                cliente.Query.Load();
                                actual.PropietarioFk = cliente.ClienteId.Value;
                            }
                            else
                                actual.PropietarioFk = null;
                            if (editFfabricaBie.Text.Trim() != "/  /")
                                actual.FechaFabricacion = Convert.ToDateTime(editFfabricaBie.Text.Trim());
                            else { actual.FechaFabricacion = null; }
                            // The check above guarantees the manufacturer box is not blank here. A
                            // code that matches nothing throws on Id.Value.
                            if (editFabricanteBie.Text.Trim() != "")
                            {
                                ErpAux2 fab = new ErpAux2();
                                fab.Query.Where(fab.Query.Codigo.Equal(int.Parse(editFabricanteBie.Text)));
                                fab.Query.Load();
                                actual.FabricanteFk = fab.Id.Value;
                            }
                            else
                                actual.FabricanteFk = null;
                            // Notes and contact come from the "Bie" panel's own boxes.
                            actual.SerieFk = editserie.Text.Trim();
                            actual.Observaciones = editObserExtBie.Text;
                            actual.Contacto = editContacExtBie.Text;
                            actual.Descripcion = editreferencia.Text;
                            ErpDependientes dependiente = new ErpDependientes();
                            if (editcoddep.Text.Trim() != "")
                            {
                                dependiente.Query.Where(dependiente.Query.Codigo.Equal(int.Parse(editcoddep.Text.Trim())));
                                dependiente.Query.Load();
                                actual.DependienteFk = (dependiente.IdDependiente);
                            }
                            else
                            {
                                actual.DependienteFk = null;
                            }
                            ErpCliente prov = new ErpCliente();
                            if (editcoddis.Text.Trim() != "")
                            {
                                prov.Query.Where(prov.Query.ClienteCodigo.Equal(editcoddis.Text));
                                prov.Query.Load();
                                actual.DistribuidorFk = (prov.ClienteId);
                            }
                            else
                            {
                                actual.DistribuidorFk = null;
                            }
                            if (editcodemail.Text.Trim() != "")
                            {
                                actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                            }
                            else
                            {
                                actual.EmailFk = null;
                            }
                            if (checkBoxaviso.Checked)
                                actual.AvisarRenovacion = true;
                            else
                                actual.AvisarRenovacion = false;
                            // This is the first save on the "Bie" path. The same reminders and
                            // state-based due-date steps follow, with no work-order check.
                            erpServiciosCollection1.Save();
                            //------------------PARTICULARIDAD (MIRAR SI EL ESTADO DEL SERVICIO ES ACTIVADO O BAJA)-----------
                            ErpEstadoServicios estgs = new ErpEstadoServicios();
                            estgs.LoadByPrimaryKey(Convert.ToInt32(comboBoxEstado.SelectedValue));
                            Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(actual.Id.Value, false);
                            if (estgs.Activado.Value)
                            {
                                ServiciosCN.generar_vencimientos_aux(actual.Id.Value, "");
                                FrmVencimientosAuxRenova frm = new FrmVencimientosAuxRenova();
                                frm.ShowDialog(); frm.Dispose();
                            }
                            else if (estgs.Baja.GetValueOrDefault())
                            {
                                ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
                            }
                        }
                    }
                    // Only paths that finish without returning get here. The query is reset and
                    // the collection reloaded, so the grid shows the saved data for the same
                    // client.
                    erpServiciosCollection1.QueryReset();
                    // tipo_obra picks the reload: by work and section combos, or by delegation
                    // combo.
                    if (tipo_obra)
                        erpServiciosCollection1.CustomCargarServiciosContratadosClientes(editcodclt.Text, Convert.ToInt32(comboBoxObra.SelectedValue), Convert.ToInt32(comboBoxApartado.SelectedValue));
                    else
                        erpServiciosCollection1.CustomCargarServiciosContratadosClientes(editcodclt.Text, Convert.ToInt32(comboBoxDelega.SelectedValue));
                    // The grid's DataSource is set again only when the reload returns exactly one
                    // service. In every case the grid is then told to refresh from its source.
                    if (erpServiciosCollection1.Count == 1)
                        gridControl1.DataSource = erpServiciosCollection1;
                    gridControl1.RefreshDataSource();
                    // The detail controls in groupBox2 are disabled again, and the accept/cancel
                    // buttons are turned off to leave edit mode.
                    Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
                    Habilita_Botonera_Aceptar_Cancelar(false);
                    // The grid is enabled again and the renewal button and its label are hidden
                    // until the next edit.
                    gridControl1.Enabled = true;
                    btnrenova.Visible = false;
                    labelNorenova.Visible = false;
                    // The client code becomes editable again only when no fixed client was given
                    // (cliente is -1) or the form is in list mode.
                    if (cliente == -1 || lista_cliente)
                        editcodclt.Enabled = true;
                    // The work and section combos, or the delegation combo, are enabled again to
                    // match the reload branch used above.
                    if (tipo_obra)
                    {
                        comboBoxApartado.Enabled = true;
                        comboBoxObra.Enabled = true;
                    }
                    else
                    {
                        comboBoxDelega.Enabled = true;
                    }
                    editNumSerie.Enabled = true;
                }
            }
            catch (Exception ert)
            {
                // Every exception from the handler ends here with only its message shown. Records
                // already saved stay, and the browse-mode reset above does not run.
                MessageBox.Show("Error: " + ert.Message);
            }
        }
        #endregion
    }
}
