/*
 * Manages the material charges of a works record in this form: it adds accessory lines for charged
 * articles, edits or deletes charges when grid cells are clicked, opens linked supplier invoices
 * or delivery notes, deletes the whole works, and validates the article and warehouse entry
 * fields. Procesa_Accesorios makes a warehouse exit through AlmacenCN.GenerarSalidaAlmacen for
 * each applicable accessory, then adds and saves a linked row in erpObrCargosMaterialesCollection1
 * and reloads the materials grid. The edit path sets validando while it fills the entry fields, so
 * edtCodArtMaterial_Validating skips its lookup during that fill. Shared state includes id_obra,
 * modoOperacion, parte_id and the BsObras and bs_Materiales binding sources.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using Infragistics.Win;
using DevExpress.XtraGrid;
using EntitySpaces.Interfaces;
using System.Linq;
using DevExpress.XtraCharts;
using TiendaNegocioAlmacen;

namespace galriVik.Obras 
{
public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
	{
		#region Métodos Privados
		
		/// <summary>
		/// Returns the Id of the last accessory charge saved, or -1 when the article has no
		/// accessories or none has ProdAccesorioAplicacion set. Quantity is the parent quantity
		/// times the accessory quantity, e.g. 3 parent units with 2 per unit gives 6. Price comes
		/// from the sale tariff 1 to 6 named by ProdAccesorioTarifa. Any other tariff value leaves
		/// Precio unset, so the GetValueOrDefault calls below read 0.
		/// </summary>
		private int Procesa_Accesorios(BusinessObjects.ErpObrCargosMateriales cargo)
		{
			int id_movimiento=0;
			// -1 means the article has no accessories. Any other value is used as the
			// ProdAccesorioIdArticulo filter.
			int ac= TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(cargo.CodigoArt);
			int accesorio=-1;
			if(ac!=-1)
			{
				BusinessObjects.ErpObras o = (BusinessObjects.ErpObras)BsObras.Current;
				BusinessObjects.ErpProducto product = new ErpProducto();
				BusinessObjects.ErpProductoAccesoriosCollection cn = new ErpProductoAccesoriosCollection();
				cn.Query.Where(cn.Query.ProdAccesorioIdArticulo==ac);
				if(cn.Query.Load())
				{
					foreach(BusinessObjects.ErpProductoAccesorios l in cn)
					{
						if(l.ProdAccesorioAplicacion.GetValueOrDefault()==true)
						{
							// The same product entity is reused for every accessory, so its query
							// is reset before each primary-key load.
							product.QueryReset();
							product.LoadByPrimaryKey(l.ProdAccesorioIdAccesorio.Value);
							BusinessObjects.ErpObrCargosMateriales obj_material = new ErpObrCargosMateriales();
							obj_material.CodigoArt=l.ProdAccesorioCodAccesorio;
							obj_material.Descripcion=product.ProductoDescripcion;
							obj_material.Almacen=cargo.Almacen;
							obj_material.Cantidad=cargo.Cantidad.GetValueOrDefault()*l.ProdAccesorioCantidad.GetValueOrDefault();
							switch(l.ProdAccesorioTarifa)
							{
								case 1:
									obj_material.Precio=product.ProductoPrecioVenta1SinIva.GetValueOrDefault(0);
									break;
								case 2:
									obj_material.Precio=product.ProductoPrecioVenta2SinIva.GetValueOrDefault(0);
									break;
								case 3:
									obj_material.Precio=product.ProductoPrecioVenta3SinIva.GetValueOrDefault(0);
									break;
								case 4:
									obj_material.Precio=product.ProductoPrecioVenta4SinIva.GetValueOrDefault(0);
									break;
								case 5:
									obj_material.Precio=product.ProductoPrecioVenta5SinIva.GetValueOrDefault(0);
									break;
								case 6:
									obj_material.Precio=product.ProductoPrecioVenta6SinIva.GetValueOrDefault(0);
									break;
							}
							obj_material.PrecioCosto = product.ProductoPrecioCompraSinIva.GetValueOrDefault(0);
							obj_material.Obra=id_obra;
							obj_material.TipoCar=cargo.TipoCar;
							obj_material.Facturar=cargo.Facturar;
							string almacen= cargo.Almacen.ToString();
							string ubicacion="";
							string precio_venta = obj_material.Precio.GetValueOrDefault().ToString(); 
							string precio_venta_cimpuestos = obj_material.Precio.GetValueOrDefault().ToString();
							string serie="";
							string lote = "";
							string comentario = "Tasa Por Accesorio";
							string[] series = new string[1];
							string codArt = Convert.ToString(Convert.ToString(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(obj_material.CodigoArt,obj_material.Almacen.ToString(),TiendaComun.Enumerados.TiposPrecioMvto.Entrega,"")));
							TiendaComun.Enumerados.TiposPrecioMvto tipoPrecio = TiendaComun.Enumerados.TiposPrecioMvto.SalidaAlmacen;							
							string cliente="";
							// The customer label on the movement prefers the text typed in razon
							// and falls back to the client name stored on the works.
							if(razon.Text.Trim()!="")
								cliente= "Cliente: "+razon.Text;
							else
								cliente = "Cliente: "+o.ObraClinombre;
							// The stock exit is generated first, and its id comes back through
							// id_movimiento. The new charge stores it in IdMov, which the delete
							// branch later passes to deshacermovimiento to undo the movement.
							TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(obj_material.CodigoArt
								,almacen
								,ubicacion
								,precio_venta
								,precio_venta_cimpuestos
								,serie
								,lote
								,comentario
								,obj_material.Cantidad.GetValueOrDefault()
								,series
								,tipoPrecio
								,DateTime.MinValue
								,cargo.Fecha.GetValueOrDefault()
								,out id_movimiento
								,AlmacenClass.enuOrigenMovimiento.ObrasMateriales
								,cliente
								,"ERP_OBR_CARGOS_MATERIALES"
								,o.ObraNumero.GetValueOrDefault().ToString()
								,"O"
								, obj_material.Precio.GetValueOrDefault()
								);
							obj_material.IdMov = id_movimiento;
							BusinessObjects.ErpObrCargosMateriales nuevo = erpObrCargosMaterialesCollection1.AddNew();
							nuevo.IdMov = obj_material.IdMov;
							nuevo.CodigoArt = obj_material.CodigoArt;
							nuevo.Descripcion= obj_material.Descripcion;
							nuevo.Almacen= obj_material.Almacen;
							// Date and comment come from the current entry fields, while the
							// movement above used the parent cargo's Fecha.
							nuevo.Fecha= edtfechaMaterial.DateTime;
							nuevo.Comentario = edtComentarioMaterial.Text;
							nuevo.TipoCar =obj_material.TipoCar;
							nuevo.Precio = obj_material.Precio.GetValueOrDefault();
							nuevo.Cantidad = obj_material.Cantidad.GetValueOrDefault();
							nuevo.Obra = id_obra;
							nuevo.Facturar = obj_material.Facturar;					
							refrescar_realizado_materiales_hijo(obj_material);
							nuevo.PrecioCosto = obj_material.PrecioCosto;
							nuevo.Fase = (int) comboBoxApartados.SelectedValue;
							if(parte_id!=-1)
								nuevo.ParteId=parte_id;
							nuevo.Cliente = int.Parse(o.ObraCodCliente);
							nuevo.Estado="";
							nuevo.Facturado = false;
							nuevo.EsDesglose = false;
							// A department of 0 or -1 is treated as none, and both the foreign key
							// and the code are then cleared.
							if(cargo.DepartamentoFk.GetValueOrDefault()!=0&&cargo.DepartamentoFk.GetValueOrDefault()!=-1)
							{
								nuevo.DepartamentoFk = cargo.DepartamentoFk.GetValueOrDefault();
								BusinessObjects.ErpDepartamentos dpto = new ErpDepartamentos();
								dpto.LoadByPrimaryKey(cargo.DepartamentoFk.GetValueOrDefault());
								nuevo.CodDepartamento = dpto.Codigo;
							}
							else
							{
								nuevo.DepartamentoFk = null;
								nuevo.CodDepartamento = null;
							}
							// IdPadreTasa ties the accessory line to the parent charge's Id.
							nuevo.IdPadreTasa = cargo.Id.GetValueOrDefault();
							// Saving inside the loop gives nuevo its Id, which is why accesorio
							// can be read on the next line. With several accessories, only the
							// last Id is kept.
							erpObrCargosMaterialesCollection1.Save();
							accesorio=nuevo.Id.GetValueOrDefault();
						}
					}
				}
				product=null;
				cn=null;
				// After the loop the grid is rebound and reloaded, and it is positioned only when
				// at least one accessory line was saved.
				BsObras.ResetBindings(false);
				Recarga_Materiales(false);
				if(accesorio!=-1)
				{
					Posicionamiento_material(accesorio);
				}
				para_tabulador=true;
				edtCodArtMaterial.Focus();
				
			}
			return accesorio;
				
		}
		#endregion
		/// <summary>
		/// Answers only get requests for the two unbound action columns, supplying the images
		/// stored under the "Edita" and "Elimina" keys.
		/// </summary>
		void gridViewMaterial_CustomUnboundColumnData(object sender,DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column==coleditar4 &&  e.IsGetData)
			{
				e.Value = Images["Edita"];
			}
			if (e.Column==coleliminar4 &&  e.IsGetData)
			{
				e.Value = Images["Elimina"];
			}
			
		}
		/// <summary>
		/// Hit-tests the current mouse position to find the clicked cell. It dispatches by column
		/// caption for Editar, Eliminar and Fact. Prov, and by column object for the delivery-note
		/// columns. Clicks with no selected row or outside a row cell do nothing.
		/// </summary>
		void gridControlMaterial_Click(object sender,System.EventArgs e)
		{
			if(gridViewMaterial.SelectedRowsCount==0)
			{
				return;
			}
			Point p = gridControlMaterial.PointToClient(MousePosition); 
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewMaterial.CalcHitInfo(p);
			if (info.InRowCell)
			{
				int r = info.RowHandle;
				DevExpress.XtraGrid.Columns.GridColumn c = info.Column;
				if(c.Caption == "Editar")
				{
					if(!comprueba_obra_cerrada_permisos())
					{
						MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
						return;
					}
					// In edit mode the entry fields are filled from the current charge. validando
					// stays true during the fill so the article validator does not re-run its
					// lookup, and the grid stays disabled until editing ends.
					modoOperacion =(int)TiendaComun.Enumerados.ModosLineaDocumento.Editar;
					validando =true; 
					btnMaterial.Image=new System.Drawing.Bitmap(Resource22._1272916389_edit_list_icon22);
					BusinessObjects.ErpObrCargosMateriales cargo = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
					edtCodArtMaterial.Text = cargo.CodigoArt;
					edtdesart.Text = cargo.Descripcion;
					edtalmacenMaterial.Text = cargo.Almacen;
					edtfechaMaterial.Text = cargo.Fecha.Value.ToShortDateString();
					edtComentarioMaterial.Text = cargo.Comentario;
					// In the billable combo, index 0 means Facturar is true and index 1 means
					// false.
					if(cargo.Facturar.GetValueOrDefault())
					{
						comboBoxFacturableMaterial.SelectedIndex=0;
					}
					else
						comboBoxFacturableMaterial.SelectedIndex=1;
					comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(cargo.TipoCar);
					// Values are formatted with EmpresaData.DECIMALES decimals. For example, 2
					// builds "{0:n2}", which renders 1234.5 as 1,234.50 under an English culture.
					edtpreciomaterial.Text = String.Format("{0:n" + EmpresaData.DECIMALES +  "}",cargo.Precio.Value);
					edtcantmaterial.Text = String.Format("{0:n" + EmpresaData.DECIMALES +  "}",cargo.Cantidad.Value);
					habilitar_cancelar(true);
					gridControlMaterial.Enabled=false;
					edtdesart.Focus();
					validando =false; 
				}
				else if(c.Caption == "Eliminar")
				{
					if(!comprueba_obra_cerrada_permisos())
					{
						MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
						return;
					}
					if(MessageBox.Show("¿Desea eliminar el cargo seleccionado?","",MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
						try
						{
							// The delete runs in this order. Linked services are removed only if
							// the user confirms, and declining aborts the whole delete. Next, when
							// IdMov exists, the stock movement, series and breakdown are undone.
							// Then the totals are refreshed, the series reset, and the row deleted
							// and saved. Any exception resets the mode to Ninguno and clears the
							// entry fields.
							modoOperacion =(int)TiendaComun.Enumerados.ModosLineaDocumento.Eliminar;
							BusinessObjects.ErpObrCargosMateriales cargo = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
							// The id is captured before MarkAsDeleted and Save so it can still be
							// passed to Elimina_Tasa afterwards.
							int id_cargo=cargo.Id.GetValueOrDefault();
							if(TiendaNegocio.ServiciosCN.servicios_asociados_al_cargo(cargo))
							{
								if(MessageBox.Show("Si continuas se Eliminarán los servicios asociados al cargo ¿Deseas continuar?","",MessageBoxButtons.YesNo)==DialogResult.Yes)
								{
									TiendaNegocio.ServiciosCN.Elimina_Servicios_del_Cargo(cargo);
								}
								else
									return;
							}
							if(cargo.IdMov!=null)
							{
								TiendaNegocio.AlmacenCN.deshacermovimiento(cargo.IdMov.Value);
								TiendaNegocio.ProductoCN.ActualizarSeriesDeCargoEliminado(cargo);
								TiendaNegocio.ProductoCN.EliminaDesglose(cargo.Id.GetValueOrDefault(),(int)TiendaComun.Enumerados.TiposMovimientoComponentes.ObrasMateriales);
							}
							refrescar_realizado_materiales(false,null);
							TiendaNegocio.ProductoCN.Reinicia_Series_Cargo(cargo);
							cargo.MarkAsDeleted();
							erpObrCargosMaterialesCollection1.Save();
							Elimina_Tasa(id_cargo);
							MessageBox.Show("Se ha eliminado el cargo correctamente");
							limpia_datos_Materiales();
						}
						catch
						{
							modoOperacion = (int)TiendaComun.Enumerados.ModosLineaDocumento.Ninguno;
							limpia_datos_Materiales();
							MessageBox.Show("Error al eliminar el cargo.");
						}
					}
				}
				else if(c.Caption == "Fact. Prov")
				{
					// The delivery note stores the supplier invoice reference as three
					// '/'-separated parts: centre, register and fiscal year. For example,
					// "C1/15/9" queries Centro "C1", Registro "15" and Ejercicio "9". The grid
					// reloads after the invoice dialog closes.
					BusinessObjects.ErpObrCargosMateriales cargo = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
					if(cargo.IdAlbProv!=null)
					{
						BusinessObjects.ErpAlbaranProveedor alb_prov = new ErpAlbaranProveedor();
						if(alb_prov.LoadByPrimaryKey(cargo.IdAlbProv.GetValueOrDefault()))
						{
							if(alb_prov.AlbProveedorFactProveedor!=null&& alb_prov.AlbProveedorFactProveedor.Trim()!="")
							{
								string id_fact = alb_prov.AlbProveedorFactProveedor.Trim();
								string[] id_t = id_fact.Split('/');
								BusinessObjects.ErpFacturasProveedor fact = new ErpFacturasProveedor();
								fact.Query.Where(fact.Query.Centro==id_t[0]&&fact.Query.Registro==id_t[1]&&fact.Query.Ejercicio==id_t[2]);
								if(fact.Query.Load())
								{
									FacturasProv.frmNuevaFacturaProveedor new_factura = new FacturasProv.frmNuevaFacturaProveedor(fact.Centro,fact.Registro.GetValueOrDefault(),fact.Ejercicio.GetValueOrDefault());
									new_factura.ShowDialog();
									new_factura.Dispose();
									Recarga_Materiales(true);
								}
							}
						}
					}
				}
				else if (c==colnumalbprov || c==colalbaran)
				{
					// Loads the delivery note into an AlbaranProvDS and opens the form on its
					// first row, then reloads the grid.
					BusinessObjects.ErpObrCargosMateriales cargo = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
					if(cargo.IdAlbProv!=null)
					{
						BusinessObjects.ErpAlbaranProveedor alb_prov = new ErpAlbaranProveedor();
						if(alb_prov.LoadByPrimaryKey(cargo.IdAlbProv.GetValueOrDefault()))
						{
							AlbaranProvDS datos = new AlbaranProvDS();
							TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(datos,cargo.IdAlbProv.GetValueOrDefault());
							AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow drow_albaran = datos.ERP_ALBARAN_PROVEEDOR[0];
							AlbaranProveedor.frmDatosAlbProv new_albaran = new AlbaranProveedor.frmDatosAlbProv(drow_albaran);
							new_albaran.ShowDialog();
							new_albaran.Dispose();
							Recarga_Materiales(true);
						}
					}
				}
			}
		}
		/// <summary>
		/// Deletes the whole works, but only after form validation and the closed-works permission
		/// check pass. The client code is read before deletion so the next works for that client
		/// can be found.
		/// </summary>
		void btneliminar_Click(object sender,System.EventArgs e)
		{
			if (!this.Validate())
				return;
			if(!comprueba_obra_cerrada_permisos())
			{
				MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
				return;
			}
			DialogResult dr =MessageBox.Show("Si continuas se eliminará la Obra ¿Deseas continuar?","",MessageBoxButtons.YesNo);
			if(dr ==DialogResult.Yes)
			{
				string cod_cliente = Cliente_codigoTextBox.Text.Trim();
				edtnumobra.Focus();
				// If Eliminar_Obra returns false, the handler stops and the form is left as it
				// was.
				if(!TiendaNegocio.ObrasCN.Eliminar_Obra(id_obra))
					return;
				if(!modo_presupuesto)
				{
					// Outside budget mode, this loads the client's highest-numbered remaining
					// works. If none exists, the form switches to new-works mode with id_obra set
					// to -1. Both paths re-run the form's Load handler.
					BusinessObjects.ErpObras okk = new ErpObras();
					okk.Query.es.Top = 1;
					okk.Query.Where(okk.Query.ObraCodCliente == cod_cliente);
					okk.Query.OrderBy(okk.Query.ObraNumero.Descending);
					if(okk.Query.Load())
					{
						id_obra=okk.ObraId.Value;
						modoNueva = false;
						frmAdministracionObrasNew_Load(sender,new EventArgs());
						edtnumobra.SelectAll();
					}
					else
					{
						modoNueva=true;
						id_obra=-1;
						Codclt_nueva_obra="";
						Cliente_codigoTextBox.Focus();
						frmAdministracionObrasNew_Load(sender,new EventArgs());
					}
				}
				else
				{
					// In budget mode the form closes, with cerradoAutomatico set first.
					cerradoAutomatico=true;
					this.Close();
				}
			}
		}
		/// <summary>
		/// Skipped entirely while validando is true, and an empty code passes.
		/// </summary>
		void edtCodArtMaterial_Validating(object sender,System.ComponentModel.CancelEventArgs e)
		{
			if(!validando)
			{
				BusinessObjects.ErpObras o = (BusinessObjects.ErpObras)BsObras.Current;
				if(edtCodArtMaterial.Text.Trim()!="")
				{
					// Asterisks are expanded to the product code length. A resolved code replaces
					// the text, and "-1" from devuelve_cod_articulo_new keeps what was typed.
					edtCodArtMaterial.Text = TiendaNegocio.ProductoCN.remplaza_asterico(edtCodArtMaterial.Text,EmpresaData.LONCODPRODUCTO);
					string codigo_producto = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtCodArtMaterial.Text.Trim(),(int)TiendaComun.Enumerados.OrigenDevuelveCodArticulo.Material);
					if(codigo_producto!="-1")
						edtCodArtMaterial.Text=codigo_producto;
					BusinessObjects.ErpProducto p = new ErpProducto();
					p.Query.Where(p.Query.ProductoCodigo==edtCodArtMaterial.Text);
					if(p.Query.Load())
					{
						// Serial-controlled articles need stock control enabled on the works, and
						// lot-controlled articles are rejected. Rejection clears the description
						// and cancels, keeping focus on the code field.
						if(p.ProductoControlaSerie.GetValueOrDefault())
						{
							if(!o.ObraActStockCargo.GetValueOrDefault()){
								MessageBox.Show("Imposible realizar la operación, es necesario el control de stock en la obra");
								e.Cancel = true;
								edtdesart.Text="";
								edtCodArtMaterial.Focus();
							}
							else
							{
								edtdesart.Text = p.ProductoDescripcion;
								ObtenerPrecioMaterial();
								e.Cancel = false;
							}
						}
						else
						{
							if(p.ProductoLote.GetValueOrDefault())
							{
								MessageBox.Show("Aun no implementado para el control de lotes");
								e.Cancel = true;
								edtdesart.Text="";
								edtCodArtMaterial.Focus();
							}
							else
							{
								// The price field is locked only when the article has a breakdown
								// and the works also uses breakdown mode.
								if(TiendaNegocio.ProductoCN.Articulo_Desglose(p.ProductoCodigo) && o.ObraTipoDesglose.GetValueOrDefault())
								{
									edtpreciomaterial.Enabled=false;
								}
									
								else
									edtpreciomaterial.Enabled=true;
								edtdesart.Text = p.ProductoDescripcion;
								ObtenerPrecioMaterial();
								e.Cancel = false;
							}
						}
					}
					else
					{
						// Unknown codes are rejected in the same way as the lot and serial cases.
						MessageBox.Show("Artículo no encontrado");
						e.Cancel = true;
						edtdesart.Text="";
						edtCodArtMaterial.Focus();
					}
				}
				else e.Cancel = false;
			}
		}

		/// <summary>
		/// Checks the warehouse code. An empty code passes, and "-1" is reserved, so it is cleared
		/// and rejected. Any other code must exist, and a valid one triggers a price refresh.
		/// </summary>
		void edtalmacenMaterial_Validating(object sender,System.ComponentModel.CancelEventArgs e)
		{
			if(edtalmacenMaterial.Text.Trim()!="")
			{
				if(edtalmacenMaterial.Text.Trim()!="-1")
				{
					BusinessObjects.ErpAlmacen alm = new ErpAlmacen();
					alm.Query.Where(alm.Query.AlmacenCodigo==edtalmacenMaterial.Text);
					if(alm.Query.Load())
					{
						
						ObtenerPrecioMaterial();
						e.Cancel = false;
					}
					else
					{
						MessageBox.Show("Almacén no encontraddo");
						e.Cancel = true;
					}
				}
				else
				{
					MessageBox.Show("Almacén Reservado");
					edtalmacenMaterial.Text="";
					e.Cancel = true;
				}
			}
			else e.Cancel = false;
		}
		/// <summary>
		/// The price depends on the material type, so it is recomputed whenever the selection
		/// changes.
		/// </summary>
		void comboBoxTipoMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ObtenerPrecioMaterial();
		}
		void edtCodArtMaterial_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Opens the article picker in Obras tariff mode. Unlike the warehouse picker, no
			// validation is run directly after the selection.
			edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("",TiendaNegocio.TarifasCN.ModoTarifa.Obras,"",false,false);
		}
		void edtalmacenMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The picked code is validated at once by calling the validating handler with a fresh
			// CancelEventArgs. The Cancel value it sets is not read here, so only its messages and
			// field changes take effect.
			edtalmacenMaterial.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
			edtalmacenMaterial_Validating(sender,new System.ComponentModel.CancelEventArgs());
		}
	}
}
