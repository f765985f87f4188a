/*
 * Runs the start, pause and resume steps of a production-order phase from this form. Each step
 * creates or loads a time record (picado) and passes it by reference to frmControlTiempos.
 * Accepting that dialog commits the step and closes the form, and cancelling undoes the record.
 * Starting a disassembly order with no timed phase first collects serial numbers or lots for the
 * main product. After the time dialog is accepted, it checks that those counts match the order
 * quantity and generates the stock exit. The methods share the form state orden, faseactual,
 * producto_global, materiales and the serial and lot selection dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using BusinessObjects;
using Infragistics.Win.Misc;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Genericas;

namespace galriVik.Fabricacion
{
	public partial class frmEjecutarOrdenProduccion : FormBase
	{
		/// <summary>
		/// Inicia el proceso de fabricación de la fase en la que nos encontramos
		/// </summary>
		private void iniciarProduccion()
		{
			#region CODIGO PARA LOS GENERADOS DE SALIDA(ORDENES CON DESPIECES)
			// Stays true only while no phase of the order is started or finished, so the
			// serial/lot capture and the stock exit below happen only on the order's first start.
			bool No_Hay_Tiempo=true;
			
			if (producto_global.ProductoEsDespiece.GetValueOrDefault())
			{
				// comprobamos si hay cambio de estado en la orden
				foreach (ErpOrdenProduccionFase fases in orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
				{
					// GetValueOrDefault(true) treats a null flag as set, so a phase with unknown
					// state also counts as timed and skips the disassembly steps.
					if (fases.OrdenfaseIniciada.GetValueOrDefault(true)||fases.OrdenfaseFinalizada.GetValueOrDefault(true))
					{
						No_Hay_Tiempo=false;
						break;
					}
				}
				
				if (No_Hay_Tiempo)
				{
					// comprobamos si el producto principal tiene gestion de número de serie
					if (producto_global.ProductoControlaSerie.GetValueOrDefault())
					{
						// Math.Round uses banker's rounding here, so an order quantity of 2.5
						// becomes 2 and 3.5 becomes 4.
						frmEspecSerie f2= new frmEspecSerie(producto_global.ProductoCodigo,producto_global.ProductoDescripcion,orden.OrdenAlmacendestino,(int)Math.Round(orden.OrdenCantidad.GetValueOrDefault()));
						
						// añadimos los números de serie que habia introducido anteriormente
						if (Seleccionados_Series.ContainsKey(producto_global.ProductoCodigo))
						{
							// Preloads the serials chosen on an earlier attempt so the dialog
							// reopens with them, each added to Id_Series with false.
							f2.Seleccionados=Seleccionados_Series[producto_global.ProductoCodigo];
							
							for (int i=0;i<Seleccionados_Series[producto_global.ProductoCodigo].Count;i++)
							{
								f2.Id_Series.Add(Seleccionados_Series[producto_global.ProductoCodigo][i],false);
							}
						}
						
						// si el usuario acepta cambios los añadimos al diccionario, pero si no acepta cambios
						//  hay que asegurarse de que este producto no se añade a la lista
						if (f2.ShowDialog()==DialogResult.OK)
						{
							// Replaces or adds, keeping one entry per product code.
							if (Seleccionados_Series.ContainsKey(producto_global.ProductoCodigo))
							{
								Seleccionados_Series[producto_global.ProductoCodigo]=f2.Seleccionados;
							}
							else 
								Seleccionados_Series.Add(producto_global.ProductoCodigo,f2.Seleccionados);
							
							f2.Dispose();
						}
						else
						{
							f2.Dispose();
							// Cancelling returns before any time record is created.
							return;
						}
					}
					else if (producto_global.ProductoLote.GetValueOrDefault())
					{
						if (seleccionados_lotes_mat_prima.ContainsKey(producto_global.ProductoCodigo))
						{
							List<TiendaNegocio.Lotes> Lotes_seleccionados = seleccionados_lotes[producto_global.ProductoCodigo];
							
							galriVik.AlbaranProveedor.frmAdmLotes frm = new galriVik.AlbaranProveedor.frmAdmLotes(Lotes_seleccionados,orden.OrdenCantidad.GetValueOrDefault(),producto_global.ProductoCodigo,orden.OrdenAlmacendestino);
							frm.ShowDialog();
							frm.Dispose();
                            
							
							// Only OK stores the chosen lots; any other result leaves without
							// creating a time record.
							if (frm.DialogResult==DialogResult.OK)
							{
								seleccionados_lotes_mat_prima[producto_global.ProductoCodigo]=frm.Lotes;
							}
							else
							{
								return;
							}
						}
						else
						{
							
							// When the product has no lots stored yet, the dialog starts from an
							// empty list and its result is added under a new key.
							List<TiendaNegocio.Lotes> list_lotes= new List<Lotes>();
							galriVik.AlbaranProveedor.frmAdmLotes frm = new galriVik.AlbaranProveedor.frmAdmLotes(list_lotes,orden.OrdenCantidad.GetValueOrDefault(),producto_global.ProductoCodigo,orden.OrdenAlmacendestino);
                            frm.ShowDialog();
							frm.Dispose();
                            
							if (frm.DialogResult==DialogResult.OK)
							{
								seleccionados_lotes_mat_prima.Add(producto_global.ProductoCodigo,frm.Lotes);
							}
							else
							{
								return;
							}
						}
					}
				}
				
			}
			#endregion
			// The focused process row supplies the process id of the new time record.
			ErpOrdenProduccionProceso proc = (ErpOrdenProduccionProceso)this.gridView1.GetFocusedRow();
			ErpOrdenProduccionPicado picado;
			// añadimos la fecha de comienzo y creamos un nuevo picado
			picado = faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
			picado.OrdenpicadoHorainicio=DateTime.Now;
			picado.OrdenpicadoOrdenfaseid=faseactual.OrdenfaseId;
			picado.OrdenpicadoOrdenid=faseactual.OrdenfaseOrdenid;
			picado.OrdenpicadoProceso=proc.OrdenprocesoId.GetValueOrDefault();
			picado.OrdenpicadoHoras=0;
			
			// Passed by ref so the dialog can edit the record; the start time it leaves is copied
			// into the phase just below.
			frmControlTiempos frm12 = new frmControlTiempos(ref picado);
			if(frm12.ShowDialog(this)!=DialogResult.OK)
			{
				// cancelamos los cambios
				picado.MarkAsDeleted();
			}
			else
			{
				faseactual.OrdenfaseIniciada=true; 
				faseactual.OrdenfaseFechainicio= picado.OrdenpicadoHorainicio;
				#region CODIGO PARA LOS GENERADOS DE SALIDA(ORDENES CON DESPIECES)
				
				// The stock exit is generated only after the time dialog is accepted and only if
				// no phase had been timed before.
				if (producto_global.ProductoEsDespiece.GetValueOrDefault()&&No_Hay_Tiempo)
				{
					// Filled through the out parameter of GenerarSalidaAlmacen and then stored in
					// OrdenMovimientostock.
					int linform=-1;
					
					// si el producto principal de la orden de producción controla series comprobamos que tenga números de serie
					if (producto_global.ProductoControlaSerie.GetValueOrDefault())
					{
						// Stays 0 when no serials were chosen; e.g. an order of 5 with 3 serials
						// shows the message and returns, after the phase was already marked
						// started and before coleccion.Save.
						decimal Cantidad_Series=0;
						
						// si el producto en cuestión ya tiene series guardadas almacenamos la cantidad de estas
						if (Seleccionados_Series.ContainsKey(producto_global.ProductoCodigo))
						{
							Cantidad_Series=Seleccionados_Series[producto_global.ProductoCodigo].Count;
						}
						
						// si la cantidad de series no coincide con la cantidad de la orden, saltará una alerta y no permitirá al usuario iniciar la orden
						if (Cantidad_Series!=orden.OrdenCantidad)
						{
							mbox.msgbox("Faltan Número de serie por asignar para el producto : "+producto_global.ProductoCodigo+", la cantidad de productos es : "+orden.OrdenCantidad.ToString()+" y los Números de serie asignados son:"+Cantidad_Series,this,false);
							return;
						}
						
						// Generación de la salida de stock de producto por despiece
						string[] Numero_de_Series= Seleccionados_Series[producto_global.ProductoCodigo].ToArray();
						TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),producto_global.ProductoCodigo,orden.OrdenAlmacendestino,"","","","","","DESPIECE LOTE: "+orden.OrdenLote,orden.OrdenCantidad.GetValueOrDefault(),Numero_de_Series,TiendaComun.Enumerados.TiposPrecioMvto.Ultimo_precio_de_compra,DateTime.MinValue,faseactual.OrdenfaseFechainicio.GetValueOrDefault(),out linform,TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenFabricacion,"ORDEN DESPIECE: " ,0);
					} 
					
					// si no, comprobamos si la orden tiene control de lotes para asignarle números de lote a la salida
					else if (producto_global.ProductoLote.GetValueOrDefault())
					{
						decimal Nlotes=0;
						
						if(seleccionados_lotes_mat_prima.ContainsKey(producto_global.ProductoCodigo))
						{
							// Total quantity across the selected lots, which must equal the order
							// quantity, e.g. lots of 2 and 3 for an order of 5.
							Nlotes=Lotes.Cantidad_Lotes(seleccionados_lotes_mat_prima[producto_global.ProductoCodigo]);
						}
						
						if (Nlotes!=orden.OrdenCantidad.GetValueOrDefault())
						{
							mbox.msgbox("Faltan lotes por asignar para el producto : "+producto_global.ProductoCodigo+", la cantidad de productos es : "+orden.OrdenCantidad.GetValueOrDefault()+" y los lotes asignados son:"+Nlotes,this,false);
							return;
						}
						
						// Generación de la salida de stock por despiece
						TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),producto_global.ProductoCodigo,orden.OrdenAlmacendestino,"","","","","","DESPIECE LOTE: "+orden.OrdenLote,orden.OrdenCantidad.GetValueOrDefault(),null,TiendaComun.Enumerados.TiposPrecioMvto.Ultimo_precio_de_compra,DateTime.MinValue,faseactual.OrdenfaseFechainicio.GetValueOrDefault(),out linform,TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenFabricacion,"ORDEN DESPIECE: " ,0);
						
						int l_Salida=linform;
						
						// The exit line from the call above links the lot movements to that stock
						// exit.
						Lotes.Salida_Lotes_desde_fabricacion(l_Salida,producto_global.ProductoCodigo,orden.OrdenCantidad.GetValueOrDefault(),DateTime.Now,seleccionados_lotes_mat_prima[producto_global.ProductoCodigo]);
					}
					
					// o sacamos la salida sin control
					else
					{
						TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(),producto_global.ProductoCodigo,orden.OrdenAlmacendestino,"","","","","","DESPIECE LOTE: "+orden.OrdenLote,orden.OrdenCantidad.GetValueOrDefault(),null,TiendaComun.Enumerados.TiposPrecioMvto.Ultimo_precio_de_compra,DateTime.MinValue,faseactual.OrdenfaseFechainicio.GetValueOrDefault(),out linform,TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.OrdenFabricacion,"ORDEN DESPIECE: " ,0);
					}
					
					// Records the movement line and date on the order, then coleccion.Save
					// persists the order changes.
					orden.OrdenMovimientostock=linform;
					orden.OrdenFechamovstock=DateTime.Now;
					coleccion.Save();
				}
				#endregion
				btnIniciar.Enabled=false;
				
				// Reached only on success; a cancelled time dialog keeps the form open.
				this.Close();
			}
		}

		private void pausarProduccion(int ordenpicadoid)
		{
			#region COMPROBACIÓN DE LOTES EN LA MATERIA PRIMA
			
			// Warns at most once: the first component with lots, checked before serials, prompts.
			// No aborts the pause and Yes stops the scan.
			foreach (ErpOrdenProduccionMaterial material in materiales)
			{
				ErpProducto prod = ProductoCN.Devuelve_Articulo_por_Codigo(material.OrdenmaterialCodigoproducto);
				
				if (prod.ProductoLote.GetValueOrDefault())
				{
					if (MessageBox.Show("EL proceso que va a pausar tiene componentes con números de lote, en caso de que ya los tenga asignados al pausar el proceso quedarán descartados para su salida de stock, los componentes salen del stock al pulsar 'finalizar', ¿Desea continuar de todas formas?","Pausar proceso",MessageBoxButtons.YesNo) == DialogResult.No)
					{
						return;
					}
					break;
				}
				if (prod.ProductoControlaSerie.GetValueOrDefault())
				{
					if (MessageBox.Show("EL proceso que va a pausar tiene componentes con números de serie, en caso de que ya los tenga asignados al pausar el proceso quedarán descartados para su salida de stock, los componentes salen del stock al pulsar 'finalizar', ¿Desea continuar de todas formas?","Pausar proceso",MessageBoxButtons.YesNo) == DialogResult.No)
					{
						return;
					}
					break;
				}
			}
			#endregion
			
			ErpOrdenProduccionPicado picado = new ErpOrdenProduccionPicado();
			
			// Loads the existing time record by id, unlike start and resume, which create new
			// ones.
			picado.LoadByPrimaryKey(ordenpicadoid);
			
			frmControlTiempos frm = new frmControlTiempos(ref picado);
			if(frm.ShowDialog(this)!=DialogResult.OK)
			{
				// Undoes any edits made in the dialog before leaving.
				picado.RejectChanges();
				return;
			}
			// The time record is saved here, while the phase and order changes below are only set
			// in memory by this method.
			picado.Save();
			// The real quantity entered in the dialog becomes the phase's finished quantity.
			faseactual.OrdenfaseCantidadfin = frm.cantidadReal;
			faseactual.OrdenfaseIniciada = true;
			faseactual.OrdenfaseFinalizada = false;
			orden.OrdenFaseactualestado= "EN PROCESO";
			
			btnPausar.Enabled=false;
			this.Close();
		}

		private void reanudarProduccion()
		{
			// Resuming mirrors the start step without the disassembly checks: a new time record on
			// the focused process.
			ErpOrdenProduccionProceso proc = (ErpOrdenProduccionProceso)this.gridView1.GetFocusedRow();
			
			ErpOrdenProduccionPicado picado = faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
			picado.OrdenpicadoHorainicio=DateTime.Now;
			picado.OrdenpicadoOrdenfaseid=faseactual.OrdenfaseId;
			picado.OrdenpicadoOrdenid=faseactual.OrdenfaseOrdenid;
			picado.OrdenpicadoProceso=proc.OrdenprocesoId.GetValueOrDefault();
			picado.OrdenpicadoHoras=0;
			
			frmControlTiempos frm = new frmControlTiempos(ref picado);
			if(frm.ShowDialog(this)!=DialogResult.OK)
			{
				// Removes the record added above; the phase flags stay as they were.
				picado.MarkAsDeleted();
				
			}
			else
			{
				faseactual.OrdenfaseIniciada=true;
				btnReanudar.Enabled=false;
				this.Close();
			}
		}
	}
}
