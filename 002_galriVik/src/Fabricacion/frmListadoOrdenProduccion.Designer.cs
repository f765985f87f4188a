using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using galriVik.Genericas;
using galriVik.Properties;

namespace galriVik.Fabricacion
{
	public class frmListadoOrdenProduccion : ControlFormulario.FormBase
	{
		public frmListadoOrdenProduccion()
		{
			this.LightYellowApp.BackColor = Color.FromKnownColor(KnownColor.Orange);
			this.LightGreenApp.BackColor = Color.FromKnownColor(KnownColor.LightGreen);
			this.WhiteApp.BackColor = Color.FromKnownColor(KnownColor.White);
			this.InitializeComponent();
		}

		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			frmOrdenProduccion frmOrdenProduccion = new frmOrdenProduccion(-1);
			frmOrdenProduccion.ShowDialog(this);
			int num = frmOrdenProduccion.inicia_auto;
			if (num != -1)
			{
				frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion(num);
				frmEjecutarOrdenProduccion.ShowDialog(this);
				frmEjecutarOrdenProduccion.Dispose();
			}
			frmOrdenProduccion.Dispose();
			this.bRefrescar_Click(null, null);
		}

		private void frmListadoOrdenProduccion_Load(object sender, EventArgs e)
		{
			this.vista.LoadAll();
			this.erpOrdenProduccionCollectionBindingSource.DataSource = (object)this.vista;
			this.erpOrdenProduccionCollectionBindingSource.ResetBindings(false);

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
		}

