/*
 * Part of the product editing form: it recomputes purchase and sale prices, looks up codes for the
 * focused field, fills in zone, section and agent names, and keeps the net sale prices, gross sale
 * prices and margins of tiers 4 to 6 in step. These handlers share the product row behind
 * eRP_PRODUCTOBindingSource, the regla field (a nonzero value means a pricing rule is assigned),
 * the "do not touch margin" checkbox and the company settings row in empDS. When a rule is
 * assigned, or the margin box is checked, the work goes to Actualiza_Precio_Segun_Reglas.
 * Otherwise the margin is computed here, on the sale or purchase price as the company setting
 * chooses. A tier's TextChanged must set its change flag before its Validated handler will
 * recompute anything.
 */
using TiendaComun;
using TiendaNegocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using static TiendaNegocio.TarifasCN;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Object = System.Object;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
	public partial class frmNuevoProducto : FormBase
	{
		#region pruebas
		/// <summary>
		/// Handles the recalculate button along three paths. With component breakdown checked on a
		/// product that has an id, and the user confirming, costs and all six net sale prices are
		/// rebuilt from the components. If the user declines, only the rule is reapplied. Without
		/// breakdown, the assigned rule is reapplied, or else the margins are recomputed from the
		/// current prices.
		/// </summary>
		private void bRecalcular_Click(object sender, EventArgs e)
		{
			//Debes tener previamente guardado los cambios en el producto,para asi poder almacenar el nuevo precio
				this.Cursor = Cursors.WaitCursor;
                // Both conditions are needed for the component path: the breakdown checkbox must
                // be ticked and m_iProductoId must be nonzero. A product not yet saved has id 0
                // and falls through to the rule and margin branch below.
                if (chkdesglose_comp.Checked == true && m_iProductoId != 0)
                {
                    // OK takes the component path. Cancel still reapplies an assigned rule in the
                    // else branch below, so declining does not always leave the prices unchanged.
                    if (MessageBox.Show("¿Desea recalcular los precios de venta y costo del producto, en función a sus Componentes?", "Recalcular Precios",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        decimal precio_costo = 0, precio_costosiniva = 0;
                        // Devuelve_precio_desglose fills this list with the net sale prices, one
                        // per tier, indexed from 0. The six index reads below need at least six
                        // entries, or an index exception is thrown.
                        List<Decimal> List_precios = new List<decimal>();

                        TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;

                        // Fills the two cost values and the price list by reference for the saved
                        // product id. The values are then written straight into the bound row
                        // instead of into the text boxes, so the row is the source that
                        // ResetBindings pushes back to the controls.
                        ProductoCN.Devuelve_precio_desglose(m_iProductoId, ref precio_costosiniva, ref precio_costo, ref List_precios);

                        drProducto.producto_PrecioCompraSinIva = precio_costo;
                        drProducto.producto_PrecioCompra = precio_costosiniva;
                        // Tiers 1 to 6 map to list positions 0 to 5.
                        drProducto.producto_precioVenta1SinIva = List_precios[0];
                        drProducto.producto_precioVenta2SinIva = List_precios[1];
                        drProducto.producto_precioVenta3SinIva = List_precios[2];
                        drProducto.producto_precioVenta4SinIva = List_precios[3];
                        drProducto.producto_precioVenta5SinIva = List_precios[4];
                        drProducto.producto_precioVenta6SinIva = List_precios[5];

                        //Refrescamos todo el binding de golpe
                        eRP_PRODUCTOBindingSource.ResetBindings(false);

                        // Re-runs each tier's net-price handler so that gross prices and margins
                        // follow the new net prices. The tier 4 to 6 handlers in this file act
                        // only when their _bCambioPVP flag is set.
                        producto_precioVenta1SinIvaTextBox_Validated(this, new EventArgs());
                        producto_precioVenta2SinIvaTextBox_Validated(this, new EventArgs());
                        producto_precioVenta3SinIvaTextBox_Validated(this, new EventArgs());
                        producto_precioVenta4SinIvaTextBox_Validated(this, new EventArgs());
                        producto_precioVenta5SinIvaTextBox_Validated(this, new EventArgs());
                        producto_precioVenta6SinIvaTextBox_Validated(this, new EventArgs());


                        // After the component prices are written, the rule is reapplied only when
                        // it loads by its key and its NoAutomatica flag is true. A rule that fails
                        // to load, or one without that flag, leaves the component prices as they
                        // are.
                        if (regla != 0)
                        {
                            ErpMaestroReglas erpReglas = new ErpMaestroReglas();
                            if (erpReglas.LoadByPrimaryKey((int)regla))
                            {
                                // EndEdit commits any pending control edits to the row before the
                                // rule routine reads it, so the rule works on what the user sees.
                                if (erpReglas.NoAutomatica == true)
                                {
                                    // Tenemos regla y debemos recalcular
                                    //ajustamos valores en función a las reglas
                                    this.eRP_PRODUCTOBindingSource.EndEdit();
                                    // The final argument is true on every call from this button
                                    // and false on every call from the price Validated handlers in
                                    // this file.
                                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, true);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Declining the component recalculation still reapplies an assigned rule,
                        // without checking NoAutomatica, because no component prices were written
                        // here.
                        if (regla != 0 )
                        {
                            this.eRP_PRODUCTOBindingSource.EndEdit();
                            TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                            Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, true);
                        }

                    }
                }
                else
                {
                    // Without breakdown, a rule whose NoAutomatica flag is true asks for
                    // confirmation first, and answering No returns at once. A rule without that
                    // flag, or one that fails to load, is applied with no prompt.
                    if (regla != 0)
                    {
                        ErpMaestroReglas erpReglas = new ErpMaestroReglas();
                        if (erpReglas.LoadByPrimaryKey((int)regla))
                        {
                            if (erpReglas.NoAutomatica == true)
                            {
                                 if (mbox.msgbox("Se va a Recalcular la Regla de Precios Asignada al Producto, ¿Deseas Continuar?", "Recalcular Precios",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                    return;
                            }
                        }
                        // This point is reached for any nonzero regla unless the user answered No
                        // above. The row is committed and then passed to the rule routine.
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, true);
                    }
                    else
                    {
                        // With no rule, the margins are recomputed from the current net prices,
                        // and only when the "do not touch margin" box is clear. With the box
                        // checked and no rule, the button changes nothing.
                        if (!this.checkBoxNoTocarMargen.Checked)
                        {
                            producto_precioVenta1SinIvaTextBox_Validated(sender, new EventArgs());
                            producto_precioVenta2SinIvaTextBox_Validated(sender, new EventArgs());
                            producto_precioVenta3SinIvaTextBox_Validated(sender, new EventArgs());
                            producto_precioVenta4SinIvaTextBox_Validated(sender, new EventArgs());
                            producto_precioVenta5SinIvaTextBox_Validated(sender, new EventArgs());
                            producto_precioVenta6SinIvaTextBox_Validated(sender, new EventArgs());
                        }
                    }
                }
				this.Cursor = Cursors.Default;
		}	
		#endregion
		#region Eventos
		/// <summary>
		/// Routes the search button to the lookup that fits the focused control, chosen by the
		/// control's Name. A control name not listed here does nothing. Most cases write the
		/// selected code straight into that control's Text.
		/// </summary>
		private void bBuscar_Click(object sender, EventArgs e)
		{
			// ActiveControl is the control that had focus when the button was clicked. Renaming a
			// control in the designer quietly breaks its case here.
			switch (this.ActiveControl.Name)
			{
				case "producto_codigoTextBox":
					//Selecciona_Articulo
					string retorno = Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.Codigo, "", false, false);
					Recarga(retorno);
					break;
				case "producto_codIvaCompraTextBox":
					//busqueda IVA COMPRA
					bttIvaCompra_Click(sender, e);
					break;
				case "producto_codIvaVentaTextBox":
					//busqueda IVA VENTA
					bttIvaVenta_Click(sender, e);
					break;
				case "producto_codTipoTextBox":
					//busqueda TIPO
					bttBusqTipo_Click(sender, e);
					break;
				case "producto_similarTextBox":
					//busqueda producto SIMILAR
					bttBusqSimilar_Click(sender, e);
					break;
				case "tCodProdRelacion":
					//busqueda producto RELACION
					bttBusqRelacion_Click(sender, e);
					break;
				case "producto_codproveedorTextBox":
					//busqueda PROVEEDOR
					btnproveedor_Click(sender, e);
					break;
				case "producto_color_codigo_numtextbox":
					//Buscar color
					buscarColorProducto();
					break;
				case "tCodZona":
					// After a zone is picked, a synthetic Return KeyUp is raised so that
					// tCodZona_KeyUp fills in the zone name, just as if the user had typed the
					// code and pressed Enter.
					tCodZona.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Zonas, false, false);
					tCodZona_KeyUp(sender, new KeyEventArgs(Keys.Return));
					break;
				case "tCodPasillo":
					//BUSQUEDA DE PASILLOS
					if (tCodZona.Text != "")
					{
						// A section belongs to a zone, so the zone code is passed as a filter and
						// this case does nothing while tCodZona is empty. The Return KeyUp then
						// fills in the section name through tCodSeccion_KeyUp.
						tCodPasillo.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Secciones, tCodZona.Text, true, false, true);
						tCodSeccion_KeyUp(sender, new KeyEventArgs(Keys.Return));
					}
					break;
				case "producto_marca_fkTextBox":
					//Muestra Ventana de selección de marcas
					bttBusqMarca_Click(sender, e);
					break;
				case "producto_familia_fkTextBox":
					//Muestra Ventana de selección de familias
					bttBusqFamilia_Click(sender, e);
					break;
				case "tCodAgente1":
					tCodAgente1.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Usuarios, false, false);
					break;
				case "tCodAgente2":
					tCodAgente2.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Usuarios, false, false);
					break;
				case "tCodAgente3":
					tCodAgente3.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Usuarios, false, false);
					break;
				case "tCodSeccion":
					tCodSeccion.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.SeccionesC, false, false);
					break;
				case "editcodclasi":
					// The classification lookup is offered only when the "inmovilizado.cfg"
					// configuration entry does not exist according to KeyData.Existe_cfg.
					// Otherwise the search button has no effect on this field.
					if (!KeyData.Existe_cfg("inmovilizado.cfg"))
						editcodclasi.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ClasificacionAlm, false, false);
					break;
				case "producto_codigo_formato":
					producto_codigo_formato.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Formato, false, false);
					break;
				case "editmedida":
					editmedida.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Medidas, false, false);
					break;
				case "editmedidacorte":
					editmedidacorte.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Medidas, false, false);
					break;
				case "editmedidamadera":
					editmedidamadera.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Medidas, false, false);
					break;
				case "editretal":
					// The offcut field uses its own article selector, Selecciona_Articulo_Retal,
					// instead of the generic code selector used by the other fields.
					editretal.Text = Funciones_Estandar.Selecciona_Articulo_Retal("", ModoTarifa.Codigo, "", false, true);
					break;
			}

		}

		/// <summary>
		/// Opens the colour selector, then writes the chosen code and its name into the two colour
		/// text boxes and commits them to the bound row.
		/// </summary>
		private void buscarColorProducto()
		{
			string retorno = "";
			retorno = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ProductoColor);
			// An empty return is treated as no selection and leaves both boxes untouched. Any
			// other return goes to int.Parse, so the selector must return a numeric code.
			if (retorno != "")
			{
				producto_color_codigo_numtextbox.Text = retorno;
				// The name is looked up from the parsed code rather than taken from the selector,
				// so the name box always matches the code that was stored.
				producto_color_nombreTextbox.Text = ErpProductoColorCollection.nombrecolor(int.Parse(retorno));
				this.eRP_PRODUCTOBindingSource.EndEdit();
			}
		}

		/// <summary>
		/// On Enter with a nonempty code, shows the zone name for that code. Int32.Parse throws if
		/// the box holds anything that is not an integer.
		/// </summary>
		private void tCodZona_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				if (tCodZona.Text != "")
				{
					e.Handled = true;
					// DameZona returning an empty string is the not-found signal. The name box is
					// left blank and focus returns to the code so the user can correct it.
					tZona.Text = ZonasCN.DameZona(Int32.Parse(tCodZona.Text));
					if (tZona.Text == "")
					{
						MessageBox.Show("El código de zona introducido no existe");
						tCodZona.Focus();
					}
				}
		}

		/// <summary>
		/// On Enter, with both section and zone codes filled in, shows the section name for that
		/// pair. A section code that exists only under another zone also comes back empty and is
		/// reported as an error.
		/// </summary>
		private void tCodSeccion_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				if ((tCodPasillo.Text != "") && (tCodZona.Text != ""))
				{
					e.Handled = true;
					// Both codes go through Int32.Parse, so non-numeric text in either box throws
					// here.
					tPasillo.Text = ZonasCN.DameSeccion(Int32.Parse(tCodPasillo.Text), Int32.Parse(tCodZona.Text));
					if (tPasillo.Text == "")
					{
						// The Tecla flag is set before the message box opens, on the not-found
						// path only.
						Tecla = true;
						MessageBox.Show("El código de sección introducido no existe o no corresponde a la zona indicada");
						tCodPasillo.Focus();
					}
				}
		}

		/// <summary>
		/// Fills in the agent 1 name when its code names an existing user. An unknown code leaves
		/// the previous name in place, and e.Cancel is never set, so focus is free to leave the
		/// box. The agent 2 and 3 handlers below follow the same pattern.
		/// </summary>
		private void tCodAgente1_Validating(object sender, CancelEventArgs e)
		{
			if (tCodAgente1.Text != "")
			{
				// int.Parse runs on the raw text, so a non-numeric code throws instead of being
				// treated as unknown.
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente1.Text)))
				{
					tAgente1.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente1.Text));
				}
			}
		}

		private void tCodAgente2_Validating(object sender, CancelEventArgs e)
		{
			if (tCodAgente2.Text != "")
			{
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente2.Text)))
				{
					tAgente2.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente2.Text));
				}
			}
		}

		private void tCodAgente3_Validating(object sender, CancelEventArgs e)
		{
			if (tCodAgente3.Text != "")
			{
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente3.Text)))
				{
					tAgente3.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente3.Text));
				}
			}
		}

		/// <summary>
		/// Reads its text box from sender, so one handler can serve several commission boxes. An
		/// empty box becomes "0" so that later numeric parsing and binding get a number.
		/// </summary>
		private void tComis1_Validating(object sender, CancelEventArgs e)
		{
			if (((TextBox)sender).Text == "")
			{
				((TextBox)sender).Text = "0";
			}
		}

		/// <summary>
		/// Tab 1 fills in missing agent names and turns away new, unsaved products. Tab 4 lists the
		/// product's serial numbers for the selected warehouse.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl1.SelectedIndex == 1)
			{
				// CargaAgente returns true for an unknown code, but its result is ignored here.
				// The calls also run before the new-product check, so names may be filled in even
				// when the tab is then left.
				CargaAgente(1);
				CargaAgente(2);
				CargaAgente(3);
				// The variants on this tab need a saved product, so a new product shows a message
				// and is sent back to tab 0.
				if (modo_nuevo)
				{
					MessageBox.Show("Está creando un artículo nuevo , para asignar las declinaciones debe haber guardado los cambios previamente");
					tabControl1.SelectedIndex = 0;
				}
			}
			else
            { 
                if (tabControl1.SelectedIndex == 4)
                {
                    // The serial numbers are filtered by the product code text and by the
                    // warehouse combo's selected value. cmbAlmacen needs a selected value, since
                    // ToString is called on it.
                    verNumSer(productosDS.ERP_PRODUCTO_SERIE, producto_codigoTextBox.Text, cmbAlmacen.SelectedValue.ToString());
                }
            }
		}

		/// <summary>
		/// Fills in the name for agent 1, 2 or 3 only when a code is present and the name box is
		/// still empty. Returns true only when that code does not belong to an existing user, and
		/// false in every other case, including any id other than 1 to 3.
		/// </summary>
		private Boolean CargaAgente(int id)
		{
			switch (id)
			{
				case (1):
					{

						if ((tCodAgente1.Text != "") && (tAgente1.Text == ""))
						{

							if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente1.Text)))
							{
								tAgente1.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente1.Text));
							}
							else
							{
								// An unknown agent code leaves the name empty and tells the caller
								// so through the true result.
								return true;
							}

						}

						break;
					}
				case (2):
					{
						if ((tCodAgente2.Text != "") && (tAgente2.Text == ""))
						{

							if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente2.Text)))
							{
								tAgente2.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente2.Text));
							}
							else
							{
								return true;
							}

						}

						break;

					}
				case (3):
					{
						if ((tCodAgente3.Text != "") && (tAgente3.Text == ""))
						{

							if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente3.Text)))
							{
								tAgente3.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente3.Text));
							}
							else
							{
								return true;
							}

						}

						break;
					}


			}
			// False covers a name filled in, nothing to do, and an unrecognised id.
			return false;

		}

		/// <summary>
		/// Looks up the agent name on every key release, not only on Enter, so the name follows the
		/// code as it is typed. Each keystroke parses the full text, so typing a non-numeric
		/// character throws.
		/// </summary>
		private void tCodAgente1_KeyUp(object sender, KeyEventArgs e)
		{
			if (tCodAgente1.Text != "")
			{
				// Handled is set whenever the box has text, whether or not the user exists.
				e.Handled = true;
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente1.Text)))
				{
					tAgente1.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente1.Text));
				}
			}
		}

		private void tCodAgente2_KeyUp(object sender, KeyEventArgs e)
		{
			if (tCodAgente2.Text != "")
			{
				e.Handled = true;
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente2.Text)))
				{
					tAgente2.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente2.Text));
				}
			}
		}

		private void tCodAgente3_KeyUp(object sender, KeyEventArgs e)
		{
			if (tCodAgente3.Text != "")
			{
				e.Handled = true;
				if (UsuarioCN.ExisteUsuario(int.Parse(tCodAgente3.Text)))
				{
					tAgente3.Text = UsuarioCN.UsuarioToString(int.Parse(tCodAgente3.Text));
				}
			}
		}

		/// <summary>
		/// Marks the tier 4 net price as changed. The matching Validated handler recomputes only
		/// when this flag is set. Tiers 5 and 6 below do the same with their own flags.
		/// </summary>
		private void producto_precioVenta4SinIvaTextBox_TextChanged(object sender, EventArgs e)
		{
			this._bCambioPVP4 = true;
		}

		private void producto_precioVenta5SinIvaTextBox_TextChanged(object sender, EventArgs e)
		{
			this._bCambioPVP5 = true;
		}

		private void producto_precioVenta6SinIvaTextBox_TextChanged(object sender, EventArgs e)
		{
			this._bCambioPVP6 = true;
		}

		/// <summary>
		/// When the tier 4 net price has changed, this handler derives the gross price and then the
		/// margin, or hands the row to the rule routine. Both parsed values fall back to 0 when
		/// their text does not parse, because TryParse results are not checked.
		/// </summary>
		private void producto_precioVenta4SinIvaTextBox_Validated(object sender, EventArgs e)
		{
            if (this._bCambioPVP4)
            {
                decimal PrecioSinIva = 0;
                decimal IVA = 0;
                decimal Margen = 0;

                // Currency style accepts text formatted with a currency symbol and group
                // separators, as the boxes are filled with the C format.
                decimal.TryParse(producto_precioVenta4SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PrecioSinIva);
                decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out IVA);
                errorProvider1.SetError(producto_precioVenta4TextBox, "");
                // Gross price = net × (1 + VAT/100), shown with EmpresaData.DECIMALES decimals.
                // For example, net 100 at 21% VAT gives 100 × 1.21 = 121.
                this.producto_precioVenta4TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (PrecioSinIva) * (1 + IVA / 100));

                decimal PCSIva = 0;
                decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PCSIva);
                // Commits the new gross price to the row before the margin or rule step reads
                // anything from it.
                this.eRP_PRODUCTOBindingSource.EndEdit();
                // The margin is computed locally only when there is no rule and the "do not touch
                // margin" box is clear. A rule, or the checked box, sends the row to the rule
                // routine.
                if (regla == 0)
                {
                    if (!this.checkBoxNoTocarMargen.Checked)
                    {
                        // A null or false empresa_ganancia_seguncompra measures the margin on the
                        // sale price, while true measures it on the purchase price. For example,
                        // net 100 and cost 60 give (100−60)/100×100 = 40 on sale, or
                        // (100−60)/60×100 = 66.67 on purchase with two decimals.
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())     //Si es Null
                        {
                            // A zero divisor would throw a DivideByZeroException with decimal, so
                            // the margin is shown as 0 instead.
                            if (PrecioSinIva != 0)
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                            else
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)       //En caso de que sea False
                            {
                                if (PrecioSinIva != 0)
                                    this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                                else
                                    this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                            }
                            else
                            {                                           //En caso de que sea True
                                // Measuring on the purchase price divides by the cost, so a zero
                                // cost shows a margin of 0.
                                if (PCSIva != 0)
                                {
                                    this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PCSIva) * 100)));
                                }
                                else
                                {
                                    this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                                }
                            }
                        }
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        // This path is reached with regla equal to 0 and the "do not touch margin"
                        // box checked, so the rule routine gets a rule id of 0 here.
                        Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
                else
                {
                    //ajustamos valores en función a las reglas
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    // An assigned rule overrides the local margin calculation whatever the
                    // checkbox says. The checkbox state is passed on to the rule routine.
                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
		}

		/// <summary>
		/// Same steps as the tier 4 handler, applied to tier 5: its net price box, gross price box,
		/// margin box and _bCambioPVP5 flag.
		/// </summary>
		private void producto_precioVenta5SinIvaTextBox_Validated(object sender, EventArgs e)
		{
            if (this._bCambioPVP5)
            {
                decimal PrecioSinIva = 0;
                decimal IVA = 0;
                decimal Margen = 0;

                decimal.TryParse(producto_precioVenta5SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PrecioSinIva);
                decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out IVA);
                errorProvider1.SetError(producto_precioVenta5TextBox, "");
                this.producto_precioVenta5TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (PrecioSinIva) * (1 + IVA / 100));

                decimal PCSIva = 0;
                decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PCSIva);
                this.eRP_PRODUCTOBindingSource.EndEdit();
                if (regla == 0)
                {
                    if (!this.checkBoxNoTocarMargen.Checked)
                    {
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())     //Si es Null
                        {
                            if (PrecioSinIva != 0)
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                            else
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)       //En caso de que sea False
                            {
                                if (PrecioSinIva != 0)
                                    this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                                else
                                    this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                            }
                            else
                            {                                           //En caso de que sea True
                                if (PCSIva != 0)
                                {
                                    this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PCSIva) * 100)));
                                }
                                else
                                {
                                    this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                                }
                            }
                        }
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
                else
                {
                    //ajustamos valores en función a las reglas
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
		}

		/// <summary>
		/// Same steps as the tier 4 handler, applied to tier 6: its net price box, gross price box,
		/// margin box and _bCambioPVP6 flag.
		/// </summary>
		private void producto_precioVenta6SinIvaTextBox_Validated(object sender, EventArgs e)
		{
            if (this._bCambioPVP6)
            {
                decimal PrecioSinIva = 0;
                decimal IVA = 0;
                decimal Margen = 0;

                decimal.TryParse(producto_precioVenta6SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PrecioSinIva);
                decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out IVA);
                errorProvider1.SetError(producto_precioVenta6TextBox, "");
                this.producto_precioVenta6TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (PrecioSinIva) * (1 + IVA / 100));

                decimal PCSIva = 0;
                decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out PCSIva);
                this.eRP_PRODUCTOBindingSource.EndEdit();
                if (regla == 0)
                {
                    if (!this.checkBoxNoTocarMargen.Checked)
                    {
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())     //Si es Null
                        {
                            if (PrecioSinIva != 0)
                                this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                            else
                                this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)       //En caso de que sea False
                            {
                                if (PrecioSinIva != 0)
                                    this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                                else
                                    this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                            }
                            else
                            {                                           //En caso de que sea True
                                if (PCSIva != 0)
                                {
                                    this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PCSIva) * 100)));
                                }
                                else
                                {
                                    this.producto_margenVenta6TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                                }
                            }
                        }
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
                else
                {
                    //ajustamos valores en función a las reglas
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
		}

		/// <summary>
		/// Works the reverse way from the net-price handlers: it derives the net price from the
		/// gross price, then the margin or rule result. There is no change-flag check, so it
		/// recomputes on every validation of the gross box.
		/// </summary>
		private void producto_precioVenta4TextBox_Validated(object sender, EventArgs e)
		{
			decimal PrecioIVA = 0;
			decimal IVA = 0;
			decimal PrecioSinIva = 0;
			decimal Margen = 0;

			decimal.TryParse(producto_precioVenta4TextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out PrecioIVA);
			decimal.TryParse(producto_porcIvaVentaTextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out IVA);
			// Net = gross / (1 + VAT/100), rounded to EmpresaData.DECIMALES with midpoints away
			// from zero. For example, 121 at 21% VAT gives 100.00, and 10 at 21% gives 8.264…
			// which rounds to 8.26.
			PrecioSinIva = Math.Round(PrecioIVA / (1 + IVA / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
			this.producto_precioVenta4SinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", PrecioSinIva);

			decimal PCSIva = 0;
			decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out PCSIva);

			// Commits the derived net price to the row before the margin or rule step, which may
			// read it back.
			this.eRP_PRODUCTOBindingSource.EndEdit();
            // The branch choice and the margin formulas match the tier 4 net-price handler, using
            // the rounded net price just derived.
            if (regla == 0)
            {
                if (!this.checkBoxNoTocarMargen.Checked)
                {
                    if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())     //Si es Null
                    {
                        if (PrecioSinIva != 0)
                            this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                        else
                            this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                    }
                    else
                    {
                        if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)       //En caso de que sea False
                        {
                            if (PrecioSinIva != 0)
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                            else
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                        }
                        else
                        {                                           //En caso de que sea True
                            if (PCSIva != 0)
                            {
                                // Margin on purchase price = (net − cost) / cost × 100, and it is
                                // reached only when cost is nonzero.
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PCSIva) * 100)));
                            }
                            else
                            {
                                this.producto_margenVenta4TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                            }
                        }
                    }
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                }
                else
                {
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
            else
            {
                //ajustamos valores en función a las reglas
                this.eRP_PRODUCTOBindingSource.EndEdit();
                TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
            }
		}

		/// <summary>
		/// Same reverse calculation as the tier 4 gross-price handler, applied to tier 5's boxes.
		/// </summary>
		private void producto_precioVenta5TextBox_Validated(object sender, EventArgs e)
		{
			decimal PrecioIVA = 0;
			decimal IVA = 0;
			decimal PrecioSinIva = 0;
			decimal Margen = 0;

			decimal.TryParse(producto_precioVenta5TextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out PrecioIVA);
			decimal.TryParse(producto_porcIvaVentaTextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out IVA);
			// Rounds the same way as tier 4, so both gross-price handlers store net prices with
			// EmpresaData.DECIMALES decimals.
			PrecioSinIva = Math.Round(PrecioIVA / (1 + IVA / 100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
			this.producto_precioVenta5SinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", PrecioSinIva);

			decimal PCSIva = 0;
			decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text,
							System.Globalization.NumberStyles.Currency, null, out PCSIva);

			this.eRP_PRODUCTOBindingSource.EndEdit();
            if (regla == 0)
            {
                if (!this.checkBoxNoTocarMargen.Checked)
                {
                    if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())     //Si es Null
                    {
                        if (PrecioSinIva != 0)
                            this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                        else
                            this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                    }
                    else
                    {
                        if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)       //En caso de que sea False
                        {
                            if (PrecioSinIva != 0)
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PrecioSinIva) * 100)));
                            else
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                        }
                        else
                        {                                           //En caso de que sea True
                            if (PCSIva != 0)
                            {
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (((((PrecioSinIva) - PCSIva) / PCSIva) * 100)));
                            }
                            else
                            {
                                this.producto_margenVenta5TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", Margen);
                            }
                        }
                    }
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                }
                else
                {
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
            else
            {
                //ajustamos valores en función a las reglas
                this.eRP_PRODUCTOBindingSource.EndEdit();
                TiendaDatos.ProductosDS.ERP_PRODUCTORow drProducto = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                Actualiza_Precio_Segun_Reglas(drProducto, (int)regla, checkBoxNoTocarMargen.Checked, false);
            }
		}
		#endregion

	}
}
