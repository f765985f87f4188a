/*
 * Handles the accept button of the service-contract form, writing the edit controls into the
 * `ErpServicios` entity `actual` and saving `erpServiciosCollection1`. A blank id in the focused
 * grid row means a new contract; a non-empty id means that row's entity is edited.
 * `KeyData.Soy_Extintor` and the visible panel then choose one of four data sets: plain service,
 * extinguisher serial, BIE, or "normal" extinguisher-mode service. After saving, new records are
 * re-read as the highest id to create agenda reminders, due dates and, for extinguishers, stock
 * movements. Unless a branch returns early, the collection is reloaded for the chosen client and
 * the form goes back to browse mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using ControlFormulario;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios
{
	public partial class FrmContratos : FormBase
	{
		
		/// <summary>
		/// Click handler and sole entry point of this file. Every validation failure shows a
		/// message and returns before the reload block at the end, so the edit controls stay
		/// enabled for the user to correct the data. Any exception from a parse, a conversion or a
		/// `.Value` on a null nullable ends in the catch, which only shows the message. Entity
		/// values assigned before that point stay on `actual` without being saved.
		/// </summary>
		private void btnacepta_Click(object sender, System.EventArgs e)
		{
			// Fixed quantity of one. The extinguisher and BIE paths store it in `Cantidad` instead
			// of reading `editcantidad`.
			int byi = 1;
			try
			{
				// `validando` is true only while `Validate()` runs. It is reset on both outcomes,
				// so it never stays set after this block, unless `Validate` itself throws.
				validando = true;
				if (!Validate()) {validando = false;return;}
				validando = false;
				
				// Series, payment condition and billing period are required in every path. The
				// later lookups (`CondPagoCN.Pago`, `SerieFk`) read these three fields directly.
				if (editserie.Text.Trim()== "")
				{
					MessageBox.Show("Error, El campo Serie no puede estar vacío.");
					editserie.Focus();
					return;
				}
				if (editcodfpago.Text.Trim()== "")
				{
					MessageBox.Show("Error, la forma de pago no puede estar vacía.");
					editcodfpago.Focus();
					return;
				}	
					
				if (editPeriodoFac.Text.Trim()== "")
				{
					MessageBox.Show("Error, el periodo de facturacion no puede estar vacio.");
					editPeriodoFac.Focus();
					return;
				}	
					
					
				// New or edit is decided only by the display text of the id column in the focused
				// grid row. An empty text means a new record, and `actual` is used as it stands.
				// Otherwise the entity is looked up by that id in the `else` branch near the end.
				if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,colId).Trim()=="")
				{
					// Takes the reminder only when the combo has items. A selected value of -1
					// leaves `IdRecordatorio` unchanged rather than clearing it.
					if (cmbrecordatorio.Items.Count != 0)
					{
						int xrp = Convert.ToInt32(cmbrecordatorio.SelectedValue);
						if( xrp != -1)
							actual.IdRecordatorio = xrp;
					}					

					// `Soy_Extintor` false means the plain service path. True means one of the
					// three extinguisher-mode layouts below, chosen by which panel is visible.
					if (!KeyData.Soy_Extintor)
					{
						#region ServicioNormal

						// The service master is looked up by the trimmed code text. If no row
						// matches, `Id` stays null and the save is refused. `IdRecordatorio` may
						// already have been set on `actual` at this point.
						ErpMaestroServicios maestro = new ErpMaestroServicios();
						maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
						maestro.Query.Load();
						if (maestro.Id == null)
						{
							MessageBox.Show("Error, servicio no valido");
							return;
						}

						actual.ServicioFk = maestro.Id;

						// Client id is resolved from the client code box and stored as-is, so a
						// code with no match leaves whatever `ClienteId` the empty entity reports.
						ErpCliente cliente = new ErpCliente();
						cliente.Query.Where(cliente.Query.ClienteCodigo == this.editcodclt.Text.Trim());
						cliente.Query.Load();
						actual.ClienteFk = cliente.ClienteId;

						// `tipo_obra` selects between the obra/fase pair and the delegación. Only
						// one of the two groups is written. In each combo, -1 means "none" and is
						// stored as null.
						if (tipo_obra)
						{
							if(Convert.ToInt32(comboBoxObra.SelectedValue)==-1)
								actual.ObraFk=null;
							else
								actual.ObraFk = Convert.ToInt32(comboBoxObra.SelectedValue);
							if(Convert.ToInt32(comboBoxApartado.SelectedValue)==-1)
								actual.FaseFk=null;
							else
								actual.FaseFk=Convert.ToInt32(comboBoxApartado.SelectedValue);
						}
						else
						{
							if(Convert.ToInt32(comboBoxDelega.SelectedValue)==-1)
								actual.DelegaFk=null;
							else
								actual.DelegaFk=Convert.ToInt32(comboBoxDelega.SelectedValue);
						}

						
						// Period and state come straight from the combo values. The state is read
						// again after saving to decide about reminders and due dates.
						actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
						actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
						// Both the payment condition and the billing period are resolved through
						// the same condition lookup. A result without `CondicionId` stores 0
						// instead of null.
						ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
						actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();
						cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
						actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();
						
						// The two branches differ only in `PrecioArtRenova`, which is the inverse
						// of the checkbox. In both, a blank price is filled from the article price
						// before `Recalcular_Precio_Fac` runs. The billed price read a few lines
						// below comes from the field after that call.
						if (checkBoxprecio_art.Checked)
						{
							actual.PrecioArtRenova = false;
							if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
							Recalcular_Precio_Fac();
						}
						else
						{
							if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
							actual.PrecioArtRenova = true;
							Recalcular_Precio_Fac();
						}

						// `Convert.ToDateTime` throws on text it cannot parse. Contract, start and
						// expiry dates are therefore mandatory in practice, and a bad value ends
						// in the catch.
						actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
						actual.FechaAlta=Convert.ToDateTime(editFAlta.Text);
                        // The text "/  /" is what the code treats as an empty masked date. It
                        // stores null; any other text is parsed as a date.
                        if (editFaviso.Text.Trim()!= "/  /")
						    actual.FechaAviso=Convert.ToDateTime(editFaviso.Text);
                        else
                            actual.FechaAviso = null;

						actual.FechaVencimiento=Convert.ToDateTime(editFVen.Text);
						// Prices, quantity and discount are parsed with `Convert.ToDecimal`. An
						// empty field throws here, unlike the extinguisher paths, which map an
						// empty discount to 0.
						actual.PrecioFac=Convert.ToDecimal(editpreciofac.Text);
						actual.Precio=Convert.ToDecimal(Editprecio.Text);
						actual.Cantidad=Convert.ToDecimal(editcantidad.Text);
						actual.Descuento=Convert.ToDecimal(editdesc.Text);
						actual.SerieFk=editserie.Text.Trim();
						actual.Observaciones=this.memoObser.Text;
						actual.Contacto=this.memoContac.Text;
						actual.Descripcion=this.editreferencia.Text;
						// The employee code is parsed as an int before the query, so non-numeric
						// text throws a `FormatException`. A blank box clears the link.
						ErpDependientes dep = new ErpDependientes();
						if (editcoddep.Text.Trim()!="")
						{
							dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
							dep.Query.Load();
							actual.DependienteFk=dep.IdDependiente;
						}
						else
							actual.DependienteFk = null;

						// `id_pre` uses -1 as "no budget". Any other value is stored as the budget
						// link for the contract.
						if (id_pre != -1)						
							actual.PresupuestoContratoFk = id_pre;
						else
							actual.PresupuestoContratoFk = null;

						// The installation sheet is looked up by its number here to set the
						// forward link. The same `hoja` object is reused after saving to write the
						// back link to the new contract.
						ErpHojasInstalacion hoja = new ErpHojasInstalacion();
						if (editnumhoja.Text.Trim()!="")
						{
							hoja.Query.Where(hoja.Query.Numero == int.Parse(editnumhoja.Text.Trim()));
							hoja.Query.Load();
							actual.HojaInstalacionFk=hoja.Id;
						}
						else
							actual.HojaInstalacionFk = null;

						// Distributor code is tested trimmed but compared untrimmed. Surrounding
						// spaces in the box therefore take part in the match.
						ErpCliente distr = new ErpCliente();
						if (editcoddis.Text.Trim()!="")
						{
							distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
							distr.Query.Load();
							actual.DistribuidorFk=distr.ClienteId;
						}
						else
							actual.DistribuidorFk = null;

						// The email box holds the id itself and is stored after `int.Parse`,
						// without any lookup.
						if (editcodemail.Text.Trim() != "")
						{
							actual.EmailFk = int.Parse(editcodemail.Text.Trim());
						}
						else
							actual.EmailFk = null;

						if (this.checkBoxaviso.Checked)
							actual.AvisarRenovacion=true;
						else
							actual.AvisarRenovacion=false;

						// Saves the whole bound collection, which includes the new `actual` as
						// well as any other pending changes in it.
						erpServiciosCollection1.Save();

						// The row with the highest id is taken as the one just inserted. The
						// reminder, sheet and due-date steps below all depend on that assumption
						// holding.
						ErpServicios serv1 = new ErpServicios();
						serv1.Query.es.Top = 1;
						serv1.Query.OrderBy(serv1.Query.Id.Descending);
						serv1.Query.Load();

						if (editnumhoja.Text.Trim()!="")
						{
							hoja.QueryReset();
							hoja.Query.Where(hoja.Query.Numero == int.Parse(editnumhoja.Text.Trim()));
							hoja.Query.Load();
							hoja.ContratoFk = serv1.Id.Value;
							hoja.Save();
						}

						// The selected state's flags decide what happens next. `Activado`
						// regenerates due dates, otherwise `Baja` removes null due dates.
						ErpEstadoServicios nn = new ErpEstadoServicios();
						nn.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxEstado.SelectedValue));

						// Reminders are generated for every new plain service, whatever its state,
						// before the state checks.
						galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(serv1.Id.Value, false);
						// `Activado.Value` throws if the state has no value for it. When active,
						// auxiliary due dates are generated with an empty second argument. The
						// renewal form is then shown modally and disposed once it closes.
						if (nn.Activado.Value)
						{
							TiendaNegocio.ServiciosCN.generar_vencimientos_aux(serv1.Id.Value, "");
							FrmVencimientosAuxRenova vcto = new FrmVencimientosAuxRenova();
							vcto.ShowDialog();
							vcto.Dispose();
						}
						else
							if (nn.Baja.GetValueOrDefault())
							{
								TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(serv1.Id.Value);
							}

                        #endregion
					}
					else
					{
                        #region ServicioExtintor

                        // Extinguisher mode: the serial panel being visible selects the
                        // fire-extinguisher layout. Otherwise the BIE or normal layout below is
                        // used.
                        if (panelSerieExtintor.Visible)
                        {

                            ErpMaestroServicios maestro = new ErpMaestroServicios();
                            maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
                            maestro.Query.Load();
                            if (maestro.Id == null)
                            {
                                MessageBox.Show("Error, servicio no valido");
                                return;
                            }

                            // Serial number and manufacturer are required only in this layout.
                            // Both checks run after the service-master check and before any field
                            // is written.
                            if (editNumSerie.Text.Trim() == "")
                            {
                                MessageBox.Show("Error, Número de serie no puede ser nulo");
                                return;
                            }

                            if (editFabricante.Text.Trim() == "")
                            {
                                MessageBox.Show("Error, el fabricante no puede ser nulo");
                                return;
                            }

                            // Cargar los datos en el servicio
                            if (cmbrecordatorio.Items.Count != 0)
                            {
                                // Same reminder rule as the plain path: the value is set only when
                                // the combo has items and the selection is not -1.
                                int xrp = Convert.ToInt32(cmbrecordatorio.SelectedValue);
                                if (xrp != -1)
                                    actual.IdRecordatorio = xrp;
                            }
                            actual.ServicioFk = maestro.Id;

                            ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo == this.editcodclt.Text.Trim());
                            cliente.Query.Load();
                            actual.ClienteFk = cliente.ClienteId;

                            if (tipo_obra)
                            {
                                if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                    actual.ObraFk = null;
                                else
                                    actual.ObraFk = Convert.ToInt32(comboBoxObra.SelectedValue);
                                if (Convert.ToInt32(comboBoxApartado.SelectedValue) == -1)
                                    actual.FaseFk = null;
                                else
                                    actual.FaseFk = Convert.ToInt32(comboBoxApartado.SelectedValue);
                            }
                            else
                            {
                                if (Convert.ToInt32(comboBoxDelega.SelectedValue) == -1)
                                    actual.DelegaFk = null;
                                else
                                    actual.DelegaFk = Convert.ToInt32(comboBoxDelega.SelectedValue);
                            }

                            actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
                            actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
                            ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
                            actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();

                            cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
                            actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();

                            // The withdrawal flag starts from the checkbox. The end-of-life check
                            // further down may still force it to true.
                            if (checkBoxBaja.Checked)
                            {
                                actual.Baja = true;
                            }
                            else
                                actual.Baja = false;

                            actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                            actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                            if (editFaviso.Text.Trim() != "/  /")
                                actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                            else
                                actual.FechaAviso = null;

                            actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                            // Quantity is always 1 for an extinguisher. `editcantidad` is not read
                            // in this layout.
                            actual.Cantidad = byi;

                            // Discount and capacity accept an empty box as 0. Non-numeric text
                            // still throws in `Convert.ToDecimal`.
                            if (editDescExtintor.Text.Trim() != "")
                                actual.Descuento = Convert.ToDecimal(editDescExtintor.Text);
                            else
                                actual.Descuento = 0;

                            if (editCapacidad.Text.Trim() != "")
                                actual.Capacidad = Convert.ToDecimal(editCapacidad.Text);
                            else
                                actual.Capacidad = 0;

                            // Last test and last refill dates use the same "/  /" empty mask as
                            // the other dates and store null when empty.
                            if (editFUltPrueba.Text.Trim() != "/  /")
                                actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPrueba.Text);
                            else
                                actual.FechaUltimaRevision = null;

                            if (EditFUltRt.Text.Trim() != "/  /")
                                actual.FechaUltimoRetimbrado = Convert.ToDateTime(EditFUltRt.Text);
                            else
                                actual.FechaUltimoRetimbrado = null;


                            // The agent is resolved through `ErpAux1` by numeric code. `Id.Value`
                            // throws when no row matches, so an unknown code aborts through the
                            // catch.
                            if (editAgente.Text.Trim() != "")
                            {
                                ErpAux1 aux1 = new ErpAux1();
                                aux1.Query.Where(aux1.Query.Codigo == int.Parse(editAgente.Text));
                                aux1.Query.Load();
                                actual.Agente = aux1.Id.Value;
                            }
                            else
                                actual.Agente = null;

                            // The owner is another client, matched by the parsed integer code. As
                            // with the agent, an unmatched code makes `ClienteId.Value` throw.
                            if (editpropietario.Text.Trim() != "")
                            {
                                ErpCliente client = new ErpCliente();
                                client.Query.Where(client.Query.ClienteCodigo == int.Parse(editpropietario.Text));
                                client.Query.Load();
                                actual.PropietarioFk = client.ClienteId.Value;
                            }
                            else
                                actual.PropietarioFk = null;


                            // Efficacy is resolved through `ErpAux3` with the same
                            // parse-then-`.Value` pattern, so it needs an existing code.
                            if (editEficacia.Text.Trim() != "")
                            {
                                ErpAux3 aux3 = new ErpAux3();
                                aux3.Query.Where(aux3.Query.Codigo == int.Parse(editEficacia.Text));
                                aux3.Query.Load();
                                actual.Eficacia = aux3.Id.Value;
                            }
                            else
                                actual.Eficacia = null;

                            if (editFfabrica.Text.Trim() != "/  /")
                                actual.FechaFabricacion = Convert.ToDateTime(editFfabrica.Text.Trim());
                            else
                                actual.FechaFabricacion = null;

                            actual.NumSerie=editNumSerie.Text;
                            if (editFabricante.Text.Trim() != "")
                            {
                                ErpAux2 aux2 = new ErpAux2();
                                aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricante.Text));
                                aux2.Query.Load();
                                actual.FabricanteFk = aux2.Id.Value;
                            }
                            else
                                actual.FabricanteFk = null;


                            // The trimmed reference is written back to the box. The duplicate
                            // check and the later `RefExtintor` assignment then use exactly the
                            // same text.
                            edtirefextintor.Text = edtirefextintor.Text.Trim();

                            if (edtirefextintor.Text != "")
                            {
                                ErpServicios serv = new ErpServicios();
                                serv.Query.es.Top = 1;
                                // Looks for another service with the same extinguisher reference.
                                // For a new record, `actual.Id` is null, so `GetValueOrDefault`
                                // compares against 0 and every existing row counts.
                                serv.Query.Where(serv.Query.RefExtintor == edtirefextintor.Text.Trim() & serv.Query.Id != actual.Id.GetValueOrDefault());
                                if (serv.Query.Load())
                                {
                                    edtirefextintor.Text = "";
                                    // On a duplicate, the box is cleared and the method returns,
                                    // so nothing is saved and the user must enter a new reference.
                                    mbox.msgbox("Ref Extintor Existente", false);
                                    return;
                                }
                            }


                            actual.SerieFk=editserie.Text.Trim();
                            actual.Observaciones=this.editObserExt.Text;
                            actual.Contacto=this.editContacExt.Text;
                            actual.RefExtintor=this.edtirefextintor.Text;
                            actual.Descripcion=this.editreferencia.Text;
                            ErpDependientes dep = new ErpDependientes();
                            if (editcoddep.Text.Trim() != "")
                            {
                                dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
                                dep.Query.Load();
                                actual.DependienteFk = dep.IdDependiente;
                            }
                            else
                                actual.DependienteFk = null;
                            ErpCliente distr = new ErpCliente();
                            if (editcoddis.Text.Trim() != "")
                            {
                                distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
                                distr.Query.Load();
                                actual.DistribuidorFk = distr.ClienteId;
                            }
                            else
                                actual.DistribuidorFk = null;

                            if (editcodemail.Text.Trim() != "")
                            {
                                actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                            }
                            else
                                actual.EmailFk = null;

                            if (this.checkBoxaviso.Checked)
                                actual.AvisarRenovacion = true;
                            else
                                actual.AvisarRenovacion = false;
                            if (editFfabrica.Text.Trim() != "/  /")
                            {
                                DateTime dt1 = Convert.ToDateTime(editFfabrica.Text);
                                DateTime dt2 = Convert.ToDateTime(editFCon.Text);
                                // Reads the first-instalment day count of the billing condition
                                // from the common ERP table, with the condition id concatenated
                                // into the filter.
                                object dias1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));

                                // Direct unbox to int. The cast throws unless the returned object
                                // is a boxed int, for example when no row or a database null comes
                                // back.
                                int PrimerPlazo = (int)dias1;

                                // Integer division happens before the decimal conversion, so 45
                                // days gives 1, 90 gives 3 and 29 gives 0. `Math.Truncate` then
                                // leaves the whole number unchanged.
                                decimal cuota_mensual = PrimerPlazo / 30;
                                cuota_mensual = Math.Truncate(cuota_mensual);

                                // The service type is loaded here only to show its `Caducidad`
                                // years in the end-of-life prompt.
                                ErpTipoServicios tipo = new ErpTipoServicios();
                                tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
                                // The first `toca_nuevo` check uses today's date. If it reports
                                // that a new unit is due, the user must confirm before the record
                                // is saved as withdrawn with zero prices.
                                if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
                                {
                                    if (MessageBox.Show("Termino la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        checkBoxBaja.Checked = true;
                                        actual.Baja = true;
                                        ErpProducto prodp = new ErpProducto();
                                        prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                        actual.Precio = 0;
                                        actual.PrecioFac = 0;
                                    }
                                    else
                                    {
                                        // Refusing ticks the withdrawal box but returns without
                                        // saving. The form keeps the checkbox changed while
                                        // `actual` is not persisted.
                                        checkBoxBaja.Checked = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    // Otherwise `toca_nuevo` is asked again for the contract date
                                    // plus the instalment months. With 90 days, that is three
                                    // months after the contract date. A positive answer zeroes
                                    // both prices.
                                    if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, dt2.AddMonths(Convert.ToInt32(cuota_mensual))))
                                    {
                                        ErpProducto prodp = new ErpProducto();
                                        prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                        actual.Precio = 0;
                                        actual.PrecioFac = 0;
                                    }
                                    else
                                    {
                                        // When no new unit is due, the price is the sale price
                                        // without VAT of either the refill product or the revision
                                        // product. `toca_retimbrado` chooses which, and both
                                        // `Precio` and `PrecioFac` take that same value.
                                        if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                        {
                                            ErpProducto prodp = new ErpProducto();
                                            prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                            actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                            actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                        }
                                        else
                                        {
                                            ErpProducto prodp = new ErpProducto();
                                            prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                            actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                            actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, Rellene la fecha de fabricación del extintor");
                                return;
                            }

                            // Save point of the extinguisher layout, reached only after the
                            // reference, date and end-of-life checks have passed.
                            erpServiciosCollection1.Save();

                            // As in the plain path, the highest id is treated as the record just
                            // saved. It is used for reminders, due dates, stock movements and the
                            // `nuevo_extintor` result.
                            ErpServicios serv1 = new ErpServicios();
                            serv1.Query.es.Top = 1;
                            serv1.Query.OrderBy(serv1.Query.Id.Descending);
                            serv1.Query.Load();

                            ErpEstadoServicios nn = new ErpEstadoServicios();
                            nn.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxEstado.SelectedValue));


                            // Here, reminders are generated before the `modo_nuevo` exits below,
                            // so they are also created when the form was opened to add a single
                            // extinguisher.
                            galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(serv1.Id.Value, false);
                            // Due dates and the renewal dialog are skipped in `modo_nuevo`. A
                            // state that is not active but flagged as withdrawal still clears null
                            // due dates.
                            if (nn.Activado.Value  && !modo_nuevo)
                            {
                                TiendaNegocio.ServiciosCN.generar_vencimientos_aux(serv1.Id.Value, "");
                                FrmVencimientosAuxRenova vcto = new FrmVencimientosAuxRenova();
                                vcto.ShowDialog();
                                vcto.Dispose();
                            }
                            else
                                if (nn.Baja.GetValueOrDefault())
                                {
                                    TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(serv1.Id.Value);
                                }

                            // `crea_mov` decides whether saving also produces a stock movement.
                            // When it is off, only an own-client entry is recorded, in the `else`
                            // branch.
                            if (crea_mov)
                            {
                                // In `modo_nuevo`, the new id is returned to the caller through
                                // `nuevo_extintor` with `DialogResult` OK. This exits before any
                                // movement and before the grid reload.
                                if (modo_nuevo)
                                {
                                    this.nuevo_extintor = serv1.Id.Value;
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    return;
                                }
                                // The client is re-read by its code to find out whether it is the
                                // company itself, which decides between a warehouse transfer and
                                // the pending list.
                                ErpCliente cliente1 = new ErpCliente();
                                cliente1.Query.Where(cliente1.Query.ClienteCodigo == this.editcodclt.Text);
                                cliente1.Query.Load();
                                //comprobamos si es en mismo
                                if (cliente1.ClienteYoMismo.HasValue && cliente1.ClienteYoMismo.Value)
                                {
                                    // Reserves the next internal-movement number for the current
                                    // year. A return of -1 aborts with a message, but the service
                                    // has already been saved by then.
                                    int numero = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosInternos, System.DateTime.Now.Year.ToString());
                                    if (numero == -1)
                                    {
                                        MessageBox.Show("No se pudo hacer el traspaso.", "Traspaso entre almacenes");
                                        return;
                                    }
                                    // The service master is reloaded with the code parsed as an
                                    // int, which throws on non-numeric text, to get the product
                                    // moved in the transfer.
                                    ErpMaestroServicios maestr = new ErpMaestroServicios();
                                    maestr.Query.Where(maestr.Query.Codigo == int.Parse(this.EditcodSer.Text.Trim()));
                                    maestr.Query.Load();
                                    ErpProducto product = new ErpProducto();
                                    product.LoadByPrimaryKey(maestr.ProductoFk.Value);

                                    #region Generar Movimiento

                                    // The transfer goes from the client's outgoing warehouse to
                                    // its incoming one. Both `.Value` calls throw if the client
                                    // has no warehouse set.
                                    string codalmdepp = Convert.ToString(cliente1.ClienteAlmacenSalida.Value);
                                    string codalmdepd = Convert.ToString(cliente1.ClienteAlmacenEntrada.Value);
                                    string codartp = "";
                                    // Only the extinguisher's serial number is moved, one unit
                                    // with a quantity of 1. The prices are the product's sale
                                    // price without and with VAT.
                                    string[] codseriep = { editNumSerie.Text.Trim() };
                                    string preciomp = Convert.ToString(product.ProductoPrecioVenta1SinIva.Value);
                                    string precioap = Convert.ToString(product.ProductoPrecioVenta1.Value);
                                    string serie = "";
                                    string dtoser = "";
                                    string comentmvto = "Traspaso en almacenes Extintor " + editNumSerie.Text;
                                    decimal cantidad = 1;

                                    // PVD price type with `DateTime.MinValue` as the date argument
                                    // and the current time as the movement date, the same as in
                                    // the entry call below.
                                    TiendaComun.Enumerados.TiposPrecioMvto ttp = TiendaComun.Enumerados.TiposPrecioMvto.PVD;

                                    // Records the internal transfer for the product code between
                                    // the two warehouses, with a comment naming the serial number.
                                    TiendaNegocio.AlmacenCN.GenerarMovimientoInternoAlmacen(numero, product.ProductoCodigo, codalmdepp, codalmdepd, codartp, preciomp, precioap, serie, dtoser, comentmvto, cantidad, codseriep, ttp, DateTime.MinValue, DateTime.Now);

                                    #endregion
                                }
                                else
                                {
                                    // For a client other than the company itself, no movement is
                                    // made here. The new service id is added to
                                    // `extintores_nuevos` instead.
                                    extintores_nuevos.Add(serv1.Id.Value);
                                }
                            }
                            else
                            {
                                // Without `crea_mov`, only a saved extinguisher belonging to the
                                // company itself produces a movement: a plain stock entry.
                                ErpCliente cliente1 = new ErpCliente();
                                cliente1.Query.Where(cliente1.Query.ClienteCodigo == this.editcodclt.Text);
                                cliente1.Query.Load();
                                //comprobamos si es en mismo
                                if (cliente1.ClienteYoMismo.HasValue && cliente1.ClienteYoMismo.Value)
                                {
                                    ErpMaestroServicios maestr = new ErpMaestroServicios();
                                    maestr.Query.Where(maestr.Query.Codigo == int.Parse(this.EditcodSer.Text.Trim()));
                                    maestr.Query.Load();
                                    ErpProducto product = new ErpProducto();
                                    product.LoadByPrimaryKey(maestr.ProductoFk.Value);

                                    // The movement number is reserved the same way as in the
                                    // transfer branch, for the current year.
                                    int numero = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosInternos, System.DateTime.Now.Year.ToString());

                                    #region Generar Movimiento
                                    // `Convert.ToString` on the nullable warehouse id gives an
                                    // empty string when it has no value, instead of throwing as
                                    // `.Value` would.
                                    string codalmentdep = Convert.ToString(cliente1.ClienteAlmacenEntrada);
                                    string catalmentdep = "";
                                    string precio1 = Convert.ToString(product.ProductoPrecioVenta1SinIva.Value);
                                    string precio2 = Convert.ToString(product.ProductoPrecioVenta1.Value);
                                    string dto = "";
                                    string dto2 = "";
                                    string comment = "Entrada en almacen Extintor " + editNumSerie.Text;
                                    string[] codserie = { editNumSerie.Text };
                                    string preciocom = Convert.ToString(product.ProductoPrecioCompraSinIva.Value);
                                    decimal cantidad = 1;
                                    TiendaComun.Enumerados.TiposPrecioMvto ttp = TiendaComun.Enumerados.TiposPrecioMvto.PVD;

                                    int numConst;
                                    string dev;

                                    // `refest` holds the selected obra code, or an empty string
                                    // when the obra combo is -1. It only changes the text passed
                                    // as `dev`, for example "Cliente: 12 - Obra: 7. ENTRADA".
                                    string refest;
                                    if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                        refest = "";
                                    else
                                    {
                                        ErpObras obr = new ErpObras();
                                        // Direct unbox of `SelectedValue`, which requires the
                                        // combo to hold a boxed int. The `Convert` calls used
                                        // elsewhere are more lenient.
                                        obr.LoadByPrimaryKey((int)comboBoxObra.SelectedValue);
                                        refest = Convert.ToString(obr.ObraCodigo.Value);
                                    }
                                    if (refest.Trim() != "")
                                        dev = "Cliente: " + editcodclt.Text + " - Obra: " + refest + ". ENTRADA";
                                    else
                                        dev = "Cliente: " + editcodclt.Text + ". ENTRADA";
                                    // Records a single-unit entry into the client's incoming
                                    // warehouse. The call also receives the purchase price without
                                    // VAT and the entry-movement origin, and returns a number
                                    // through `numConst`.
                                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(numero, product.ProductoCodigo, codalmentdep, catalmentdep, precio1, precio2, dto, dto2, comment, cantidad, codserie, ttp, DateTime.MinValue, preciocom, DateTime.Now, out numConst, global::TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.MvtoEntrada, dev);
                                    #endregion
                                }
                            }
                            // `modo_nuevo` exit for the paths that did not take the `crea_mov`
                            // return above. The new id goes back to the caller and the grid reload
                            // is skipped.
                            if (modo_nuevo)
                            {
                                this.nuevo_extintor = serv1.Id.Value;
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                return;
                            }

                        }
                        else
                        {
                            // When neither the serial panel nor the BIE panel is visible,
                            // extinguisher mode uses the normal layout. It has plain-service
                            // fields plus fabrication and manufacturer data.
                            if (!panelBie.Visible)
                            {
                                #region Normal
                                ErpMaestroServicios maestro = new ErpMaestroServicios();
                                maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
                                maestro.Query.Load();
                                if (maestro.Id == null)
                                {
                                    MessageBox.Show("Error, servicio no valido");
                                    return;
                                }

                                // When adding a single unit, a product under serial control
                                // requires the reference field to be filled, otherwise the save is
                                // refused.
                                if (this.modo_nuevo)
                                {
                                    ErpProducto refrevisable = new ErpProducto();
                                    refrevisable.LoadByPrimaryKey(maestro.ProductoFk.GetValueOrDefault());
                                    if (refrevisable.ProductoControlaSerie.GetValueOrDefault())
                                    {
                                        if (editreferencia.Text.Trim() == "")
                                        {
                                            MessageBox.Show("El Modelo contempla control de series, seleccione una referencia valida");
                                            return;
                                        }
                                    }
                                }

                                // From here the normal layout repeats the plain-service
                                // assignments: client, obra or delegación, period, state,
                                // conditions and prices.
                                ErpCliente cliente = new ErpCliente();

                                actual.ServicioFk = maestro.Id;
                                cliente.Query.Where(cliente.Query.ClienteCodigo == this.editcodclt.Text.Trim());
                                cliente.Query.Load();
                                actual.ClienteFk = cliente.ClienteId;

                                if (tipo_obra)
                                {
                                    if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                        actual.ObraFk = null;
                                    else
                                        actual.ObraFk = Convert.ToInt32(comboBoxObra.SelectedValue);
                                    if (Convert.ToInt32(comboBoxApartado.SelectedValue) == -1)
                                        actual.FaseFk = null;
                                    else
                                        actual.FaseFk = Convert.ToInt32(comboBoxApartado.SelectedValue);
                                }
                                else
                                {
                                    if (Convert.ToInt32(comboBoxDelega.SelectedValue) == -1)
                                        actual.DelegaFk = null;
                                    else
                                        actual.DelegaFk = Convert.ToInt32(comboBoxDelega.SelectedValue);
                                }

                                actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
                                actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
                                ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
                                actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();

                                cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
                                actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();

                                // The same price rule as the plain path: a blank price is filled
                                // from the article price, `Recalcular_Precio_Fac` runs, and
                                // `PrecioArtRenova` is the inverse of the checkbox.
                                if (checkBoxprecio_art.Checked)
                                {
                                    actual.PrecioArtRenova = false;
                                    if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
                                    Recalcular_Precio_Fac();
                                }
                                else
                                {
                                    if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
                                    actual.PrecioArtRenova = true;
                                    Recalcular_Precio_Fac();
                                }

                                actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                                actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                                if (editFaviso.Text.Trim() != "/  /")
                                    actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                                else
                                    actual.FechaAviso = null;
                                actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                                actual.PrecioFac = Convert.ToDecimal(editpreciofac.Text);
                                actual.Precio = Convert.ToDecimal(Editprecio.Text);
                                actual.Cantidad = Convert.ToDecimal(editcantidad.Text);
                                actual.Descuento = Convert.ToDecimal(editdesc.Text);
                                actual.SerieFk = editserie.Text.Trim();
                                actual.Observaciones = this.memoObser.Text;
                                actual.Contacto = this.memoContac.Text;
                                actual.Descripcion = this.editreferencia.Text;

                                ErpDependientes dep = new ErpDependientes();
                                if (editcoddep.Text.Trim() != "")
                                {
                                    dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
                                    dep.Query.Load();
                                    actual.DependienteFk = dep.IdDependiente;
                                }
                                else
                                    actual.DependienteFk = null;

                                // This layout keeps its own last-revision and fabrication date
                                // boxes, separate from the extinguisher and BIE ones, with the
                                // same "/  /" empty mask.
                                if (editFUltPruebaNormal.Text.Trim() != "/  /")
                                    actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPruebaNormal.Text);
                                else
                                    actual.FechaUltimaRevision = null;

                                if (editFfabricaNormal.Text.Trim() != "/  /")
                                    actual.FechaFabricacion = Convert.ToDateTime(editFfabricaNormal.Text.Trim());
                                else
                                    actual.FechaFabricacion = null;



                                if (checkBoxBaja.Checked)
                                {
                                    actual.Baja = true;
                                }
                                else
                                    actual.Baja = false;
                                ErpTipoServicios tipo = new ErpTipoServicios();

                                tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());

                                // The end-of-life check runs only when the service type has a
                                // non-zero `Caducidad` and a fabrication date was entered.
                                // Otherwise the prices typed by the user are kept.
                                if (tipo.Caducidad.GetValueOrDefault() != 0 && actual.FechaFabricacion.HasValue)
                                {

                                    DateTime dt1 = Convert.ToDateTime(editFfabricaNormal.Text.Trim());

                                    // Unlike the extinguisher layout, only today's date is checked
                                    // here. No instalment-based or refill pricing applies.
                                    if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
                                    {

                                        if (MessageBox.Show("Terminó la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            checkBoxBaja.Checked = true;
                                            actual.Baja = true;
                                            ErpProducto prodp = new ErpProducto();
                                            prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                            actual.Precio = 0;
                                            actual.PrecioFac = 0;
                                        }
                                        else
                                        {
                                            // Declining leaves the withdrawal box ticked and exits
                                            // without saving the collection.
                                            checkBoxBaja.Checked = true;
                                            return;
                                        }
                                    }
                                }

                                // The manufacturer is optional in the normal layout. An empty box
                                // stores null, while a code with no `ErpAux2` row throws at
                                // `.Value`.
                                if (this.editFabricanteNormal.Text.Trim() != "")
                                {
                                    ErpAux2 aux2 = new ErpAux2();
                                    aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricanteNormal.Text));
                                    aux2.Query.Load();
                                    actual.FabricanteFk = aux2.Id.Value;
                                }
                                else
                                    actual.FabricanteFk = null;


                                ///PROPIETARIO DEL BIE
                                if (editpropietarioBie.Text.Trim() != "")
                                {
                                    // The owner is read from the BIE owner box even in this
                                    // layout. An unmatched code throws at `ClienteId.Value`.
                                    ErpCliente client = new ErpCliente();
                                    client.Query.Where(client.Query.ClienteCodigo == int.Parse(editpropietarioBie.Text));
                                    client.Query.Load();
                                    actual.PropietarioFk = client.ClienteId.Value;
                                }
                                else
                                    actual.PropietarioFk = null;

                                ErpCliente distr = new ErpCliente();
                                if (editcoddis.Text.Trim() != "")
                                {
                                    distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
                                    distr.Query.Load();
                                    actual.DistribuidorFk = distr.ClienteId;
                                }
                                else
                                    actual.DistribuidorFk = null;

                                if (editcodemail.Text.Trim() != "")
                                {
                                    actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                                }
                                else
                                    actual.EmailFk = null;

                                if (this.checkBoxaviso.Checked)
                                    actual.AvisarRenovacion = true;
                                else
                                    actual.AvisarRenovacion = false;

                                // Saves the collection. The highest-id row is then re-read as the
                                // new record.
                                erpServiciosCollection1.Save();

                                ErpServicios serv1 = new ErpServicios();
                                serv1.Query.es.Top = 1;
                                serv1.Query.OrderBy(serv1.Query.Id.Descending);
                                serv1.Query.Load();

                                // In `modo_nuevo`, this layout returns the id before reminders and
                                // due dates are created. The caller receives OK.
                                if (modo_nuevo)
                                {
                                    this.nuevo_extintor = serv1.Id.Value;
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    return;
                                }

                                ErpEstadoServicios nn = new ErpEstadoServicios();
                                nn.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxEstado.SelectedValue));

                                galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(serv1.Id.Value, false);
                                // Outside `modo_nuevo`, the same active/withdrawal handling as the
                                // plain path applies, including the modal renewal form.
                                if (nn.Activado.Value)
                                {
                                    TiendaNegocio.ServiciosCN.generar_vencimientos_aux(serv1.Id.Value, "");
                                    FrmVencimientosAuxRenova vcto = new FrmVencimientosAuxRenova();
                                    vcto.ShowDialog();
                                    vcto.Dispose();
                                }
                                else
                                    if (nn.Baja.GetValueOrDefault())
                                    {
                                        TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(serv1.Id.Value);
                                    }
                                #endregion
                            }
                            else
                            {
                                #region BIE
                                // BIE layout for a new record. It validates the service master and
                                // serial-controlled reference, then requires a manufacturer and a
                                // fabrication date before pricing.
                                ErpMaestroServicios maestro = new ErpMaestroServicios();
                                maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
                                maestro.Query.Load();
                                if (maestro.Id == null)
                                {
                                    MessageBox.Show("Error, servicio no valido");
                                    return;
                                }
                                if (modo_nuevo)
                                {
                                    ErpProducto prodp = new ErpProducto();
                                    prodp.LoadByPrimaryKey(maestro.ProductoFk.GetValueOrDefault());
                                    if (prodp.ProductoControlaSerie.GetValueOrDefault())
                                    {
                                        if (editreferencia.Text.Trim() == "")
                                        {
                                            MessageBox.Show("El Modelo contempla control de series, seleccione una referencia valida");
                                            return;
                                        }
                                    }
                                }

                                // The BIE manufacturer is required, unlike in the normal layout.
                                // This check comes before any field of `actual` is written.
                                if (editFabricanteBie.Text.Trim() == "")
                                {
                                    MessageBox.Show("Error, el fabricante no puede ser nulo");
                                    return;
                                }

                                // Cargar los datos en el servicio
                                if (cmbrecordatorio.Items.Count != 0)
                                {
                                    int xrp = Convert.ToInt32(cmbrecordatorio.SelectedValue);
                                    if (xrp != -1)
                                        actual.IdRecordatorio = xrp;
                                }
                                actual.ServicioFk = maestro.Id;

                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == this.editcodclt.Text.Trim());
                                cliente.Query.Load();
                                actual.ClienteFk = cliente.ClienteId;

                                if (tipo_obra)
                                {
                                    if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                        actual.ObraFk = null;
                                    else
                                        actual.ObraFk = Convert.ToInt32(comboBoxObra.SelectedValue);
                                    if (Convert.ToInt32(comboBoxApartado.SelectedValue) == -1)
                                        actual.FaseFk = null;
                                    else
                                        actual.FaseFk = Convert.ToInt32(comboBoxApartado.SelectedValue);
                                }
                                else
                                {
                                    if (Convert.ToInt32(comboBoxDelega.SelectedValue) == -1)
                                        actual.DelegaFk = null;
                                    else
                                        actual.DelegaFk = Convert.ToInt32(comboBoxDelega.SelectedValue);
                                }

                                actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
                                actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
                                ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
                                actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();

                                cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
                                actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();

                                // The missing fabrication date is rejected after the conditions
                                // have been written to `actual` but before anything is saved.
                                if (editFfabricaBie.Text.Trim() == "/  /")
                                {
                                    MessageBox.Show("Imposible realizar la operación, Rellene la fecha de fabricación");
                                    return;
                                }

                                if (checkBoxBaja.Checked)
                                {
                                    actual.Baja = true;
                                }
                                else
                                    actual.Baja = false;

                                actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
                                actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
                                if (editFaviso.Text.Trim() != "/  /")
                                    actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                                else
                                    actual.FechaAviso = null;
                                actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
                                // The BIE quantity is fixed at 1 like the extinguisher one. The
                                // discount has its own box, with blank read as 0.
                                actual.Cantidad = byi;

                                if (editDescExtintorBie.Text.Trim() != "")
                                    actual.Descuento = Convert.ToDecimal(editDescExtintorBie.Text);
                                else
                                    actual.Descuento = 0;


                                if (editFUltPruebaBie.Text.Trim() != "/  /")
                                    actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPruebaBie.Text);
                                else
                                    actual.FechaUltimaRevision = null;

                                if (EditFUltRtBie.Text.Trim() != "/  /")
                                    actual.FechaUltimoRetimbrado = Convert.ToDateTime(EditFUltRtBie.Text);
                                else
                                    actual.FechaUltimoRetimbrado = null;

                                // The owner uses the same BIE owner box as the normal layout and
                                // is resolved the same way.
                                if (editpropietarioBie.Text.Trim() != "")
                                {
                                    ErpCliente client = new ErpCliente();
                                    client.Query.Where(client.Query.ClienteCodigo == int.Parse(editpropietarioBie.Text));
                                    client.Query.Load();
                                    actual.PropietarioFk = client.ClienteId.Value;
                                }
                                else
                                    actual.PropietarioFk = null;
                                if (editFfabricaBie.Text.Trim() != "/  /")
                                    actual.FechaFabricacion = Convert.ToDateTime(editFfabricaBie.Text.Trim());
                                else
                                    actual.FechaFabricacion = null;

                                if (editFabricanteBie.Text.Trim() != "")
                                {
                                    ErpAux2 aux2 = new ErpAux2();
                                    aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricanteBie.Text));
                                    aux2.Query.Load();
                                    actual.FabricanteFk = aux2.Id.Value;
                                }
                                else {
                                    actual.FabricanteFk = null;
                                }
                                
                                actual.SerieFk = editserie.Text.Trim();
                                actual.Observaciones = this.editObserExtBie.Text;
                                actual.Contacto = this.editContacExtBie.Text;
                                actual.Descripcion = this.editreferencia.Text;
                                ErpDependientes dep = new ErpDependientes();
                                if (editcoddep.Text.Trim() != "")
                                {
                                    dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
                                    dep.Query.Load();
                                    actual.DependienteFk = dep.IdDependiente;
                                }
                                else
                                    actual.DependienteFk = null;

                                ErpCliente distr = new ErpCliente();
                                if (editcoddis.Text.Trim() != "")
                                {
                                    distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
                                    distr.Query.Load();
                                    actual.DistribuidorFk = distr.ClienteId;
                                }
                                else
                                    actual.DistribuidorFk = null;
                                if (editcodemail.Text.Trim() != "")
                                {
                                    actual.EmailFk = int.Parse(editcodemail.Text.Trim());
                                }
                                else
                                    actual.EmailFk = null;

                                if (this.checkBoxaviso.Checked)
                                    actual.AvisarRenovacion = true;
                                else
                                    actual.AvisarRenovacion = false;

                                // Parses the contract date and reads the first-instalment days
                                // exactly as the extinguisher layout does. The same
                                // integer-division month count feeds the second `toca_nuevo`
                                // check.
                                DateTime dt1 = Convert.ToDateTime(editFfabricaBie.Text.Trim());
                                DateTime dt2 = Convert.ToDateTime(editFCon.Text);
                                object dias1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));

                                int PrimerPlazo = (int)dias1;

                                decimal cuota_mensual = PrimerPlazo / 30;
                                cuota_mensual = Math.Truncate(cuota_mensual);

                                ErpTipoServicios tipo = new ErpTipoServicios();
                                tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());

                                // Service types whose `Tipo` is not 4 follow the full end-of-life,
                                // then refill-or-revision pricing, and have capacity, agent and
                                // efficacy cleared. Type 4 instead records those three values and
                                // is priced only by refill or revision.
                                if (tipo.Tipo != 4)
                                {
                                    if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
                                    {
                                        if (MessageBox.Show("Terminó la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            checkBoxBaja.Checked = true;
                                            actual.Baja = true;
                                            ErpProducto prodp = new ErpProducto();
                                            prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                            actual.Precio = 0;
                                            actual.PrecioFac = 0;
                                        }
                                        else
                                        {
                                            // Declining the end-of-life prompt ticks the
                                            // withdrawal box and returns without saving.
                                            checkBoxBaja.Checked = true;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, dt2.AddMonths(Convert.ToInt32(cuota_mensual))))
                                        {
                                            ErpProducto prodp = new ErpProducto();
                                            prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                            actual.Precio = 0;
                                            actual.PrecioFac = 0;
                                        }
                                        else
                                        {
                                            if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                            {
                                                ErpProducto prodp = new ErpProducto();
                                                prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                                actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                                actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                            }
                                            else
                                            {
                                                ErpProducto prodp = new ErpProducto();
                                                prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                                actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                                actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                            }
                                        }
                                    }

                                    // Clears the three extinguisher-only fields, so values left
                                    // over from earlier data do not stay on a BIE of another type.
                                    actual.Capacidad = 0;
                                    actual.Agente = null;
                                    actual.Eficacia = null;
                                }
                                else
                                {
                                    // Type 4 uses the secondary agent, capacity and efficacy
                                    // boxes. The agent and efficacy codes must exist, because
                                    // `.Value` throws otherwise.
                                    if (editAgentec.Text.Trim() != "")
                                    {
                                        ErpAux1 aux1 = new ErpAux1();
                                        aux1.Query.Where(aux1.Query.Codigo == int.Parse(editAgentec.Text));
                                        aux1.Query.Load();
                                        actual.Agente = aux1.Id.Value;
                                    }
                                    else
                                        actual.Agente = null;

                                    if (editCapacidadc.Text.Trim() != "")
                                        actual.Capacidad = Convert.ToDecimal(editCapacidadc.Text);
                                    else
                                        actual.Capacidad = 0;


                                    if (editEficaciac.Text.Trim() != "")
                                    {
                                        ErpAux3 aux3 = new ErpAux3();
                                        aux3.Query.Where(aux3.Query.Codigo == int.Parse(editEficaciac.Text));
                                        aux3.Query.Load();
                                        actual.Eficacia = aux3.Id.Value;
                                    }
                                    else
                                        actual.Eficacia = null;

                                    // Type 4 skips the end-of-life checks. The price comes from
                                    // the refill product when `toca_retimbrado` says so, otherwise
                                    // from the revision product.
                                    if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
                                    {
                                        ErpProducto prodp = new ErpProducto();
                                        prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
                                        actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                        actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                    }
                                    else
                                    {
                                        ErpProducto prodp = new ErpProducto();
                                        prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
                                        actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
                                        actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
                                    }
                                }

                                // Saves the collection and re-reads the highest id, as in the
                                // other new-record paths.
                                erpServiciosCollection1.Save();

                                ErpServicios serv1 = new ErpServicios();
                                serv1.Query.es.Top = 1;
                                serv1.Query.OrderBy(serv1.Query.Id.Descending);
                                serv1.Query.Load();

                                // In `modo_nuevo`, the id is returned before reminders, so the
                                // `!modo_nuevo` test a few lines below is always true when it is
                                // reached.
                                if (modo_nuevo)
                                {
                                    this.nuevo_extintor = serv1.Id.Value;
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    return;
                                }

                                ErpEstadoServicios nn = new ErpEstadoServicios();
                                nn.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxEstado.SelectedValue));

                                // Reminders, then due dates for an active state or clearing of
                                // null due dates for a withdrawal state, as in the other layouts.
                                galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(serv1.Id.Value, false);
                                if (nn.Activado.Value && !modo_nuevo)
                                {
                                    TiendaNegocio.ServiciosCN.generar_vencimientos_aux(serv1.Id.Value, "");
                                    FrmVencimientosAuxRenova vcto = new FrmVencimientosAuxRenova();
                                    vcto.ShowDialog();
                                    vcto.Dispose();
                                }
                                else
                                    if (nn.Baja.GetValueOrDefault())
                                    {
                                        TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(serv1.Id.Value);
                                    }
                                #endregion
                            }
                        }
                        #endregion    
					}

				}
				else
				{
					// Edit mode: the entity is found in the loaded collection by the id shown in
					// the focused row. `int.Parse` throws if that text is not numeric.
					actual = erpServiciosCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,colId)));
					// The edit branch applies the reminder combo once here, for every layout, with
					// the same items and -1 rules.
					if (cmbrecordatorio.Items.Count != 0)
					{
						int xrp = Convert.ToInt32(cmbrecordatorio.SelectedValue);
						if( xrp != -1)
							actual.IdRecordatorio = xrp;
					}				
					
					#region Modificar
					
					// Editing a plain service rewrites the same fields as creating one. Client,
					// obra, fase and delegación are not reassigned in any edit path.
					if (!KeyData.Soy_Extintor)
					{
						ErpMaestroServicios maestro = new ErpMaestroServicios();
						maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
						maestro.Query.Load();
						// An unknown service code stops the edit. `IdRecordatorio` may already
						// have changed on the in-memory entity.
						if (maestro.Id == null)
						{
							MessageBox.Show("Error, servicio no valido");
							return;
						}
						actual.ServicioFk=maestro.Id;
		
						actual.PeriodoFk=Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
						actual.EstadoServiciosFk=Convert.ToInt32(this.comboBoxEstado.SelectedValue);
						ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
						actual.FormaPagoFk=cond.CondicionId.GetValueOrDefault();
						cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
						actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();
						// The price and renewal handling matches the new-record path, so a blank
						// price is refilled from the article price before recalculation.
						if (checkBoxprecio_art.Checked)
						{
							actual.PrecioArtRenova = false;
							if(Editprecio.Text.Trim()=="") Editprecio.Text=editprecioart.Text;
							Recalcular_Precio_Fac();
														
						}
						else
						{
							if(Editprecio.Text.Trim()=="") Editprecio.Text=editprecioart.Text;
							actual.PrecioArtRenova = true;
							Recalcular_Precio_Fac();
						}
						actual.FechaContrato=Convert.ToDateTime(editFCon.Text);
						actual.FechaAlta=Convert.ToDateTime(editFAlta.Text);
                        if (editFaviso.Text.Trim() != "/  /")
                            actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
                        else
                            actual.FechaAviso = null;

						actual.FechaVencimiento=Convert.ToDateTime(editFVen.Text);
						actual.PrecioFac=Convert.ToDecimal(editpreciofac.Text);
						actual.Precio=Convert.ToDecimal(Editprecio.Text);
						actual.Cantidad=Convert.ToDecimal(editcantidad.Text);
						actual.Descuento=Convert.ToDecimal(editdesc.Text);
						actual.SerieFk=editserie.Text.Trim();
						actual.Observaciones=this.memoObser.Text;
						actual.Contacto=this.memoContac.Text;
						actual.Descripcion=this.editreferencia.Text;
						ErpDependientes dep = new ErpDependientes();
						if (editcoddep.Text.Trim()!="")
						{
							dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
							dep.Query.Load();
							actual.DependienteFk=dep.IdDependiente;
						}
						else
							actual.DependienteFk = null;



						// The budget link follows `id_pre` with -1 as none, exactly as on
						// creation.
						if (id_pre != -1)						
							actual.PresupuestoContratoFk = id_pre;
						else
							actual.PresupuestoContratoFk = null;

						
						// The installation sheet is relinked in two steps. Any sheet currently
						// linked loses its contract and is saved. The sheet named in the box, if
						// any, is then linked both ways.
						ErpHojasInstalacion hoja = new ErpHojasInstalacion();
						if (actual.HojaInstalacionFk != null)
						{
							hoja.LoadByPrimaryKey(actual.HojaInstalacionFk.Value);
							hoja.ContratoFk = null;
							hoja.Save();
						}
						if (editnumhoja.Text.Trim()!="")
						{
							// `QueryReset` lets the same `hoja` object be queried again by number
							// after loading by key. `actual.Id.Value` is safe here because the
							// record already exists.
							hoja.QueryReset();
							hoja.Query.Where(hoja.Query.Numero == int.Parse(editnumhoja.Text.Trim()));
							hoja.Query.Load();
							actual.HojaInstalacionFk=hoja.Id;
							hoja.ContratoFk = actual.Id.Value;
							hoja.Save();
						}
						else
							actual.HojaInstalacionFk = null;


						ErpCliente distr = new ErpCliente();
						if (editcoddis.Text.Trim()!="")
						{
							distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
							distr.Query.Load();
							actual.DistribuidorFk=distr.ClienteId;
						}
						else
							actual.DistribuidorFk = null;

						if (editcodemail.Text.Trim() != "")
						{
							actual.EmailFk = int.Parse(editcodemail.Text.Trim());
						}
						else
							actual.EmailFk = null;

						if (this.checkBoxaviso.Checked)
							actual.AvisarRenovacion=true;
						else
							actual.AvisarRenovacion=false;
						// The edit is saved first. The stored state is then read, and a withdrawal
						// state removes the contract's null due dates.
						erpServiciosCollection1.Save();
						ErpEstadoServicios est = new ErpEstadoServicios();
						est.LoadByPrimaryKey(actual.EstadoServiciosFk.Value);
						if (est.Baja.GetValueOrDefault())
						{
							TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
						}
						
					}
					else
					{
						// Editing an extinguisher checks the master code, serial number and
						// manufacturer in the same order as creation, before any field is written.
						if (panelSerieExtintor.Visible)
						{
							// EXTINTOR.
							ErpMaestroServicios maestro = new ErpMaestroServicios();
							maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
							maestro.Query.Load();
							if (maestro.Id == null)
							{
								MessageBox.Show("Error, servicio no valido");
								return;
							}
						
							if (editNumSerie.Text.Trim()== "")
							{
								MessageBox.Show("Error, Número de serie no puede ser nulo");
								return;
							}

							if (editFabricante.Text.Trim()== "")
							{
								MessageBox.Show("Error, el fabricante no puede ser nulo");
								return;
							}

							actual.ServicioFk=maestro.Id;
					
							actual.PeriodoFk=Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
							actual.EstadoServiciosFk=Convert.ToInt32(this.comboBoxEstado.SelectedValue);
							ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
							actual.FormaPagoFk=cond.CondicionId.GetValueOrDefault();

							cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
							actual.FormaPagoFacFk=cond.CondicionId.GetValueOrDefault();

							// On edit, the withdrawal flag comes from the checkbox again, and the
							// end-of-life prompt below can still force it.
							if (checkBoxBaja.Checked)
							{
								actual.Baja=true;
							}
							else
								actual.Baja=false;
						
							actual.FechaContrato=Convert.ToDateTime(editFCon.Text);
							actual.FechaAlta=Convert.ToDateTime(editFAlta.Text);
                            if (editFaviso.Text.Trim()!= "/  /")
						        actual.FechaAviso=Convert.ToDateTime(editFaviso.Text);
                            else
                                actual.FechaAviso = null;

						
							actual.FechaVencimiento=Convert.ToDateTime(editFVen.Text);
							// The quantity is reset to 1 on every extinguisher edit, whatever was
							// stored before.
							actual.Cantidad=byi;
						
							if (editDescExtintor.Text.Trim()!="")						
								actual.Descuento=Convert.ToDecimal(editDescExtintor.Text);
							else
								actual.Descuento=0;

							if (editCapacidad.Text.Trim()!="")						
								actual.Capacidad=Convert.ToDecimal(editCapacidad.Text);
							else
								actual.Capacidad=0;
						
							if (editFUltPrueba.Text.Trim()!="/  /")
								actual.FechaUltimaRevision=Convert.ToDateTime(editFUltPrueba.Text);
							else
								actual.FechaUltimaRevision=null;
						

							if (EditFUltRt.Text.Trim()!="/  /")
								actual.FechaUltimoRetimbrado=Convert.ToDateTime(EditFUltRt.Text);
							else
								actual.FechaUltimoRetimbrado=null;


							if (editAgente.Text.Trim()!="")
							{
								ErpAux1 aux1 = new ErpAux1();
								aux1.Query.Where(aux1.Query.Codigo==int.Parse(editAgente.Text));
								aux1.Query.Load();
								actual.Agente=aux1.Id.Value ;
							}
							else
								actual.Agente=null;

							if (editpropietario.Text.Trim()!="")
							{
								ErpCliente client = new ErpCliente();
								client.Query.Where(client.Query.ClienteCodigo==int.Parse(editpropietario.Text));
								client.Query.Load();
								actual.PropietarioFk=client.ClienteId.Value;
							}
							else
								actual.PropietarioFk=null;


							if (editEficacia.Text.Trim()!="")
							{
								ErpAux3 aux3 = new ErpAux3();
								aux3.Query.Where(aux3.Query.Codigo== int.Parse(editEficacia.Text));
								aux3.Query.Load();
								actual.Eficacia=aux3.Id.Value ;
							}
							else
								actual.Eficacia=null;

							if (editFfabrica.Text.Trim()!="/  /")
								actual.FechaFabricacion=Convert.ToDateTime(editFfabrica.Text.Trim());
							else
								actual.FechaFabricacion=null;


							if (editFfabrica.Text.Trim() != "/  /")
							{
								DateTime dt1 = Convert.ToDateTime(editFfabrica.Text);
								DateTime dt2 = Convert.ToDateTime(editFCon.Text);
								object dias1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));

								int PrimerPlazo = (int)dias1;

								decimal cuota_mensual = PrimerPlazo / 30;
								cuota_mensual = Math.Truncate(cuota_mensual);

								ErpTipoServicios tipo = new ErpTipoServicios();
								tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
								// The pricing sequence is the same as on creation: today's
								// `toca_nuevo` check with the prompt, then the check at the
								// contract date plus the instalment months, then refill or
								// revision price.
								if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
								{
									if (MessageBox.Show("Termino la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
									{
										checkBoxBaja.Checked = true;
										actual.Baja = true;
										ErpProducto prodp = new ErpProducto();
										prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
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
									if (TiendaNegocio.ServiciosCN.toca_nuevo(actual,dt2.AddMonths(Convert.ToInt32(cuota_mensual))))
									{
										ErpProducto prodp = new ErpProducto();
										prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
										actual.Precio = 0;
										actual.PrecioFac = 0;
									}
									else
									{
										if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
										{
											ErpProducto prodp = new ErpProducto();
											prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
											actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
											actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
										}
										else
										{
											ErpProducto prodp = new ErpProducto();
											prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
											actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
											actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
										}
									}
								}
							}
							else
							{
								MessageBox.Show("Imposible realizar la operación, Rellene la fecha de fabricación del extintor");
								return;
							}


						
						
							actual.NumSerie=editNumSerie.Text;
							if (editFabricante.Text.Trim()!="")
							{
								ErpAux2 aux2 = new ErpAux2();
								aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricante.Text));
								aux2.Query.Load();
								actual.FabricanteFk=aux2.Id.Value ;
							}
							else
								actual.FabricanteFk = null;
						
							
							// On edit the record already has an id, so the duplicate test below
							// excludes only this service itself.
							edtirefextintor.Text=edtirefextintor.Text.Trim();

							if (edtirefextintor.Text!="")
							{
								ErpServicios serv = new ErpServicios();
								serv.Query.es.Top=1;
								serv.Query.Where(serv.Query.RefExtintor == edtirefextintor.Text.Trim() & serv.Query.Id != actual.Id.GetValueOrDefault());
								// A duplicate reference clears the box and aborts the edit before
								// any save.
								if (serv.Query.Load())
								{
									edtirefextintor.Text="";
									mbox.msgbox("Ref Extintor Existente", false);
									return;
								}
							}


							actual.SerieFk=editserie.Text.Trim();
							actual.Observaciones=this.editObserExt.Text;
							actual.Contacto=this.editContacExt.Text;
							actual.RefExtintor=this.edtirefextintor.Text;
							actual.Descripcion=this.editreferencia.Text;
							ErpDependientes dep = new ErpDependientes();
							if (editcoddep.Text.Trim()!="")
							{
								dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
								dep.Query.Load();
								actual.DependienteFk=dep.IdDependiente;
							}
							else
								actual.DependienteFk = null;
							ErpCliente distr = new ErpCliente();
							if (editcoddis.Text.Trim() != "")
							{
								distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
								distr.Query.Load();
								actual.DistribuidorFk = distr.ClienteId;
							}
							else
								actual.DistribuidorFk = null;

							if (editcodemail.Text.Trim() != "")
							{
								actual.EmailFk = int.Parse(editcodemail.Text.Trim());
							}
							else
								actual.EmailFk = null;

							if (this.checkBoxaviso.Checked)
								actual.AvisarRenovacion=true;
							else
								actual.AvisarRenovacion=false;
							//comprobar baja
							ErpEstadoServicios est = new ErpEstadoServicios();
							// Unlike the plain edit, the withdrawal state is checked and null due
							// dates are removed before the collection is saved.
							est.LoadByPrimaryKey(actual.EstadoServiciosFk.Value);
							if (est.Baja.GetValueOrDefault())
							{
								TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
							}

							erpServiciosCollection1.Save();

							// After saving, open current due dates of this service that are not
							// yet resolved take the service's agent and efficacy, and are saved as
							// a separate collection.
							ErpVencimientosServiciosCollection cvs = new ErpVencimientosServiciosCollection();
							cvs.Query.Where(cvs.Query.Actual == true & cvs.Query.ServicioCltFk == actual.Id & cvs.Query.Resuelto==false);
							if (cvs.Query.Load())
							{
								// Each loaded row is updated in memory. The single `Save` after
								// the loop writes them together.
								foreach (ErpVencimientosServicios vcs in cvs)
								{
									vcs.AgenteFk = actual.Agente;
									vcs.EficaciaFk = actual.Eficacia;
								}
								cvs.Save();
							}
						}
						else
						{
							// The normal-layout edit repeats the creation assignments. It does not
							// touch extinguisher refill dates, capacity, agent or efficacy.
							if (!panelBie.Visible)
							{
								#region Normal Editar
								ErpMaestroServicios maestro = new ErpMaestroServicios();
								maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
								maestro.Query.Load();
								if (maestro.Id == null)
								{
									MessageBox.Show("Error, servicio no valido");
									return;
								}
								actual.ServicioFk = maestro.Id;

								actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
								actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
								ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
								actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();

								cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
								actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();
								if (checkBoxprecio_art.Checked)
								{
									actual.PrecioArtRenova = false;
									if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
									Recalcular_Precio_Fac();
								}
								else
								{
									if (Editprecio.Text.Trim() == "") Editprecio.Text = editprecioart.Text;
									actual.PrecioArtRenova = true;
									Recalcular_Precio_Fac();
								}
								actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
								actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
								if (editFaviso.Text.Trim() != "/  /")
									actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
								else
									actual.FechaAviso = null;

								actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
								actual.PrecioFac = Convert.ToDecimal(editpreciofac.Text);
								actual.Precio = Convert.ToDecimal(Editprecio.Text);
								actual.Cantidad = Convert.ToDecimal(editcantidad.Text);
								actual.Descuento = Convert.ToDecimal(editdesc.Text);
								actual.SerieFk = editserie.Text.Trim();
								actual.Observaciones = this.memoObser.Text;
								actual.Contacto = this.memoContac.Text;
								actual.Descripcion = this.editreferencia.Text;
								ErpDependientes dep = new ErpDependientes();
								if (editcoddep.Text.Trim() != "")
								{
									dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
									dep.Query.Load();
									actual.DependienteFk = dep.IdDependiente;
								}
								else
									actual.DependienteFk = null;
								ErpCliente distr = new ErpCliente();
								if (editcoddis.Text.Trim() != "")
								{
									distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
									distr.Query.Load();
									actual.DistribuidorFk = distr.ClienteId;
								}
								else
									actual.DistribuidorFk = null;

								if (editcodemail.Text.Trim() != "")
								{
									actual.EmailFk = int.Parse(editcodemail.Text.Trim());
								}
								else
									actual.EmailFk = null;

								if (this.checkBoxaviso.Checked)
									actual.AvisarRenovacion = true;
								else
									actual.AvisarRenovacion = false;

								
								// The fabrication date is read from the normal-layout box. It must
								// be set, together with a non-zero `Caducidad`, for the life check
								// to run.
								if (editFfabricaNormal.Text.Trim() != "/  /")
									actual.FechaFabricacion = Convert.ToDateTime(editFfabricaNormal.Text.Trim());
								else
									actual.FechaFabricacion = null;
						


								if (checkBoxBaja.Checked)
								{
									actual.Baja = true;
								}
								else
									actual.Baja = false;
								ErpTipoServicios tipo = new ErpTipoServicios();

								tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());

								// Same gate as on creation: no `Caducidad` or no fabrication date
								// means the edited prices are kept as typed.
								if (tipo.Caducidad.GetValueOrDefault() != 0 && actual.FechaFabricacion.HasValue)
								{

									DateTime dt1 = Convert.ToDateTime(editFfabricaNormal.Text.Trim());

									if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
									{

										if (MessageBox.Show("Terminó la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
										{
											checkBoxBaja.Checked = true;
											actual.Baja = true;
											ErpProducto prodp = new ErpProducto();
											prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
											actual.Precio = 0;
											actual.PrecioFac = 0;
										}
										else
										{
											// A refused prompt returns without saving, with the
											// withdrawal box left ticked.
											checkBoxBaja.Checked = true;
											return;
										}
									}
								}

								if (this.editFabricanteNormal.Text.Trim() != "")
								{
									ErpAux2 aux2 = new ErpAux2();
									aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricanteNormal.Text));
									aux2.Query.Load();
									actual.FabricanteFk = aux2.Id.Value;
								}
								else
									actual.FabricanteFk = null;


								///PROPIETARIO DEL BIE
								if (editpropietarioBie.Text.Trim() != "")
								{
									ErpCliente client = new ErpCliente();
									client.Query.Where(client.Query.ClienteCodigo == int.Parse(editpropietarioBie.Text));
									client.Query.Load();
									actual.PropietarioFk = client.ClienteId.Value;
								}
								else
									actual.PropietarioFk = null;




								// A withdrawal state clears null due dates before the collection
								// is saved, the same order as the extinguisher edit.
								ErpEstadoServicios nn = new ErpEstadoServicios();
								nn.LoadByPrimaryKey(actual.EstadoServiciosFk.Value);
								if (nn.Baja.GetValueOrDefault())
								{
									TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
								}

								erpServiciosCollection1.Save();
								#endregion
							}
							else
							{
								#region BIE EDITAR
								// The BIE edit requires a valid master and a manufacturer before
								// writing fields. It then follows the same type-4 split as BIE
								// creation.
								ErpMaestroServicios maestro = new ErpMaestroServicios();
								maestro.Query.Where(maestro.Query.Codigo == this.EditcodSer.Text.Trim());
								maestro.Query.Load();
								if (maestro.Id == null)
								{
									MessageBox.Show("Error, servicio no valido");
									return;
								}
								
								if (editFabricanteBie.Text.Trim() == "")
								{
									MessageBox.Show("Error, el fabricante no puede ser nulo");
									return;
								}

								actual.ServicioFk = maestro.Id;

								actual.PeriodoFk = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
								actual.EstadoServiciosFk = Convert.ToInt32(this.comboBoxEstado.SelectedValue);
								ErpVistaCondicionPlazo cond = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
								actual.FormaPagoFk = cond.CondicionId.GetValueOrDefault();

								cond = TiendaNegocio.CondPagoCN.Pago(this.editPeriodoFac.Text.Trim());
								actual.FormaPagoFacFk = cond.CondicionId.GetValueOrDefault();

								actual.FechaContrato = Convert.ToDateTime(editFCon.Text);
								actual.FechaAlta = Convert.ToDateTime(editFAlta.Text);
								if (editFaviso.Text.Trim() != "/  /")
									actual.FechaAviso = Convert.ToDateTime(editFaviso.Text);
								else
									actual.FechaAviso = null;
								actual.FechaVencimiento = Convert.ToDateTime(editFVen.Text);
								// The quantity is forced to 1, as in all extinguisher-mode
								// layouts.
								actual.Cantidad = byi;

								if (editDescExtintorBie.Text.Trim() != "")
									actual.Descuento = Convert.ToDecimal(editDescExtintorBie.Text);
								else
									actual.Descuento = 0;


								if (editFUltPruebaBie.Text.Trim() != "/  /")
									actual.FechaUltimaRevision = Convert.ToDateTime(editFUltPruebaBie.Text);
								else
									actual.FechaUltimaRevision = null;

								if (EditFUltRtBie.Text.Trim() != "/  /")
									actual.FechaUltimoRetimbrado = Convert.ToDateTime(EditFUltRtBie.Text);
								else
									actual.FechaUltimoRetimbrado = null;

								if (editpropietarioBie.Text.Trim() != "")
								{
									ErpCliente client = new ErpCliente();
									client.Query.Where(client.Query.ClienteCodigo == int.Parse(editpropietarioBie.Text));
									client.Query.Load();
									actual.PropietarioFk = client.ClienteId.Value;
								}
								else
									actual.PropietarioFk = null;
								// The fabrication date is mandatory here. The message returns with
								// the fields so far written to `actual` but not saved.
								if (editFfabricaBie.Text.Trim() != "/  /")
									actual.FechaFabricacion = Convert.ToDateTime(editFfabricaBie.Text.Trim());
								else
								{
									MessageBox.Show("Rellene fecha fabricación");
									return;
								}

								DateTime dt1 = Convert.ToDateTime(editFfabricaBie.Text.Trim());
								DateTime dt2 = Convert.ToDateTime(editFCon.Text);
								// The first-instalment days are fetched for the condition just
								// assigned from the billing period box, and turned into whole
								// months by integer division.
								object dias1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(actual.FormaPagoFacFk));

								int PrimerPlazo = (int)dias1;

								decimal cuota_mensual = PrimerPlazo / 30;
								cuota_mensual = Math.Truncate(cuota_mensual);

								ErpTipoServicios tipo = new ErpTipoServicios();
								tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());

								// The same split as on creation: types other than 4 use the
								// three-stage pricing and clear capacity, agent and efficacy; type
								// 4 reads them and prices by refill or revision.
								if (tipo.Tipo != 4)
								{
									if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, System.DateTime.Now))
									{
										if (MessageBox.Show("Terminó la vida util del elemento,(" + tipo.Caducidad.GetValueOrDefault().ToString() + " Años). ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
										{
											checkBoxBaja.Checked = true;
											actual.Baja = true;
											ErpProducto prodp = new ErpProducto();
											prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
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
										if (TiendaNegocio.ServiciosCN.toca_nuevo(actual, dt2.AddMonths(Convert.ToInt32(cuota_mensual))))
										{
											ErpProducto prodp = new ErpProducto();
											prodp.LoadByPrimaryKey(maestro.ProductoFk.Value);
											actual.Precio = 0;
											actual.PrecioFac = 0;
										}
										else
										{
											if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
											{
												ErpProducto prodp = new ErpProducto();
												prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
												actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
												actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
											}
											else
											{
												ErpProducto prodp = new ErpProducto();
												prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
												actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
												actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
											}
										}
									}

									actual.Capacidad = 0;
									actual.Agente = null;
									actual.Eficacia = null;
								}
								else
								{
									if (editAgentec.Text.Trim() != "")
									{
										ErpAux1 aux1 = new ErpAux1();
										aux1.Query.Where(aux1.Query.Codigo == int.Parse(editAgentec.Text));
										aux1.Query.Load();
										actual.Agente = aux1.Id.Value;
									}
									else
										actual.Agente = null;

									if (editCapacidadc.Text.Trim() != "")
										actual.Capacidad = Convert.ToDecimal(editCapacidadc.Text);
									else
										actual.Capacidad = 0;


									if (editEficaciac.Text.Trim() != "")
									{
										ErpAux3 aux3 = new ErpAux3();
										aux3.Query.Where(aux3.Query.Codigo == int.Parse(editEficaciac.Text));
										aux3.Query.Load();
										actual.Eficacia = aux3.Id.Value;
									}
									else
										actual.Eficacia = null;

									if (TiendaNegocio.ServiciosCN.toca_retimbrado(actual))
									{
										ErpProducto prodp = new ErpProducto();
										prodp.LoadByPrimaryKey(maestro.ProductoRetimbradoFk.Value);
										actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
										actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
									}
									else
									{
										ErpProducto prodp = new ErpProducto();
										prodp.LoadByPrimaryKey(maestro.ProductoRevisionFk.Value);
										actual.Precio = prodp.ProductoPrecioVenta1SinIva.Value;
										actual.PrecioFac = prodp.ProductoPrecioVenta1SinIva.Value;
									}
								}
								if (editFabricanteBie.Text.Trim() != "")
								{
									ErpAux2 aux2 = new ErpAux2();
									aux2.Query.Where(aux2.Query.Codigo == int.Parse(editFabricanteBie.Text));
									aux2.Query.Load();
									actual.FabricanteFk = aux2.Id.Value;
								}
								else
								{
									actual.FabricanteFk = null;
								}

								actual.SerieFk = editserie.Text.Trim();
								actual.Observaciones = this.editObserExtBie.Text;
								actual.Contacto = this.editContacExtBie.Text;
								actual.Descripcion = this.editreferencia.Text;
								ErpDependientes dep = new ErpDependientes();
								if (editcoddep.Text.Trim() != "")
								{
									dep.Query.Where(dep.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
									dep.Query.Load();
									actual.DependienteFk = dep.IdDependiente;
								}
								else
									actual.DependienteFk = null;

								ErpCliente distr = new ErpCliente();
								if (editcoddis.Text.Trim() != "")
								{
									distr.Query.Where(distr.Query.ClienteCodigo == this.editcoddis.Text);
									distr.Query.Load();
									actual.DistribuidorFk = distr.ClienteId;
								}
								else
									actual.DistribuidorFk = null;
								if (editcodemail.Text.Trim() != "")
								{
									actual.EmailFk = int.Parse(editcodemail.Text.Trim());
								}
								else
									actual.EmailFk = null;

								if (this.checkBoxaviso.Checked)
									actual.AvisarRenovacion = true;
								else
									actual.AvisarRenovacion = false;

								// The withdrawal state removes null due dates, then the collection
								// is saved. No reminders or due dates are regenerated on edit.
								ErpEstadoServicios nn = new ErpEstadoServicios();
								nn.LoadByPrimaryKey(actual.EstadoServiciosFk.Value);
								if (nn.Baja.GetValueOrDefault())
								{
									TiendaNegocio.ServiciosCN.Eliminar_vencimientos_nulos(actual.Id.Value);
								}

								erpServiciosCollection1.Save();
								#endregion
							}

						}
					}
					
					#endregion
				}
				// `recargando` stays true while the collection is reloaded and the form reset, and
				// is cleared at the end. An exception in between leaves it true, because the catch
				// does not reset it.
				recargando=true;
				erpServiciosCollection1.QueryReset();
				// Reloads the services of the client in the code box, filtered by obra and fase or
				// by delegación, according to the same `tipo_obra` switch used when saving.
				if (tipo_obra)
					erpServiciosCollection1.CustomCargarServiciosContratadosClientes(editcodclt.Text,Convert.ToInt32(comboBoxObra.SelectedValue),Convert.ToInt32(comboBoxApartado.SelectedValue));
				else
					erpServiciosCollection1.CustomCargarServiciosContratadosClientes(editcodclt.Text,Convert.ToInt32(comboBoxDelega.SelectedValue));
				// The data source is rebound only when exactly one service is loaded. In every
				// case the grid refreshes from the reloaded collection.
				if (erpServiciosCollection1.Count==1)
					gridControl1.DataSource=erpServiciosCollection1;
				gridControl1.RefreshDataSource();
				// Puts the form back in browse mode: the edit group box controls are disabled, the
				// accept and cancel buttons are turned off, and the grid is enabled again.
				galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox2.Controls,false,"255");
				this.Habilita_Botonera_Aceptar_Cancelar(false);
				this.gridControl1.Enabled=true;
				btnrenova.Visible=false;
				labelNorenova.Visible=false;
				// The client code box is re-enabled only when the form was not opened for a fixed
				// client (`cliente` -1) or when it shows the client list.
				if (this.cliente == -1 || this.lista_cliente)
					this.editcodclt.Enabled=true;
				this.editNumSerie.Enabled=true;
				// The grouping combos are re-enabled to match `tipo_obra`: obra and fase, or
				// delegación. Serial number entry is re-enabled either way.
				if(tipo_obra)
				{
					this.comboBoxApartado.Enabled=true;
					this.comboBoxObra.Enabled=true;
				}
				else
				{
					this.comboBoxDelega.Enabled=true;
				}
				// Clearing the flag ends the reload. This is the last statement of the normal exit
				// path.
				recargando=false;
			}
			catch(Exception ex)	{MessageBox.Show("Error: "+ex.Message);}
		}
	}
}
