/*
 * Handles part of the fixed-asset charges form: checking the material warehouse code, switching
 * among the five charge tabs, resetting the third-party inputs, and the whole labor-charge entry
 * flow. For labor, the employee code is looked up first. The price then comes from one of twelve
 * cost columns picked by the unit combo, and the line is saved into the collection behind the
 * labor grid. Two form fields tie these handlers together. The validando flag is raised while
 * inputs are reset so change and validation handlers skip their lookups, and modoOperacion picks
 * between appending a row (0) and editing the binding source's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
    {
        /// <summary>
        /// An empty code passes, and "-1" is refused and cleared. Any other code must match a
        /// warehouse row. Otherwise Cancel stays true and focus cannot leave the editor.
        /// </summary>
        private void edtalmacenMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtalmacenMaterial.Text.Trim() != "")
            {
                if (edtalmacenMaterial.Text.Trim() != "-1")
                {
                    ErpAlmacen almacen = new ErpAlmacen();
                    almacen.Query.Where(almacen.Query.AlmacenCodigo == edtalmacenMaterial.Text);
                    // Load reports whether a matching warehouse was found, and only a found
                    // warehouse triggers the material price recalculation.
                    if (almacen.Query.Load())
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
                    edtalmacenMaterial.Text = "";
                    e.Cancel = true;
                }

            }
            else
            {
                e.Cancel = false;
            }
        }
        /// <summary>
        /// Unlike the labor combos below, this handler does not check validando, so it recomputes
        /// the material price even during a reset.
        /// </summary>
        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObtenerPrecioMaterial();
        }
        /// <summary>
        /// Each case follows the same steps for its category: reset that category's inputs, move
        /// its entry panel and grid onto the selected page, focus its code editor, resize its
        /// panels, and raise the grid. Indexes outside 0–4 do nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl2.SelectedIndex)
            {
                case 0:
                    limpia_datos_Materiales();
                    tabControl2.SelectedTab = tabControl2.TabPages[0];
                    // Clearing first leaves the page holding only this category's panel and grid.
                    // Adding a WinForms control to a new parent also removes it from its previous
                    // one.
                    tabControl2.TabPages[0].Controls.Clear();

                    tabControl2.TabPages[0].Controls.Add(panel3);
                    tabControl2.TabPages[0].Controls.Add(gridControlMaterial);

                    edtCodArtMaterial.Focus();

                    ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
                    // Raising the grid puts it above the panel in the page's z-order after both
                    // were re-added.
                    gridControlMaterial.BringToFront();

                    break;
                case 1:
                    limpia_datos_Mano_Obra();
                    tabControl2.SelectedTab = tabControl2.TabPages[1];
                    tabControl2.TabPages[1].Controls.Clear();

                    tabControl2.TabPages[1].Controls.Add(panelBotoneraManoObra);
                    tabControl2.TabPages[1].Controls.Add(gridControlManoObra);

                    edtmanoobraemp.Focus();

                    ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
                    gridControlManoObra.BringToFront();
                    break;
                case 2:
                    limpia_datos_Maquinaria();
                    tabControl2.SelectedTab = tabControl2.TabPages[2];
                    tabControl2.TabPages[2].Controls.Clear();

                    tabControl2.TabPages[2].Controls.Add(panelmaquinaria);
                    tabControl2.TabPages[2].Controls.Add(gridControlMaquinaria);

                    edtmaquinariacod.Focus();

                    ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
                    gridControlMaquinaria.BringToFront();

                    break;
                case 3:

                    limpia_datos_Gastos();
                    tabControl2.SelectedTab = tabControl2.TabPages[3];
                    tabControl2.TabPages[3].Controls.Clear();

                    tabControl2.TabPages[3].Controls.Add(panelGasto);
                    tabControl2.TabPages[3].Controls.Add(gridControlGasto);

                    edtgastocod.Focus();

                    ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
                    gridControlGasto.BringToFront();
                    break;
                case 4:

                    limpia_datos_Tercero();
                    tabControl2.SelectedTab = tabControl2.TabPages[4];
                    tabControl2.TabPages[4].Controls.Clear();

                    tabControl2.TabPages[4].Controls.Add(panelTercero);
                    tabControl2.TabPages[4].Controls.Add(gridControlTercero);

                    edttercerocod.Focus();

                    ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
                    gridControlTercero.BringToFront();
                    break;
            }
        }
        /// <summary>
        /// validando stays true for the whole reset, so handlers that check it skip lookups while
        /// fields are emptied. Quantity defaults to 1 shown with EmpresaData.DECIMALES decimals,
        /// e.g. DECIMALES 2 gives "1.00" (separator per culture). modoOperacion 0 puts the form
        /// back into add mode with the grid usable again.
        /// </summary>
        private void limpia_datos_Tercero()
        {
            validando = true;
            edttercerocod.Text = "";
            edttercerofecha.DateTime = System.DateTime.Now;
            edttercerodesc.Text = "";
            edtnomtercero.Text = "";
            comboBoxTerceroUnidades.SelectedIndex = 0;
            botonTercero.Image = new System.Drawing.Bitmap(Resource22.list_add);
            edtterceroprecio.Text = "";
            edtterceroCant.Text=(string.Format("{0:n" + EmpresaData.DECIMALES + "}", 1));
            modoOperacion = 0;
            gridControlTercero.Enabled = true;
            habilitar_cancelar(false);
            validando = false;

        }
        /// <summary>
        /// The editor's button opens the employee selector, and the returned code is written
        /// straight into the field.
        /// </summary>
        private void edtmanoobraemp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtmanoobraemp.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
        }
        private void ComboboxTipoManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during a reset so clearing the combo does not trigger an employee lookup.
            if (!validando) ObtenerPrecioManoObra();
        }
        /// <summary>
        /// Does nothing when the employee field is empty. Otherwise int.Parse throws on a
        /// non-numeric code. The unit index chooses Costo0 to Costo11; e.g. index 3 with Costo3 =
        /// 12.5 and DECIMALES 2 writes "12.50". An index outside 0–11, such as -1 with nothing
        /// selected, leaves the price text unchanged.
        /// </summary>
        private void ObtenerPrecioManoObra()
        {
            if (edtmanoobraemp.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados mtr = new ErpObrMaestroEmpleados();
                mtr.Query.Where(mtr.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                mtr.Query.Load();
                switch (comboBoxManoObraUnidades.SelectedIndex)
                {
                    case 0:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo0));
                        break;
                    case 1:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo1));
                        break;
                    case 2:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo2));
                        break;
                    case 3:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo3));
                        break;
                    case 4:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo4));
                        break;
                    case 5:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo5));
                        break;
                    case 6:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo6));
                        break;
                    case 7:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo7));
                        break;
                    case 8:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo8));
                        break;
                    case 9:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo9));
                        break;
                    case 10:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo10));
                        break;
                    case 11:
                        edtmanoobraprecio.Text = (string.Format("{0:n" + EmpresaData.DECIMALES + "}", mtr.Costo11));
                        break;
                }
            }
        }
        /// <summary>
        /// Same guard as the type combo: a reset must not fire a price lookup.
        /// </summary>
        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando) ObtenerPrecioManoObra();
        }
        /// <summary>
        /// Skipped while validando is set and when the field is empty. A found employee fills the
        /// name and recomputes the price. A missing one clears the name and shows a message, but
        /// Cancel is left untouched, so focus can still leave the field.
        /// </summary>
        private void edtmanoobraemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!validando)
            {
                if (edtmanoobraemp.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                    if (empleado.Query.Load())
                    {
                        edtnommanoobra.Text = empleado.Nombre;
                        ObtenerPrecioManoObra();
                        e.Cancel = false;
                    }
                    else
                    {
                        edtnommanoobra.Text = "";
                        MessageBox.Show("El empleado no existe");
                    }
                }
            }
        }
        /// <summary>
        /// Saves one labor line. The checks run in order and stop at the first empty field:
        /// employee, then price, then quantity.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (edtmanoobraemp.Text.Trim() == "")
            {
                MessageBox.Show("El campo empleado no puede estar vacío");
                return;
            }
            else if (edtmanoobraprecio.Text.Trim() == "")
            {
                MessageBox.Show("El campo precio no puede estar vacío.");
                return;
            }
            else if (edtmanoobraCant.Text.Trim() == "")
            {
                MessageBox.Show("El campo cantidad no puede estar vacío.");
                return;
            }
            if (modoOperacion == 0)
            {
                // Sorting and filters are cleared before appending so the MoveLast calls after
                // saving land on the new row, not on a sorted or filtered position.
                gridViewManoObra.ClearSorting();
                gridViewManoObra.ClearColumnsFilter();
                ErpInmoCargosManoObra newManoObra = erpObrCargosManoObraCollection1.AddNew();
                // This runs before the price text is parsed, so whatever it leaves in
                // edtmanoobraprecio is the value stored.
                refrescar_precio_mano_obra();
                newManoObra.Facturar = false;
                newManoObra.CodEmp = int.Parse(edtmanoobraemp.Text);
                newManoObra.Fecha = edtmanoobrafecha.DateTime;
                newManoObra.Comentario = edtmanoobradesc.Text;
                newManoObra.Unidad = comboBoxManoObraUnidades.SelectedIndex;
                // decimal.Parse uses the current culture and accepts group separators, so
                // formatted text such as "1.234,50" under a Spanish culture parses to 1234.50.
                // Text that cannot be parsed throws.
                newManoObra.Precio = decimal.Parse(edtmanoobraprecio.Text);
                newManoObra.Cantidad = decimal.Parse(edtmanoobraCant.Text);
                newManoObra.InmoFk = id_inmovilizado;
                // Costo is looked up separately from the employee code and unit index, while
                // Precio keeps what the editor shows, so the two can differ.
                newManoObra.Costo = CargoObraCN.ObtenerCostoManoObra(edtmanoobraemp.Text.Trim(),
                                                            comboBoxManoObraUnidades.SelectedIndex);
                newManoObra.Facturado = false;
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == int.Parse(edtmanoobraemp.Text));
                empleado.Query.Load();
                newManoObra.Nombre = edtnommanoobra.Text;
            }
            else
            {
                // Edit mode changes the row under the binding source cursor in place. Facturar is
                // reset to false here too, and Facturado is left as it was.
                ErpInmoCargosManoObra newManoObra = (ErpInmoCargosManoObra)bs_ManoObra.Current;
                refrescar_precio_mano_obra();
                bool facturar = false;
                newManoObra.CodEmp = int.Parse(edtmanoobraemp.Text);
                newManoObra.Fecha = edtmanoobrafecha.DateTime;
                newManoObra.Comentario = edtmanoobradesc.Text;
                newManoObra.Unidad = comboBoxManoObraUnidades.SelectedIndex;
                newManoObra.Precio = decimal.Parse(edtmanoobraprecio.Text);
                newManoObra.Cantidad = decimal.Parse(edtmanoobraCant.Text);
                newManoObra.InmoFk = id_inmovilizado;
                newManoObra.Costo = CargoObraCN.ObtenerCostoManoObra(edtmanoobraemp.Text.Trim(),
                                                            comboBoxManoObraUnidades.SelectedIndex);
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == int.Parse(edtmanoobraemp.Text));
                empleado.Query.Load();
                newManoObra.Nombre = edtnommanoobra.Text;
                newManoObra.Facturar = facturar;
            }
            // Save persists the collection. ResetBindings(false) refreshes the bound values
            // without rebuilding the column schema.
            erpObrCargosManoObraCollection1.Save();
            bs_ManoObra.ResetBindings(false);
            // Only a new row needs selecting. In edit mode the cursor already sits on the changed
            // row.
            if (modoOperacion == 0)
            {
                bs_ManoObra.MoveLast();
                gridViewManoObra.MoveLast();
            }
            // Clearing the inputs returns the form to add mode, and the employee editor gets focus
            // ready for the next entry.
            limpia_datos_Mano_Obra();
            para_tabulador = true;
            edtmanoobraemp.Focus();

        }
    }
}