		private void ugPedidosClientes_ClickCellButton(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "botonfila")
			{
				if (e.Cell.Row.Cells["OrdenEstado"].Value.ToString() != "FINALIZADA")
				{

					try
					{
						frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion((int)e.Cell.Row.Cells["OrdenId"].Value);
						frmEjecutarOrdenProduccion.ShowDialog(this);
						frmEjecutarOrdenProduccion.Dispose();
						this.bRefrescar_Click(null, null);

					}
					catch
					{
					}
				}
			}
		}

		private void formatocondicional(UltraGridRow RowName, bool IsAssignmentsGrid)
		{
			try
			{
	            UltraGridColumn ultraGridColumn = null;
	            string str = (string)RowName.Cells["ordenestado"].Value;

				ColumnEnumerator enumerator = RowName.Band.Columns.GetEnumerator();
				try
				{
					while (((IEnumerator)enumerator).MoveNext())
					{
						ultraGridColumn = enumerator.Current;
					
								if (str.ToUpper().Trim() == "PENDIENTE")
								{
									RowName.Appearance = this.WhiteApp;
								}
								else if (str.ToUpper().Trim() == "EN PROCESO")
								{
									RowName.Appearance = this.LightYellowApp;
								}
								else if (str.ToUpper().Trim() == "FINALIZADA")
								{
									RowName.Appearance = this.LightGreenApp;
								}
				
					}
				}
				finally
				{
	                IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			catch
			{
			}
		}


		private void ugPedidosClientes_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			this.formatocondicional(e.Row, false);
		}

		private void bExcel_Click(object sender, EventArgs e)
		{
            FuncionesComponentes.ExportaExcel(gridControl1, false,"",true);

        }

		private void bRefrescar_Click(object sender, EventArgs e)
		{
			this.vista = new BusinessObjects.ErpOrdenProduccionCollection();
			this.vista.LoadAll();
			this.erpOrdenProduccionCollectionBindingSource.DataSource = (object)this.vista;
			this.erpOrdenProduccionCollectionBindingSource.MoveLast();
		}

		private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
            if (gridView1.SelectedRowsCount==1)
			{
				BusinessObjects.ErpOrdenProduccion eM_OrdenProduccion = ((BusinessObjects.ErpOrdenProduccion)gridView1.GetFocusedRow());
				if(eM_OrdenProduccion.OrdenEstado=="PENDIENTE")
				{ 
					 if (mbox.msgbox("¿Desea eliminar la orden de producción?", "Producción", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						eM_OrdenProduccion.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.MarkAllAsDeleted();
						eM_OrdenProduccion.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Save();

						eM_OrdenProduccion.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.MarkAllAsDeleted();
						eM_OrdenProduccion.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Save();


						eM_OrdenProduccion.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.MarkAllAsDeleted();
						eM_OrdenProduccion.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Save();
                        

						eM_OrdenProduccion.MarkAsDeleted();

						this.vista.Save();

						this.bRefrescar_Click(null, null);

					}
				}

				else if(eM_OrdenProduccion.OrdenEstado == "FINALIZADA")
				{
                    if (MessageBox.Show("La orden de fabricación ya está finalizada, si la elimina se actualizarán los stocks de los artículos implicados a su situación inicial antes de la producción, ¿Está seguro de continuar?", "Eliminar Producción", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    HiloNuevoCN Hilo = new HiloNuevoCN();
                    Hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Eliminando Producción,espere."));

                    BusinessObjects.ErpAlbProvLineaLotesCollection eM_AlbProvLinLotesCollection = new BusinessObjects.ErpAlbProvLineaLotesCollection();

					eM_AlbProvLinLotesCollection.Query.Where(eM_AlbProvLinLotesCollection.Query.LineaLoteIdMovimiento==eM_OrdenProduccion.OrdenMovimientostock.GetValueOrDefault());


					if (eM_AlbProvLinLotesCollection.Query.Load())
					{
						foreach(BusinessObjects.ErpAlbProvLineaLotes linlote in eM_AlbProvLinLotesCollection)
						{
							BusinessObjects.ErpAlbCliLineaLotesCollection eMAlbCliLinLoteCollection = new BusinessObjects.ErpAlbCliLineaLotesCollection();
							eMAlbCliLinLoteCollection.Query.Where(eMAlbCliLinLoteCollection.Query.LineaLoteIdEntrada == linlote.LineaLoteId.GetValueOrDefault());
							if (eMAlbCliLinLoteCollection.Query.Load())
							{
								MessageBox.Show("Alguno de los lotes fabricados en esta orden han sido añadidos a un albarán de venta, no se puede eliminar la orden de producción");
								return;
							}
						}
                    }

					//Sacar los movimientos de de stock de los materiales que salieron para esta orden de fabricación y disminuir los acumulados

					foreach (BusinessObjects.ErpOrdenProduccionMaterial material in eM_OrdenProduccion.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid)
					{
						//ver si hay lote
						BusinessObjects.ErpAlbCliLineaLotesCollection eMAlbCliLinLoteCollection = new BusinessObjects.ErpAlbCliLineaLotesCollection();
						eMAlbCliLinLoteCollection.Query.Where(eMAlbCliLinLoteCollection.Query.LineaLoteIdMovimiento == material.OrdenmaterialMovimientostock.GetValueOrDefault());
						if (eMAlbCliLinLoteCollection.Query.Load())
						{
                            eMAlbCliLinLoteCollection.MarkAllAsDeleted();
							eMAlbCliLinLoteCollection.Save();
                        }

						BusinessObjects.ErpMovimiento eM_mov = new BusinessObjects.ErpMovimiento();
						if (eM_mov.LoadByPrimaryKey(material.OrdenmaterialMovimientostock.GetValueOrDefault()))
						{
                            eM_mov.MarkAsDeleted();
							eM_mov.Save();
                        }

						galriVik.Almacenes.frmRegeneraAcumuladoRapido.Reconstruye_Acumulado_Articulo_sin_alerta_en_memoria(int.Parse(TiendaComun.UsuarioData.Ejercicio), material.OrdenmaterialCodigoproducto);
						
                    }
					BusinessObjects.ErpAlbProvLineaLotesCollection eM_AlbProLinLoteCollection = new BusinessObjects.ErpAlbProvLineaLotesCollection();
					eM_AlbProLinLoteCollection.Query.Where(eM_AlbProvLinLotesCollection.Query.LineaLoteIdMovimiento == eM_OrdenProduccion.OrdenMovimientostock.GetValueOrDefault());
					if (eM_AlbProLinLoteCollection.Query.Load())
					{
						eM_AlbProLinLoteCollection.MarkAllAsDeleted();
						eM_AlbProLinLoteCollection.Save();
                    }
					BusinessObjects.ErpMovimiento eM_Mov = new BusinessObjects.ErpMovimiento();
					if (eM_Mov.LoadByPrimaryKey(eM_OrdenProduccion.OrdenMovimientostock.GetValueOrDefault()))
					{
                        eM_Mov.MarkAsDeleted();
						eM_Mov.Save();
                    }

					galriVik.Almacenes.frmRegeneraAcumuladoRapido.Reconstruye_Acumulado_Articulo_sin_alerta_en_memoria(int.Parse(TiendaComun.UsuarioData.Ejercicio), eM_OrdenProduccion.OrdenCodigoproducto);


					//eliminar picados

					foreach (BusinessObjects.ErpOrdenProduccionFase fase in eM_OrdenProduccion.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
					{
						BusinessObjects.ErpOrdenProduccionPicadoCollection eM_OrdenPicadoCollection = new BusinessObjects.ErpOrdenProduccionPicadoCollection();
						eM_OrdenPicadoCollection.Query.Where(eM_OrdenPicadoCollection.Query.OrdenpicadoOrdenfaseid == fase.OrdenfaseId.GetValueOrDefault());

						if (eM_OrdenPicadoCollection.Query.Load())
						{
							eM_OrdenPicadoCollection.MarkAllAsDeleted();
						}
						eM_OrdenPicadoCollection.Save();
					}



					eM_OrdenProduccion.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.MarkAllAsDeleted();
					eM_OrdenProduccion.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Save();

					eM_OrdenProduccion.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.MarkAllAsDeleted();
					eM_OrdenProduccion.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Save();

					eM_OrdenProduccion.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.MarkAllAsDeleted();
					eM_OrdenProduccion.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Save();

					



					eM_OrdenProduccion.MarkAsDeleted();
					
					this.vista.Save();

					Hilo.FinalizarHilo(5000);

					MessageBox.Show("Proceso de eliminación finalizado");

                    this.bRefrescar_Click(null, null);

                }
				
			}
		}

		private void ugPedidosClientes_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row.Cells["OrdenEstado"].Value.ToString() != "FINALIZADA")
			{

			 	try
				{
					frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion((int)e.Row.Cells["OrdenId"].Value);
					frmEjecutarOrdenProduccion.ShowDialog(this);
					frmEjecutarOrdenProduccion.Dispose();
					this.bRefrescar_Click(null, null);
				}
		 		catch
		 		{
		 		}
			}

		}

		private void bGantt_Click(object sender, EventArgs e)
		{
		 	if (ugPedidosClientes.Selected.Rows.Count == 1)
		 	{
		 		frmOrdenProduccion frmOrdenProduccion = new frmOrdenProduccion((int)ugPedidosClientes.Selected.Rows[0].Cells["OrdenId"].Value);
		 		frmOrdenProduccion.ShowDialog(this);
		 		frmOrdenProduccion.Dispose();
		 		this.bRefrescar_Click(null, null);
		 	}
		}

		private void frmListadoOrdenProduccion_KeyUp(object sender, KeyEventArgs e)
		{
			bool control = e.Control;
			if (!control)
			{
			if (e.KeyCode == TiendaComun.KeyData.trefrescar) this.bRefrescar_Click(null, null);
			if (e.KeyCode == TiendaComun.KeyData.texporta) this.bExcel_Click(null, null);
			if (e.KeyCode == TiendaComun.KeyData.timprime) this.bGantt_Click(null, null);
			if (e.KeyCode == TiendaComun.KeyData.telimina) this.bindingNavigatorDeleteItem_Click(null, null);
			}
			else
			{ 

				if (e.KeyCode == Keys.N) this.bindingNavigatorAddNewItem_Click(null, null);

			}




		}

		private void ugPedidosClientes_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.erpOrdenProduccionCollectionBindingSource.EndEdit();
				if (this.erpOrdenProduccionCollectionBindingSource.Current != null)
				{
					BusinessObjects.ErpOrdenProduccion eM_Alb = (BusinessObjects.ErpOrdenProduccion)this.erpOrdenProduccionCollectionBindingSource.Current;
					if (eM_Alb.OrdenEstado != "FINALIZADA")
					{

						try
						{
							frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion(eM_Alb.OrdenId.GetValueOrDefault());
							frmEjecutarOrdenProduccion.ShowDialog(this);
							frmEjecutarOrdenProduccion.Dispose();
							this.bRefrescar_Click(null, null);
						}
						catch
						{
						}
					}
				}
				e.Handled = true;
			}
		}

		private void frmListadoOrdenProduccion_Shown(object sender, EventArgs e)
		{
		    if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRODUCCION"))
		    this.Close();
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
		}

		private void generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
		{
            

			if (gridView1.SelectedRowsCount > 0)
			{
				int i;
				string cod = "";
				int[] fila = gridView1.GetSelectedRows();
				int[] aux = gridView1.GetSelectedRows();
				for (i = 0; i < fila.Length; i++)
				{
                    aux[i] = Convert.ToInt32(gridView1.GetRowCellDisplayText(fila[i], colOrdenId)); 
                }

                BusinessObjects.ErpOrdenProduccionCollection ordenCol = new BusinessObjects.ErpOrdenProduccionCollection();
                ordenCol.Query.Where(ordenCol.Query.OrdenId.In(aux));

                if (ordenCol.Query.Load())
                {
                    foreach (BusinessObjects.ErpOrdenProduccion ord in ordenCol)
                    {
                        if (ord.OrdenEstado.ToString().ToUpper() != "FINALIZADA")
                        {
                            MessageBox.Show("Todas las órdenes seleccionadas para imprimir sus etiquetas deben estar en estado finalizadas");
                            return;
                        }
                    }

                    if (MessageBox.Show("¿Desea generar las etiquetas para las producciones seleccionadas?", "Generar Etiquetas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BusinessObjects.ErpEtiquetasCollection etiquetasCol = new BusinessObjects.ErpEtiquetasCollection();

                        foreach (BusinessObjects.ErpOrdenProduccion ord in ordenCol)
                        {
                            BusinessObjects.ErpProducto art = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(ord.OrdenCodigoproducto);

                            if (art.ProductoControlaSerie.GetValueOrDefault())
                            {
                                BusinessObjects.ErpMovimientoSerieCollection movSeriesCollection = new BusinessObjects.ErpMovimientoSerieCollection();
                                movSeriesCollection.Query.Where(movSeriesCollection.Query.SeriemovimientoMovFk == ord.OrdenMovimientostock.Value);
                                if (movSeriesCollection.Query.Load())
                                {
                                    foreach (BusinessObjects.ErpMovimientoSerie movSerie in movSeriesCollection )
                                    {
                                        BusinessObjects.ErpEtiquetas etiq = etiquetasCol.AddNew();

                                        etiq.EtiquetasUsuario = mainSGI.UsuarioActual;
                                        etiq.EtiquetasCodproducto = ord.OrdenCodigoproducto;
                                        etiq.EtiquetasDescripcion = ord.OrdenDescripcionproducto;
                                        etiq.EtiquetasCodbarra = art.ProductoCodigoBarras;
                                        etiq.EtiquetasPrecio = art.ProductoPrecioVenta1.GetValueOrDefault();
                                        etiq.EtiquetasCantidad = 1;

                                        etiq.EtiquetasCampo5 = movSerie.SeriemovimientoNumser;

                                        etiq.EtiquetaVentana = -1;

                                        etiquetasCol.Save();
                                    }
                                }
                            }
                            else if (art.ProductoLote.GetValueOrDefault())
                            {
                                BusinessObjects.ErpAlbProvLineaLotesCollection loteCol = new BusinessObjects.ErpAlbProvLineaLotesCollection();
                                loteCol.Query.Where(loteCol.Query.LineaLoteIdMovimiento == ord.OrdenMovimientostock.Value);
                                if (loteCol.Query.Load())
                                {
                                    foreach (BusinessObjects.ErpAlbProvLineaLotes lote in loteCol)
                                    {
                                        BusinessObjects.ErpEtiquetas etiq = etiquetasCol.AddNew();

                                        etiq.EtiquetasUsuario = mainSGI.UsuarioActual;
                                        etiq.EtiquetasCodproducto = ord.OrdenCodigoproducto;
                                        etiq.EtiquetasDescripcion = ord.OrdenDescripcionproducto;
                                        etiq.EtiquetasCodbarra = art.ProductoCodigoBarras;
                                        etiq.EtiquetasPrecio = art.ProductoPrecioVenta1.GetValueOrDefault();
                                        etiq.EtiquetasCantidad = Convert.ToInt32(lote.LineaLoteCantidad.GetValueOrDefault());

                                        etiq.EtiquetasCampo5 = lote.LineaLoteNumLote;

                                        etiq.EtiquetasCampo4 = lote.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString();

                                        etiq.EtiquetaVentana = -1;

                                        etiquetasCol.Save();
                                    }
                                }
                            }
                            else
                            {
                                BusinessObjects.ErpEtiquetas etiq = etiquetasCol.AddNew();
                                
                                etiq.EtiquetasUsuario = mainSGI.UsuarioActual;
                                etiq.EtiquetasCodproducto = ord.OrdenCodigoproducto ;
                                etiq.EtiquetasDescripcion = ord.OrdenDescripcionproducto;
                                etiq.EtiquetasCodbarra = art.ProductoCodigoBarras;
                                etiq.EtiquetasPrecio = art.ProductoPrecioVenta1.GetValueOrDefault();
                                etiq.EtiquetasCantidad = Convert.ToInt32(ord.OrdenCantidadreal.Value);

                                etiq.EtiquetaVentana = -1;

                                etiq.EtiquetasCampo5 = "";

                                etiquetasCol.Save();

                            }

                        }

                        galriVik.Informes.frmEtiquetas frm = new galriVik.Informes.frmEtiquetas(mainSGI.UsuarioActual, -1);
                        posicionForm(frm, false);
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

		private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.erpOrdenProduccionCollectionBindingSource.EndEdit();
            if (this.erpOrdenProduccionCollectionBindingSource.Current != null)
            {
                BusinessObjects.ErpOrdenProduccion eM_Alb = (BusinessObjects.ErpOrdenProduccion)this.erpOrdenProduccionCollectionBindingSource.Current;
                if (eM_Alb.OrdenEstado.ToString().ToUpper() != "FINALIZADA")
                {
                    try
                    {
                        frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion(eM_Alb.OrdenId.Value);
                        frmEjecutarOrdenProduccion.ShowDialog(this);
                        frmEjecutarOrdenProduccion.Dispose();
                        this.bRefrescar_Click(null, null);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void gridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.erpOrdenProduccionCollectionBindingSource.EndEdit();
                if (this.erpOrdenProduccionCollectionBindingSource.Current != null)
                {
                    BusinessObjects.ErpOrdenProduccion eM_Alb = (BusinessObjects.ErpOrdenProduccion)this.erpOrdenProduccionCollectionBindingSource.Current;
                    if (eM_Alb.OrdenEstado != "FINALIZADA")
                    {

                        try
                        {
                            frmEjecutarOrdenProduccion frmEjecutarOrdenProduccion = new frmEjecutarOrdenProduccion(eM_Alb.OrdenId.GetValueOrDefault());
                            frmEjecutarOrdenProduccion.ShowDialog(this);
                            frmEjecutarOrdenProduccion.Dispose();
                            this.bRefrescar_Click(null, null);
                        }
                        catch
                        {
                        }
                    }
                }
                e.Handled = true;
            }
        }

		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.Column == this.colOrdenEstado)
			{
				string str = this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colOrdenEstado);
				if (str.ToUpper().Trim() == "PENDIENTE")
				{
					e.Appearance.BackColor = Color.FromKnownColor(KnownColor.White);
				}
				else if (str.ToUpper().Trim() == "EN PROCESO")
				{
					e.Appearance.BackColor = Color.FromKnownColor(KnownColor.Orange);
				}
				else if (str.ToUpper().Trim() == "FINALIZADA")
				{
					e.Appearance.BackColor = Color.FromKnownColor(KnownColor.LightGreen);
				}
			}
		}      


		public void posicionForm(object formu, bool centrado)
		{
			if (centrado)
			{
				((Form)formu).StartPosition = FormStartPosition.CenterScreen;
				((Form)formu).Show();
			}
			else
			{
				((Form)formu).MdiParent = this.MdiParent;
				((Form)formu).Show();
			}
		}

		private void tsBttModificarRejilla_Click(object sender, EventArgs e)
		{
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

		private void bSelector_Click(object sender, EventArgs e)
		{
            gridView1.ShowCustomization();
		}

		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}



        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem selecc = (ToolStripMenuItem)sender;

            if (selecc.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (selecc.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA USR_DA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS USUARIODS = new TiendaDatos.UsuarioDS();
                    USR_DA.FillByLogin( USUARIODS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configRej = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configRej, Convert.ToInt32(selecc.Tag));
                    MemoryStream stream1 = new MemoryStream((Byte[])configRej.ERP_CONFIGURACION_REJILLA.Rows[0][configRej.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream1);

                    BusinessObjects.ErpConfiguracionRejilla conRej = new BusinessObjects.ErpConfiguracionRejilla();

                    if(conRej.LoadByPrimaryKey(Convert.ToInt32(selecc.Tag)))
                    {
                        if (conRej.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = conRej.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conRej.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    selecc.Checked = true;
                 }
            } 
        }

        private void imprimirParteDeTrabajoProducciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                string cod = "";
                int[] fila = gridView1.GetSelectedRows();
                List<int> productos = new List<int>();

                for (i = 0; i < fila.Length; i++)
                {
                        productos.Add(Convert.ToInt32(gridView1.GetRowCellDisplayText(fila[i], "OrdenId")));  
                }
                BusinessObjects.ErpVistaOrdenProduccionCollection partoColl = new BusinessObjects.ErpVistaOrdenProduccionCollection();
                partoColl.Query.Where(partoColl.Query.OrdenId.In(productos));
                partoColl.Query.Load();

                galriVik.Informes2.ParteTrabajoProd.ParteTrabajoProduccion PartoRapidoRpT = new galriVik.Informes2.ParteTrabajoProd.ParteTrabajoProduccion();
                PartoRapidoRpT.DataSource = partoColl;
                galriVik.Informes2.ImprimirInforme frmImp = new galriVik.Informes2.ImprimirInforme(PartoRapidoRpT,"ParteTrabajoProd");
                frmImp.ShowDialog();
                frmImp.Dispose();
            }
            else
            {
                MessageBox.Show("No hay seleccionado ninguna orden de producción");
            }
        
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
               if(gridView1.SelectedRowsCount==1)
                {
                    BusinessObjects.ErpOrdenProduccion orden = ((BusinessObjects.ErpOrdenProduccion)gridView1.GetFocusedRow());
                    
                    galriVik.Genericas.frmGestionDocumental frmDoc = new galriVik.Genericas.frmGestionDocumental("Orden de Producción o Despiece : " + orden.OrdenId.ToString(), "ORDENPROD", orden.OrdenId.Value);
                    frmDoc.ShowDialog();
                    frmDoc.Dispose();
                }
                else
                {
                    MessageBox.Show("Debe tener seleccionada solo una orden de producción para acceder a su documentación");
                }
            }
            else
            {
                MessageBox.Show("No hay ninguna orden de producción seleccionada");
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoOrdenProduccion));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionCollection", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenId");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenCodigoproducto");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenDescripcionproducto", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFecha");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenCantidad");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenLote");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenProduccionpropia");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenAlmacendestino");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenEscandalloid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenEstado");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFechafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenCantidadreal");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFinalizada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFaseactualid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFaseactualcodigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFaseactualdescripcion");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFaseactualestado");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenFechamovstock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenMovimientostock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenIniciada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenClientecodigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenClientenombre");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenPorcentajenogerminado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenCosteproduccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("botonfila", 0);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diasquefaltan", 1);
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseFase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCodigofase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseDescripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfasePasiva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCostehora");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCostemateriales");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCostemanoobra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseDuraciontotalhoras");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCostepasiva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCostetotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseIniciada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseFinalizada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseFechainicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseFechafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCantidadinicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfaseCantidadfin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenfasePorcentajecompletado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCodigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialDescripcionproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadprevista");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadreal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialLoteproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialMovimientostock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostetotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFechamov");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialEsgasto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostoTmp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadMatprima");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialAlmacen");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenfaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoCodigooperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoNombreoperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorainicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHoras");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoTiempototal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoFinalizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCodigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialDescripcionproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadprevista");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadreal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialLoteproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialMovimientostock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostetotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFechamov");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialEsgasto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostoTmp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadMatprima");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialAlmacen");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenfaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoCodigooperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoNombreoperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorainicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHoras");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCodigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialDescripcionproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadprevista");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadreal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialLoteproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialMovimientostock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostetotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFechamov");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialEsgasto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostoTmp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadMatprima");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialAlmacen");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoTiempototal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenprocesoFinalizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCodigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialDescripcionproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadprevista");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadreal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialLoteproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialMovimientostock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostetotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFechamov");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialFaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialProcesoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialEsgasto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCostoTmp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialCantidadMatprima");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenmaterialAlmacen");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoOrdenfaseid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoCodigooperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoNombreoperador");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorainicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHorafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoHoras");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdenpicadoProceso");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout1 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("prueba");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERP_VISTA_PRODUCTO", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_fCreacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_porcIvaVenta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_marca_fk");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_caduca");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_lote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_tallaColor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_userAlta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_userMod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_FechaMod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_familia_fk");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_PrecioCompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_porcIvaCompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codTipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_garantia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_stockMinimo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_stockMaximo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_valoracionStock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioModifica");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_similar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_bloqueadoVenta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_bloqueadoCompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codigoBarras");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta1SinIva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta2SinIva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta3SinIva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_PrecioCompraSinIva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codIvaVenta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_controlaSerie");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codIvaCompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_stockReal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_ejercicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_periodo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("proveedor_nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_refproveedor");
			this.eRP_PEDIDO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bRefrescar = new System.Windows.Forms.ToolStripButton();
			this.bExcel = new System.Windows.Forms.ToolStripButton();
			this.bGantt = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.btnanularfiltro = new System.Windows.Forms.ToolStripButton();
			this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btndocumental = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.ugPedidosClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.erpOrdenProduccionCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOrdenId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenLote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenCodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenDescripcionproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenCantidadreal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFaseactualdescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenProduccionpropia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenAlmacendestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenEscandalloid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFechafin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFaseactualid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFaseactualcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFaseactualestado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenFechamovstock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenMovimientostock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenIniciada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenClientecodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenClientenombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenPorcentajenogerminado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenCosteproduccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).BeginInit();
			this.eRP_PEDIDO_CLIENTEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugPedidosClientes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingSource)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.gridControl1);
			this.gradientPanel1.Controls.Add(this.eRP_PEDIDO_CLIENTEBindingNavigator);
			this.gradientPanel1.Controls.Add(this.ugPedidosClientes);
			this.gradientPanel1.Size = new System.Drawing.Size(1007, 676);
			this.gradientPanel1.Controls.SetChildIndex(this.ugPedidosClientes, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_PEDIDO_CLIENTEBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(1007, 33);
			this.lblTitulo.Text = "Ordenes de producción";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(1007, 676);
			// 
			// eRP_PEDIDO_CLIENTEBindingNavigator
			// 
			this.eRP_PEDIDO_CLIENTEBindingNavigator.AddNewItem = null;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.DeleteItem = null;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bindingNavigatorMoveFirstItem,
			this.bindingNavigatorMovePreviousItem,
			this.bindingNavigatorSeparator,
			this.bindingNavigatorPositionItem,
			this.bindingNavigatorCountItem,
			this.bindingNavigatorSeparator1,
			this.bindingNavigatorMoveNextItem,
			this.bindingNavigatorMoveLastItem,
			this.bindingNavigatorSeparator2,
			this.bindingNavigatorAddNewItem,
			this.bRefrescar,
			this.bExcel,
			this.bGantt,
			this.toolStripSeparator3,
			this.bindingNavigatorDeleteItem,
			this.btnanularfiltro,
			this.tsBttFiltrar,
			this.toolStripSeparator2,
			this.toolStripSeparator1,
			this.toolStripDropDownButton2,
			this.btndocumental,
			this.bSalir});
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 637);
			this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Name = "eRP_PEDIDO_CLIENTEBindingNavigator";
			this.eRP_PEDIDO_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1007, 39);
			this.eRP_PEDIDO_CLIENTEBindingNavigator.TabIndex = 33;
			this.eRP_PEDIDO_CLIENTEBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
			this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(98, 36);
			this.bindingNavigatorAddNewItem.Text = "Ctrl+ &Nuevo";
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = Resource22.view_refresh;
			this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(106, 36);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = Resource32.x_office_spreadsheet;
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(141, 36);
			this.bExcel.Text = "F7 Exportar a excel";
			this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
			// 
			// bGantt
			// 
			this.bGantt.Image = Resource32.gantt1;
			this.bGantt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bGantt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bGantt.Name = "bGantt";
			this.bGantt.Size = new System.Drawing.Size(157, 36);
			this.bGantt.Text = "F8 Diagrama de Gantt";
			this.bGantt.Visible = false;
			this.bGantt.Click += new System.EventHandler(this.bGantt_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// btnanularfiltro
			// 
			this.btnanularfiltro.Image = Resource22.edit_clear;
			this.btnanularfiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnanularfiltro.Name = "btnanularfiltro";
			this.btnanularfiltro.Size = new System.Drawing.Size(105, 36);
			this.btnanularfiltro.Text = "F9 Anular filtro";
			this.btnanularfiltro.ToolTipText = "F9";
			this.btnanularfiltro.Visible = false;
			// 
			// tsBttFiltrar
			// 
			this.tsBttFiltrar.Image = Resource22.system_search;
			this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tsBttFiltrar.Name = "tsBttFiltrar";
			this.tsBttFiltrar.Size = new System.Drawing.Size(84, 36);
			this.tsBttFiltrar.Text = "F12 Filtrar";
			this.tsBttFiltrar.Visible = false;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator1.Visible = false;
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.guardarVistaToolStripMenuItem,
			this.bSelector,
			this.listaConfiguraciones,
			this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
			this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(120, 36);
			this.toolStripDropDownButton2.Text = "Opciones Vista";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// bSelector
			// 
			this.bSelector.Name = "bSelector";
			this.bSelector.Size = new System.Drawing.Size(189, 22);
			this.bSelector.Text = "Seleccionar columnas";
			this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
			this.listaConfiguraciones.Text = "Cargar vista -->";
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Visible = false;
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// btndocumental
			// 
			this.btndocumental.Image = Resource22.address_book_new;
			this.btndocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btndocumental.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btndocumental.Name = "btndocumental";
			this.btndocumental.Size = new System.Drawing.Size(118, 36);
			this.btndocumental.Text = "Gestión Docum.";
			this.btndocumental.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// ugPedidosClientes
			// 
			this.ugPedidosClientes.CalcManager = this.ultraCalcManager1;
			this.ugPedidosClientes.DataSource = this.erpOrdenProduccionCollectionBindingSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugPedidosClientes.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance2.TextVAlignAsString = "Middle";
			ultraGridColumn1.CellAppearance = appearance2;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn1.Header.Caption = "Num.";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 17);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance3.TextVAlignAsString = "Middle";
			ultraGridColumn2.CellAppearance = appearance3;
			ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn2.Header.Caption = "Codigo";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance4.TextVAlignAsString = "Middle";
			ultraGridColumn3.CellAppearance = appearance4;
			ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn3.Header.Caption = "Producto";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 11;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 27);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance5.TextVAlignAsString = "Middle";
			ultraGridColumn4.CellAppearance = appearance5;
			ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn4.Format = "dd-MM-yy";
			ultraGridColumn4.Header.Caption = "Fecha";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance6.TextVAlignAsString = "Middle";
			ultraGridColumn5.CellAppearance = appearance6;
			ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn5.Header.Caption = "Cantidad";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance7.TextVAlignAsString = "Middle";
			ultraGridColumn6.CellAppearance = appearance7;
			ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn6.Header.Caption = "Lote";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(145, 27);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance8.TextVAlignAsString = "Middle";
			ultraGridColumn7.CellAppearance = appearance8;
			ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn7.Header.Caption = "Prod";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance9.TextVAlignAsString = "Middle";
			ultraGridColumn10.CellAppearance = appearance9;
			ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn10.Header.Caption = "Estado";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn11.Header.Caption = "Fecha prevista fin";
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 28;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance10.TextVAlignAsString = "Middle";
			ultraGridColumn12.CellAppearance = appearance10;
			ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn12.Header.Caption = "Cantidad Real";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance11.TextVAlignAsString = "Middle";
			ultraGridColumn16.CellAppearance = appearance11;
			ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn16.Header.Caption = "Fase actual";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance12.TextVAlignAsString = "Middle";
			ultraGridColumn17.CellAppearance = appearance12;
			ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn17.Header.Caption = "Estado fase";
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn21.Header.VisiblePosition = 20;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance13.TextVAlignAsString = "Middle";
			ultraGridColumn22.CellAppearance = appearance13;
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn23.Header.VisiblePosition = 25;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 30;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn24.Header.VisiblePosition = 23;
			ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn25.Header.VisiblePosition = 21;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn26.Header.VisiblePosition = 24;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn27.Header.VisiblePosition = 26;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn28.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			appearance14.TextVAlignAsString = "Middle";
			ultraGridColumn28.CellAppearance = appearance14;
			ultraGridColumn28.DefaultCellValue = "PRODUCCIÓN";
			ultraGridColumn28.Header.Caption = "Acciones";
			ultraGridColumn28.Header.VisiblePosition = 27;
			ultraGridColumn28.NullText = "PRODUCCIÓN";
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 26;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn28.Tag = "PRODUCCIÓN";
			ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance15.TextVAlignAsString = "Middle";
			ultraGridColumn29.CellAppearance = appearance15;
			ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn29.Formula = "if( [OrdenFinalizada] , \"\", days360( today() , [OrdenFechafin] , \"true\" ) ) & \"días\"";
			ultraGridColumn29.Header.VisiblePosition = 28;
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 28;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn9,
			ultraGridColumn10,
			ultraGridColumn11,
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn15,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20,
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24,
			ultraGridColumn25,
			ultraGridColumn26,
			ultraGridColumn27,
			ultraGridColumn28,
			ultraGridColumn29});
			ultraGridBand1.Header.Caption = "Selector de campos";
			ultraGridBand1.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand1.UseRowLayout = true;
			ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn30.Header.VisiblePosition = 0;
			ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn31.Header.VisiblePosition = 1;
			ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn32.Header.VisiblePosition = 2;
			ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn33.Header.VisiblePosition = 3;
			ultraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn34.Header.VisiblePosition = 4;
			ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn35.Header.VisiblePosition = 5;
			ultraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn36.Header.VisiblePosition = 6;
			ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn37.Header.VisiblePosition = 7;
			ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn38.Header.VisiblePosition = 8;
			ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn39.Header.VisiblePosition = 9;
			ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn40.Header.VisiblePosition = 10;
			ultraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn41.Header.VisiblePosition = 11;
			ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn42.Header.VisiblePosition = 12;
			ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn43.Header.VisiblePosition = 13;
			ultraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn44.Header.VisiblePosition = 14;
			ultraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn45.Header.VisiblePosition = 15;
			ultraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn46.Header.VisiblePosition = 16;
			ultraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn47.Header.VisiblePosition = 17;
			ultraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn48.Header.VisiblePosition = 18;
			ultraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn49.Header.VisiblePosition = 19;
			ultraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn50.Header.VisiblePosition = 20;
			ultraGridColumn51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn51.Header.VisiblePosition = 21;
			ultraGridBand2.Columns.AddRange(new object[] {
			ultraGridColumn30,
			ultraGridColumn31,
			ultraGridColumn32,
			ultraGridColumn33,
			ultraGridColumn34,
			ultraGridColumn35,
			ultraGridColumn36,
			ultraGridColumn37,
			ultraGridColumn38,
			ultraGridColumn39,
			ultraGridColumn40,
			ultraGridColumn41,
			ultraGridColumn42,
			ultraGridColumn43,
			ultraGridColumn44,
			ultraGridColumn45,
			ultraGridColumn46,
			ultraGridColumn47,
			ultraGridColumn48,
			ultraGridColumn49,
			ultraGridColumn50,
			ultraGridColumn51});
			ultraGridBand2.Hidden = true;
			ultraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn52.Header.VisiblePosition = 0;
			ultraGridColumn53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn53.Header.VisiblePosition = 1;
			ultraGridColumn54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn54.Header.VisiblePosition = 2;
			ultraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn55.Header.VisiblePosition = 3;
			ultraGridColumn56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn56.Header.VisiblePosition = 4;
			ultraGridColumn57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn57.Header.VisiblePosition = 5;
			ultraGridColumn58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn58.Header.VisiblePosition = 6;
			ultraGridColumn59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn59.Header.VisiblePosition = 7;
			ultraGridColumn60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn60.Header.VisiblePosition = 8;
			ultraGridColumn61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn61.Header.VisiblePosition = 9;
			ultraGridColumn62.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn62.Header.VisiblePosition = 10;
			ultraGridColumn63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn63.Header.VisiblePosition = 11;
			ultraGridColumn64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn64.Header.VisiblePosition = 12;
			ultraGridColumn65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn65.Header.VisiblePosition = 13;
			ultraGridColumn66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn66.Header.VisiblePosition = 14;
			ultraGridColumn67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn67.Header.VisiblePosition = 15;
			ultraGridBand3.Columns.AddRange(new object[] {
			ultraGridColumn52,
			ultraGridColumn53,
			ultraGridColumn54,
			ultraGridColumn55,
			ultraGridColumn56,
			ultraGridColumn57,
			ultraGridColumn58,
			ultraGridColumn59,
			ultraGridColumn60,
			ultraGridColumn61,
			ultraGridColumn62,
			ultraGridColumn63,
			ultraGridColumn64,
			ultraGridColumn65,
			ultraGridColumn66,
			ultraGridColumn67});
			ultraGridBand3.Hidden = true;
			ultraGridColumn68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn68.Header.VisiblePosition = 0;
			ultraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn69.Header.VisiblePosition = 1;
			ultraGridColumn70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn70.Header.VisiblePosition = 2;
			ultraGridColumn71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn71.Header.VisiblePosition = 3;
			ultraGridColumn72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn72.Header.VisiblePosition = 4;
			ultraGridColumn73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn73.Header.VisiblePosition = 5;
			ultraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn74.Header.VisiblePosition = 6;
			ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn75.Header.VisiblePosition = 7;
			ultraGridColumn76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn76.Header.VisiblePosition = 8;
			ultraGridBand4.Columns.AddRange(new object[] {
			ultraGridColumn68,
			ultraGridColumn69,
			ultraGridColumn70,
			ultraGridColumn71,
			ultraGridColumn72,
			ultraGridColumn73,
			ultraGridColumn74,
			ultraGridColumn75,
			ultraGridColumn76});
			ultraGridBand4.Hidden = true;
			ultraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn77.Header.VisiblePosition = 0;
			ultraGridColumn78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn78.Header.VisiblePosition = 1;
			ultraGridColumn79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn79.Header.VisiblePosition = 2;
			ultraGridColumn80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn80.Header.VisiblePosition = 3;
			ultraGridColumn81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn81.Header.VisiblePosition = 4;
			ultraGridColumn82.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn82.Header.VisiblePosition = 5;
			ultraGridColumn83.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn83.Header.VisiblePosition = 6;
			ultraGridColumn84.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn84.Header.VisiblePosition = 7;
			ultraGridBand5.Columns.AddRange(new object[] {
			ultraGridColumn77,
			ultraGridColumn78,
			ultraGridColumn79,
			ultraGridColumn80,
			ultraGridColumn81,
			ultraGridColumn82,
			ultraGridColumn83,
			ultraGridColumn84});
			ultraGridBand5.Hidden = true;
			ultraGridColumn85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn85.Header.VisiblePosition = 0;
			ultraGridColumn86.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn86.Header.VisiblePosition = 1;
			ultraGridColumn87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn87.Header.VisiblePosition = 2;
			ultraGridColumn88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn88.Header.VisiblePosition = 3;
			ultraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn89.Header.VisiblePosition = 4;
			ultraGridColumn90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn90.Header.VisiblePosition = 5;
			ultraGridColumn91.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn91.Header.VisiblePosition = 6;
			ultraGridColumn92.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn92.Header.VisiblePosition = 7;
			ultraGridColumn93.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn93.Header.VisiblePosition = 8;
			ultraGridColumn94.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn94.Header.VisiblePosition = 9;
			ultraGridColumn95.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn95.Header.VisiblePosition = 10;
			ultraGridColumn96.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn96.Header.VisiblePosition = 11;
			ultraGridColumn97.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn97.Header.VisiblePosition = 12;
			ultraGridColumn98.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn98.Header.VisiblePosition = 13;
			ultraGridColumn99.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn99.Header.VisiblePosition = 14;
			ultraGridColumn100.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn100.Header.VisiblePosition = 15;
			ultraGridBand6.Columns.AddRange(new object[] {
			ultraGridColumn85,
			ultraGridColumn86,
			ultraGridColumn87,
			ultraGridColumn88,
			ultraGridColumn89,
			ultraGridColumn90,
			ultraGridColumn91,
			ultraGridColumn92,
			ultraGridColumn93,
			ultraGridColumn94,
			ultraGridColumn95,
			ultraGridColumn96,
			ultraGridColumn97,
			ultraGridColumn98,
			ultraGridColumn99,
			ultraGridColumn100});
			ultraGridColumn101.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn101.Header.VisiblePosition = 0;
			ultraGridColumn102.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn102.Header.VisiblePosition = 1;
			ultraGridColumn103.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn103.Header.VisiblePosition = 2;
			ultraGridColumn104.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn104.Header.VisiblePosition = 3;
			ultraGridColumn105.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn105.Header.VisiblePosition = 4;
			ultraGridColumn106.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn106.Header.VisiblePosition = 5;
			ultraGridColumn107.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn107.Header.VisiblePosition = 6;
			ultraGridColumn108.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn108.Header.VisiblePosition = 7;
			ultraGridColumn109.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn109.Header.VisiblePosition = 8;
			ultraGridBand7.Columns.AddRange(new object[] {
			ultraGridColumn101,
			ultraGridColumn102,
			ultraGridColumn103,
			ultraGridColumn104,
			ultraGridColumn105,
			ultraGridColumn106,
			ultraGridColumn107,
			ultraGridColumn108,
			ultraGridColumn109});
			ultraGridColumn110.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn110.Header.VisiblePosition = 0;
			ultraGridColumn111.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn111.Header.VisiblePosition = 1;
			ultraGridColumn112.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn112.Header.VisiblePosition = 2;
			ultraGridColumn113.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn113.Header.VisiblePosition = 3;
			ultraGridColumn114.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn114.Header.VisiblePosition = 4;
			ultraGridColumn115.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn115.Header.VisiblePosition = 5;
			ultraGridColumn116.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn116.Header.VisiblePosition = 6;
			ultraGridColumn117.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn117.Header.VisiblePosition = 7;
			ultraGridColumn118.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn118.Header.VisiblePosition = 8;
			ultraGridColumn119.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn119.Header.VisiblePosition = 9;
			ultraGridColumn120.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn120.Header.VisiblePosition = 10;
			ultraGridColumn121.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn121.Header.VisiblePosition = 11;
			ultraGridColumn122.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn122.Header.VisiblePosition = 12;
			ultraGridColumn123.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn123.Header.VisiblePosition = 13;
			ultraGridColumn124.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn124.Header.VisiblePosition = 14;
			ultraGridColumn125.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn125.Header.VisiblePosition = 15;
			ultraGridBand8.Columns.AddRange(new object[] {
			ultraGridColumn110,
			ultraGridColumn111,
			ultraGridColumn112,
			ultraGridColumn113,
			ultraGridColumn114,
			ultraGridColumn115,
			ultraGridColumn116,
			ultraGridColumn117,
			ultraGridColumn118,
			ultraGridColumn119,
			ultraGridColumn120,
			ultraGridColumn121,
			ultraGridColumn122,
			ultraGridColumn123,
			ultraGridColumn124,
			ultraGridColumn125});
			ultraGridBand8.Hidden = true;
			ultraGridColumn126.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn126.Header.VisiblePosition = 0;
			ultraGridColumn127.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn127.Header.VisiblePosition = 1;
			ultraGridColumn128.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn128.Header.VisiblePosition = 2;
			ultraGridColumn129.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn129.Header.VisiblePosition = 3;
			ultraGridColumn130.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn130.Header.VisiblePosition = 4;
			ultraGridColumn131.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn131.Header.VisiblePosition = 5;
			ultraGridColumn132.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn132.Header.VisiblePosition = 6;
			ultraGridColumn133.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn133.Header.VisiblePosition = 7;
			ultraGridBand9.Columns.AddRange(new object[] {
			ultraGridColumn126,
			ultraGridColumn127,
			ultraGridColumn128,
			ultraGridColumn129,
			ultraGridColumn130,
			ultraGridColumn131,
			ultraGridColumn132,
			ultraGridColumn133});
			ultraGridBand9.Hidden = true;
			ultraGridColumn134.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn134.Header.VisiblePosition = 0;
			ultraGridColumn135.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn135.Header.VisiblePosition = 1;
			ultraGridColumn136.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn136.Header.VisiblePosition = 2;
			ultraGridColumn137.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn137.Header.VisiblePosition = 3;
			ultraGridColumn138.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn138.Header.VisiblePosition = 4;
			ultraGridColumn139.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn139.Header.VisiblePosition = 5;
			ultraGridColumn140.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn140.Header.VisiblePosition = 6;
			ultraGridColumn141.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn141.Header.VisiblePosition = 7;
			ultraGridColumn142.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn142.Header.VisiblePosition = 8;
			ultraGridColumn143.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn143.Header.VisiblePosition = 9;
			ultraGridColumn144.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn144.Header.VisiblePosition = 10;
			ultraGridColumn145.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn145.Header.VisiblePosition = 11;
			ultraGridColumn146.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn146.Header.VisiblePosition = 12;
			ultraGridColumn147.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn147.Header.VisiblePosition = 13;
			ultraGridColumn148.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn148.Header.VisiblePosition = 14;
			ultraGridColumn149.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn149.Header.VisiblePosition = 15;
			ultraGridBand10.Columns.AddRange(new object[] {
			ultraGridColumn134,
			ultraGridColumn135,
			ultraGridColumn136,
			ultraGridColumn137,
			ultraGridColumn138,
			ultraGridColumn139,
			ultraGridColumn140,
			ultraGridColumn141,
			ultraGridColumn142,
			ultraGridColumn143,
			ultraGridColumn144,
			ultraGridColumn145,
			ultraGridColumn146,
			ultraGridColumn147,
			ultraGridColumn148,
			ultraGridColumn149});
			ultraGridColumn150.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn150.Header.VisiblePosition = 0;
			ultraGridColumn151.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn151.Header.VisiblePosition = 1;
			ultraGridColumn152.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn152.Header.VisiblePosition = 2;
			ultraGridColumn153.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn153.Header.VisiblePosition = 3;
			ultraGridColumn154.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn154.Header.VisiblePosition = 4;
			ultraGridColumn155.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn155.Header.VisiblePosition = 5;
			ultraGridColumn156.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn156.Header.VisiblePosition = 6;
			ultraGridColumn157.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn157.Header.VisiblePosition = 7;
			ultraGridColumn158.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn158.Header.VisiblePosition = 8;
			ultraGridBand11.Columns.AddRange(new object[] {
			ultraGridColumn150,
			ultraGridColumn151,
			ultraGridColumn152,
			ultraGridColumn153,
			ultraGridColumn154,
			ultraGridColumn155,
			ultraGridColumn156,
			ultraGridColumn157,
			ultraGridColumn158});
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.ugPedidosClientes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugPedidosClientes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.BorderColor = System.Drawing.SystemColors.Window;
			this.ugPedidosClientes.DisplayLayout.GroupByBox.Appearance = appearance16;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugPedidosClientes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
			this.ugPedidosClientes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugPedidosClientes.DisplayLayout.GroupByBox.Prompt = "Arrastre aquí una columna para agrupar por ella";
			appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance18.BackColor2 = System.Drawing.SystemColors.Control;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugPedidosClientes.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
			this.ugPedidosClientes.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.ugPedidosClientes.DisplayLayout.MaxColScrollRegions = 1;
			this.ugPedidosClientes.DisplayLayout.MaxRowScrollRegions = 1;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugPedidosClientes.DisplayLayout.Override.ActiveCellAppearance = appearance19;
			appearance20.BackColor = System.Drawing.SystemColors.Highlight;
			appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugPedidosClientes.DisplayLayout.Override.ActiveRowAppearance = appearance20;
			this.ugPedidosClientes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugPedidosClientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugPedidosClientes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugPedidosClientes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugPedidosClientes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugPedidosClientes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance21.BackColor = System.Drawing.SystemColors.Window;
			this.ugPedidosClientes.DisplayLayout.Override.CardAreaAppearance = appearance21;
			appearance22.BorderColor = System.Drawing.Color.Silver;
			appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugPedidosClientes.DisplayLayout.Override.CellAppearance = appearance22;
			this.ugPedidosClientes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.ugPedidosClientes.DisplayLayout.Override.CellPadding = 0;
			this.ugPedidosClientes.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance23.BackColor = System.Drawing.SystemColors.Control;
			appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance23.BorderColor = System.Drawing.SystemColors.Window;
			this.ugPedidosClientes.DisplayLayout.Override.GroupByRowAppearance = appearance23;
			appearance24.TextHAlignAsString = "Left";
			this.ugPedidosClientes.DisplayLayout.Override.HeaderAppearance = appearance24;
			this.ugPedidosClientes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugPedidosClientes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.Color.Silver;
			this.ugPedidosClientes.DisplayLayout.Override.RowAppearance = appearance25;
			this.ugPedidosClientes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ugPedidosClientes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugPedidosClientes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugPedidosClientes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugPedidosClientes.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
			this.ugPedidosClientes.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
			this.ugPedidosClientes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugPedidosClientes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugPedidosClientes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ultraGridLayout1.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn159.Header.VisiblePosition = 0;
			ultraGridColumn159.Width = 81;
			ultraGridColumn160.Header.VisiblePosition = 1;
			ultraGridColumn160.Width = 15;
			ultraGridColumn161.Header.VisiblePosition = 2;
			ultraGridColumn161.Width = 15;
			ultraGridColumn162.Header.VisiblePosition = 3;
			ultraGridColumn162.Width = 15;
			ultraGridColumn163.Header.VisiblePosition = 4;
			ultraGridColumn163.Width = 15;
			ultraGridColumn164.Header.VisiblePosition = 5;
			ultraGridColumn164.Width = 15;
			ultraGridColumn165.Header.VisiblePosition = 6;
			ultraGridColumn165.Width = 15;
			ultraGridColumn166.Header.VisiblePosition = 7;
			ultraGridColumn166.Width = 15;
			ultraGridColumn167.Header.VisiblePosition = 8;
			ultraGridColumn167.Width = 15;
			ultraGridColumn168.Header.VisiblePosition = 9;
			ultraGridColumn168.Width = 15;
			ultraGridColumn169.Header.VisiblePosition = 10;
			ultraGridColumn169.Width = 15;
			ultraGridColumn170.Header.VisiblePosition = 11;
			ultraGridColumn170.Width = 15;
			ultraGridColumn171.Header.VisiblePosition = 12;
			ultraGridColumn171.Width = 15;
			ultraGridColumn172.Header.VisiblePosition = 13;
			ultraGridColumn172.Width = 15;
			ultraGridColumn173.Header.VisiblePosition = 14;
			ultraGridColumn173.Width = 15;
			ultraGridColumn174.Header.VisiblePosition = 15;
			ultraGridColumn174.Width = 15;
			ultraGridColumn175.Header.VisiblePosition = 16;
			ultraGridColumn175.Width = 15;
			ultraGridColumn176.Header.VisiblePosition = 17;
			ultraGridColumn176.Width = 15;
			ultraGridColumn177.Header.VisiblePosition = 18;
			ultraGridColumn177.Width = 15;
			ultraGridColumn178.Header.VisiblePosition = 19;
			ultraGridColumn178.Width = 15;
			ultraGridColumn179.Header.VisiblePosition = 20;
			ultraGridColumn179.Width = 15;
			ultraGridColumn180.Header.VisiblePosition = 21;
			ultraGridColumn180.Width = 15;
			ultraGridColumn181.Header.VisiblePosition = 22;
			ultraGridColumn181.Width = 15;
			ultraGridColumn182.Header.VisiblePosition = 23;
			ultraGridColumn182.Width = 15;
			ultraGridColumn183.Header.VisiblePosition = 24;
			ultraGridColumn183.Width = 15;
			ultraGridColumn184.Header.VisiblePosition = 25;
			ultraGridColumn184.Width = 15;
			ultraGridColumn185.Header.VisiblePosition = 26;
			ultraGridColumn185.Width = 15;
			ultraGridColumn186.Header.VisiblePosition = 27;
			ultraGridColumn186.Width = 15;
			ultraGridColumn187.Header.VisiblePosition = 28;
			ultraGridColumn187.Width = 15;
			ultraGridColumn188.Header.VisiblePosition = 29;
			ultraGridColumn188.Width = 15;
			ultraGridColumn189.Header.VisiblePosition = 30;
			ultraGridColumn189.Width = 15;
			ultraGridColumn190.Header.VisiblePosition = 31;
			ultraGridColumn190.Width = 15;
			ultraGridColumn191.Header.VisiblePosition = 32;
			ultraGridColumn191.Width = 15;
			ultraGridColumn192.Header.VisiblePosition = 33;
			ultraGridColumn192.Width = 15;
			ultraGridColumn193.Header.VisiblePosition = 34;
			ultraGridColumn193.Width = 15;
			ultraGridColumn194.Header.VisiblePosition = 35;
			ultraGridColumn194.Width = 15;
			ultraGridColumn195.Header.VisiblePosition = 36;
			ultraGridColumn195.Width = 15;
			ultraGridColumn196.Header.VisiblePosition = 37;
			ultraGridColumn196.Width = 15;
			ultraGridColumn197.Header.VisiblePosition = 38;
			ultraGridColumn197.Width = 15;
			ultraGridColumn198.Header.VisiblePosition = 39;
			ultraGridColumn198.Width = 15;
			ultraGridColumn199.Header.VisiblePosition = 40;
			ultraGridColumn199.Width = 15;
			ultraGridColumn200.Header.VisiblePosition = 41;
			ultraGridColumn200.Width = 15;
			ultraGridColumn201.Header.VisiblePosition = 42;
			ultraGridColumn201.Width = 15;
			ultraGridColumn202.Header.VisiblePosition = 43;
			ultraGridColumn202.Width = 15;
			ultraGridBand12.Columns.AddRange(new object[] {
			ultraGridColumn159,
			ultraGridColumn160,
			ultraGridColumn161,
			ultraGridColumn162,
			ultraGridColumn163,
			ultraGridColumn164,
			ultraGridColumn165,
			ultraGridColumn166,
			ultraGridColumn167,
			ultraGridColumn168,
			ultraGridColumn169,
			ultraGridColumn170,
			ultraGridColumn171,
			ultraGridColumn172,
			ultraGridColumn173,
			ultraGridColumn174,
			ultraGridColumn175,
			ultraGridColumn176,
			ultraGridColumn177,
			ultraGridColumn178,
			ultraGridColumn179,
			ultraGridColumn180,
			ultraGridColumn181,
			ultraGridColumn182,
			ultraGridColumn183,
			ultraGridColumn184,
			ultraGridColumn185,
			ultraGridColumn186,
			ultraGridColumn187,
			ultraGridColumn188,
			ultraGridColumn189,
			ultraGridColumn190,
			ultraGridColumn191,
			ultraGridColumn192,
			ultraGridColumn193,
			ultraGridColumn194,
			ultraGridColumn195,
			ultraGridColumn196,
			ultraGridColumn197,
			ultraGridColumn198,
			ultraGridColumn199,
			ultraGridColumn200,
			ultraGridColumn201,
			ultraGridColumn202});
			ultraGridLayout1.BandsSerializer.Add(ultraGridBand12);
			ultraGridLayout1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ultraGridLayout1.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			ultraGridLayout1.Key = "prueba";
			ultraGridLayout1.MaxColScrollRegions = 1;
			ultraGridLayout1.MaxRowScrollRegions = 1;
			ultraGridLayout1.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			ultraGridLayout1.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			ultraGridLayout1.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			ultraGridLayout1.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugPedidosClientes.Layouts.Add(ultraGridLayout1);
			this.ugPedidosClientes.Location = new System.Drawing.Point(0, 33);
			this.ugPedidosClientes.Name = "ugPedidosClientes";
			this.ugPedidosClientes.Size = new System.Drawing.Size(1007, 386);
			this.ugPedidosClientes.TabIndex = 0;
			this.ugPedidosClientes.Text = "ultraGrid1";
			this.ugPedidosClientes.Visible = false;
			this.ugPedidosClientes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugPedidosClientes_InitializeRow);
			this.ugPedidosClientes.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugPedidosClientes_ClickCellButton);
			this.ugPedidosClientes.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugPedidosClientes_DoubleClickRow);
			this.ugPedidosClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugPedidosClientes_KeyDown);
			// 
			// ultraCalcManager1
			// 
			this.ultraCalcManager1.ContainingControl = this;
			// 
			// erpOrdenProduccionCollectionBindingSource
			// 
			this.erpOrdenProduccionCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpOrdenProduccionCollection);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem,
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(351, 70);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem
			// 
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem.Name = "generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem";
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem.Text = "Generar Etiquetas de las producciones seleccionadas";
			this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem_Click);
			// 
			// imprimirParteDeTrabajoProducciónToolStripMenuItem
			// 
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem.Name = "imprimirParteDeTrabajoProducciónToolStripMenuItem";
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem.Text = "Imprimir Parte de Trabajo Producción";
			this.imprimirParteDeTrabajoProducciónToolStripMenuItem.Click += new System.EventHandler(this.imprimirParteDeTrabajoProducciónToolStripMenuItem_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl1.DataSource = this.erpOrdenProduccionCollectionBindingSource;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 33);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit1,
			this.repositoryItemRichTextEdit1,
			this.repositoryItemPictureEdit2});
			this.gridControl1.Size = new System.Drawing.Size(1007, 604);
			this.gridControl1.TabIndex = 34;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colOrdenId,
			this.colOrdenFecha,
			this.colOrdenLote,
			this.colOrdenCodigoproducto,
			this.colOrdenDescripcionproducto,
			this.colOrdenCantidad,
			this.colOrdenCantidadreal,
			this.colOrdenEstado,
			this.colOrdenFaseactualdescripcion,
			this.colOrdenProduccionpropia,
			this.colOrdenAlmacendestino,
			this.colOrdenEscandalloid,
			this.colOrdenFechafin,
			this.colOrdenFinalizada,
			this.colOrdenFaseactualid,
			this.colOrdenFaseactualcodigo,
			this.colOrdenFaseactualestado,
			this.colOrdenFechamovstock,
			this.colOrdenMovimientostock,
			this.colOrdenIniciada,
			this.colOrdenClientecodigo,
			this.colOrdenClientenombre,
			this.colOrdenPorcentajenogerminado,
			this.colOrdenCosteproduccion});
			this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			this.gridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridView1_KeyPress);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// colOrdenId
			// 
			this.colOrdenId.Caption = "Num.";
			this.colOrdenId.FieldName = "OrdenId";
			this.colOrdenId.Name = "colOrdenId";
			this.colOrdenId.Visible = true;
			this.colOrdenId.VisibleIndex = 0;
			this.colOrdenId.Width = 40;
			// 
			// colOrdenFecha
			// 
			this.colOrdenFecha.Caption = "Fecha";
			this.colOrdenFecha.FieldName = "OrdenFecha";
			this.colOrdenFecha.Name = "colOrdenFecha";
			this.colOrdenFecha.Visible = true;
			this.colOrdenFecha.VisibleIndex = 3;
			this.colOrdenFecha.Width = 54;
			// 
			// colOrdenLote
			// 
			this.colOrdenLote.Caption = "Lote";
			this.colOrdenLote.FieldName = "OrdenLote";
			this.colOrdenLote.Name = "colOrdenLote";
			this.colOrdenLote.Visible = true;
			this.colOrdenLote.VisibleIndex = 6;
			this.colOrdenLote.Width = 65;
			// 
			// colOrdenCodigoproducto
			// 
			this.colOrdenCodigoproducto.Caption = "Código";
			this.colOrdenCodigoproducto.FieldName = "OrdenCodigoproducto";
			this.colOrdenCodigoproducto.Name = "colOrdenCodigoproducto";
			this.colOrdenCodigoproducto.Visible = true;
			this.colOrdenCodigoproducto.VisibleIndex = 1;
			this.colOrdenCodigoproducto.Width = 62;
			// 
			// colOrdenDescripcionproducto
			// 
			this.colOrdenDescripcionproducto.Caption = "Producto";
			this.colOrdenDescripcionproducto.FieldName = "OrdenDescripcionproducto";
			this.colOrdenDescripcionproducto.Name = "colOrdenDescripcionproducto";
			this.colOrdenDescripcionproducto.Visible = true;
			this.colOrdenDescripcionproducto.VisibleIndex = 2;
			this.colOrdenDescripcionproducto.Width = 250;
			// 
			// colOrdenCantidad
			// 
			this.colOrdenCantidad.Caption = "Cantidad";
			this.colOrdenCantidad.FieldName = "OrdenCantidad";
			this.colOrdenCantidad.Name = "colOrdenCantidad";
			this.colOrdenCantidad.Visible = true;
			this.colOrdenCantidad.VisibleIndex = 4;
			this.colOrdenCantidad.Width = 65;
			// 
			// colOrdenCantidadreal
			// 
			this.colOrdenCantidadreal.Caption = "Cantidad Real";
			this.colOrdenCantidadreal.FieldName = "OrdenCantidadreal";
			this.colOrdenCantidadreal.Name = "colOrdenCantidadreal";
			this.colOrdenCantidadreal.Visible = true;
			this.colOrdenCantidadreal.VisibleIndex = 5;
			this.colOrdenCantidadreal.Width = 65;
			// 
			// colOrdenEstado
			// 
			this.colOrdenEstado.Caption = "Estado";
			this.colOrdenEstado.FieldName = "OrdenEstado";
			this.colOrdenEstado.Name = "colOrdenEstado";
			this.colOrdenEstado.Visible = true;
			this.colOrdenEstado.VisibleIndex = 7;
			this.colOrdenEstado.Width = 65;
			// 
			// colOrdenFaseactualdescripcion
			// 
			this.colOrdenFaseactualdescripcion.Caption = "Fase Actual";
			this.colOrdenFaseactualdescripcion.FieldName = "OrdenFaseactualdescripcion";
			this.colOrdenFaseactualdescripcion.Name = "colOrdenFaseactualdescripcion";
			this.colOrdenFaseactualdescripcion.Visible = true;
			this.colOrdenFaseactualdescripcion.VisibleIndex = 8;
			this.colOrdenFaseactualdescripcion.Width = 65;
			// 
			// colOrdenProduccionpropia
			// 
			this.colOrdenProduccionpropia.FieldName = "OrdenProduccionpropia";
			this.colOrdenProduccionpropia.Name = "colOrdenProduccionpropia";
			// 
			// colOrdenAlmacendestino
			// 
			this.colOrdenAlmacendestino.FieldName = "OrdenAlmacendestino";
			this.colOrdenAlmacendestino.Name = "colOrdenAlmacendestino";
			// 
			// colOrdenEscandalloid
			// 
			this.colOrdenEscandalloid.FieldName = "OrdenEscandalloid";
			this.colOrdenEscandalloid.Name = "colOrdenEscandalloid";
			// 
			// colOrdenFechafin
			// 
			this.colOrdenFechafin.FieldName = "OrdenFechafin";
			this.colOrdenFechafin.Name = "colOrdenFechafin";
			// 
			// colOrdenFinalizada
			// 
			this.colOrdenFinalizada.FieldName = "OrdenFinalizada";
			this.colOrdenFinalizada.Name = "colOrdenFinalizada";
			// 
			// colOrdenFaseactualid
			// 
			this.colOrdenFaseactualid.FieldName = "OrdenFaseactualid";
			this.colOrdenFaseactualid.Name = "colOrdenFaseactualid";
			// 
			// colOrdenFaseactualcodigo
			// 
			this.colOrdenFaseactualcodigo.FieldName = "OrdenFaseactualcodigo";
			this.colOrdenFaseactualcodigo.Name = "colOrdenFaseactualcodigo";
			// 
			// colOrdenFaseactualestado
			// 
			this.colOrdenFaseactualestado.FieldName = "OrdenFaseactualestado";
			this.colOrdenFaseactualestado.Name = "colOrdenFaseactualestado";
			// 
			// colOrdenFechamovstock
			// 
			this.colOrdenFechamovstock.FieldName = "OrdenFechamovstock";
			this.colOrdenFechamovstock.Name = "colOrdenFechamovstock";
			// 
			// colOrdenMovimientostock
			// 
			this.colOrdenMovimientostock.FieldName = "OrdenMovimientostock";
			this.colOrdenMovimientostock.Name = "colOrdenMovimientostock";
			// 
			// colOrdenIniciada
			// 
			this.colOrdenIniciada.FieldName = "OrdenIniciada";
			this.colOrdenIniciada.Name = "colOrdenIniciada";
			this.colOrdenIniciada.Visible = true;
			this.colOrdenIniciada.VisibleIndex = 9;
			this.colOrdenIniciada.Width = 85;
			// 
			// colOrdenClientecodigo
			// 
			this.colOrdenClientecodigo.FieldName = "OrdenClientecodigo";
			this.colOrdenClientecodigo.Name = "colOrdenClientecodigo";
			// 
			// colOrdenClientenombre
			// 
			this.colOrdenClientenombre.FieldName = "OrdenClientenombre";
			this.colOrdenClientenombre.Name = "colOrdenClientenombre";
			// 
			// colOrdenPorcentajenogerminado
			// 
			this.colOrdenPorcentajenogerminado.FieldName = "OrdenPorcentajenogerminado";
			this.colOrdenPorcentajenogerminado.Name = "colOrdenPorcentajenogerminado";
			// 
			// colOrdenCosteproduccion
			// 
			this.colOrdenCosteproduccion.FieldName = "OrdenCosteproduccion";
			this.colOrdenCosteproduccion.Name = "colOrdenCosteproduccion";
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// repositoryItemRichTextEdit1
			// 
			this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
			this.repositoryItemRichTextEdit1.ReadOnly = true;
			this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			// 
			// frmListadoOrdenProduccion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1007, 676);
			this.Name = "frmListadoOrdenProduccion";
			this.Text = "Ordenes de producción";
			this.Titulo = "Ordenes de producción";
			this.Load += new System.EventHandler(this.frmListadoOrdenProduccion_Load);
			this.Shown += new System.EventHandler(this.frmListadoOrdenProduccion_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoOrdenProduccion_KeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).EndInit();
			this.eRP_PEDIDO_CLIENTEBindingNavigator.ResumeLayout(false);
			this.eRP_PEDIDO_CLIENTEBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugPedidosClientes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.erpOrdenProduccionCollectionBindingSource)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTEBindingNavigator;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bRefrescar;
		private System.Windows.Forms.ToolStripButton bExcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnanularfiltro;
		private System.Windows.Forms.ToolStripButton tsBttFiltrar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugPedidosClientes;
		private System.Windows.Forms.BindingSource erpOrdenProduccionCollectionBindingSource;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		private System.Windows.Forms.ToolStripButton bGantt;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem generarEtiquetasDeLasProduccionesSeleccionadasToolStripMenuItem;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenId;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFecha;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenLote;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenCodigoproducto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenDescripcionproducto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenCantidadreal;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenEstado;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFaseactualdescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenProduccionpropia;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenAlmacendestino;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenEscandalloid;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFechafin;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFinalizada;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFaseactualid;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFaseactualcodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFaseactualestado;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenFechamovstock;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenMovimientostock;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenIniciada;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenClientecodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenClientenombre;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenPorcentajenogerminado;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenCosteproduccion;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bSelector;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem imprimirParteDeTrabajoProducciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton btndocumental;
		private BusinessObjects.ErpOrdenProduccionCollection vista = new BusinessObjects.ErpOrdenProduccionCollection();
		private Infragistics.Win.Appearance LightYellowApp = new Infragistics.Win.Appearance();
		private Infragistics.Win.Appearance LightGreenApp = new Infragistics.Win.Appearance();
		private Infragistics.Win.Appearance WhiteApp = new Infragistics.Win.Appearance();
		private System.ComponentModel.IContainer components = null;
	}
}
