/*
 * Handles the presupuesto form's reactions to edits and its charge button. Validating the state
 * code fills the date field that matches the new state, reloads and checks sub-states, and may
 * offer crea_parte. The charge button saves, checks the TPV cash-register setting and the
 * cashier's password, and then opens frmGenMovimiento to record the charge. Date boxes are cleared
 * when their text cannot be parsed, and the two street-type codes are looked up through
 * TipoCalleCN. Shared state read here includes bNuevo, no_pide_fecha, es_alquiler and the
 * iniciando_subestados flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;

namespace galriVik.Presupuestos
{
	/// <summary>
	/// Descripción breve de frmDatosPresup.
	/// </summary>
	public partial class frmDatosPresup : ControlFormulario.FormBase
	{
		/// <summary>
		/// comprueba_fecha runs before the sub-states are reloaded, and its result gates the
		/// work-order prompt. It returns true only when an acceptance date was picked in the
		/// dialog, so the other states and the vela.cfg shortcut never lead to that prompt.
		/// </summary>
		private void tCodEstadoPresup_Validated(object sender, System.EventArgs e)
		{
			refresca_menus();
			bool necesitaFecha = comprueba_fecha();
			// The flag is raised only while cargar_sub_estados runs and is lowered before
			// comprobar_subestados, so comprobar_subestados always sees it false.
			iniciando_subestados = true;
			cargar_sub_estados();
			iniciando_subestados = false;
			comprobar_subestados();


			// Both conditions must hold: the GeneraParteAceptado.cfg setting exists and an
			// acceptance date was just chosen; crea_parte runs only if the user then answers Yes.
			if (ControlFormulario.FormBase.Existe_cfg("GeneraParteAceptado.cfg") && necesitaFecha)
			{
				if (mbox.msgbox("¿ Deseas Generar el Parte de Aviso del Presupuesto Aceptado ?", "Parte de Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
				{//Generar el parte
					crea_parte();
				}
			}

		}
		/// <summary>
		/// Loads the state record from tCodEstadoPresup.Text with int.Parse, so the code must be
		/// numeric. The flags are tested in a fixed order: accepted, cancelled, finalised, revised,
		/// sent, rejected. A branch is taken when its flag is set and its date box, once trimmed,
		/// still reads "/  /", meaning no digits were typed. If accepted is set but its date is
		/// already filled, the chain falls through to the cancelled test, and so on. At most one
		/// date is filled per call.
		/// </summary>
		private bool comprueba_fecha()
		{
			bool ret = false;

			// New records and forms with no_pide_fecha set skip the whole check and return false.
			if (!bNuevo && !no_pide_fecha)
			{
				BusinessObjects.ErpEstadoPresupuesto se = new BusinessObjects.ErpEstadoPresupuesto();
				se.LoadByPrimaryKey(int.Parse(tCodEstadoPresup.Text));
				if (se.EstadoPresAceptado.GetValueOrDefault() && edtacepta.Text.Trim() == "/  /")
				{
					// With vela.cfg present, today's date is written without asking, and ret stays
					// false.
					if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
						edtacepta.Text = DateTime.Now.ToShortDateString();
					else
					{
						// If the dialog is cancelled, the field keeps its empty mask and ret stays
						// false; the dialog is disposed either way.
						FrmFechaPresup f = new FrmFechaPresup();
						f.tit = "Fecha de Aceptación";
						if (f.ShowDialog() == DialogResult.OK)
						{
							DateTime d = f.fecha;
							edtacepta.Text = d.ToShortDateString();
							ret = true;
						}
						f.Dispose();

					}
				}
				else
				{
					// The remaining branches follow the same pattern but never set ret, so they
					// cannot trigger the work-order prompt.
					if (se.EstadoPresCancelado.GetValueOrDefault() && edtcancela.Text.Trim() == "/  /")
					{
						if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
							edtcancela.Text = DateTime.Now.ToShortDateString();
						else
						{
							FrmFechaPresup f = new FrmFechaPresup();
							f.tit = "Fecha de Cancelación";
							if (f.ShowDialog() == DialogResult.OK)
							{
								DateTime d = f.fecha;
								edtcancela.Text = d.ToShortDateString();
							}
							f.Dispose();


						}


					}
					else
					{
						if (se.EstadoPresFinalizado.GetValueOrDefault() && edfinaliza.Text.Trim() == "/  /")
						{
							if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
								edfinaliza.Text = DateTime.Now.ToShortDateString();
							else
							{
								FrmFechaPresup f = new FrmFechaPresup();
								f.tit = "Fecha de Finalización";
								if (f.ShowDialog() == DialogResult.OK)
								{
									DateTime d = f.fecha;
									edfinaliza.Text = d.ToShortDateString();
								}
								f.Dispose();


							}


						}
						else
						{
							if (se.EstadoPresRevisado.GetValueOrDefault() && edtrevisa.Text.Trim() == "/  /")
							{
								if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
									edtrevisa.Text = DateTime.Now.ToShortDateString();
								else
								{
									FrmFechaPresup f = new FrmFechaPresup();
									f.tit = "Fecha de Revisión";
									if (f.ShowDialog() == DialogResult.OK)
									{
										DateTime d = f.fecha;
										edtrevisa.Text = d.ToShortDateString();
									}
									f.Dispose();


								}


							}
							else
							{
								if (se.EstadoPresEnviado.GetValueOrDefault() && edtenvia.Text.Trim() == "/  /")
								{
									if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
										edtenvia.Text = DateTime.Now.ToShortDateString();
									else
									{
										FrmFechaPresup f = new FrmFechaPresup();
										f.tit = "Fecha de Envío";
										if (f.ShowDialog() == DialogResult.OK)
										{
											DateTime d = f.fecha;
											edtenvia.Text = d.ToShortDateString();
										}
										f.Dispose();


									}

								}
								else
								{
									if (se.EstadoPresRechazado.GetValueOrDefault() && edtrechaza.Text.Trim() == "/  /")
									{
										if (ControlFormulario.FormBase.Existe_cfg("vela.cfg"))
											edtrechaza.Text = DateTime.Now.ToShortDateString();
										else
										{
											FrmFechaPresup f = new FrmFechaPresup();
											f.tit = "Fecha de Rechazo";
											if (f.ShowDialog() == DialogResult.OK)
											{
												DateTime d = f.fecha;
												edtrechaza.Text = d.ToShortDateString();
											}
											f.Dispose();


										}

									}
								}
							}
						}
					}
				}
			}
			return ret;
		}
		private void edtvalidez_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		/// <summary>
		/// Convert.ToDateTime uses the current culture. Text that fails to parse, including an
		/// empty or masked-only box, is replaced by "". e.Cancel is never set, so focus still
		/// leaves the box.
		/// </summary>
		private void edtvalidez_Validating_1(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtvalidez.Text);

			}
			catch
			{
				edtvalidez.Text = "";

			}
		}

		/// <summary>
		/// Same parse-or-clear rule, applied to the acceptance date.
		/// </summary>
		private void edtacepta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtacepta.Text);

			}
			catch
			{
				edtacepta.Text = "";

			}
		}

		/// <summary>
		/// Same parse-or-clear rule, applied to the cancellation date.
		/// </summary>
		private void edtcancela_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtcancela.Text);

			}
			catch
			{
				edtcancela.Text = "";

			}
		}

		/// <summary>
		/// Same parse-or-clear rule, applied to the finalisation date.
		/// </summary>
		private void edfinaliza_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edfinaliza.Text);

			}
			catch
			{
				edfinaliza.Text = "";

			}
		}

		/// <summary>
		/// Nothing happens unless guarda_todo succeeds; the row charged is the binding source's
		/// current row. es_alquiler selects one of two paths. The alquiler path charges against the
		/// client. The other path charges against the presupuesto itself and first refuses when a
		/// cuentas exist, nothing is left to charge, or documents were generated.
		/// </summary>
		private void btncobrartpv_Click(object sender, System.EventArgs e)
		{
			if (!guarda_todo())
				return;
			PresupuestoDS.ERP_PRESUPUESTORow pre = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

			BusinessObjects.ErpAcuentasPresupuestoCollection ac;

			if (es_alquiler)
			{
				bool ok = configuracionValida();
				bool cancelado = false;
				// Repeats until configuracionValida passes or the user answers No. Each Yes opens
				// the user's data form and checks again. A No sets cancelado, which ends in
				// "Imposible Realizar el Cobro."
				while (!ok)
				{
					if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{

						galriVik.Administracion.frmDatosUsuario f = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
						f.ShowDialog();
						f.Dispose();
						ok = configuracionValida();
						cancelado = false;
						Cursor = Cursors.Arrow;
					}
					else
					{
						ok = true;
						cancelado = true;
						Cursor = Cursors.Arrow;
					}
				}
				if (ok && !cancelado)
				{
					string codsel = "";
					BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
					// If the current dependent is a cashier, that code is used and a wrong
					// password aborts. Otherwise a selector is shown, and a failed check empties
					// codsel so the loop asks once more. Inside the loop a failed or empty
					// selection returns, because Comprueba_Pass("") is false, so the loop body
					// runs at most once.
					dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
					if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
					{
						codsel = mainSGI.DependActual.ToString();
						if (!Comprueba_Pass(codsel))
						{
							return;
						}
					}
					else
					{

						codsel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codsel, true, false, true);
						if (!Comprueba_Pass(codsel))
						{
							codsel = "";
						}
						while (codsel == "")
						{
							mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
							codsel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
							if (!Comprueba_Pass(codsel))
							{
								return;
							}
						}
					}
					BusinessObjects.ErpCliente c = new BusinessObjects.ErpCliente();
					c.Query.Where(c.Query.ClienteCodigo == pre.presupuesto_CodCliente);
					// If no client matches the presupuesto's client code, nothing is charged and
					// no message is shown.
					if (c.Query.Load())
					{
						int caj = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

						// The label text joins serie, number and ejercicio with backslashes, for
						// example A\15\2023. This call passes the client id and 6, while the other
						// path passes the presupuesto id and 3.
						galriVik.TPV.frmGenMovimiento fa = new galriVik.TPV.frmGenMovimiento(codsel, caj, true, "Cobro A Cuenta de Presupuesto: " + pre.presupuesto_Serie + @"\" + pre.presupuesto_Num.ToString() + @"\" + pre.presupuesto_Ejercicio.ToString(), c.ClienteId.GetValueOrDefault(), 6);

						fa.registra_pre_alquiler = pre.presupuesto_Id;

						fa.ShowDialog();
						fa.Dispose();
						// After the movement window closes, the pending amount is recomputed and
						// shown in currency format with two decimals.
						txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(pre.presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
					}
				}
				else
					MessageBox.Show("Imposible Realizar el Cobro.");
			}
			else
			{
				// Any a-cuenta row linked to this presupuesto blocks the charge.
				ac = new BusinessObjects.ErpAcuentasPresupuestoCollection();
				ac.Query.Where(ac.Query.AcuentaPresupuestoFk == pre.presupuesto_Id);
				if (ac.Query.Load())
				{//Ya tiene A cuentas.
					MessageBox.Show("Imposible Generar el Cobro, por tener a cuentas sobre factura generadas");
				}
				else
				{
					//comprobar que no es <= 0
					if (pre.presupuesto_Importe - TiendaNegocio.PresupuestoCN.Pendiente_Cobro_Presupuesto(pre.presupuesto_Id, true) <= 0)
					{
						// Importe 100 with a returned pending of 100 gives 0 and is refused;
						// importe 100 with 40 gives 60 and the charge proceeds.
						MessageBox.Show("Imposible Generar el Cobro sobre pendientes inferior o igual a cero");
					}
					else
					{
						if (!comprueba_documento(pre.presupuesto_Id))
						{
							bool ok = configuracionValida();
							bool cancelado = false;
							while (!ok)
							{
								if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
								{

									galriVik.Administracion.frmDatosUsuario f = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
									f.ShowDialog();
									f.Dispose();
									ok = configuracionValida();
									cancelado = false;
									Cursor = Cursors.Arrow;
								}
								else
								{
									ok = true;
									cancelado = true;
									Cursor = Cursors.Arrow;
								}
							}
							if (ok && !cancelado)
							{
								string codsel = "";
								BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
								dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
								if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
								{
									codsel = mainSGI.DependActual.ToString();
									if (!Comprueba_Pass(codsel))
									{
										return;
									}
								}
								else
								{

									codsel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codsel, true, false, true);
									if (!Comprueba_Pass(codsel))
									{
										codsel = "";
									}
									while (codsel == "")
									{
										mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
										codsel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
										if (!Comprueba_Pass(codsel))
										{
											return;
										}
									}
								}
								// configuracionValida has already ruled out "" and "0" for Caja
								// before this conversion.
								int caj = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
								galriVik.TPV.frmGenMovimiento f = new galriVik.TPV.frmGenMovimiento(codsel, caj, true, "Cobro Presupuesto " + pre.presupuesto_Serie + @"\" + pre.presupuesto_Num.ToString() + @"\" + pre.presupuesto_Ejercicio.ToString(), pre.presupuesto_Id, 3);
								f.ShowDialog();
								f.Dispose();
								txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(pre.presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
							}
							else
								MessageBox.Show("Imposible Realizar el Cobro.");
						}
						else
						{//El presupuesto ha generado un documento
							MessageBox.Show("Imposible Generar el Cobro, El presupuesto ha generado documentos, cobre los documentos generados...");

						}

					}
				}
			}
		}
		/// <summary>
		/// Returns true when the presupuesto was passed to a customer order (nu is changed from
		/// -1), is marked as a certificación, or has albaranes for its serie, number and ejercicio.
		/// It returns false when the record is not found. The checks stop at the first hit.
		/// </summary>
		private bool comprueba_documento(int pre)
		{
			bool ret = false;
			BusinessObjects.ErpPresupuesto p = new BusinessObjects.ErpPresupuesto();

			if (p.LoadByPrimaryKey(pre))
			{
				string descr = "";
				int nu = -1;
				string doc = "";
				BusinessObjects.ErpPedidoClienteCollection ped = TiendaNegocio.PresupuestoCN.es_presupuesto_pasado_ped_cliente(pre, ref descr, ref nu, ref doc);
				if (nu != -1)
					ret = true;
				else
				{
					if (p.PresupuestoCertificacion.GetValueOrDefault())
						ret = true;
					else
					{
						BusinessObjects.ErpAlbaranClienteCollection alb = new BusinessObjects.ErpAlbaranClienteCollection();
						if (alb.CustomCargarAlbaranesDePresupuesto(p.PresupuestoSerie, p.PresupuestoNum.GetValueOrDefault(), p.PresupuestoEjercicio))
							ret = true;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Only "" and "0" count as invalid. The message appears on every failed call, so each
		/// retry in the charge loop shows it before the Yes/No question.
		/// </summary>
		private bool configuracionValida()
		{
			bool bOk = true;
			if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
			{
				MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				bOk = false;
			}

			return bOk;
		}
		/// <summary>
		/// An empty code, or a code with no dependent, gives false. When EmpresaControlDep is false
		/// for the current company, no password is asked and the result is true. A cancelled first
		/// input (null) gives false. cont starts at 1 and the loop stops at 3, so at most two typed
		/// passwords are compared against d.Password.
		/// </summary>
		private bool Comprueba_Pass(string cod)
		{
			bool ret = true;
			bool ok = false;
			int cont = 1;
			if (cod == "")
				return false;
			else
			{
				BusinessObjects.ErpDependientes d = new BusinessObjects.ErpDependientes();
				d.Query.Where(d.Query.Codigo == int.Parse(cod));
				if (d.Query.Load())
				{
					if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
					{
						string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
						if (pass != null)
						{
							while (!ok && cont < 3)
							{
								if (TiendaNegocio.DependientesCN.Comprueba_Pass(d.Password, pass))
								{
									ok = true;
									ret = true;
								}
								else
								{
									MessageBox.Show("La contraseña no es correcta");
									pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
								}
								cont++;
							}
							if (!ok) ret = false;
						}
						else ret = false;
					}
					else
						ret = true;
				}
				else
					ret = false;
				return ret;
			}
		}
		/// <summary>
		/// An empty or unknown client code does nothing; otherwise the client form opens modally
		/// for that client's id.
		/// </summary>
		private void btnircliente_Click(object sender, EventArgs e)
		{
			if (presupuesto_CodClienteTextBox.Text.Trim() != "")
			{
				BusinessObjects.ErpCliente c = new BusinessObjects.ErpCliente();
				c.Query.Where(c.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text.Trim());
				if (c.Query.Load())
				{
					int id = c.ClienteId.Value;
					galriVik.Clientes.frmNuevoCliente2 f = new galriVik.Clientes.frmNuevoCliente2(c.ClienteId.Value, true);
					f.ShowDialog();
					f.Dispose();
				}
			}
		}

		/// <summary>
		/// Takes the first row of the dataset table, not the binding source's current row. The
		/// filter passed for id 42 is " id_presupuesto=42", and id_presup is set to the same id.
		/// </summary>
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
			PresupuestoDS.ERP_PRESUPUESTORow pre = presupuestoDS.ERP_PRESUPUESTO[0];
			galriVik.CRM.frmlistadoActividades f = new galriVik.CRM.frmlistadoActividades(" id_presupuesto=" + pre.presupuesto_Id.ToString());
			f.id_presup = pre.presupuesto_Id;
			f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// An empty code is accepted as is. Otherwise int.Parse needs numeric text, and an empty
		/// description from ExisteCodigo means the code is unknown. Setting e.Cancel then keeps
		/// focus in the box until a known code or an empty one is entered. A known code clears the
		/// error and shows its description.
		/// </summary>
		private void tCodTipoCalleEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tCodTipoCalleEnv.Text != "")
			{
				string d = "";
				TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out d);
				if (d != "")
				{
					tDescTipoCalleEnv.Text = d;
					PonError(tCodTipoCalleEnv, "");
				}
				else
				{
					PonError(tCodTipoCalleEnv, "Ese código de tipo de calle no existe");
					e.Cancel = true;
					tCodTipoCalleEnv.Focus();
				}
			}
		}

		/// <summary>
		/// Same lookup for the billing street type, filling tDescTipoCalleFact.
		/// </summary>
		private void tCodTipoCalleFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tCodTipoCalleFact.Text != "")
			{
				string d = "";
				TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleFact.Text), out d);
				if (d != "")
				{
					tDescTipoCalleFact.Text = d;
					PonError(tCodTipoCalleFact, "");
				}
				else
				{
					PonError(tCodTipoCalleFact, "Ese código de tipo de calle no existe");
					e.Cancel = true;
					tCodTipoCalleFact.Focus();
				}

			}
		}
		/// <summary>
		/// Same parse-or-clear rule, applied to the revision date.
		/// </summary>
		private void edtrevisa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtrevisa.Text);

			}
			catch
			{
				edtrevisa.Text = "";

			}
		}

		/// <summary>
		/// Same parse-or-clear rule, applied to the planned pick-up date.
		/// </summary>
		private void edtprevrecogida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtprevrecogida.Text);

			}
			catch
			{
				edtprevrecogida.Text = "";

			}
		}

		/// <summary>
		/// Same parse-or-clear rule, applied to the planned delivery date.
		/// </summary>
		private void edtpreventrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime dat = Convert.ToDateTime(edtpreventrega.Text);

			}
			catch
			{
				edtpreventrega.Text = "";

			}
		}

	}
}
