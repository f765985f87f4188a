/*
 * Part of a touch-screen form that registers the pieces a sub-order consumes. It shows the
 * product's fixed or variable dimensions and, on save, checks the chosen pieces against stock
 * before pricing them. establece_fijos lays out up to three dimension editors, folds each fixed
 * minimum into the shared multiplicador field and marks the variable dimension "MV". The save
 * handler runs its checks in a fixed sequence: validation, non-empty consumption, stock flags,
 * then package availability. It stops with a touch message box at the first failure. Only when
 * every check passes does it turn the consumption list into a quantity for linea_ped and/or
 * linea_alb and set DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace galriVik.Orden
{
	public partial class FrmRegistraPiezasTactil : ControlFormulario.FormBase
	{
		/// <summary>
		/// Lays out the dimension editors for a product with 0 to 3 dimensions; d must hold at
		/// least as many entries as dimensions, and any other count changes nothing.
		/// </summary>
		void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
		{
			switch(dimensiones)
			{
				case 0:
					editfija1.Text="0";
					editfija2.Text="0";
					editfija3.Text="0";
					break;
				// A single dimension is always variable, so multiplicador is reset to 1 here and
				// the only editor shows "MV".
				case 1:
					labelprimeramadera.Visible=true;
					editfija1.Visible=true;
					labelmm1.Visible=true;
					editfija1.Text="MV";
					multiplicador=1;
					labelprimeramadera.Text=d[0].MedidadetalleDescripcion;
					colvariable.Caption=d[0].MedidadetalleDescripcion;
					colvariableseleccion.Caption=d[0].MedidadetalleDescripcion;
					colvariableconsumo.Caption=d[0].MedidadetalleDescripcion;
					labelcv=d[0].MedidadetalleDescripcion;
					editfija2.Text="0";
					editfija3.Text="0";
					labelsegundamadera.Visible=false;
					editfija2.Visible=false;
					labelmm2.Visible=false;
					labelterceramadera.Visible=false;
					editfija3.Visible=false;
					labelmm3.Visible=false;
					break;
				case 2:
					labelprimeramadera.Visible=true;
					labelprimeramadera.Text=d[0].MedidadetalleDescripcion;
					labelsegundamadera.Visible=true;
					labelsegundamadera.Text=d[1].MedidadetalleDescripcion;
					editfija3.Text="0";
					labelterceramadera.Visible=false;
					editfija3.Visible=false;
					labelmm3.Visible=false;
					editfija1.Visible=true;
					labelmm1.Visible=true;
					editfija2.Visible=true;
					labelmm2.Visible=true;
					// A non-zero minimum is a fixed dimension whose value over 1000 is multiplied
					// into multiplicador. That field is not reset in this case, so whatever it
					// held before the call carries into the product. A zero or missing minimum
					// marks the dimension as variable instead.
					if(prod.ProductoMin1.GetValueOrDefault()!=0)
					{
						multiplicador*=prod.ProductoMin1.GetValueOrDefault()/1000;
						editfija1.Text=prod.ProductoMin1.GetValueOrDefault().ToString("n1");
					}
					else
					{
						editfija1.Text="MV";
						labelcv=d[0].MedidadetalleDescripcion;
						colvariable.Caption=d[0].MedidadetalleDescripcion;
						colvariableseleccion.Caption=d[0].MedidadetalleDescripcion;
						colvariableconsumo.Caption=d[0].MedidadetalleDescripcion;
					}
					// When more than one dimension is variable, the later one overwrites labelcv
					// and the column captions, so the last variable dimension names the columns.
					if(prod.ProductoMin2.GetValueOrDefault()!=0)
					{
						multiplicador*=prod.ProductoMin2.GetValueOrDefault()/1000;
						editfija2.Text=prod.ProductoMin2.GetValueOrDefault().ToString("n1");
					}
					else
					{
						editfija2.Text="MV";
						labelcv=d[1].MedidadetalleDescripcion;
						colvariable.Caption=d[1].MedidadetalleDescripcion;
						colvariableseleccion.Caption=d[1].MedidadetalleDescripcion;
						colvariableconsumo.Caption=d[1].MedidadetalleDescripcion;
					}
					break;
				case 3:
					labelprimeramadera.Visible=true;
					labelprimeramadera.Text=d[0].MedidadetalleDescripcion;
					labelsegundamadera.Visible=true;
					labelsegundamadera.Text=d[1].MedidadetalleDescripcion;
					labelterceramadera.Visible=true;
					labelterceramadera.Text=d[2].MedidadetalleDescripcion;
					editfija3.Visible=true;
					labelmm3.Visible=true;
					editfija1.Visible=true;
					labelmm1.Visible=true;
					editfija2.Visible=true;
					labelmm2.Visible=true;
					if(prod.ProductoMin1.GetValueOrDefault()!=0)
					{
						multiplicador*=prod.ProductoMin1.GetValueOrDefault()/1000;
						editfija1.Text=prod.ProductoMin1.GetValueOrDefault().ToString("n1");
					}
					else
					{
						editfija1.Text="MV";
						labelcv=d[0].MedidadetalleDescripcion;
						colvariable.Caption=d[0].MedidadetalleDescripcion;
						colvariableseleccion.Caption=d[0].MedidadetalleDescripcion;
						colvariableconsumo.Caption=d[0].MedidadetalleDescripcion;
					}
					if(prod.ProductoMin2.GetValueOrDefault()!=0)
					{
						multiplicador*=prod.ProductoMin2.GetValueOrDefault()/1000;
						editfija2.Text=prod.ProductoMin2.GetValueOrDefault().ToString("n1");
					}
					else
					{
						editfija2.Text="MV";
						labelcv=d[1].MedidadetalleDescripcion;
						colvariable.Caption=d[1].MedidadetalleDescripcion;
						colvariableseleccion.Caption=d[1].MedidadetalleDescripcion;
						colvariableconsumo.Caption=d[1].MedidadetalleDescripcion;
					}
					// Same rule as the first two dimensions; a variable third dimension takes the
					// captions over from any earlier one.
					if(prod.ProductoMin3.GetValueOrDefault()!=0)
					{
						multiplicador*=prod.ProductoMin3.GetValueOrDefault()/1000;
						editfija3.Text=prod.ProductoMin3.GetValueOrDefault().ToString("n1");
					}
					else
					{
						editfija3.Text="MV";
						labelcv=d[2].MedidadetalleDescripcion;
						colvariable.Caption=d[2].MedidadetalleDescripcion;
						colvariableseleccion.Caption=d[2].MedidadetalleDescripcion;
						colvariableconsumo.Caption=d[2].MedidadetalleDescripcion;
					}
					break;
			}
		}

		private void recarga()
		{
			recalcula();
		}

		/// <summary>
		/// Returns true in every case, and recarga ignores the result.
		/// </summary>
		private bool recalcula()
		{
			bool res=true;
			return res;
		}
		
		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Each check below returns without setting DialogResult, which leaves the form open. The
		/// order of the checks therefore decides which message the user sees first.
		/// </summary>
		private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			if(!this.Validate())
				return;

			// In modo 1 or on a finished sub-order, at least one consumed piece is required.
			if(modo==1 || modo_finalizada)
			{
				if(consumo.Count==0)
				{
					mboxTactil.msgbox("No Existen Piezas Seleccionadas, Operación Cancelada",false);
					return;
				}
			}

			recarga_almacen();
			recarga_documento();

			// A row flagged SinStock passes only when its Piezas is negative; a zero, positive or
			// missing count cancels the save.
			foreach(ErpVistaSeleccionPiezas p in erpVistaSeleccionPiezasCollection1)
			{
				if(p.SinStock==1)
				{
					if(!(p.Piezas.GetValueOrDefault()<0))
					{
						mboxTactil.msgbox("Existen Piezas Seleccionadas que no tienen Disponibilidad en el Almacen, Reinicie la Operación",false);
						return;

					}
				}
			}
			ErpProducto prod = new ErpProducto();
			prod.Query.Where(prod.Query.ProductoCodigo==codigo_art);
			if(prod.Query.Load())
			{
				// Package availability is checked only when the product loaded by codigo_art
				// manages packages, and only in the same modes that require consumption.
				if(prod.ProductoGestionPaquete.GetValueOrDefault())
				{
					if(modo==1 || modo_finalizada)
					{
						// Maps each piece measure to a map from package id to total quantity, with
						// -1 standing for pieces without a package.
						Dictionary<int,Dictionary<int,int>> medidasuso=new Dictionary<int,Dictionary<int,int>>();

						foreach(ErpConsumoSubOrden p in consumo)
						{
							// Rows with a negative or null Cantidad are left out, since a lifted
							// comparison with null is false. Example: two rows of measure 2400 in
							// package 7 with quantities 3 and 2 give medidasuso[2400][7] = 5.
							if(p.Cantidad>=0)
							{
								if(!medidasuso.ContainsKey(p.MedidaPieza.GetValueOrDefault()))
								{
									Dictionary<int,int> y=new Dictionary<int,int>();
									if(p.PaqueteFk.HasValue)
										y.Add(p.PaqueteFk.GetValueOrDefault(),p.Cantidad.GetValueOrDefault());
									else
										y.Add(-1,p.Cantidad.GetValueOrDefault());

									medidasuso.Add(p.MedidaPieza.GetValueOrDefault(),y);
								}
								else
								{
									int paquete=-1;
									if(p.PaqueteFk.HasValue)
										paquete=p.PaqueteFk.GetValueOrDefault();

									if(!medidasuso[p.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
										medidasuso[p.MedidaPieza.GetValueOrDefault()].Add(paquete,p.Cantidad.GetValueOrDefault());
									else
										medidasuso[p.MedidaPieza.GetValueOrDefault()][paquete]=medidasuso[p.MedidaPieza.GetValueOrDefault()][paquete]+p.Cantidad.GetValueOrDefault();
								}
							}
						}
						foreach(KeyValuePair<int,Dictionary<int,int>> m in medidasuso)
						{
							int medida=m.Key;

							foreach(KeyValuePair<int,int> pa in m.Value)
							{
								// Pieces without a package are checked against the availability
								// loaded for package -1. Only the first returned row's Disponible
								// is compared, and a failed load is treated as no availability.
								if(pa.Key==-1)
								{
									ErpVistaAlmacenPiezasPaquetesCollection paquete=new ErpVistaAlmacenPiezasPaquetesCollection();
									if(paquete.CustomCargarAlmacenPaquete(codigo_almacen,codigo_art,medida,suborden.IdSuborden.GetValueOrDefault(),-1))
									{
										if(pa.Value>paquete[0].Disponible)
										{
											mboxTactil.msgbox("No Existen Paquetes abiertos para cubrir la cantidad de la medida:  "+ medida.ToString () + ".Deberás abrir un paquete cerrado. Operación Cancelada",false);
											return;
										}	
									}
									else
									{
										mboxTactil.msgbox("No Existen Paquetes abiertos para cubrir la cantidad de la medida:  "+ medida.ToString () + ".Deberás abrir un paquete cerrado. Operación Cancelada",false);
										return;
									}
								}
								else
								{
									// Pieces tied to a package are checked against that package's
									// own availability, again using only the first returned row.
									ErpVistaAlmacenPiezasPaquetesCollection paquete=new ErpVistaAlmacenPiezasPaquetesCollection();
									if(paquete.CustomCargarAlmacenPaquete(codigo_almacen,codigo_art,medida,suborden.IdSuborden.GetValueOrDefault(),pa.Key))
									{
										if(pa.Value>paquete[0].Disponible)
										{
											mboxTactil.msgbox("Existen Piezas Consumidas  para la medida " + medida.ToString () +" cuyo paquete asignado, "+ pa.Key.ToString() + ", No Tiene Disponibilidad en el almacén, Operación Cancelada",false);
											return;
										}	
									}
									else
									{
										mboxTactil.msgbox("Existen Piezas Consumidas  para la medida " + medida.ToString () +" cuyo paquete asignado, "+ pa.Key.ToString() + ", No Tiene Disponibilidad en el almacén, Operación Cancelada",false);
										return;
									}
								}
							}
						}
					}
				}
			}

			// multip is the article's factor, applied below to every length after dividing it by
			// 1000.
			decimal multip=OrdenCN.establece_Multiplicador(codigo_art);
			int metrosuso= suborden.Cantidad.GetValueOrDefault() * suborden.Medida.GetValueOrDefault();

			decimal costel=0;
			decimal precioweb=0;
			foreach(ErpConsumoSubOrden p in consumo)
			{
				// costel sums quantity times the charged length: consumption alone for
				// TipoSobrante 2, otherwise consumption plus leftover, each rounded to 4 decimals
				// away from zero.
				decimal costele=1;

				if(p.TipoSobrante.GetValueOrDefault()==2)
					costele=Math.Round((decimal)p.ConsumoPieza.GetValueOrDefault()/(decimal)1000*multip,4,MidpointRounding.AwayFromZero);				
				else
					costele=Math.Round(((decimal)p.ConsumoPieza.GetValueOrDefault()+(decimal)p.SobrantePieza.GetValueOrDefault())/(decimal)1000*multip,4,MidpointRounding.AwayFromZero);

				costel+=p.Cantidad.GetValueOrDefault()*costele;

				// precioweb starts from the consumption alone and adds the leftover unless the
				// piece is TipoSobrante 2 without SeCobraAlmacen. Example: ConsumoPieza 2400,
				// SobrantePieza 100, multip 1.5, Cantidad 2 and TipoSobrante 1 give 2500/1000*1.5
				// = 3.75 per piece, 7.5 in all. With TipoSobrante 2 and no SeCobraAlmacen the same
				// piece gives 3.6, or 7.2 in all.
				costele=Math.Round((decimal)p.ConsumoPieza.GetValueOrDefault()/(decimal)1000*multip,4,MidpointRounding.AwayFromZero);

				if(p.TipoSobrante.GetValueOrDefault()!=2 || p.SeCobraAlmacen.GetValueOrDefault())
					costele=Math.Round(((decimal)p.ConsumoPieza.GetValueOrDefault()+(decimal)p.SobrantePieza.GetValueOrDefault())/(decimal)1000*multip,4,MidpointRounding.AwayFromZero);

				precioweb+=p.Cantidad.GetValueOrDefault()*costele;
			}

			if(linea_ped!=null)
			{
				decimal cantidadsolicitada;
				cantidadsolicitada=0;

				// With no priced consumption, the order line falls back to the requested pieces,
				// each length rounded to 4 decimals before being multiplied by its quantity. With
				// no requests either, it uses the sub-order's Medida times Cantidad over 1000
				// times multip.
				if(precioweb==0)
				{	
					if(solicitudes.Count>0)
					{
						foreach(ErpPiezasSolicitud p in solicitudes)
						{
							precioweb+=p.SolicitudCantidad.GetValueOrDefault()*Math.Round(p.SolicitudMedida.GetValueOrDefault()/(decimal)1000*multip,4,MidpointRounding.AwayFromZero);
						}
						cantidadsolicitada=precioweb;
					}
					else
					{
						cantidadsolicitada=(suborden.Medida.GetValueOrDefault()*suborden.Cantidad.GetValueOrDefault()/1000)*multip;
					}				
				}
				else
					cantidadsolicitada=precioweb;

				// When DBHelperBusiness.metal is set, the quantity goes through a second
				// article-specific conversion before the final rounding.
				if(DBHelperBusiness.metal)
				{
					cantidadsolicitada=OrdenCN.establece_Multiplicador_metal(this.codigo_art,cantidadsolicitada);
				}
										
								
				linea_ped.PedCliLinea_Cantidad=Math.Round(cantidadsolicitada,4,MidpointRounding.AwayFromZero);
			}

			if(linea_alb!=null)
			{
				// A delivery note line linked to an order line is left unchanged. Only a
				// standalone line gets the quantity, with the same fallback as the order line but
				// without the requests.
				if(linea_alb.IsAlbCliLinea_PedidoLinea_IdNull())
				{
					decimal cantidadsolicitada;
					cantidadsolicitada=0;

					if(precioweb==0)
					{
						cantidadsolicitada=(suborden.Medida.GetValueOrDefault()*suborden.Cantidad.GetValueOrDefault()/1000)*multip;
					}
					else
						cantidadsolicitada=precioweb;

					if(DBHelperBusiness.metal)
					{
						cantidadsolicitada=OrdenCN.establece_Multiplicador_metal(this.codigo_art,cantidadsolicitada);
					}

					linea_alb.AlbCliLinea_Cantidad=Math.Round(cantidadsolicitada,4,MidpointRounding.AwayFromZero);
				}
			}
			// Setting DialogResult on a modal form closes it and tells the caller that the save
			// succeeded.
			this.DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// Closing a modal form this way leaves DialogResult as Cancel, so the caller sees the save
		/// as not done.
		/// </summary>
		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();			
		}

		private void btnanadir_Click()
		{

		
		}	
	}																	
}
