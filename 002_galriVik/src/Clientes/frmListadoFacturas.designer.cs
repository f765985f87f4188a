#region Using directives
using DevExpress.XtraEditors;
using System.Drawing;
using System;
using System.Collections.Generic;
using BusinessObjects;
#endregion
namespace galriVik.Clientes
{
	public partial class frmListadoFacturas : ControlFormulario.FormBase
	{
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.Column == colpdte)
			{
				try
				{
					decimal valor = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colpdte));
					decimal cobrar = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, coltotalcobrar));
					if (valor == cobrar && valor != 0)
					{
						e.Appearance.BackColor = mainSGI.Color_Rojo;
					}
					if (valor != cobrar && valor != 0)
					{
						e.Appearance.BackColor = Color.Yellow;
						e.Appearance.ForeColor = Color.Black;
					}
				}
				catch
				{
				}
			}
			if (e.Column == colestadocobro)
			{
				try
				{
					string estadocobro = gridView1.GetRowCellDisplayText(e.RowHandle, colestadocobro);
					switch (estadocobro)
					{
						case "PENDIENTE":
							e.Appearance.BackColor = mainSGI.Color_Rojo;
							break;
						case "PARCIAL":
							e.Appearance.BackColor = Color.Yellow;
							e.Appearance.ForeColor = Color.Black;
							break;
						case "COBRADO":
							e.Appearance.BackColor = Color.White;
							e.Appearance.ForeColor = Color.Black;
							break;
						case "VTO / RB EN CURSO":
							e.Appearance.BackColor = Color.Green;
							break;
						case "VTO / RB CADUCADO":
							e.Appearance.BackColor = Color.Violet;
							break;
					}
				}
				catch
				{
				}
			}
			if (e.Column == colIdLiquidacion)
			{
				string liquidado = gridView1.GetRowCellDisplayText(e.RowHandle, colIdLiquidacion);
				if (liquidado == "-1")
				{
					e.Appearance.BackColor = Color.Orange;
					e.Appearance.ForeColor = Color.Orange;
				}
			}
			if (e.Column == NTipoOperacion)
			{
				string tipoOperacion = gridView1.GetRowCellDisplayText(e.RowHandle, colTipoOpera);
				int x = 0;
				try
				{
					x = int.Parse(tipoOperacion);
				}
				catch
				{
				}
				e.DisplayText = TiendaNegocio.FacturasCN.Tipos_Operacion[x];
			}
		}
		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			SeleccionFactura();
		}
		/// <summary>
		/// Nueva funcion para compprobar la contraseña de el dependiente buscado
		/// </summary>
		private bool Comprueba_Pass(string cod)
		{
			bool retorno = true;
			bool comprobada = false;
			int q = 1;
			if (cod == "") return false;
			else
			{
				BusinessObjects.ErpDependientes depen = new BusinessObjects.ErpDependientes();
				depen.Query.Where(depen.Query.Codigo == int.Parse(cod));
				if (depen.Query.Load())
				{
					if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
					{
						string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
						if (pass != null)
						{
							while (!comprobada && q < 3)
							{
								if (TiendaNegocio.DependientesCN.Comprueba_Pass(depen.Password, pass))
								{
									comprobada = true;
									retorno = true;
								}
								else
								{
									System.Windows.Forms.MessageBox.Show("La contraseña no es correcta");
									pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
								}
								q++;
							}
							if (!comprobada)
								retorno = false;
						}
						else
							retorno = false;
					}
					else retorno = true;
				}
				else retorno = false;
				return retorno;
			}
		}
		private bool configuracionValida()
		{
			bool ok = true;
			if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
			{
				System.Windows.Forms.MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				ok = false;
			}
			return ok;
		}
		private void bExcel_Click(object sender, EventArgs e)
		{
			FuncionesComponentes.ExportaExcel(xtra, false, "", true);
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				int[] selectedRows = gridView1.GetSelectedRows();
				List<int> filas = new List<int>();
				galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref filas);
				
				if (filas.Count == 1)
				{
					ErpFacturasEmitidas factu = (ErpFacturasEmitidas)gridView1.GetFocusedRow();
					ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
					factura.LoadByPrimaryKey(factu.IdFactura.GetValueOrDefault());

					#region Este codigo es para el cobro de una sola factura seleccionada 
					if (Math.Abs(factura.Cobrado.GetValueOrDefault()) != Math.Abs(factura.TotalCobrar.GetValueOrDefault()))
					{
						ErpMovimientoCajaCollection datosCliente = new ErpMovimientoCajaCollection();
						if (factura.TotalCobrar.GetValueOrDefault() > 0 && datosCliente.CustomObtenerCobrosACuenta(factura.CodCliente.GetValueOrDefault().ToString()) && !TiendaNegocio.FacturasCN.comprueba_recibos_impagados(factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault(), factura.EjercicioFactura.GetValueOrDefault()) && !TiendaNegocio.FacturasCN.comprueba_vencimientos_impagados(factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault(), factura.EjercicioFactura.GetValueOrDefault()))
						{
							galriVik.Facturas.FrmAsignacionAcuentaFactura frm = new galriVik.Facturas.FrmAsignacionAcuentaFactura(factura.IdFactura.GetValueOrDefault());
							frm.ShowDialog();
							frm.Dispose();
							ErpFacturasEmitidas nuevaFactura = new ErpFacturasEmitidas();
							nuevaFactura.LoadByPrimaryKey(factura.IdFactura.GetValueOrDefault());
							if (Math.Abs(nuevaFactura.Cobrado.GetValueOrDefault()) != Math.Abs(nuevaFactura.TotalCobrar.GetValueOrDefault()))
							{
								if (mbox.msgbox("El Documento no está saldado. ¿Desea realizar el cobro?", "Cobro Factura", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.No)
								{
									return;
								}
							}
							else
							{
								return;
							}
						}
						bool configuracion = configuracionValida();
						bool noAccion = false;
						while (!configuracion)
						{
							if (System.Windows.Forms.MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
							{
								galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
								frm.ShowDialog();
								frm.Dispose();
								configuracion = configuracionValida();
								noAccion = false;
								this.Cursor = System.Windows.Forms.Cursors.Arrow;
							}
							else
							{
								configuracion = true;
								noAccion = true;
								this.Cursor = System.Windows.Forms.Cursors.Arrow;
							}
						}
						if (configuracion && !noAccion)
						{
							string codigo = "";
							ErpDependientes depen = new ErpDependientes();
							depen.Query.Where(depen.Query.Codigo == mainSGI.DependActual);
							if (depen.Query.Load() && depen.EsCajero.GetValueOrDefault())
							{
								codigo = mainSGI.DependActual.ToString();
								if (!Comprueba_Pass(codigo))
								{
									this.Close();
									return;
								}
							}
							else
							{
								//Añadimos la seleccion de dependiente
								codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codigo, true, false, true);
								if (!Comprueba_Pass(codigo))
								{
									codigo = "";
								}
								while (codigo == "")
								{
									this.Tecla = true;
									mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, false);
									codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
									if (!Comprueba_Pass(codigo))
									{
										this.Close();
										return;
									}
								}
							}
							int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
							galriVik.TPV.frmGenMovimiento frmCobro = new galriVik.TPV.frmGenMovimiento(codigo, caja, true, "Cobro Factura " + factu.SerieFactura + "\\" + factu.NumeroFactura.ToString() + "\\" + factu.EjercicioFactura.ToString(), factu.IdFactura.Value);
							frmCobro.ShowDialog();
							frmCobro.Dispose();
						}
					}
					else
					{
						//Añadimos la verificación de la configuración
						bool configuracion = configuracionValida();
						bool noAccion = false;
						while (!configuracion)
						{
							if (System.Windows.Forms.MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
							{
								galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
								frm.ShowDialog();
								frm.Dispose();
								configuracion = configuracionValida();
								noAccion = false;
								this.Cursor = System.Windows.Forms.Cursors.Arrow;
							}
							else
							{
								configuracion = true;
								noAccion = true;
								this.Cursor = System.Windows.Forms.Cursors.Arrow;
							}
						}
						if (configuracion && !noAccion)
						{
							string codigo = "";
							ErpDependientes depen = new ErpDependientes();
							depen.Query.Where(depen.Query.Codigo == mainSGI.DependActual);
							if (depen.Query.Load() && depen.EsCajero.GetValueOrDefault())
							{
								codigo = mainSGI.DependActual.ToString();
								if (!Comprueba_Pass(codigo))
								{
									this.Close();
									return;
								}
							}
							else
							{
								//Añadimos la seleccion de dependiente
								codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codigo, true, false, true);
								if (!Comprueba_Pass(codigo))
								{
									codigo = "";
								}
								while (codigo == "")
								{
									this.Tecla = true;
									mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, false);
									codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
									if (!Comprueba_Pass(codigo))
									{
										this.Close();
										return;
									}
								}
							}
							int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
							galriVik.TPV.frmGenMovimiento frmCobro = new galriVik.TPV.frmGenMovimiento(codigo, caja, true, "Rectificación Cobro Factura " + factu.SerieFactura + "\\" + factu.NumeroFactura.ToString() + "\\" + factu.EjercicioFactura.ToString(), factu.IdFactura.Value);
							frmCobro.ShowDialog();
							frmCobro.Dispose();
						}
					}
					#endregion
				}
				else
				{
					if (filas.Count > 1)
					{
						decimal importe;
						importe = 0;
						List<int> exitoAsignar = new List<int>();
						for (int i = 0; i < filas.Count; i++)
						{

							ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
							factura.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filas[i], colIdFactura)));
							if (factura.TotalCobrar.GetValueOrDefault() - factura.Cobrado.GetValueOrDefault() != 0)
							{
								importe += factura.TotalCobrar.GetValueOrDefault() - factura.Cobrado.GetValueOrDefault();
								exitoAsignar.Add(factura.IdFactura.GetValueOrDefault());
							}
						}
						if (exitoAsignar.Count > 0)
						{
							bool configuracion = configuracionValida();
							bool noAccion = false;
							while (!configuracion)
							{
								if (System.Windows.Forms.MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
								{
									galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
									frm.ShowDialog();
									frm.Dispose();
									configuracion = configuracionValida();
									noAccion = false;
									this.Cursor = System.Windows.Forms.Cursors.Arrow;
								}
								else
								{
									configuracion = true;
									noAccion = true;
									this.Cursor = System.Windows.Forms.Cursors.Arrow;
								}
							}
							if (configuracion && !noAccion)
							{
								string codigo = "";
								ErpDependientes depen = new ErpDependientes();
								depen.Query.Where(depen.Query.Codigo == mainSGI.DependActual);
								if (depen.Query.Load() && depen.EsCajero.GetValueOrDefault())
								{
									codigo = mainSGI.DependActual.ToString();
									if (!Comprueba_Pass(codigo))
									{
										this.Close();
										return;
									}
								}
								else
								{
									//Añadimos la seleccion de dependiente
									codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codigo, true, false, true);
									if (!Comprueba_Pass(codigo))
									{
										codigo = "";
									}
									while (codigo == "")
									{
										this.Tecla = true;
										mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, false);
										codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
										if (!Comprueba_Pass(codigo))
										{
											this.Close();
											return;
										}
									}
								}
								int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
								//Se da a escoger si es en efectivo o en metalico
								galriVik.Facturas.FrmSeleccionaMetodoPagoFactura frm = new galriVik.Facturas.FrmSeleccionaMetodoPagoFactura(codigo, caja, importe, 0);
								if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
								{
									decimal efectivoMaximo = 0;
									object pago_efectivo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
									try { if (pago_efectivo is decimal) efectivoMaximo = (decimal)pago_efectivo; }
									catch { }
									if (int.Parse(frm.DatosMovimiento["metodo"]) == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
									{
										foreach (int fac in exitoAsignar)
										{
											ErpFacturasEmitidas facturaEfectivo = new ErpFacturasEmitidas();
											if (facturaEfectivo.LoadByPrimaryKey(fac))
											{
												decimal aCobrarAcumulado = Math.Abs(facturaEfectivo.TotalCobrar.GetValueOrDefault() - facturaEfectivo.Cobrado.GetValueOrDefault() + TiendaNegocio.FacturasCN.cobros_factura_efectivo(facturaEfectivo.SerieFactura, facturaEfectivo.NumeroFactura.GetValueOrDefault(), facturaEfectivo.EjercicioFactura.ToString()));
												if (aCobrarAcumulado > Math.Abs(efectivoMaximo))
												{
													decimal superado = Math.Abs(aCobrarAcumulado) - Math.Abs(efectivoMaximo);
													mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + facturaEfectivo.SerieFactura + "-" + facturaEfectivo.NumeroFactura.ToString() + "/" + facturaEfectivo.EjercicioFactura.ToString() + ". Superará en: " + superado.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
													frm.Dispose();
													return;
												}
											}
										}
									}
									foreach (int fac in exitoAsignar)
									{
										ErpFacturasEmitidas facturaRecibos = new ErpFacturasEmitidas();
										facturaRecibos.LoadByPrimaryKey(fac);
										if (TiendaNegocio.FacturasCN.comprueba_recibos_impagados(facturaRecibos.SerieFactura, facturaRecibos.NumeroFactura.GetValueOrDefault(), facturaRecibos.EjercicioFactura.GetValueOrDefault()))
										{
											System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, existen facturas en la selección que tiene recibos creados e impagados");
											frm.Dispose();
											return;
										}
									}
									ErpAgrupaCobrosPagosCollection listaAgrupa = new ErpAgrupaCobrosPagosCollection();
									ErpAgrupaCobrosPagos agrupa = listaAgrupa.AddNew();
									agrupa.Descripcion = "COBRO MULTIPLE";
									agrupa.TipoAgrupa = 1;
									listaAgrupa.Save();
									int idAgrupa = agrupa.Id.Value;
									foreach (int facAsigna in exitoAsignar)
									{
										//Recibimos la factura completa
										ErpFacturasEmitidas facturaCobro = new ErpFacturasEmitidas();
										facturaCobro.LoadByPrimaryKey(facAsigna);
										//Se marcan como cobrados los vencimientos de la factura
										VencimientoEmitidasCollection vencimientosAsociadoFactura = new VencimientoEmitidasCollection();
										vencimientosAsociadoFactura.Query.Where(vencimientosAsociadoFactura.Query.FacturaSerie == facturaCobro.SerieFactura
																				& vencimientosAsociadoFactura.Query.FacturaNum == facturaCobro.NumeroFactura
																				& vencimientosAsociadoFactura.Query.FacturaEjercicio == facturaCobro.EjercicioFactura
																				& vencimientosAsociadoFactura.Query.Emitido == false);
										if (vencimientosAsociadoFactura.Query.Load())
										{
											foreach (BusinessObjects.VencimientoEmitidas x in vencimientosAsociadoFactura)
											{
												x.Cobrado = true;
											}
											vencimientosAsociadoFactura.Save();
										}
										TiendaNegocio.ReciboCN.Dar_Documento_Por_Pagado(facAsigna, mainSGI.UsuarioActual, frm.DatosMovimiento["observaciones"], frm.DatosMovimiento, idAgrupa);
									}
								}
								frm.Dispose();
							}
						}
						else System.Windows.Forms.MessageBox.Show("Los Documentos Seleccionados No Tienen Nada Pendiente De Cobrar");
					}
				}
			}
		}

		private void btnsaldar_Click(object sender, System.EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER SALDO DE CLIENTES"))
				{
					int selectRow = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));
					ErpFacturasEmitidas factu = new ErpFacturasEmitidas();
					factu.LoadByPrimaryKey(selectRow);
					frmSaldoCliente saldacliente = new frmSaldoCliente(factu.CodCliente.ToString(), "", -1);
					saldacliente.ShowDialog();
					saldacliente.Dispose();
				}
			}
		}

		private void btnfactura_Click_1(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				int i;

				int[] selectedRows = gridView1.GetSelectedRows();
				List<int> facturaid = new List<int>();
				List<string> clienteres = new List<string>();
				BusinessObjects.ErpFacturasEmitidasCollection coleccionfactura = new ErpFacturasEmitidasCollection();
				string strdoc = "";
				for (i = 0; i < gridView1.SelectedRowsCount; i++)
				{
					int selectRow = System.Convert.ToInt32(gridView1.GetRowCellDisplayText(selectedRows[i], colIdFactura));
					string cliRes = gridView1.GetRowCellDisplayText(selectedRows[i], colCodCliente);
					facturaid.Add(selectRow);
					clienteres.Add(cliRes);

					// Se construye la Cadena con los Id separados por comas
					if (i != gridView1.SelectedRowsCount - 1)
						strdoc += selectRow.ToString() + ",";
					else
						strdoc += selectRow.ToString();
					// Fin de la Cadena
				}
				// Rellenar la Colección de Facturas con datos para su proceso
				if (coleccionfactura.Custom_Carga_Lista_Facturas_Delegaciones_por_id(strdoc))
				{
					galriVik.Informes2.FacturaCliente.InformeFacturaCliente ff = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
					ff.DataSource = coleccionfactura;
					galriVik.Informes2.ImprimirInforme i2 = new galriVik.Informes2.ImprimirInforme(ff, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
					i2.ids_Docs = facturaid;
					i2.Cod_clientes = clienteres;
					i2.ShowDialog();
					i2.Dispose();
				}
				else
					System.Windows.Forms.MessageBox.Show("No hay datos que listar");
			}
		}
	}
}
