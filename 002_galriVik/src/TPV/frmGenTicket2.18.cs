/*
 * Handles the point-of-sale ticket screen: it loads an existing ticket by its number, reprices
 * ticket lines when the customer or tariff changes, and opens customer, points and voucher
 * dialogs. Loading fills albaranClienteDS and then sets the tariff controls while iniciando is
 * true. It then locks the emission buttons and picks the grid's edit mode from the pending amount
 * and the cash-close state. The three repricing paths share one per-line loop that ends with
 * RecalculaLinea, followed by EstablecePrecios on the header row and calcula_estilo. Toolbar
 * buttons replay keystrokes into dgLineas_KeyUp, so they share the grid's keyboard logic.
 */
namespace galriVik.TPV
{
    using System;
    using System.Data;
    using galriVik.Genericas;

    using System.Collections.Generic;

    using System.Windows.Forms;

    using BusinessObjects;



    using ControlFormulario;

    using System.Drawing.Printing;


	public partial class frmGenTicket2 : ControlFormulario.FormBase
	{

        #region metodos comprobacion numero ticket

        /// <summary>
        /// Runs only when Enter is pressed with a non-empty ticket box. It resolves the typed value
        /// to an id, loads that ticket and switches the form into modification mode.
        /// </summary>
        private void albaranCliente_NumTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (this.albaranCliente_NumTextBox.Text != "" && e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// -1 is the "not found" marker tested below. It stays -1 if the Soy_Syvavo lookup
				// hands back -1.
				int id_album = -1;
				try
				{
					// With Soy_Syvavo the typed number is a ticket number inside the series and
					// work year, and must be translated to an id; otherwise it is taken as the id
					// itself. A non-numeric entry throws here and lands in the catch.
					if (TiendaComun.KeyData.Soy_Syvavo) id_album = TiendaNegocio.AlbaranClienteCN.Dev_Id_albaran(this.albaranCliente_SerieTextBox.Text, int.Parse(this.albaranCliente_NumTextBox.Text), TiendaComun.Funciones.WorkYear);
					else id_album = int.Parse(this.albaranCliente_NumTextBox.Text);
				}
				catch
				{
					// A bad number resets the screen through bttLimpia_Click and returns before
					// anything is loaded, so stale ticket data is never mixed with a failed
					// lookup.
					galriVik.Genericas.mbox.msgbox("El número de ticket introducido no es correcto",false);
					albaranCliente_NumTextBox.Text = "";
					this.comp_lin_sin_liquidar = false;
					this.bttLimpia_Click(sender, e);
					return;
				}


				// The not-found branch resets the screen the same way as the catch. No return is
				// needed because the load sits in the else.
				if(id_album==-1)
				{
					galriVik.Genericas.mbox.msgbox("El número de ticket introducido no se encuentra",false);
					albaranCliente_NumTextBox.Text = "";
					this.comp_lin_sin_liquidar=false;
					this.bttLimpia_Click(sender,e);
				}
				else
				{
					// Clearing first keeps rows of a previously shown ticket out of the freshly
					// loaded one.
					this.albaranClienteDS.Clear();
					TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranClienteDS,id_album);
					
					// Every loaded line is flagged as original and already inserted. With retal,
					// its quantity is replaced by the rental units read from the stored line, and
					// 0 is used when that value is null.
					foreach(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow erp_alb_cli_lin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
					{
						erp_alb_cli_lin.LineaTicketOriginal = true;
						erp_alb_cli_lin.LineaInsertada = true;
						if(retal)
						{
							ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
							linea.LoadByPrimaryKey(erp_alb_cli_lin.AlbCliLinea_Id);
							erp_alb_cli_lin.AlbCliLinea_Cantidad = linea.AlbcliLineaUndesAlquiler.GetValueOrDefault(); 
						}

						
					}

					// The Tag marks the form as editing an existing ticket rather than a new one.
					this.Tag = "MODIFICACION";
					albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();
					refrescaPagos();


					// iniciando is true only while the tariff combo, code and description are
					// filled from the stored ticket, and it is lowered right after.
					this.iniciando = true;

					// A positive header id reloads the header to read the stored tariff mode and
					// code. Without one, combo index 2 with no code and "Sin Tarifa" is used.
					if(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id>0)
					{
						ErpAlbaranCliente albtemp=new ErpAlbaranCliente();
						albtemp.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

						// A null stored mode becomes 0 through GetValueOrDefault, which selects
						// the first combo entry.
						comboBoxTarifa.SelectedIndex=albtemp.AlbaranclienteModoTarifa.GetValueOrDefault();
						tCodTarifa.Text =  albtemp.AlbaranClienteCodTarifa;

						string codigo="";
						TiendaNegocio.TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text,out codigo);
						// ExisteTarifa returns the tariff description through codigo. An empty
						// result is shown as "Sin Tarifa".
						if(codigo!="")
						{
							lblDescTarifa.Text=codigo;
						}
						else
						{
							lblDescTarifa.Text="Sin Tarifa";
						}



						
					}
					else
					{
						comboBoxTarifa.SelectedIndex=2;
						tCodTarifa.Text = "";
						lblDescTarifa.Text="Sin Tarifa";
					}
					this.iniciando = false;


					// A loaded ticket cannot be emitted again as ticket, invoice or delivery note,
					// but credit payment and credit collection stay available.
					MuestraNumSerie();
					bFactura.Enabled=false;
					bTicket.Enabled=false;
					bAlbaran.Enabled=false;
					btnemiteticket.Enabled = false;
					btnemitefactura.Enabled = false;
					btnemitealbaran.Enabled = false;
					btnpagoscredito.Enabled = true;
					btncobroAlbCredito.Enabled = true;
					
					this.ModoValidacionGeneral=false;

					chverpagos.Checked = true;
					chverpagos.Visible = true;

                    // The pre-ticket check only decides whether liquidation is allowed. Budget,
                    // package import and machining are disabled in both branches.
                    if (this.comprueba_pre_ticket())
                    {
                        bLiquidar.Enabled = true;
                        btngenerapresupuesto.Enabled = false;
                        btnimportapaquete.Enabled = false;
                        btnmecanizado.Enabled = false;
                    }
                    else
                    {
                        bLiquidar.Enabled = false;
                        btngenerapresupuesto.Enabled = false;
                        btnimportapaquete.Enabled = false;
                        btnmecanizado.Enabled = false;
                    }
                    this.btndtototal.Enabled=false;
					
					// Pending 0 means nothing is left to collect. Then a closed cash box
					// (cajaCerrada) shows the label and the reprint button, disables the main
					// panel and locks the grid. An open box keeps the grid editable. Any pending
					// amount shows credit payments and locks the grid.
					if(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente==0)
					{

                        this.lblarqueados.BringToFront();
						this.lblarqueados.Visible=cajaCerrada(id_album);
						this.btnreimprimir.Visible=this.lblarqueados.Visible;
						this.pnprincipal.Enabled=!cajaCerrada(id_album);

						btnpagoscredito.Visible=false;

						if(lblarqueados.Visible)
						{
							dgLineas.Enabled=false;
							this.modo_detalle=false;
							this.modo_edicion=false;
						}
						else
						{
							
							dgLineas.Enabled=true;
							this.modo_detalle=true;
							this.modo_edicion=true;

																					
						}

						
					}
					else
					{
						btnpagoscredito.Visible=true;
						dgLineas.Enabled=false;
						this.modo_detalle=false;
						this.modo_edicion=false;
					}

					
					// Customer, cashier and fiscal id are fixed for a loaded ticket. The cashier
					// description comes from the trimmed code.
					albaranCliente_CodClienteTextBox.Enabled=false;
					
					albaranCliente_cajeroAltaTextBox.Enabled=false;

					tDescCajero.Text=TiendaNegocio.DependientesCN.Dependiente_toString(this.albaranCliente_cajeroAltaTextBox.Text.Trim());

					this.Cliente_identificacionFiscalTextBox.Enabled=false;

					// Risk data and the delegation check run last, after the header row for this
					// ticket is in the dataset.
					reinicia_datos_riesgo();

					comprueba_delega(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

				}

			}
		}


