/*
 * Handles the labour and machinery grids of the charges form. Clicking an "Editar" cell copies the
 * selected charge into the entry fields, and clicking an "Eliminar" cell deletes it after
 * confirmation. Unbound icon columns in the three grids take their pictures from the shared Images
 * collection. The modoOperacion field (set to 1 for edit, 3 for delete, 0 after a failed delete)
 * decides how refrescar_precio_maquinaria updates a machine's master totals. The validando field
 * suppresses code validation and price lookups while fields are filled from code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using galriVik.Oportunidad.PartesAviso;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Oportunidad.PartesAviso
{
	public partial class FrmCargosAviso : ControlFormulario.FormBase
	{
		/// <summary>
		/// Click carries no hit information, so the clicked cell is found from the current mouse
		/// position converted to grid client coordinates.
		/// </summary>
		private void gridControlManoObra_Click(object sender, System.EventArgs e)
		{
			if (this.gridViewManoObra.SelectedRowsCount != 0)
			{
				System.Drawing.Point point = this.gridControlManoObra.PointToClient(System.Windows.Forms.Control.MousePosition);
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridViewManoObra.CalcHitInfo(point);
				// Only clicks on a data cell go on; clicks on headers, row indicators or empty
				// space do nothing.
				if (gridHitInfo.InRowCell)
				{
					int rowHandle = gridHitInfo.RowHandle;
					DevExpress.XtraGrid.Columns.GridColumn column = gridHitInfo.Column;
					// The action is chosen by column caption text, so renaming a caption to
					// anything but "Editar" or "Eliminar" silently disables that action.
					if (column.Caption == "Editar")
					{
						// Edit mode is 1. validando stays true while fields are filled so handlers
						// that check it, such as the machinery combo handlers below, do not
						// overwrite the stored price.
						this.modoOperacion = 1;
						this.validando = true;
						this.button2.Image = new System.Drawing.Bitmap((System.Drawing.Image)galriVik.Resource22._1272916389_edit_list_icon22);
						// The charge is read from the binding source's Current item, which is the
						// row the click focused.
						ErpObrCargosManoObra erpObrCargosManoObra = (ErpObrCargosManoObra)this.bs_ManoObra.Current;
						this.edtmanoobraemp.Text = System.Convert.ToString(erpObrCargosManoObra.CodEmp);
						this.edtnommanoobra.Text = erpObrCargosManoObra.Nombre;
						// Fecha, TipoCargo, Unidad, Precio and Cantidad are read with .Value, so
						// each must be set on the stored charge or an InvalidOperationException is
						// thrown.
						this.edtmanoobrafecha.Text = erpObrCargosManoObra.Fecha.Value.ToShortDateString();
						this.edtmanoobradesc.Text = erpObrCargosManoObra.Comentario;
						// A null Facturar counts as false, selecting index 1; index 0 means
						// billable.
						if (erpObrCargosManoObra.Facturar.GetValueOrDefault())
						{
							this.comboBoxFacturableManoObra.SelectedIndex = 0;
						}
						else
						{
							this.comboBoxFacturableManoObra.SelectedIndex = 1;
						}
						// The stored type and unit numbers are used directly as combo indices, so
						// the combo item order must match those codes.
						this.ComboboxTipoManoObra.SelectedIndex = (int)erpObrCargosManoObra.TipoCargo.Value;
						this.comboBoxManoObraUnidades.SelectedIndex = (int)erpObrCargosManoObra.Unidad.Value;
						// The format string is built from DECIMALES: with 2 it is "{0:n2}",
						// turning 1234.5 into 1,234.50 under an English culture.
						this.edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrCargosManoObra.Precio.Value);
						this.edtmanoobraCant.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrCargosManoObra.Cantidad.Value);
						this.habilitar_cancelar(true);
						// The grid stays disabled during editing so another row cannot become
						// Current before the edit is finished.
						this.gridControlManoObra.Enabled = false;
						this.edtnommanoobra.Focus();
						this.validando = false;
						return;
					}
					// The && short-circuits, so the confirmation box appears only for the
					// "Eliminar" column, and deletion proceeds only on Yes.
					if (column.Caption == "Eliminar" && System.Windows.Forms.MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						try
						{
							// The mode is set before the refresh call so that call sees delete
							// mode.
							this.modoOperacion = 3;
							ErpObrCargosManoObra devuelvecargo = (ErpObrCargosManoObra)this.bs_ManoObra.Current;
						this.refrescar_precio_mano_obra();
							devuelvecargo.MarkAsDeleted();
							// The deletion is persisted through the collection's Save after the
							// entity is marked deleted.
							this.erpObrCargosManoObraCollection1.Save();
							System.Windows.Forms.MessageBox.Show("Se ha eliminado el cargo correctamente");
							this.limpia_datos_Mano_Obra();
							return;
						}
						catch
						{
							// Any exception in refresh, mark or save resets the mode to 0 and
							// clears the fields before reporting the error.
							this.modoOperacion = 0;
							this.limpia_datos_Mano_Obra();
							System.Windows.Forms.MessageBox.Show("Error al eliminar el cargo.");
						}
					}
				}
			}
		}

		/// <summary>
		/// Supplies the edit and delete icons for the material grid's unbound columns; only get
		/// requests are answered, so edits to those cells are ignored.
		/// </summary>
		private void gridViewMaterial_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column == this.coleditar4 && e.IsGetData)
			{
				e.Value = this.Images["Edita"];
			}
			if (e.Column == this.coleliminar4 && e.IsGetData)
			{
				e.Value = this.Images["Elimina"];
			}
		}

	

		/// <summary>
		/// Same icon supply for the labour grid's edit and delete columns.
		/// </summary>
		private void gridViewManoObra_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column == this.manoobraeditar && e.IsGetData)
			{
				e.Value = this.Images["Edita"];
			}
			if (e.Column == this.manoobraeliminar && e.IsGetData)
			{
				e.Value = this.Images["Elimina"];
			}
		}

		/// <summary>
		/// Same icon supply for the machinery grid's edit and delete columns.
		/// </summary>
		private void gridViewMaquinaria_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column == this.coleditamaq && e.IsGetData)
			{
				e.Value = this.Images["Edita"];
			}
			if (e.Column == this.coleliminamaq && e.IsGetData)
			{
				e.Value = this.Images["Elimina"];
			}
		}

		/// <summary>
		/// Machinery counterpart of the labour grid click: same hit test, caption check, edit
		/// loading and confirmed delete, using the machinery fields and bs_Maquinaria.
		/// </summary>
		private void gridControlMaquinaria_Click(object sender, System.EventArgs e)
		{
			if (this.gridViewMaquinaria.SelectedRowsCount != 0)
			{
				System.Drawing.Point point = this.gridControlMaquinaria.PointToClient(System.Windows.Forms.Control.MousePosition);
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridViewMaquinaria.CalcHitInfo(point);
				if (gridHitInfo.InRowCell)
				{
					int rowHandle = gridHitInfo.RowHandle;
					DevExpress.XtraGrid.Columns.GridColumn column = gridHitInfo.Column;
					if (column.Caption == "Editar")
					{
						// Edit mode 1 is what later makes refrescar_precio_maquinaria take its
						// second branch.
						this.modoOperacion = 1;
						this.validando = true;
						this.botonMaquinaria.Image = new System.Drawing.Bitmap((System.Drawing.Image)galriVik.Resource22._1272916389_edit_list_icon22);
						ErpObrCargosMaquinaria erpObrCargosMaquinaria = (ErpObrCargosMaquinaria)this.bs_Maquinaria.Current;
						this.edtmaquinariacod.Text = System.Convert.ToString(erpObrCargosMaquinaria.Codigo);
						this.edtnommaq.Text = erpObrCargosMaquinaria.Nombre;
						this.editfechamaquinaria.Text = erpObrCargosMaquinaria.Fecha.Value.ToShortDateString();
						this.edtmaquinariacomen.Text = erpObrCargosMaquinaria.Comentario;
						if (erpObrCargosMaquinaria.Facturar.GetValueOrDefault())
						{
							this.comboBoxFacturableMaquinaria.SelectedIndex = 0;
						}
						else
						{
							this.comboBoxFacturableMaquinaria.SelectedIndex = 1;
						}
						this.comboBoxTipoMaquinaria.SelectedIndex = (int)erpObrCargosMaquinaria.TipoCargo.Value;
						this.comboBoxMaquinariaUnidades.SelectedIndex = (int)erpObrCargosMaquinaria.Unidad.Value;
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrCargosMaquinaria.Precio.Value);
						this.editmaquinariacantidad.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrCargosMaquinaria.Cantidad.Value);
						this.habilitar_cancelar(true);
						this.gridControlMaquinaria.Enabled = false;
						this.edtnommaq.Focus();
						this.validando = false;
						return;
					}
					if (column.Caption == "Eliminar" && System.Windows.Forms.MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						try
						{
							this.modoOperacion = 3;
							ErpObrCargosMaquinaria devuelvecargo = (ErpObrCargosMaquinaria)this.bs_Maquinaria.Current;
							// With mode 3 the refresh takes its final branch and calls
							// reinicia_maestro_maquinaria with this charge's Id while the charge
							// row still exists, before it is marked deleted.
							this.refrescar_precio_maquinaria();
							devuelvecargo.MarkAsDeleted();
							this.erpObrCargosMaquinariaCollection1.Save();
							System.Windows.Forms.MessageBox.Show("Se ha eliminado el cargo correctamente");
							this.limpia_datos_Maquinaria();
							return;
						}
						catch
						{
							this.modoOperacion = 0;
							this.limpia_datos_Maquinaria();
							System.Windows.Forms.MessageBox.Show("Error al eliminar el cargo.");
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates the master machine record's running totals, TotU for units and TotV for value,
		/// in the bucket chosen by the unit combo (0, 1 or 2). Mode 0 adds the form's quantity and
		/// amount. Mode 1 first calls reinicia_maestro_maquinaria with the current charge's Id,
		/// then adds the form values. Any other mode only makes that call.
		/// </summary>
		private void refrescar_precio_maquinaria()
		{
			if (this.modoOperacion == 0)
			{
				ErpObrMaestroMaquinaria erpObrMaestroMaquinaria = new ErpObrMaestroMaquinaria();
				// int.Parse throws a FormatException if the code field is empty or not numeric.
				erpObrMaestroMaquinaria.Query.Where(new object[]
				{
					erpObrMaestroMaquinaria.Query.Codigo.Equal(int.Parse(this.edtmaquinariacod.Text.Trim()))
				});
				erpObrMaestroMaquinaria.Query.Load();
				// A unit index outside 0 to 2, such as -1 when nothing is selected, adds nothing,
				// but the record is still saved.
				switch (this.comboBoxMaquinariaUnidades.SelectedIndex)
				{
				case 0:
					erpObrMaestroMaquinaria.TotU0 = erpObrMaestroMaquinaria.TotU0 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					// The amount is quantity times price rounded away from zero: quantity 3, price
					// 12.345 and DECIMALES 2 give 37.035, stored as 37.04. Convert.ToDecimal
					// parses with the current culture, matching the "n" formatting used to fill
					// the fields.
					erpObrMaestroMaquinaria.TotV0 = erpObrMaestroMaquinaria.TotV0 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				case 1:
					erpObrMaestroMaquinaria.TotU1 = erpObrMaestroMaquinaria.TotU1 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					erpObrMaestroMaquinaria.TotV1 = erpObrMaestroMaquinaria.TotV1 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				case 2:
					erpObrMaestroMaquinaria.TotU2 = erpObrMaestroMaquinaria.TotU2 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					erpObrMaestroMaquinaria.TotV2 = erpObrMaestroMaquinaria.TotV2 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				}
				erpObrMaestroMaquinaria.Save();
				return;
			}
			if (this.modoOperacion == 1)
			{
				ErpObrCargosMaquinaria erpObrCargosMaquinaria = (ErpObrCargosMaquinaria)this.bs_Maquinaria.Current;
				// The call uses the Id of the stored charge before the edited values are added to
				// the master record loaded by the form's code.
				TiendaNegocio.CargoObraCN.reinicia_maestro_maquinaria((int)erpObrCargosMaquinaria.Id.Value);
				ErpObrMaestroMaquinaria erpObrMaestroMaquinaria = new ErpObrMaestroMaquinaria();
				erpObrMaestroMaquinaria.Query.Where(new object[]
				{
					erpObrMaestroMaquinaria.Query.Codigo.Equal(int.Parse(this.edtmaquinariacod.Text.Trim()))
				});
				erpObrMaestroMaquinaria.Query.Load();
				switch (this.comboBoxMaquinariaUnidades.SelectedIndex)
				{
				case 0:
					erpObrMaestroMaquinaria.TotU0 = erpObrMaestroMaquinaria.TotU0 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					erpObrMaestroMaquinaria.TotV0 = erpObrMaestroMaquinaria.TotV0 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				case 1:
					erpObrMaestroMaquinaria.TotU1 = erpObrMaestroMaquinaria.TotU1 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					erpObrMaestroMaquinaria.TotV1 = erpObrMaestroMaquinaria.TotV1 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				case 2:
					erpObrMaestroMaquinaria.TotU2 = erpObrMaestroMaquinaria.TotU2 + System.Convert.ToDecimal(this.editmaquinariacantidad.Text);
					erpObrMaestroMaquinaria.TotV2 = erpObrMaestroMaquinaria.TotV2 + System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(this.editmaquinariacantidad.Text) * System.Convert.ToDecimal(this.edtmaquinariaprecio.Text)), TiendaComun.EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
					break;
				}
				erpObrMaestroMaquinaria.Save();
				return;
			}
			// Reached for any mode other than 0 or 1, such as 3 set by delete; nothing is added to
			// the totals.
			ErpObrCargosMaquinaria erpObrCargosMaquinaria2 = (ErpObrCargosMaquinaria)this.bs_Maquinaria.Current;
		TiendaNegocio.CargoObraCN.reinicia_maestro_maquinaria((int)erpObrCargosMaquinaria2.Id.Value);
		}

		/// <summary>
		/// The button on the code field opens the machinery selector and writes the returned code
		/// into the field.
		/// </summary>
		private void edtmaquinariacod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.edtmaquinariacod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Maquinarias, true, false);
		}

		private void edtmaquinariacod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skipped while fields are being filled (validando) or when the code is blank.
			if (!this.validando && this.edtmaquinariacod.Text.Trim() != "")
			{
				ErpObrMaestroMaquinaria erpObrMaestroMaquinaria = new ErpObrMaestroMaquinaria();
				erpObrMaestroMaquinaria.Query.Where(new object[]
				{
					erpObrMaestroMaquinaria.Query.Codigo.Equal(int.Parse(this.edtmaquinariacod.Text.Trim()))
				});
				// Load returns true when a master record with that code exists; then the name and
				// price are filled in.
				if (erpObrMaestroMaquinaria.Query.Load())
				{
					this.edtnommaq.Text = erpObrMaestroMaquinaria.Nombre;
					this.ObtenerPrecioMaquinaria();
					e.Cancel = false;
					return;
				}
				// For an unknown code, the name is cleared after the message, but e.Cancel is not
				// set to true, so focus can still leave the field.
				System.Windows.Forms.MessageBox.Show("La maquinaria no existe");
				this.edtnommaq.Text = "";
			}
		}

		/// <summary>
		/// Fills the price from the master record for the typed code. Charge type index 0 selects
		/// Valor0 to Valor2, any other type index selects Costo0 to Costo2, and the unit index
		/// picks which one; a unit index outside 0 to 2 leaves the price unchanged.
		/// </summary>
		private void ObtenerPrecioMaquinaria()
		{
			if (this.edtmaquinariacod.Text.Trim() != "")
			{
				ErpObrMaestroMaquinaria erpObrMaestroMaquinaria = new ErpObrMaestroMaquinaria();
				erpObrMaestroMaquinaria.Query.Where(new object[]
				{
					erpObrMaestroMaquinaria.Query.Codigo.Equal(int.Parse(this.edtmaquinariacod.Text.Trim()))
				});
				erpObrMaestroMaquinaria.Query.Load();
				if (this.comboBoxTipoMaquinaria.SelectedIndex == 0)
				{
					switch (this.comboBoxMaquinariaUnidades.SelectedIndex)
					{
					case 0:
						// With DECIMALES 2 and Valor0 of 15, the field shows 15.00 under an
						// English culture.
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Valor0);
						return;
					case 1:
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Valor1);
						return;
					case 2:
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Valor2);
						return;
					default:
						return;
					}
				}
				else
				{
					switch (this.comboBoxMaquinariaUnidades.SelectedIndex)
					{
					case 0:
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Costo0);
						return;
					case 1:
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Costo1);
						return;
					case 2:
						this.edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", erpObrMaestroMaquinaria.Costo2);
						return;
					default:
						return;
					}
				}
			}
		}

		/// <summary>
		/// A type change re-reads the price, except while an edit is being loaded, so the stored
		/// charge price is kept.
		/// </summary>
		private void comboBoxTipoMaquinaria_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!this.validando)
			{
				this.ObtenerPrecioMaquinaria();
			}
		}

		/// <summary>
		/// A unit change re-reads the price in the same way, with the same validando guard.
		/// </summary>
		private void comboBoxMaquinariaUnidades_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!this.validando)
			{
				this.ObtenerPrecioMaquinaria();
			}
		}
	}
}
