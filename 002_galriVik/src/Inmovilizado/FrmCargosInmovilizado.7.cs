/*
 * Handles the fixed-asset charge tabs for labour, machinery and expenses. Clicking an "Editar" or
 * "Eliminar" cell in the labour or machinery grid either copies the current row into the edit
 * fields with modoOperacion set to 1, or confirms, sets modoOperacion to 3 and deletes and saves
 * the row. The machinery save button reads the same modoOperacion to decide between appending a
 * row and updating the current one. Before the row is written, refrescar_precio_maquinaria adds
 * the entered quantity and rounded value to the machinery master's per-unit totals. The shared
 * validando flag stops the Validating and SelectedIndexChanged handlers from looking up master
 * data while fields are being filled from code.
 */
#pragma warning disable CS1591

namespace galriVik.Inmovilizado
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlFormulario;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Base;
    using TiendaComun;
    using TiendaNegocio;
    using BusinessObjects;
    using DevExpress.Data;
    using EntitySpaces.Interfaces;
    using TiendaNegocioAlmacen;
    using galriVik.Genericas;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;

    public partial class FrmCargosInmovilizado : FormBase
    {
        private void gridControlManoObra_Click(object sender, EventArgs e)
        {
            // Without a selected row bs_ManoObra.Current has nothing meaningful to edit or delete,
            // so the click is ignored.
            if (this.gridViewManoObra.SelectedRowsCount == 0) return;

            // Control.MousePosition is in screen coordinates; it must be converted to grid client
            // coordinates before CalcHitInfo can map it to a row and column.
            System.Drawing.Point point = this.gridControlManoObra.PointToClient(Control.MousePosition);

            // Span the hit point to view info
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridViewManoObra.CalcHitInfo(point);

            // Only clicks on a data cell act; headers, empty space and group rows fall through.
            if (info.InRowCell)
            {
                int RowHandle = info.RowHandle;

                DevExpress.XtraGrid.Columns.GridColumn C = info.Column;


                // Dispatch is by the literal column caption, so renaming the "Editar" or
                // "Eliminar" captions silently disables these actions.
                if (C.Caption == "Editar")
                {
                    modoOperacion = 1;
                    // Raised while fields are filled so handlers that watch these controls skip
                    // their lookups and do not overwrite the stored values with master data.
                    validando = true;
                    button2.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);

                    // The row read is the binding source's current item, which is taken to be the
                    // clicked row. Fecha, Unidad, Precio and Cantidad must be non-null because
                    // .Value is read directly. Unidad is used as a combo index, so it must fall
                    // inside the combo's item range.
                    ErpInmoCargosManoObra d = (ErpInmoCargosManoObra)bs_ManoObra.Current;
                    edtmanoobraemp.Text = Convert.ToString(d.CodEmp);
                    edtnommanoobra.Text = d.Nombre;
                    edtmanoobrafecha.Text = d.Fecha.Value.ToShortDateString();
                    edtmanoobradesc.Text = d.Comentario;
                    comboBoxManoObraUnidades.SelectedIndex = d.Unidad.Value;
                    // The format string is built at run time, so with DECIMALES of 2 it becomes
                    // "{0:n2}" and 1234.5 shows as "1,234.50" in a culture that uses a comma for
                    // groups.
                    edtmanoobraprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES +"}", d.Precio.Value);
                    edtmanoobraCant.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", d.Cantidad.Value);

                    habilitar_cancelar(true);
                    // Disabling the grid keeps another row from becoming current while this one is
                    // being edited.
                    this.gridControlManoObra.Enabled = false;

                    this.edtnommanoobra.Focus();

                    validando = false;
                }
                else if (C.Caption == "Eliminar")
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // The mode is set before refrescar_precio_mano_obra runs, so that call
                            // sees the delete case.
                            modoOperacion = 3;              //borrar la línea del cargo
                            ErpInmoCargosManoObra d = (ErpInmoCargosManoObra)bs_ManoObra.Current;
                            refrescar_precio_mano_obra();
                            // The row is only flagged here; the database delete happens on the
                            // collection Save that follows.
                            d.MarkAsDeleted();
                            erpObrCargosManoObraCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Mano_Obra();
                        }
                        catch
                        {
                            // On any failure the form drops back to insert mode and clears the
                            // fields, so a half-finished delete leaves no edit state behind.
                            modoOperacion = 0;
                            limpia_datos_Mano_Obra();
                            MessageBox.Show("Error al eliminar el cargo.");

                        }

                    }

                  
                }
            }
        }

        private void gridViewMaterial_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            // IsGetData is true when the grid asks for a cell value. Both unbound action columns
            // are filled with images looked up by key, so every row shows the same edit and delete
            // icons.
            if (e.Column == coleditar4 & e.IsGetData)
            {
                e.Value = Images["Edita"];

            }
            if (e.Column == coleliminar4 & e.IsGetData)
            {
                e.Value = Images["Elimina"];

            }
        }

        private void gridViewManoObra_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column == manoobraeditar & e.IsGetData)
            {
                e.Value = Images["Edita"];

            }
            if (e.Column == manoobraeliminar & e.IsGetData)
            {
                e.Value = Images["Elimina"];

            }
        }

        private void gridViewMaquinaria_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column == coleditamaq & e.IsGetData)
            {
                e.Value = Images["Edita"];

            }
            if (e.Column == coleliminamaq & e.IsGetData)
            {
                e.Value = Images["Elimina"];

            }
        }

        private void gridControlMaquinaria_Click(object sender, EventArgs e)
        {
            // Mirrors the labour grid click, but acts on the machinery grid, bs_Maquinaria and the
            // machinery edit fields.
            if (this.gridViewMaquinaria.SelectedRowsCount == 0) return;

            System.Drawing.Point point = this.gridControlMaquinaria.PointToClient(Control.MousePosition);

            // Span the hit point to view info
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridViewMaquinaria.CalcHitInfo(point);

            if (info.InRowCell)
            {
                int RowHandle = info.RowHandle;

                DevExpress.XtraGrid.Columns.GridColumn C = info.Column;


                if (C.Caption == "Editar")
                {
                    modoOperacion = 1;
                    validando = true;
                    botonMaquinaria.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);

                    ErpInmoCargosMaquinaria d = (ErpInmoCargosMaquinaria)bs_Maquinaria.Current;
                    edtmaquinariacod.Text = Convert.ToString(d.Codigo);
                    edtnommaq.Text = d.Nombre;
                    editfechamaquinaria.Text = d.Fecha.Value.ToShortDateString();
                    edtmaquinariacomen.Text = d.Comentario;
                    // Setting SelectedIndex raises
                    // comboBoxMaquinariaUnidades_SelectedIndexChanged, and validando keeps that
                    // handler from replacing the stored price with the master cost. The price is
                    // also written after this line.
                    comboBoxMaquinariaUnidades.SelectedIndex = d.Unidad.Value;
                    edtmaquinariaprecio.Text =string.Format("{0:n" + EmpresaData.DECIMALES + "}", d.Precio.Value);
                    editmaquinariacantidad.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", d.Cantidad.Value);

                    habilitar_cancelar(true);
                    this.gridControlMaquinaria.Enabled = false;

                    this.edtnommaq.Focus();

                    validando = false;

                }
                else if (C.Caption == "Eliminar")
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            modoOperacion = 3;              //borrar la línea del cargo
                            ErpInmoCargosMaquinaria d = (ErpInmoCargosMaquinaria)bs_Maquinaria.Current;
                            // With modoOperacion at 3, this takes the final branch of
                            // refrescar_precio_maquinaria, which passes the current row's Id to
                            // reinicia_maestro_maquinaria_inmo before the row is deleted.
                            refrescar_precio_maquinaria();
                            d.MarkAsDeleted();
                            erpObrCargosMaquinariaCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Maquinaria();
                        }
                        catch
                        {
                            modoOperacion = 0;
                            limpia_datos_Maquinaria();
                            MessageBox.Show("Error al eliminar el cargo.");

                        }
                    }

                 
                }
            }
        }

        /// <summary>
        /// Keeps the machinery master's accumulated totals in step with the charge being saved. The
        /// master record is found by the code typed in edtmaquinariacod, so that field must hold a
        /// valid integer.
        /// </summary>
        private void refrescar_precio_maquinaria()
        {
            // In insert mode the entered quantity is added to TotU and its rounded value to TotV,
            // in the slot chosen by the unit index. With DECIMALES of 2, quantity 3 and price
            // 1.235 give 3.705, which MidpointRounding.AwayFromZero turns into 3.71. A unit index
            // outside 0 to 2 changes no total but still saves the master.
            if (modoOperacion == 0)            //insert
            {
                ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text.Trim())));
                m.Query.Load();

                switch (comboBoxMaquinariaUnidades.SelectedIndex)
                {
                    case 0:
                        m.TotU0 = m.TotU0 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV0 = m.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        break;
                    case 1:
                        m.TotU1 = m.TotU1 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV1 = m.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        m.TotU2 = m.TotU2 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV2 = m.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;

                }
                m.Save();
            }
            else if (modoOperacion == 1)       //UPDATE
            {
                // For an update, reinicia_maestro_maquinaria_inmo is first called with the edited
                // row's Id. Then the new quantity and value are added to the master named by the
                // current code field, which may differ from the row's previous code.
                ErpInmoCargosMaquinaria d = (ErpInmoCargosMaquinaria)bs_Maquinaria.Current;

                CargoObraCN.reinicia_maestro_maquinaria_inmo(d.Id.Value);

                ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text.Trim())));
                m.Query.Load();

                switch (comboBoxMaquinariaUnidades.SelectedIndex)
                {
                    case 0:
                        m.TotU0 = m.TotU0 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV0 = m.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                   
                        break;
                    case 1:
                        m.TotU1 = m.TotU1 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV1 = m.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        m.TotU2 = m.TotU2 + Convert.ToDecimal(editmaquinariacantidad.Text);
                        m.TotV2 = m.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) * Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;

                }
                m.Save();
            }
            else
            {//borrar
                // Any mode other than 0 or 1 is handled as a delete and only makes the reinicia
                // call, adding nothing.
                ErpInmoCargosMaquinaria d = (ErpInmoCargosMaquinaria)bs_Maquinaria.Current;

                CargoObraCN.reinicia_maestro_maquinaria_inmo(d.Id.Value);

            }
            

        }

        private void edtmaquinariacod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtmaquinariacod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Maquinarias, true, false);
        }

        /// <summary>
        /// Skipped while validando is set. Otherwise a non-empty code is looked up in the machinery
        /// master; int.Parse throws on non-numeric text.
        /// </summary>
        private void edtmaquinariacod_Validating(object sender, CancelEventArgs e)
        {

            if (!validando)
            {
                if (edtmaquinariacod.Text.Trim() != "")
                {
                    ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                    m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text.Trim())));

                    if (m.Query.Load())
                    {
                        edtnommaq.Text = m.Nombre;
                        ObtenerPrecioMaquinaria();

                        // Cancel stays false in both branches, so focus can leave the field even
                        // when the code is not found; in that case only the name is cleared.
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("La maquinaria no existe");
                        edtnommaq.Text = "";

                    }
                }
            }
        }

        /// <summary>
        /// Copies into the price field the master cost for the selected unit: Costo0, Costo1 or
        /// Costo2 for index 0, 1 or 2. Any other index, including -1 for no selection, leaves the
        /// price unchanged.
        /// </summary>
        private void ObtenerPrecioMaquinaria()
        {
            if (edtmaquinariacod.Text.Trim() != "")
            {

                ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text.Trim())));
                m.Query.Load();

                switch (comboBoxMaquinariaUnidades.SelectedIndex)
                {
                    case 0:
                        edtmaquinariaprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", m.Costo0);
                        break;
                    case 1:
                        edtmaquinariaprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", m.Costo1);
                        break;
                    case 2:
                        edtmaquinariaprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", m.Costo2);
                        break;
                }
            }
        }

        private void comboBoxTipoMaquinaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
                ObtenerPrecioMaquinaria();

        }

        private void comboBoxMaquinariaUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
                ObtenerPrecioMaquinaria();
        }

        private void botonMaquinaria_Click(object sender, EventArgs e)
        {
            // Required fields are checked in order, and only the first empty one is reported.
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
            else if(editmaquinariacantidad.Text.Trim() == "")
            {
                MessageBox.Show("El campo cantidad no puede estar vacío");
                return;
            }

            if (modoOperacion == 0)
            {
                // Sorting and filters are cleared before AddNew, so that the new row, which is
                // appended last, is the one that MoveLast selects after the save.
                gridViewMaquinaria.ClearSorting();
                gridViewMaquinaria.ClearColumnsFilter();
                ErpInmoCargosMaquinaria d = erpObrCargosMaquinariaCollection1.AddNew();
                // AddNew runs first, but in mode 0 refrescar_precio_maquinaria does not read the
                // current row. It only adds the entered amounts to the master totals.
                refrescar_precio_maquinaria();

                d.Facturar = false;
                d.Codigo = int.Parse(edtmaquinariacod.Text);
                d.Fecha = editfechamaquinaria.DateTime;
                d.Comentario = edtmaquinariacomen.Text;
                d.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
                // decimal.Parse reads back the group-separated text produced by the "n" format,
                // which works as long as the current culture is the one that formatted it.
                d.Precio = decimal.Parse(edtmaquinariaprecio.Text);
                d.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
                d.InmoFk = id_inmovilizado;
                // Costo is taken from CargoObraCN.ObtenerCostoMaquinaria for this code and unit,
                // separately from the price typed by the user.
                d.Costo = TiendaNegocio.CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
                // New charges start both not-to-invoice and not-invoiced.
                d.Facturado = false;
                ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text)));
                m.Query.Load();

                d.Nombre = edtnommaq.Text;
            }
          
            else
            {
                // Any non-zero mode is treated here as an update of the current row. Facturado is
                // left as it was, while Facturar is reset to false.
                ErpInmoCargosMaquinaria d = (ErpInmoCargosMaquinaria)bs_Maquinaria.Current;
                refrescar_precio_maquinaria();
                bool facturado = false;

                d.Codigo = int.Parse(edtmaquinariacod.Text);
                d.Fecha = editfechamaquinaria.DateTime;
                d.Comentario = edtmaquinariacomen.Text;
                d.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
                d.Precio = decimal.Parse(edtmaquinariaprecio.Text);
                d.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
                d.InmoFk = id_inmovilizado;
                d.Costo = TiendaNegocio.CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
                ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
                m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text)));
                m.Query.Load();

                d.Nombre = edtnommaq.Text;
 
               
                d.Facturar = false;

            }

            erpObrCargosMaquinariaCollection1.Save();
            // ResetBindings(false) refreshes the displayed values without rebuilding the grid's
            // columns.
            bs_Maquinaria.ResetBindings(false);
            // Only after an insert does the selection move to the newly appended row.
            if (modoOperacion == 0)
            {
                bs_Maquinaria.MoveLast();
                gridViewMaquinaria.MoveLast();
            }
            limpia_datos_Maquinaria();
            para_tabulador = true;
            edtmaquinariacod.Focus();
        }




        private void edtgastocod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Fills the expense code from the selector window; the lookup itself happens when
            // edtgastocod_Validating runs.
            edtgastocod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Gastos, true, false);
        }

        /// <summary>
        /// Unlike machinery, an unknown expense code only shows a message and leaves the name and
        /// price fields as they were.
        /// </summary>
        private void edtgastocod_Validating(object sender, CancelEventArgs e)
        {
            if (!validando)
            {
                if (edtgastocod.Text.Trim() != "")
                {
                    ErpObrMaestroGastos m = new ErpObrMaestroGastos();
                    m.Query.Where(m.Query.Codigo.Equal(int.Parse(edtgastocod.Text.Trim())));

                    if (m.Query.Load())
                    {
                        edtnombregasto.Text = m.Nobmre;
                        // The price is taken from the expense master's Total, which must be
                        // non-null, and is formatted with the company's decimal count.
                        edtpreciogasto.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", m.Total.Value);
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("el gasto no existe");
                    }
                }
            }
        }
    }
}
