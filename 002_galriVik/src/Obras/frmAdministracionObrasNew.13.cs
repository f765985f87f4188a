/*
 * Refreshes the saved layouts of six cost grids, records a machinery charge against the current
 * work (obra), and handles the cancel button. The machinery handler runs in a fixed order. It
 * first checks the closed or permission state, then saves the work and checks that the inputs are
 * not empty. After that it either appends a new charge (modoOperacion 0) or edits the grid's
 * current charge. Department and classification may be picked in a dialog before the fields are
 * copied from the form. The charge collection is then saved, the bindings are refreshed, and the
 * entry fields are cleared.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using galriVik.Genericas;
using galriVik.Facturas;
using galriVik.AlbaranCliente;

namespace galriVik.Obras
{
	public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
	{	
		/// <summary>
		/// For each grid, the current layout is written into its stream and the stream is rewound
		/// to position 0, so a later read starts at the saved layout instead of at the end. Only
		/// then are that grid's configuration list and its default configuration loaded.
		/// </summary>
		private void recarga_vistas()
		{
			gridViewMaterial.SaveLayoutToStream(strmaterial); strmaterial.Seek(0, System.IO.SeekOrigin.Begin);	
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewMaterial, listaConfiguraciones, listaConfiguraciones_Click_1);
			Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);	

			gridViewManoObra.SaveLayoutToStream(strmano); strmano.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewManoObra, listaConfiguracionesMano, listaConfiguraciones_Click_mano);
			Funciones_Estandar.cargarCondefecto(listaConfiguracionesMano, listaConfiguraciones_Click_mano);

			gridViewgasto.SaveLayoutToStream(strgasto); strgasto.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewgasto, listaConfiguracionesGasto, listaConfiguraciones_Click_gasto);
			Funciones_Estandar.cargarCondefecto(listaConfiguracionesGasto, listaConfiguraciones_Click_gasto);

			gridViewMaquinaria.SaveLayoutToStream(strmaquinaria); strmaquinaria.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewMaquinaria, listaconfiguracionmaquinaria, listaConfiguraciones_Click_maquinaria);
			Funciones_Estandar.cargarCondefecto(listaconfiguracionmaquinaria, listaConfiguraciones_Click_maquinaria);

			gridViewTercero.SaveLayoutToStream(strtercero); strtercero.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewTercero, listaConfiguracionesTercero, listaConfiguraciones_Click_tercero);
			Funciones_Estandar.cargarCondefecto(listaConfiguracionesTercero, listaConfiguraciones_Click_tercero);

			gridViewpresupuestos.SaveLayoutToStream(strpresupuestos); strpresupuestos.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewpresupuestos, listaConfiguracionesPresupuestos, listaConfiguraciones_Click_presupuestos);
			Funciones_Estandar.cargarCondefecto(listaConfiguracionesPresupuestos, listaConfiguraciones_Click_presupuestos);
		}
		#region maquinaria
		private void botonMaquinaria_Click(object sender, EventArgs e)
		{
			// The closed-or-permission check comes first. guardar_obra must succeed next, and if
			// it returns false the handler stops without writing any charge.
			if (!comprueba_obra_cerrada_permisos())
			{
				MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
				return;
			}
			if (!guardar_obra())
				return;

			ErpObras o = (ErpObras)BsObras.Current;
			// Only emptiness is checked here. Text that is not numeric still reaches int.Parse or
			// decimal.Parse further down, and those calls throw.
			if (edtmaquinariacod.Text.Trim() == "")
			{
				MessageBox.Show("El campo maquinaria no puede estar vacío");
				return;
			}
			else if (edtmaquinariaprecio.Text.Trim() == "")
			{
				MessageBox.Show("El campo precio no puede estar vacío");
				return;
			}
			else if (editmaquinariacantidad.Text.Trim() == "")
			{
				MessageBox.Show("El campo cantidad no puede estar vacío");
				return;
			}
			else
			{

				
				ErpObrCargosMaquinaria objErpObrCargosMaquinaria;
				// Mode 0 appends a new charge to the collection. Any other mode edits the row that
				// bs_Maquinaria currently points to.
				if (modoOperacion == 0)
				{
					// Sorting and filters are cleared before the new row is appended, so the
					// MoveLast after saving reaches that row instead of a position changed by a
					// sort or hidden by a filter.
					gridViewMaquinaria.ClearSorting();
					gridViewMaquinaria.ClearColumnsFilter();
					//Añadimos una nueva máquinaria
					objErpObrCargosMaquinaria = erpObrCargosMaquinariaCollection1.AddNew();
					// Defaults come from the work, but a selected section (not -1) that has its
					// own department overrides it. Example: work department 5 and section
					// department 8 gives 8.
					int departamento = o.ObraIddepartamento ?? 0;
					int clasifica = o.ObraClasificacionFk ?? 0;
					int apartado_seleccionado = (int)comboBoxApartados.SelectedValue;
					if (apartado_seleccionado != -1)
					{
						ErpObrasFase obraapartado = new ErpObrasFase();
						obraapartado.LoadByPrimaryKey(apartado_seleccionado);
						if (obraapartado.ObraFaseDepartamento != null)
							departamento = obraapartado.ObraFaseDepartamento ?? 0;

					}
					
					// The dialog appears only when the work controls departments or classifies
					// charges. A result of -1 from the dialog keeps the current value.
					if (o.ObraControlDepar == true || o.ObraClasificaCargos == true)//Seleccionar departamento o clasificacion
					{							
						FrmSeleccionaDepartamentoCargo frm_cd = new FrmSeleccionaDepartamentoCargo(departamento, clasifica, o.ObraControlDepar ?? false, o.ObraClasificaCargos ?? false, false, -1);
						if(frm_cd.ShowDialog() == DialogResult.OK)
						{
							if (frm_cd.departamento != -1)
								departamento = frm_cd.departamento;
							if (frm_cd.clasifica != -1)
								clasifica = frm_cd.clasifica;					

						}
						frm_cd.Dispose();
					}
					refrescar_precio_maquinaria();
					// Index 0 of the billable combo means the charge is to be billed.
					if (comboBoxFacturableMaquinaria.SelectedIndex == 0)
						objErpObrCargosMaquinaria.Facturar = true;
					else
						objErpObrCargosMaquinaria.Facturar = false;
					refrescar_realizado_maquinaria((bool)objErpObrCargosMaquinaria.Facturar);
					objErpObrCargosMaquinaria.Codigo = int.Parse(edtmaquinariacod.Text);
					objErpObrCargosMaquinaria.Fecha = editfechamaquinaria.DateTime;
					objErpObrCargosMaquinaria.Comentario = edtmaquinariacomen.Text;
					objErpObrCargosMaquinaria.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
					objErpObrCargosMaquinaria.TipoCargo = comboBoxTipoMaquinaria.SelectedIndex;
					objErpObrCargosMaquinaria.Precio = decimal.Parse(edtmaquinariaprecio.Text);
					objErpObrCargosMaquinaria.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
					objErpObrCargosMaquinaria.Obra = id_obra;
					// The cost is looked up from the machine code and the unit index, separately
					// from the price typed on the form.
					objErpObrCargosMaquinaria.Costo = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
					objErpObrCargosMaquinaria.Fase = (int)comboBoxApartados.SelectedValue;
					// The work's client code is stored as text and parsed here, so a value that is
					// not numeric throws.
					objErpObrCargosMaquinaria.Cliente = int.Parse(o.ObraCodCliente);
					// A parte_id of -1 leaves the charge without a link to a work report.
					if (parte_id != -1)
						objErpObrCargosMaquinaria.ParteId = parte_id;
					// A new charge starts with an empty state and not invoiced.
					objErpObrCargosMaquinaria.Estado = "";
					objErpObrCargosMaquinaria.Facturado=false;
					ErpObrMaestroMaquinaria cargomaq = new ErpObrMaestroMaquinaria();
					cargomaq.Query.Where(cargomaq.Query.Codigo == int.Parse(edtmaquinariacod.Text));
					cargomaq.Query.Load();
					objErpObrCargosMaquinaria.Nombre = edtnommaq.Text;
					// A department of 0 or -1 clears both department fields. Any other id is
					// stored and its code is copied from the loaded department. Example: 8 gives
					// DepartamentoFk 8 and the Codigo of department 8.
					if (departamento != 0)
					{
						if (departamento != -1)
						{
							objErpObrCargosMaquinaria.DepartamentoFk = departamento;
							ErpDepartamentos c = new ErpDepartamentos();
							c.LoadByPrimaryKey(departamento);
							objErpObrCargosMaquinaria.CodDepartamento = c.Codigo;
						}
						else
						{
							objErpObrCargosMaquinaria.DepartamentoFk = null;
							objErpObrCargosMaquinaria.CodDepartamento = null;
						}
					}
					else
					{
						objErpObrCargosMaquinaria.DepartamentoFk = null;
						objErpObrCargosMaquinaria.CodDepartamento = null;
					}
					// On a new charge the classification is written only for a real id. For 0 or
					// -1 the field keeps the new entity's default.
					if (clasifica != 0)
					{
						if (clasifica != -1)
						{
							objErpObrCargosMaquinaria.ClasificaCargofk = clasifica;
						}
					}
				}
				else
				{
					objErpObrCargosMaquinaria = (ErpObrCargosMaquinaria)(bs_Maquinaria.Current);
					// A charge in state "F" is matched to a delivery note by number, series
					// (Centro) and year. When that note exists, the edit is refused. If no note
					// matches, the edit goes ahead.
					if (objErpObrCargosMaquinaria.Estado == "F")
					{
						ErpAlbaranCliente alb = new ErpAlbaranCliente();
						alb.Query.es.Top = 1;
						alb.Query.Where(alb.Query.AlbaranClienteNum.Equal(objErpObrCargosMaquinaria.Numero.Value)
							&& alb.Query.AlbaranClienteSerie.Equal(objErpObrCargosMaquinaria.Centro)
							&& alb.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(objErpObrCargosMaquinaria.Ejercicio.Value)));
						if(alb.Query.Load())
						{
							// If the note is invoiced (status 1) and its invoice is found, the
							// user is offered the invoice. Otherwise the user is offered the
							// delivery note itself. Every one of these branches returns without
							// saving.
							if(alb.AlbaranClienteStatusFacturado==1)
							{
								ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
								fac.Query.Where(fac.Query.SerieFactura.Equal(alb.AlbaranClienteSerieFactura)
									&& fac.Query.NumeroFactura.Equal(alb.AlbaranClienteNumeroFactura.Value)
									&& fac.Query.EjercicioFactura.Equal(alb.AlbaranClienteFacturaEjercicio));
								if (fac.Query.Load())
								{
									if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", System.Windows.Forms.MessageBoxButtons.YesNo)==DialogResult.Yes)
									{
										frmDetalleLineasFacturaNew Nfactemitida = new frmDetalleLineasFacturaNew(fac.IdFactura.Value);
											Nfactemitida.ShowDialog();
											Nfactemitida.Dispose();
									}
									return;
								}
								else
								{
									if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
									{
										frmDatosAlbaran frm_alb = new frmDatosAlbaran(alb.AlbaranClienteId.Value);
										frm_alb.ShowDialog();
										frm_alb.Dispose();
									}
									return;
								}
							}
							else
							{
								if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
								{
									frmDatosAlbaran frm_alb = new frmDatosAlbaran(alb.AlbaranClienteId.Value);
									frm_alb.ShowDialog();
									frm_alb.Dispose();
								}
								return;
							}
						}
					}
					// Editing starts from the charge's stored department and classification, not
					// from the work's values.
					int departamento = objErpObrCargosMaquinaria.DepartamentoFk ?? 0;
					int clasifica = objErpObrCargosMaquinaria.ClasificaCargofk ?? 0;
					if (o.ObraControlDepar == true || o.ObraClasificaCargos == true)//Seleccionar departamento o clasificacion
					{
						FrmSeleccionaDepartamentoCargo frm_cd = new FrmSeleccionaDepartamentoCargo(departamento, clasifica, o.ObraControlDepar ?? false, o.ObraClasificaCargos ?? false, false, -1);
						// In edit mode the section's department, or the work's department when no
						// section is chosen, goes to the dialog as departamento_valida instead of
						// being used as the default. A section without a department leaves that
						// property unset.
						int apartado_seleccionado = (int)comboBoxApartados.SelectedValue;
						if (apartado_seleccionado != -1)
						{
							ErpObrasFase obraapartado = new ErpObrasFase();
							obraapartado.LoadByPrimaryKey(apartado_seleccionado);
							if (obraapartado.ObraFaseDepartamento != null)
								frm_cd.departamento_valida = obraapartado.ObraFaseDepartamento ?? 0;
						}
						else
						{
							frm_cd.departamento_valida = o.ObraIddepartamento ?? 0;
						}
						if (frm_cd.ShowDialog() == DialogResult.OK)
						{
							if (frm_cd.departamento != -1)
								departamento = frm_cd.departamento;
							if (frm_cd.clasifica != -1)
								clasifica = frm_cd.clasifica;			
						}
						frm_cd.Dispose();
					}
					refrescar_precio_maquinaria();
					// realizado only mirrors the billable combo, with index 0 meaning true.
					bool realizado=false;
					if (comboBoxFacturableMaquinaria.SelectedIndex == 0)
						realizado = true;
					else
						realizado = false;
					refrescar_realizado_maquinaria(realizado);
					objErpObrCargosMaquinaria.Codigo = int.Parse(edtmaquinariacod.Text);
					objErpObrCargosMaquinaria.Fecha = editfechamaquinaria.DateTime;
					objErpObrCargosMaquinaria.Comentario = edtmaquinariacomen.Text;
					objErpObrCargosMaquinaria.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
					objErpObrCargosMaquinaria.TipoCargo = comboBoxTipoMaquinaria.SelectedIndex;
					objErpObrCargosMaquinaria.Precio = decimal.Parse(edtmaquinariaprecio.Text);
					objErpObrCargosMaquinaria.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
					// The edit path does not reassign Fase, so the charge keeps its original
					// section even if the section combo has changed.
					objErpObrCargosMaquinaria.Obra = id_obra;
					objErpObrCargosMaquinaria.Costo = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
					objErpObrCargosMaquinaria.Cliente = int.Parse(o.ObraCodCliente);
					if (parte_id != -1)
						objErpObrCargosMaquinaria.ParteId = parte_id;
					ErpObrMaestroMaquinaria cargomaq = new ErpObrMaestroMaquinaria();
					cargomaq.Query.Where(cargomaq.Query.Codigo == int.Parse(edtmaquinariacod.Text));
					cargomaq.Query.Load();
					objErpObrCargosMaquinaria.Nombre = edtnommaq.Text;
					if (comboBoxFacturableMaquinaria.SelectedIndex == 0)
						objErpObrCargosMaquinaria.Facturar = true;
					else
						objErpObrCargosMaquinaria.Facturar = false;

					// This uses the same department mapping as the add path: 0 or -1 clears both
					// fields, and any other id is stored with its code.
					if (departamento != 0)
					{
						if (departamento != -1)
						{
							objErpObrCargosMaquinaria.DepartamentoFk = departamento;
							ErpDepartamentos d = new ErpDepartamentos();
							d.LoadByPrimaryKey(departamento);
							objErpObrCargosMaquinaria.CodDepartamento = d.Codigo;
						}
						else
						{
							objErpObrCargosMaquinaria.DepartamentoFk = null;
							objErpObrCargosMaquinaria.CodDepartamento = null;
						}
					}
					else
					{
						objErpObrCargosMaquinaria.DepartamentoFk = null;
						objErpObrCargosMaquinaria.CodDepartamento = null;
					}
					// Unlike the add path, editing clears the classification when it is 0 or -1.
					if (clasifica != 0)
					{
						if (clasifica != -1)
						{
							objErpObrCargosMaquinaria.ClasificaCargofk = clasifica;
						}
						else
						{
							objErpObrCargosMaquinaria.ClasificaCargofk = null;
						}
					}
					else
					{
						objErpObrCargosMaquinaria.ClasificaCargofk = null;
					}
				}
				// One Save writes the whole collection, covering both the appended and the edited
				// charge. ResetBindings(false) then refreshes the bound values without signalling
				// a schema change.
				erpObrCargosMaquinariaCollection1.Save();
				{
					bs_Maquinaria.ResetBindings(false);
				}

				// After an add, both the binding source and the grid move to the last row, so the
				// new charge is selected.
				if (modoOperacion == 0)
				{
					bs_Maquinaria.MoveLast();
					gridViewMaquinaria.MoveLast();
				}
				// The inputs are cleared, para_tabulador is set, and focus returns to the machine
				// code box ready for the next entry.
				limpia_datos_Maquinaria();
				para_tabulador = true;
				edtmaquinariacod.Focus();
			}
		}
		#endregion
		#region botón cancelar
		/// <summary>
		/// Cancel acts only when modoOperacion is 1. It then clears all five entry panels and
		/// focuses the client name box. In any other mode the click does nothing.
		/// </summary>
		private void btncancela_Click(object sender, System.EventArgs e)
		{
			if (modoOperacion == 1)
			{
				limpia_datos_Mano_Obra();
				limpia_datos_Maquinaria();
				limpia_datos_Gastos();
				limpia_datos_Materiales();
				limpia_datos_Tercero();
				textEditNombreClt.Focus();
			}
		}
		#endregion
	}
}