        /// <summary>
        /// True only when the header loads, pending equals total to collect, and a per-user file
        /// "&lt;userId&gt;preticket.cfg" exists. Nulls count as 0, so pending 50 and total 50
        /// qualify, while pending 20 and total 50 do not.
        /// </summary>
        private bool comprueba_pre_ticket()
		{
			
			BusinessObjects.ErpAlbaranCliente	albclitemp=new BusinessObjects.ErpAlbaranCliente();
			bool pto=false;
			// Reads row 0 of ERP_ALBARAN_CLIENTE, so a header row must already be loaded.
			if(albclitemp.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
			{
				if(albclitemp.AlbaranClientePendiente.GetValueOrDefault()==albclitemp.AlbaranClienteTotalCobrar.GetValueOrDefault() 
					&& galriVik.Genericas.Funciones_Estandar.existe_cfg(TiendaComun.UsuarioData.Id_Usuario.ToString()+"preticket.cfg"))
				{
					pto=true;
				}				
				
			}

			return pto;


		}



        #endregion 




        private void dgLineas_Leave(object sender, System.EventArgs e)
        {
        }


        private void albaranCliente_cajeroAltaTextBox_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
        {
        }

        private void dgLineas_Click(object sender, System.EventArgs e)
        {
            // A grid click re-enables search and refreshes the series display.
            this.bBuscar.Enabled = true;

            MuestraNumSerie();
        }

        private void albaranCliente_CodClienteTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && albaranCliente_CodClienteTextBox.Text != "")
            {
                // Marking the key handled stops further processing of Enter before the base form's
                // mcontrol(1) runs.
                e.Handled = true;

                base.mcontrol(1);

            }
        }


		/// <summary>
		/// Reprices lines only when comprueba_misma_tarifa reports a change. If
		/// preguntatarifatpv.cfg exists, any answer but Yes leaves the lines as they were. Without
		/// that file the new tariff is applied silently.
		/// </summary>
		private void RecalculaTarifasLinea()
		{
			if(! comprueba_misma_tarifa())
			{
				if(ControlFormulario.FormBase.Existe_cfg("preguntatarifatpv.cfg"))
				{
					if(galriVik.Genericas.mbox.msgbox("Ha cambiado de cliente, la tarifa actual es distinta de la anterior. ¿Desea aplicar la tarifa de precios del nuevo cliente a las lineas del ticket?", "Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)!=DialogResult.Yes)
					{
						return;
					}
				}

				decimal pcoste =0;
				decimal piva =  0;
				decimal pvp = 0;
				decimal dto=0;

				string codigoart="";

				// Commits the grid's pending edit so the loop sees the values the user last typed.
				eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
				foreach(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
				{
					// Deleted rows, rows without an article code and rows that comprueba_varios
					// accepts are left untouched.
					if(row.RowState!=DataRowState.Deleted && !row.IsAlbCliLinea_CodArticuloNull() && row.AlbCliLinea_CodArticulo!="" && !comprueba_varios(row.AlbCliLinea_CodArticulo))
					{


					//comprueba desglose
					if(desglose.ContainsKey(row.AlbCliLinea_Id))
					{
						// A repriced line loses its breakdown entry together with its breakdown
						// and lot selections, and pregunta is reset.
						if(seleccionados_desglose.ContainsKey(row.AlbCliLinea_Id))seleccionados_desglose.Remove(row.AlbCliLinea_Id);
						if(seleccionados_lotes.ContainsKey(row.AlbCliLinea_Id))seleccionados_lotes.Remove(row.AlbCliLinea_Id);
						desglose.Remove(row.AlbCliLinea_Id);
						pregunta=false;

					}
					// Lines with Caracteristica2 equal to 2 keep their current price and are
					// skipped.
					int caracteristica=2;
					if(!row.IsAlbCliLinea_Caracteristica2Null() && row.AlbCliLinea_Caracteristica2==caracteristica)
					{
						continue;
					}


					// Combo indexes 0, 1 and 2 map to the matching mode. Any other index,
					// including -1 when nothing is selected, keeps mode 2.
					TiendaNegocio.TarifasCN.ModoTarifa modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )2;
					switch(this.comboBoxTarifa.SelectedIndex)
					{
						case 0:
							modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )0;
							break;
						case 1:
							modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )1;
							break;
						case 2:
							modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )2;
							break;
					}


						// With retal and an ids_retal entry for this line, the price is looked up
						// with the code of the mapped product instead of the line's own code.
						codigoart = row.AlbCliLinea_CodArticulo;
						if(retal)
						{
							if(ids_retal.ContainsKey(row.AlbCliLinea_Id))
							{
								ErpProducto producto= new ErpProducto();
								producto.LoadByPrimaryKey(ids_retal[row.AlbCliLinea_Id]);
								codigoart = producto.ProductoCodigo;
							}


					}
						TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(codigoart, tCodTarifa.Text, ref pcoste, ref piva, ref pvp,ref dto, modotarifa,row.AlbCliLinea_CodAlmacen);

					// Price fields are overwritten only for lines without a section code. Both get
					// pvp rounded to DECIMALES with halves away from zero, so with 2 decimals
					// 1.005 becomes 1.01.
					if(row.IsAlbCliLinea_codseccionNull() || row.AlbCliLinea_codseccion.Trim().Length==0)
					{
						row.AlbCliLinea_Precio = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
						row.AlbCliLinea_PrecioIva = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
						row.AlbCliLinea_CuotaIva =  piva;
					}

					//Descuentos
					
					row.AlbCliLinea_PorcDto = dto;
					// Discount and tariff code are set on every processed line. The name field
					// becomes "0,00|" plus the discount, for example "0,00|5", or just "0,00" when
					// there is no discount.
					row.AlbCliLinea_CodTarifa=tCodTarifa.Text;
						              

					//manejar descuentos por tarifas
					if(row.AlbCliLinea_PorcDto!=0)
					
						row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + row.AlbCliLinea_PorcDto.ToString() ;
					else
						row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" ;
					
					
					//recalcula los datos de la linea
					row.RecalculaLinea(0, false,0);
					}

				}   // fin bucle lineas

				// Header totals are recomputed once after all lines. Edits are then committed
				// again and the row styles recalculated.
				EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
				
				
					
				this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
				this.calcula_estilo();
			}
		}

		/// <summary>
		/// When the mode differs from tipo_tarifa_anterior, the tariff counts as unchanged only if
		/// both the old and the new code are empty. Otherwise the trimmed code is compared with
		/// tarifa_anterior. Mode 1 to 2 with both codes empty gives true, while the same mode with
		/// "T1" against "T2" gives false.
		/// </summary>
		private bool comprueba_misma_tarifa()
		{
			if(!(this.tipo_tarifa_anterior == this.comboBoxTarifa.SelectedIndex))
			{
				if(tarifa_anterior == "" && this.tCodTarifa.Text.Trim()=="" )
				{
					return true;
				}
				else
					return false;
			}

			if(tarifa_anterior == this.tCodTarifa.Text.Trim())
				return true;
			else
				return false;
						
		}

		/// <summary>
		/// Always asks first. With a tariff code it runs the same repricing loop as
		/// RecalculaTarifasLinea. With an empty code it offers to price the lines without any
		/// tariff.
		/// </summary>
		private void RecalculaTarifasLineaCambioTarifa()
		{
			if(this.tCodTarifa.Text!="")
			{
				if(galriVik.Genericas.mbox.msgbox("¿Desea aplicar la tarifa a las lineas del ticket?", "Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,false)==DialogResult.Yes)
				{
					decimal pcoste =0;
					decimal piva =  0;
					decimal pvp = 0;
					decimal dto=0;

					string codtarif=this.tCodTarifa.Text;

				// Commits pending grid edits before the loop, as in RecalculaTarifasLinea.
				eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
				foreach(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
				{
					if(row.RowState!=DataRowState.Deleted && !row.IsAlbCliLinea_CodArticuloNull() && row.AlbCliLinea_CodArticulo!="" && !comprueba_varios(row.AlbCliLinea_CodArticulo))
					{
						//comprueba desglose
						if(desglose.ContainsKey(row.AlbCliLinea_Id))
						{
							if(seleccionados_desglose.ContainsKey(row.AlbCliLinea_Id))seleccionados_desglose.Remove(row.AlbCliLinea_Id);
							if(seleccionados_lotes.ContainsKey(row.AlbCliLinea_Id))seleccionados_lotes.Remove(row.AlbCliLinea_Id);
							desglose.Remove(row.AlbCliLinea_Id);
							pregunta=false;
						}
						int caracteristica=2;
						if(!row.IsAlbCliLinea_Caracteristica2Null() && row.AlbCliLinea_Caracteristica2==caracteristica)
						{
							continue;
						}
						
						TiendaNegocio.TarifasCN.ModoTarifa modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )2;
						switch(this.comboBoxTarifa.SelectedIndex)
						{
							case 0:
								modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )0;
								break;
							case 1:
								modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )1;
								break;
							case 2:
								modotarifa=(TiendaNegocio.TarifasCN.ModoTarifa )2;
								break;
						}


							string codigoart=row.AlbCliLinea_CodArticulo;
							if(retal)
							{
								if(ids_retal.ContainsKey(row.AlbCliLinea_Id))
								{
									ErpProducto producto= new ErpProducto();
									producto.LoadByPrimaryKey(ids_retal[row.AlbCliLinea_Id]);
									codigoart = producto.ProductoCodigo;
								}


							}
							TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(codigoart, tCodTarifa.Text, ref pcoste, ref piva, ref pvp,ref dto, modotarifa, row.AlbCliLinea_CodAlmacen);

						if(row.IsAlbCliLinea_codseccionNull() || row.AlbCliLinea_codseccion.Trim().Length==0)
						{
							row.AlbCliLinea_Precio = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
							row.AlbCliLinea_PrecioIva = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
							row.AlbCliLinea_CuotaIva =  piva;
						}

						//Descuentos
							
						row.AlbCliLinea_PorcDto = dto;
						row.AlbCliLinea_CodTarifa=tCodTarifa.Text;
							               

						//manejar descuentos por tarifas
						if(row.AlbCliLinea_PorcDto!=0)
							
							row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + row.AlbCliLinea_PorcDto.ToString() ;
						else
							row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" ;
							
							
						//recalcula los datos de la linea
						row.RecalculaLinea(0, false,0);
					}
				}   // fin bucle lineas

				// After the loop, header totals, commit and styles follow in the same order as the
				// other repricing path.
				EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
						
						
							
				this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
				this.calcula_estilo();
						
				}
			}
			else
			{
				// The no-tariff branch does not clear breakdown entries, unlike the two loops
				// above.
				if(galriVik.Genericas.mbox.msgbox("¿Desea no aplicar ninguna tarifa  a las lineas del ticket?", "Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,false)==DialogResult.Yes)
				{
					decimal pcoste =0;
					decimal piva =  0;
					decimal pvp = 0;
					decimal dto=0;

					string codtarif=this.tCodTarifa.Text;

					eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
					foreach(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
					{
						if(row.RowState!=DataRowState.Deleted && !row.IsAlbCliLinea_CodArticuloNull() && row.AlbCliLinea_CodArticulo!="" && !comprueba_varios(row.AlbCliLinea_CodArticulo))
						{
							// This is true when Caracteristica2 is null or different from 2, so
							// only lines marked 2 keep their price.
							if(row.IsAlbCliLinea_Caracteristica2Null() || (!row.IsAlbCliLinea_Caracteristica2Null() && row.AlbCliLinea_Caracteristica2!=2))
							{						
								string codigoart=row.AlbCliLinea_CodArticulo;
								if(retal)
								{
									if(ids_retal.ContainsKey(row.AlbCliLinea_Id))
									{
										ErpProducto producto= new ErpProducto();
										producto.LoadByPrimaryKey(ids_retal[row.AlbCliLinea_Id]);
										codigoart = producto.ProductoCodigo;
									}


								}
								// Prices come from ModoTarifa.Costo with store "-1" and the empty
								// tariff code, whatever the combo shows.
								TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(codigoart, tCodTarifa.Text, ref pcoste, ref piva, ref pvp,ref dto, TiendaNegocio.TarifasCN.ModoTarifa.Costo,"-1");

								if(row.IsAlbCliLinea_codseccionNull() || row.AlbCliLinea_codseccion.Trim().Length==0)
								{
									row.AlbCliLinea_Precio = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
									row.AlbCliLinea_PrecioIva = Math.Round(pvp,TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
									row.AlbCliLinea_CuotaIva =  piva;
								}

								//Descuentos
							
								row.AlbCliLinea_PorcDto = dto;
								row.AlbCliLinea_CodTarifa=tCodTarifa.Text;
							               

								//manejar descuentos por tarifas
								if(row.AlbCliLinea_PorcDto!=0)
							
									row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + row.AlbCliLinea_PorcDto.ToString() ;
								else
									row.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" ;
							
							
								//recalcula los datos de la linea
								row.RecalculaLinea(0, false ,0);
							}
						}
						
					}   // fin bucle lineas
					// Header totals, commit and styles run even when no line qualified for
					// repricing.
					EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
					this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
					this.calcula_estilo();
						
						
							
					
				}


			}

		}

        #region registro rapido clientes

        private void crearNuevaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the new-customer dialog modally and releases it when it closes.
            galriVik.CRM.frmCRMnuevocliente fcrm = new galriVik.CRM.frmCRMnuevocliente();

            fcrm.ShowDialog();
            fcrm.Dispose();

        }

        private void consultarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Lets the user pick a CRM customer. Only OK opens that customer's record, parsed as
            // an integer, and the selector is disposed either way.
            galriVik.Genericas.frmSelectorCodigos selcodigo = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Clientecrm);

            if (selcodigo.ShowDialog() == DialogResult.OK)
            {
                galriVik.CRM.frmCRMnuevocliente frmcrmcons = new galriVik.CRM.frmCRMnuevocliente(Int32.Parse(selcodigo.SeleccionCodigo));

                frmcrmcons.ShowDialog();
                frmcrmcons.Dispose();

            }
            selcodigo.Dispose();

        }

        #endregion

        private void canjearPuntosPorRegalosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            galriVik.CRM.frmCanjePuntos frm_canje = new galriVik.CRM.frmCanjePuntos();
            frm_canje.ShowDialog();
            frm_canje.Dispose();

        }

        /// <summary>
        /// Opening the voucher form needs a user with role 2 who passes Comprueba_Pass. If that
        /// fails, or the chosen user has another role, the method returns without showing the form.
        /// </summary>
        private void valesDescuentoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string usuario = "";

            BusinessObjects.ErpDependientes dependi_actual = new BusinessObjects.ErpDependientes();
            dependi_actual.Query.Where(dependi_actual.Query.Codigo == mainSGI.DependActual);
			bool cajero_selec_admin=false;		
            if(dependi_actual.Query.Load())
            {
                // The role is checked only for a dependent flagged as cashier. A null flag counts
                // as not a cashier.
                if(dependi_actual.EsCajero.GetValueOrDefault())  cajero_selec_admin=TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2;
            }


            

            if (cajero_selec_admin)
            {
                usuario = mainSGI.DependActual.ToString();
                if(Comprueba_Pass(usuario)==false)
                {
                    return;
                }

            }
            else
            {
				
				// When the current dependent does not qualify, a cashier is picked in a selector
				// and must have role 2.
				usuario= galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, usuario, true,false,true);
				if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(usuario) == 2)
				{
					
					if(Comprueba_Pass(usuario)==false)
					{
						return;
					}

				}
				else
				{
					MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
					return;									
				}
				
					
            }

            galriVik.CRM.frmNuevoValeDescuento frm_vale = new galriVik.CRM.frmNuevoValeDescuento(false);
            // The voucher form receives the cashier code typed on the ticket, not the user who
            // authorised it.
            frm_vale.cajero = this.albaranCliente_cajeroAltaTextBox.Text;
            frm_vale.ShowDialog();
            frm_vale.Dispose();
        }

        

        #region metodos para control de varios










        #region metodos de teclado

        private void ventasToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // These toolbar buttons fake Insert, Delete and Return presses so they go through the
            // grid's own key handling.
            this.dgLineas_KeyUp(sender, new System.Windows.Forms.KeyEventArgs(Keys.Insert));

        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            this.dgLineas_KeyUp(sender, new System.Windows.Forms.KeyEventArgs(Keys.Delete));
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            this.dgLineas_KeyUp(sender, new System.Windows.Forms.KeyEventArgs(Keys.Return));
        }

        #endregion

        private void imprimirToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

        



		private void comprueba_y_Asigna_Desglose(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual)
		{
		}


		private void frmGenTicket2_Activated(object sender, System.EventArgs e)
		{

			// Focuses the grid only when it holds more than one row.
			if(dgLineas.Rows.Count>1)dgLineas.Focus();
			
		
		}



		private void frmGenTicket2_Shown(object sender, System.EventArgs e)
		{
			// Close does not end this method, so the guard on NuevaLinea keeps a closing form from
			// adding a line.
			if (!hay_cajero_selec) this.Close();
            if (salida) this.Close();

			if(hay_cajero_selec && !salida)NuevaLinea();

			// Stores the tab control's starting top position and resets the resize button's Tag to
			// 0.
			top_original=tabControl1.Top;
			this.btnamplicareduce.Tag=0;

			// The resize button is visible only when ExpandeRejillatpv.cfg exists.
			btnamplicareduce.Visible=Existe_cfg("ExpandeRejillatpv.cfg");
			
			// BeginInvoke queues the check until after Shown returns. If the file's trimmed
			// content is "1", the button is clicked on the user's behalf.
			this.BeginInvoke(new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if(this.btnamplicareduce.Visible)
						{
							
							string contenido=TiendaComun.KeyData.devuelve_contenido_cfg("ExpandeRejillatpv.cfg");
							if(contenido.Trim()=="1")
							{
								this.btnamplicareduce.PerformClick();
							}


						}
					})
				);


		}

		private void button3_Click_4(object sender, System.EventArgs e)
		{
		}

        


    }
}
