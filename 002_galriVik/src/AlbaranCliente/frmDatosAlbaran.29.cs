/*
 * Handles button and combo-box events on the customer albarán form: taking a payment on account
 * through the TPV movement form, setting a global discount from a target total, opening
 * document-management imports, choosing a rectified invoice, adding combination lines, and
 * applying a new VAT rate to every line. Most handlers read the header row, either from
 * eRP_ALBARAN_CLIENTEBindingSource.Current or from the first row of albaranClienteDS. They check
 * form flags such as bNuevo, soloLectura and es_alquiler, then open a modal dialog. Changes to the
 * stored document are written with a Guarda_Bussines call followed by recargar_albaran, which
 * reloads the document by its id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using EntitySpaces.Core;
using BusinessObjects;
using galriVik.Clientes;
using galriVik.Productos;
using galriVik.TPV;

namespace galriVik.AlbaranCliente
{
	public partial class frmDatosAlbaran : ControlFormulario.FormBase
	{
		private void BtnCobroAcuenta_Click(object sender, EventArgs e)
		{
			TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
			bool configOK = configuracionValida();
			bool cancelado = false;
			// The loop ends only when the configuration becomes valid or the user answers No. No
			// sets configOK to true and cancelado to true, so only the cancelled case reaches the
			// "Imposible Realizar el Cobro." branch below.
			while (!configOK)
			{
				if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					using (galriVik.Administracion.frmDatosUsuario frmDats = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual))
					{
						frmDats.ShowDialog();
					}
					configOK = configuracionValida();
					cancelado = false;
					this.Cursor = Cursors.Arrow;
				}
				else
				{
					configOK = true;
					cancelado = true;
					this.Cursor = Cursors.Arrow;
				}
			}

			if (configOK && !cancelado)
			{
				//Seleccionar el cajero
				string strCajero = "";
				ErpDependientes oCajero = new ErpDependientes();
				oCajero.Query.Where(oCajero.Query.Codigo == mainSGI.DependActual);
				// The cashier is the current dependiente when that code loads and EsCajero is
				// true, and a failed password then aborts. In any other case a cashier must be
				// chosen from the selector.
				if (oCajero.Query.Load() && oCajero.EsCajero == true)
				{
					strCajero = mainSGI.DependActual.ToString();
					if (!Comprueba_Pass(strCajero))
						return;
				}
				else
				{
					strCajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, strCajero, true, false, true);
					// A failed password after the first pick blanks the code, so the loop below
					// forces another selection. Inside the loop a failed password ends the handler
					// instead.
					if (!Comprueba_Pass(strCajero))
						strCajero = "";
					while (strCajero == "")
					{
						mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
						strCajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
						if (!Comprueba_Pass(strCajero))
							return;
					}
				}

				ErpCliente clienteData = new ErpCliente();
				clienteData.Query.Where(clienteData.Query.ClienteCodigo == albaran.albaranCliente_CodCliente);
				// If no customer matches the document's customer code, nothing is opened and no
				// message is shown.
				if (clienteData.Query.Load())
				{
					int CAJA = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);
					bool esAnticipo = true;
					// The movement is opened as an advance (esAnticipo). Its description joins
					// series, number and year with backslashes, so series A, number 12 and year 7
					// give "Cobro A Cuenta de Contrato: A\12\7". A null ClienteId is passed as 0.
					using (galriVik.TPV.frmGenMovimiento frmTPV = new galriVik.TPV.frmGenMovimiento(strCajero, CAJA, esAnticipo, "Cobro A Cuenta de Contrato: " + albaran.albaranCliente_Serie + "\\" + albaran.albaranCliente_Num.ToString() + "\\" + albaran.albaranCliente_Ejercicio.ToString(), clienteData.ClienteId.GetValueOrDefault(), 6))
					{
						// Set before ShowDialog so the movement form has the albarán id while it
						// is open.
						frmTPV.registra_alb_alquiler = albaran.albaranCliente_Id;
						frmTPV.ShowDialog();
					}
				}
			}
			else
				MessageBox.Show("Imposible Realizar el Cobro.");

		}

		private void editgarantia_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void btntotaldocumento_Click(object sender, EventArgs e)
		{
			// Runs only for a saved, editable document that has at least one line.
			if (!this.bNuevo && bindingSourceVistaAlbaranLineas.Count > 0 && !soloLectura)
			{
				ErpAlbaranCliente albaran = new ErpAlbaranCliente();
				// The header is reloaded from the database rather than taken from the dataset, so
				// the checks below see changes made by other users.
				if (albaran.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
				{
					foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
					{
						// Any line whose Caracteristica2 is set to a value other than 1 blocks the
						// discount.
						if (!linea.IsAlbCliLinea_Caracteristica2Null() && linea.AlbCliLinea_Caracteristica2 != 1)
						{
							mbox.msgbox("Imposible Realizar Descuento Sobre Total con documentos con tasas", false);
							return;
						}
					}
					if (albaran.AlbaranClienteCliaplicaRE == true)
					{
						mbox.msgbox("Imposible Realizar Descuento Sobre Total con documentos con recargo de equivalencia", false);
						return;
					}
					if (albaran.AlbaranClienteStatusFacturado == 1)
					{
						MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
						return;
					}
					//Comprobamos que no se ha cobrado el albarán en el momento de presionar el boton
					decimal cobrado = Math.Round(albaran.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - albaran.AlbaranClientePendiente.GetValueOrDefault();
					// this.cobrado holds the amount already paid as the form last knew it. A
					// payment made since then changes the fresh value. For example, a total of
					// 100.004 rounds to 100.00, and with 40 pending the fresh value is 60, so a
					// cached 50 stops the operation.
					if (this.cobrado != cobrado)
					{
						mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
						return;
					}
					if (albaran.AlbaranclienteCertificacion == true)
					{
						mbox.msgbox("Imposible Realizar Descuento Global en una Certificación", false);
						return;
					}
					// A new global discount is only derived when none is set yet.
					if (albaran.AlbaranClientePorcDto.GetValueOrDefault() == 0)
					{
						decimal importe = albaran.AlbaranClienteImporte.GetValueOrDefault();
						using (galriVik.TPV.FrmInputTactilNumerico frminTactil = new galriVik.TPV.FrmInputTactilNumerico("Descuento Global", "Introduzca el Total del Documento", importe, 2, false))
						{
							frminTactil.sin_teclado = true;
							if (frminTactil.ShowDialog() == DialogResult.OK)
							{
								importe = frminTactil.valor;
								// Comparing absolute values also lets negative documents through,
								// as long as the target's magnitude does not exceed the current
								// amount.
								if (Math.Abs(importe) <= Math.Abs(albaran.AlbaranClienteImporte.GetValueOrDefault()))
								{
									// The percentage is the reduction relative to the current
									// amount. For example, an amount of 200 and a target of 150
									// give (200 - 150) * 100 / 200 = 25.00.
									decimal porcentaje = Math.Round((albaran.AlbaranClienteImporte.GetValueOrDefault() - importe) * 100 / albaran.AlbaranClienteImporte.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
									// The percentage goes into the discount box, and
									// RecalculaCambioDescuento then applies it to the document.
									edtdesc.Text = porcentaje.ToString("n2");
									RecalculaCambioDescuento();
								}
								else
									mbox.msgbox("La cantidad fijada supera el total de documento actual, Imposible realizar la Operación", false);
							}
						}
					}
					else
					{
						mbox.msgbox("El Documento ya dispone de descuento Global asignado, Presione Ctrl + D y Introduzca 0,00 para Reiniciarlo.", false);
					}
				}
			}
		}

		private void paneltotales_Paint(object sender, PaintEventArgs e)
		{

		}

		private void btnescaner_Click(object sender, EventArgs e)
		{
			TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
			// Only a document that has been saved (positive id) can be imported into. The scanner
			// button passes true as the last argument, while the personal-folder button below
			// passes false.
			if (albaran.albaranCliente_Id > 0)
				using (galriVik.Administracion.frmImportarGestionDocumental f = new galriVik.Administracion.frmImportarGestionDocumental(albaran.albaranCliente_Id, "ALBACLI", true))
					f.ShowDialog();
		}

		private void btncarpetapersonal_Click(object sender, EventArgs e)
		{
			TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
			if (albaran.albaranCliente_Id > 0)
				using (galriVik.Administracion.frmImportarGestionDocumental f = new galriVik.Administracion.frmImportarGestionDocumental(albaran.albaranCliente_Id, "ALBACLI", false))
					f.ShowDialog();
		}



		private void linkLabelpresup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void btnSeleccFac_Click(object sender, EventArgs e)
		{
			// Validate commits pending control edits before the dialog opens. id_fac_rec keeps the
			// selected invoice id, and -1 means none was chosen and clears the three fields.
			if (!Validate()) return;
			using (galriVik.Facturas.FrmSeleccionaFactura a = new galriVik.Facturas.FrmSeleccionaFactura())
			{
				a.ShowDialog();
				id_fac_rec = a.seleccionado;
			}
			if (id_fac_rec != -1)
			{
				ErpFacturasEmitidas facturasEmitidas = new ErpFacturasEmitidas();
				facturasEmitidas.LoadByPrimaryKey(id_fac_rec);
				edtserie.Text = facturasEmitidas.SerieFactura;
				// A null number or year is shown as "0".
				edtnumero.Text = facturasEmitidas.NumeroFactura.GetValueOrDefault().ToString();
				edtejercicio.Text = facturasEmitidas.EjercicioFactura.GetValueOrDefault().ToString();
			}
			else
			{
				edtserie.Text = "";
				edtnumero.Text = "";
				edtejercicio.Text = "";
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// The rectification data is saved first and the document is then reloaded by the same
			// id, so the form shows the stored values.
			Guarda_Bussines_Datos_Rectificativos(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
			recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
			mbox.msgbox("Datos Rectificativos Guardados Correctamente", false);
		}

		private void cargarCombinaciónToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void btncombinacion_Click(object sender, EventArgs e)
		{
			// Combinations can't be applied to read-only documents or to rental-series documents,
			// and only the rental case shows a message.
			if (!soloLectura)
				if (!es_alquiler)
				{
					if (!Validate())
						return;
					if (tCodAgente.Text.Trim() == "")
					{
						mbox.msgbox("Debe introducir un código de Agente", false);
						return;
					}
					if (albaranCliente_SerieTextBox.Text == "")
					{
						mbox.msgbox("Debe especificar una serie válida", false);
						return;
					}
					// The date's year is compared as text with TiendaComun.Funciones.WorkYear, so
					// a date in 2023 requires WorkYear to be exactly "2023".
					if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
					{
						mbox.msgbox("La fecha no pertenece al ejercicio actual", false);
						return;
					}
					if (TiendaComun.KeyData.Soy_Syvavo && albaranCliente_CodClienteTextBox.Text.Trim() == "")
					{
						mbox.msgbox("Debe introducir un código de cliente", false);
						return;
					}
					using (galriVik.Productos.FrmListaCombinacion a = new galriVik.Productos.FrmListaCombinacion())
						//Si se ha seleccionado la combinacion
						if (a.ShowDialog() == DialogResult.OK)
						{
							using (galriVik.Productos.FrmAplicaCombinacion b = new galriVik.Productos.FrmAplicaCombinacion(a.selecionado))
							{
								//Si se ha seleccionado código/cantidad/precio dentro de la combinacion
								if (b.ShowDialog() == DialogResult.OK)
								{
									//Agregar las lineas de combinación
									bool grabar_bussines = inserta_lineas_combinacion(b.lineas);
									// The header is saved and the form reloaded only for a new
									// document, and only when inserting the lines asks for a
									// business save.
									if (bNuevo & grabar_bussines)
									{
										//Grabar Cabecera y Recargar formulario
										guardar_sin_salir();
									}
								}
							}
						}
				}
				else
					mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
		}

		private void cmbTablaIVA_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes made while the form is loading.
			if (this.on_load) return;

			// En caso de que el usuario, después de agregar y guardar alguna línea al albarán cambie el valor del IVA(%)
			ErpVistaTablasIva nuevoIva = (ErpVistaTablasIva)cmbTablaIVA.SelectedItem;
			// Lines are repriced only for a VAT type with a positive id. The save and reload below
			// run in every case.
			if ((nuevoIva.TipoIvaId ?? 0) > 0)
			{
				if (dataGridView1.RowCount > 0)
				{
					DialogResult result = mbox.msgbox("¿Está usted seguro de que quiere cambiar el valor del IVA de las lineas del pedido?", "Confirmar Cambio", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
					if (result == DialogResult.Yes)
					{
						foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
						{
							//Ponemos el porcetanje del IVA total
							linea.AlbCliLinea_PorcIVA = nuevoIva.TipoIvaPorcIva ?? 0;
							// Each line gets the new percentage and is then recalculated so its
							// amounts match it.
							linea.RecalculaLinea(0, false, 0);
						}
					}
					else
					{
						// The handler is detached while the old index is restored so that
						// restoring it does not re-enter this method. valorTablaIvaAntiguo was
						// captured in cmbTablaIVA_Enter.
						cmbTablaIVA.SelectedIndexChanged -= new EventHandler(cmbTablaIVA_SelectedIndexChanged);
						cmbTablaIVA.SelectedIndex = valorTablaIvaAntiguo;
						cmbTablaIVA.SelectedIndexChanged += new EventHandler(cmbTablaIVA_SelectedIndexChanged);
					}
				}
			}

			// After either branch, prices are set on the header, business data is updated for the
			// current dependiente, the document is saved and reloaded, and the chapters are
			// recalculated.
			EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
			TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
			Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
			recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
			RecalculaCapitulos(-1, false);
		}
		private void cmbTablaIVA_Enter(object sender, EventArgs e)
		{
			// Records the selection before the user changes it. If reading it throws, the
			// previously stored index is kept.
			try { valorTablaIvaAntiguo = cmbTablaIVA.SelectedIndex; }
			catch { }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it exists and disposal comes from Dispose() rather
			// than a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
