/*
 * Drives line entry on the point-of-sale ticket grid dgLineas, whose rows come from the
 * delivery-note lines table through eRP_ALBARAN_CLIENTE_LINEASBindingSource. dgLineas_KeyUp sends
 * each key to its own path. Enter moves the editor across the editable columns, and past the last
 * one it recalculates the line, checks serial numbers and calls NuevaLinea. Escape goes through
 * salir, which chooses between ending line entry, cancelling the sale or starting a new ticket.
 * Delete removes a line and clears its entries from several per-line dictionaries. The flags
 * modo_edicion, modo_detalle and modo_delete are shared by these methods, and NuevaLinea adds a
 * bound row only when the grid's last row already has an article code.
 */
namespace galriVik.TPV
{
    #region NAMESPACES
    using System;
    using KeyData = TiendaComun.KeyData;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BusinessObjects;
    using TiendaDatos;
    using TiendaNegocio;
    using TiendaComun;
    using System.Collections.Generic;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    using ControlFormulario;
    using galriVik.Genericas;
    #endregion

    public partial class frmGenTicket2 : FormBase
    {
        #region EVENTOS

        /// <summary>
        /// Runs after each key release on the grid; Enter, Escape, Up, Down, Right, Delete and
        /// Insert each have a block, and the blocks are tested one after another on the same key
        /// code.
        /// </summary>
        private void dgLineas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            // The column index at which Enter stops moving to the next cell and closes the line
            // instead. It is 9 normally and 10 when KeyData.Soy_Syvavo is set, because that
            // layout has one more editable column.
            int fila_tot_can = 9;
            if (KeyData.Soy_Syvavo) fila_tot_can = 10;
            // Any exception raised while handling the key is passed to Funciones.EnviaCorreo2
            // together with the key name and is not rethrown, so a failing key press has no
            // further effect.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // When KeyData.Soy_Syvavo is set and bLiquidar is disabled, Enter is ignored;
                    // Delete and Insert use the same guard.
                    if (KeyData.Soy_Syvavo)
                        if (!bLiquidar.Enabled) return;


                    // The second-last grid column holds a marker compared as text: "-1" on a
                    // component line of an article with a breakdown and "1" on the article that
                    // owns the breakdown, and both block editing with a message.
                    if (this.dgLineas[this.dgLineas.RowSel, this.dgLineas.Cols.Count - 2].ToString() == "-1")
                    {
                        MessageBox.Show("Le línea es parte de un artículo con desglose de componentes, no se puede modificar, debe eliminar el artículo que tiene el desglose");
                        return;
                    }
                    if (this.dgLineas[this.dgLineas.RowSel, this.dgLineas.Cols.Count - 2].ToString() == "1")
                    {
                        MessageBox.Show("Un artículo con desglose de componentes, no se puede modificar, debe eliminar el artículo que tiene el desglose y añadirlo de nuevo");
                        return;
                    }

                    // The Tags of lblporcdto and lblcantdto hold the total-level percentage and
                    // amount discounts as text, and either one being non-zero blocks editing; a
                    // Tag that is null or not numeric throws here and ends in the catch block.
                    if (decimal.Parse(this.lblporcdto.Tag.ToString()) != 0 || decimal.Parse(this.lblcantdto.Tag.ToString()) != 0)
                    {
                        MessageBox.Show("Tiene aplicado descuento en totales y se han recalculado los descuentos por líneas para las estadísticas de ventas, debe quitar antes el descuento en totales para modificar la línea");
                        return;
                    }
                    // The key is marked handled only after every blocking check has passed.
                    e.Handled = true;
                    // With a single grid row (by default the fixed header row of the grid) there
                    // is no line to edit, so the else branch at the end only opens a new line.
                    if (this.dgLineas.Rows.Count > 1)
                    {
                        // An empty article code in column 0 keeps the editor on column 0 instead
                        // of moving on through the row.
                        if (this.dgLineas[this.dgLineas.Row, 0].ToString() == "")
                        {
                            this.dgLineas.StartEditing(this.dgLineas.Row, 0);
                            return;
                        }
                        // The first Enter on a filled row only enters edit mode: it switches to
                        // cell selection and opens column 0, and DoEvents lets the grid handle
                        // this before the next key.
                        if (!modo_edicion)
                        {
                            modo_edicion = true;
                            dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
                            dgLineas.StartEditing(this.dgLineas.Row, 0);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else
                        {
                            // Outside quick sale, Enter walks the row column by column; the
                            // quick-sale branch further down commits the line at once.
                            if (!TpvData.VentaRapida)
                            {

                                // When SaltaTpvCantidad.cfg exists, Enter in column 3 on an
                                // article that comprueba_varios does not accept commits the line
                                // without visiting the remaining columns.
                                if (KeyData.Existe_cfg("SaltaTpvCantidad.cfg"))
                                {
                                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow erow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                                    if (dgLineas.Col == 3 && !comprueba_varios(erow.AlbCliLinea_CodArticulo))
                                    {
                                        bool finproceso = true;
                                        // This branch is reached only with Col equal to 3, so the
                                        // Col < 4 test holds and, with Btrad.cfg present, the
                                        // editor reopens on column 3 and the line is not committed
                                        // here.
                                        if (KeyData.Existe_cfg("Btrad.cfg"))
                                        {
                                            if (dgLineas.Col < 4)
                                            {
                                                this.dgLineas.StartEditing(this.dgLineas.Row, this.dgLineas.Col);
                                                finproceso = false;
                                            }
                                        }
                                        if (finproceso)
                                        {
                                            // LineaInsertada marks the line as committed, and
                                            // AcceptChanges sets the DataRow state to Unchanged
                                            // before the serial-number check and the new line.
                                            erow.LineaInsertada = true;
                                            erow.AcceptChanges();
                                            numerosDeSerie();
                                            NuevaLinea();
                                        }
                                    }
                                    else
                                    {
                                        // Enter below column fila_tot_can keeps editing on the
                                        // current column; for example, with fila_tot_can at 9
                                        // Enter in column 8 keeps editing, while in column 9 or
                                        // higher the line is recalculated and a new one opened.
                                        if (dgLineas.Col < fila_tot_can)
                                        {
                                            this.dgLineas.StartEditing(this.dgLineas.Row, this.dgLineas.Col);
                                        }
                                        else
                                        {
                                            RecalculaLinea();
                                            numerosDeSerie();
                                            erow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                                            NuevaLinea();
                                        }
                                    }
                                }
                                else
                                {
                                    // Column 2 holds the quantity, as the units-per-box step
                                    // further down writes AlbCliLinea_Cantidad back into it.
                                    if (dgLineas.Col == 2)
                                    {
                                        bool esbarraPansa = false;
                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eds = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);

                                        // When the product is set to show its internal note and
                                        // the note is not blank after trimming, the note is shown
                                        // in a modal frmNotaInterna before anything else on the
                                        // line.
                                        ErpProducto prod_val = ProductoCN.Devuelve_Articulo_por_Codigo(eds.AlbCliLinea_CodArticulo);
                                        if (prod_val.ProductoMostrarNotaInterna.GetValueOrDefault())
                                        {
                                            if (prod_val.ProductoNotaInterna != null && prod_val.ProductoNotaInterna.Trim().Length != 0)
                                            {
                                                frmNotaInterna f3 = new frmNotaInterna(prod_val.ProductoNotaInterna.Trim());
                                                f3.ShowDialog();
                                                f3.Dispose();
                                                e.Handled = true;
                                            }
                                        }


                                        // For lines with AlbCliLinea_ProdtallaColor set,
                                        // frmsolicitarpeso is opened with the price including VAT;
                                        // on OK its cantidad replaces the line quantity and the
                                        // line is recalculated, and on any other result the
                                        // quantity is left alone.
                                        if (!eds.IsAlbCliLinea_ProdtallaColorNull())
                                        {
                                            if (eds.AlbCliLinea_ProdtallaColor)
                                            {
                                                frmsolicitarpeso f4 = new frmsolicitarpeso(eds.AlbCliLinea_PrecioIva);
                                                f4.ShowDialog();
                                                f4.Dispose();
                                                if (f4.DialogResult == DialogResult.OK)
                                                {
                                                    eds.AlbCliLinea_Cantidad = f4.cantidad;
                                                    RecalculaLinea();
                                                }
                                            }
                                        }
                                        // comprueba_retales runs on every Enter in column 2, after
                                        // any quantity change made by the dialog above.
                                        comprueba_retales();
                                        // comprueba_Piezas runs only when the form-level flag
                                        // madera is set and OrdenCN.articulo_madera accepts the
                                        // line's article code.
                                        if (madera)
                                        {
                                            if (OrdenCN.articulo_madera(eds.AlbCliLinea_CodArticulo))
                                            {
                                                if (!esbarraPansa) comprueba_Piezas();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dgLineas.Col == 5)//precio sin iva
                                        {
                                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow erow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);

                                            // The open editor's text is replaced by the row's
                                            // stored AlbCliLinea_Precio, so the value being edited
                                            // is the one held in the data row.
                                            if (dgLineas.Editor != null)
                                            {
                                                dgLineas.Editor.Text = erow.AlbCliLinea_Precio.ToString();
                                            }
                                        }
                                    }

                                    // The same column limit decides here: below fila_tot_can the
                                    // editor reopens on the current column, and at or past it the
                                    // line is closed.
                                    if (dgLineas.Col < fila_tot_can)
                                    {

                                        if (dgLineas.Col == 3)
                                        {
                                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow erow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                            ErpProducto productovalida = ProductoCN.Devuelve_Articulo_por_Codigo(erow.AlbCliLinea_CodArticulo);
                                            if (productovalida != null)
                                            {
                                                // When the product has a non-zero
                                                // ProductoUndsporcaja and ProductoMultixcaja is set,
                                                // the quantity is turned into units; for example, a
                                                // quantity of 2 with 12 units per box becomes 24 and
                                                // is written back into column 2.
                                                if (productovalida.ProductoUndsporcaja.GetValueOrDefault() != 0 && productovalida.ProductoMultixcaja.GetValueOrDefault())
                                                {
                                                    C1.Win.C1FlexGrid.CellRange rng_ = this.dgLineas.GetCellRange(this.dgLineas.Row, 2);
                                                    decimal decvalorcelda; decvalorcelda = new decimal();
                                                    decimal decvalorcantidad; decvalorcantidad = new decimal();
                                                    // decvalorcelda is a freshly created decimal and is
                                                    // therefore zero, so the line's current quantity is
                                                    // the value that gets multiplied.
                                                    if (decvalorcelda != 0)
                                                        erow.AlbCliLinea_Cantidad = decvalorcelda * productovalida.ProductoUndsporcaja.Value;
                                                    else
                                                    {
                                                        erow.AlbCliLinea_Cantidad = erow.AlbCliLinea_Cantidad * productovalida.ProductoUndsporcaja.Value;
                                                    }

                                                    this.dgLineas.SetData(this.dgLineas.Row, 2, erow.AlbCliLinea_Cantidad.ToString());
                                                }
                                            }

                                        }

                                        this.dgLineas.StartEditing(this.dgLineas.Row, this.dgLineas.Col);
                                    }
                                    else
                                    {
                                        // Closing a line follows this order: recalculate it, check
                                        // serial numbers, check offcuts, pass the current row to
                                        // escribe_visor and then add the next line.
                                        RecalculaLinea();
                                        numerosDeSerie();
                                        comprueba_retales();
                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow erow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                        escribe_visor(erow, false);
                                        NuevaLinea();
                                    }
                                }
                            }
                            else
                            {
                                // Quick sale: after showing any internal note, the line is
                                // committed straight away unless Btrad.cfg keeps the editor on a
                                // column below 4.
                                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow EROW = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                ErpProducto productovalida = ProductoCN.Devuelve_Articulo_por_Codigo(EROW.AlbCliLinea_CodArticulo);
                                if (productovalida.ProductoMostrarNotaInterna.GetValueOrDefault())
                                {
                                    if (productovalida.ProductoNotaInterna != null && productovalida.ProductoNotaInterna.Trim().Length != 0)
                                    {
                                        frmNotaInterna f3 = new frmNotaInterna(productovalida.ProductoNotaInterna.Trim());
                                        f3.ShowDialog();
                                        f3.Dispose();
                                        e.Handled = true;
                                    }
                                }
                                bool finproceso = true;
                                if (KeyData.Existe_cfg("Btrad.cfg"))
                                {
                                    if (dgLineas.Col < 4)
                                    {
                                        this.dgLineas.StartEditing(this.dgLineas.Row, this.dgLineas.Col);
                                        finproceso = false;
                                    }
                                }
                                if (finproceso)
                                {
                                    // Unlike the normal path, the quick-sale commit calls neither
                                    // RecalculaLinea nor numerosDeSerie before NuevaLinea.
                                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rs = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                    rs.LineaInsertada = true;
                                    rs.AcceptChanges();
                                    NuevaLinea();
                                }
                            }
                        }
                    }
                    else
                    {
                        NuevaLinea();
                    }
                }
                // Escape leaves only when numerosDeSerie returns true; the editor is then closed
                // before salir so that the typed value reaches the row.
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    e.Handled = true;
                    if (numerosDeSerie()) //comprueba si no se han introducido faltan números de series
                    {
                        dgLineas.FinishEditing();
                        salir();

                    }
                    else
                        e.Handled = true;
                }
                // Up leaves cell editing: a trailing row with an empty article code is first
                // removed from the binding source, then the grid returns to whole-row selection if
                // the serial numbers pass.
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    // The row tested here is the grid's last row, not the current one.
                    if (this.dgLineas.Rows[this.dgLineas.Rows.Count - 1][0].ToString() == "")
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                    }
                    if (numerosDeSerie())
                    {
                        modo_edicion = false;
                        dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;

                        MuestraNumSerie();
                    }
                    else
                    {
                        // If the serial numbers fail, the cursor goes back to column 0 in cell
                        // selection, and a new line is opened when the grid is left with a single
                        // row.
                        dgLineas.Col = 0;
                        dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
                        if (dgLineas.Rows.Count == 1)
                            NuevaLinea();
                    }
                }
                // Down uses the same serial-number check as Up but keeps any trailing empty row.
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    e.Handled = true;
                    if (numerosDeSerie())
                    {
                        MuestraNumSerie();
                    }
                    else
                    {
                        dgLineas.Col = 0;
                        dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;

                    }
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    e.Handled = true;
                    // Right on a row with no article code forces the editor back to column 0.
                    if (this.dgLineas[this.dgLineas.Row, 0].ToString() == "")
                    {
                        this.dgLineas.Col = 0;
                        this.dgLineas.StartEditing(this.dgLineas.Row, 0);
                        return;
                    }

                }
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    if (KeyData.Soy_Syvavo)
                        if (!bLiquidar.Enabled) return;

                    if (decimal.Parse(this.lblporcdto.Tag.ToString()) != 0 || decimal.Parse(this.lblcantdto.Tag.ToString()) != 0)
                    {
                        MessageBox.Show("Tiene aplicado descuento en totales y se han recalculado los descuentos por líneas para las estadísticas de ventas, debe quitar antes el descuento en totales para eliminar la línea");
                        return;
                    }
                    // CompruebaFilaOferta runs before any row is removed.
                    CompruebaFilaOferta();
                    e.Handled = true;

                    // With a single grid row there is nothing to delete, so a new line is opened
                    // instead.
                    if (this.dgLineas.Rows.Count == 1)
                    {
                        NuevaLinea();
                    }
                    else
                    {
                        bool elimina_linea = true;
                        // A confirmation box is shown only when KeyData.Soy_Syvavo is set;
                        // otherwise the line is deleted without asking.
                        if (KeyData.Soy_Syvavo)
                            elimina_linea = MessageBox.Show("¿Desea eliminar el registro?", "Eliminar registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK;
                        if (elimina_linea)
                        {
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row);

                            // The deleted line's entries in the dictionaries keyed by line id are
                            // removed; the selection and lot entries are cleared only when
                            // desglose has the id.
                            if (desglose.ContainsKey(row.AlbCliLinea_Id))
                            {
                                if (seleccionados_desglose.ContainsKey(row.AlbCliLinea_Id))
                                    seleccionados_desglose.Remove(row.AlbCliLinea_Id);

                                if (seleccionados_lotes.ContainsKey(row.AlbCliLinea_Id))
                                    seleccionados_lotes.Remove(row.AlbCliLinea_Id);

                                desglose.Remove(row.AlbCliLinea_Id);
                            }
                            // Quantities and offcut ids kept for the line are removed only when
                            // medidas_ holds the line id.
                            if (medidas_.ContainsKey(row.AlbCliLinea_Id))
                            {
                                if (cantidad_medidas.ContainsKey(row.AlbCliLinea_Id))
                                {
                                    cantidad_medidas.Remove(row.AlbCliLinea_Id);
                                }
                                if (ids_retal.ContainsKey(row.AlbCliLinea_Id))
                                {
                                    ids_retal.Remove(row.AlbCliLinea_Id);
                                }
                                medidas_.Remove(row.AlbCliLinea_Id);
                            }
                            // sub_ordenes is keyed by the DataRow object itself, and its value has
                            // to be read to clear suborden_consumo before the entry is removed.
                            if (sub_ordenes.ContainsKey(row))
                            {
                                suborden_consumo.Remove(sub_ordenes[row]);
                                sub_ordenes.Remove(row);
                            }
                            // A non-empty regularization list for the row is passed to
                            // OrdenCN.elimina_regularizaciones before the dictionary entry is
                            // dropped.
                            if (lista_regularizacion.ContainsKey(row))
                            {
                                if (lista_regularizacion[row].Count > 0)
                                {
                                    OrdenCN.elimina_regularizaciones(lista_regularizacion[row]);
                                }
                                lista_regularizacion.Remove(row);
                            }

                            bool esaccesoriopadre = false;
                            // A line with Caracteristica2 equal to 1 and ProdCaracteristica1Nombre
                            // other than "-1" is removed through elimina_accesorios_y_padre with
                            // that name, and row.Delete is not called for it here.
                            if (!row.IsAlbCliLinea_Caracteristica2Null() && row.AlbCliLinea_Caracteristica2 == 1 && row.AlbCliLinea_ProdCaracteristica1Nombre != "-1")
                            {
                                elimina_accesorios_y_padre(row.AlbCliLinea_ProdCaracteristica1Nombre);
                                esaccesoriopadre = true;
                            }
                            if (!esaccesoriopadre)
                            {
                                elimina_ofertas(row.AlbCliLinea_Id);
                                row.Delete();
                            }
                            // modo_delete is set only around this NuevaLinea call and is cleared
                            // right after it.
                            modo_delete = true;
                            NuevaLinea();
                            modo_delete = false;
                        }
                    }
                    // When the only bound row left has a blank article code, identif_virtual is
                    // cleared.
                    if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count == 1)
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow vnerow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                        if (vnerow.AlbCliLinea_CodArticulo.Trim() == "") { identif_virtual = ""; }

                    }

                }
                // Insert passes the same guards as Enter and Delete, and NuevaLinea then adds no
                // row while the last row still has no article code.
                if (e.KeyCode == System.Windows.Forms.Keys.Insert)
                {
                    if (KeyData.Soy_Syvavo)
                        if (!bLiquidar.Enabled) return;

                    if (decimal.Parse(this.lblporcdto.Tag.ToString()) != 0 || decimal.Parse(this.lblcantdto.Tag.ToString()) != 0)
                    {
                        MessageBox.Show("Tiene aplicado descuento en totales y se han recalculado los descuentos por líneas para las estadísticas de ventas, debe quitar antes el descuento en totales para insertar una nueva la línea");
                        return;
                    }
                    NuevaLinea();

                }
            }
            catch (Exception ex)
            {
                Funciones.EnviaCorreo2(EmpresaData.Usuario, ex, UsuarioData.Empresa, e.KeyCode.ToString());
            }

        }

        #endregion

        #region METODOS

        /// <summary>
        /// Handles Escape from the grid, using modo_edicion, modo_detalle, the current row and
        /// bLiquidar to choose between leaving edit mode, cancelling the sale, starting a new
        /// ticket and adding a line.
        /// </summary>
        private void salir()
        {
            if (modo_edicion)
            {
                // On the last row with no article code, that empty row is removed; if only one
                // grid row is left, the user is asked whether to cancel the sale.
                if (this.dgLineas.Row == this.dgLineas.Rows.Count - 1)
                {
                    if (this.dgLineas[this.dgLineas.Row, 0].ToString() == "")
                    {
                        modo_edicion = false;
                        // The cashier text is saved before RemoveCurrent and put back when the
                        // sale goes on.
                        string cajero = albaranCliente_cajeroAltaTextBox.Text;
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                        if (dgLineas.Rows.Count == 1)
                        {
                            Tecla = true;
                            if (mbox.msgbox("¿Desea cancelar la venta?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                this.Close();
                            }
                            else
                            {
                                albaranCliente_cajeroAltaTextBox.Text = cajero;
                                modo_detalle = true;
                                NuevaLinea();
                            }
                            return;
                        }
                    }
                    Tecla = true;
                    // With bLiquidar enabled the user can end line entry: Yes moves focus to
                    // tabControl1 and returns to whole-row selection, while No cancels the pending
                    // edit and stays in edit mode, adding a line if the last row is filled.
                    if (bLiquidar.Enabled)
                    {
                        if (mbox.msgbox("¿Terminar la introducción de lineas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            modo_edicion = false;
                            tabControl1.Focus();
                            dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                            System.Windows.Forms.Application.DoEvents();
                            modo_detalle = false;
                        }
                        else
                        {
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.CancelEdit();
                            if (this.dgLineas[this.dgLineas.Rows.Count - 1, 0].ToString() != "")
                            {
                                NuevaLinea();
                            }
                            modo_edicion = true;
                        }
                    }
                    else
                    {
                        // When bLiquidar is disabled, Escape in edit mode starts a new ticket
                        // without asking.
                        NuevoTicket();
                    }
                }
                else
                {
                    // In edit mode but not on the last row, a new line is opened, and NuevaLinea
                    // moves the cursor to the last row.
                    NuevaLinea();
                }
            }
            else
            {
                // With lblarqueados visible, Escape outside edit mode starts a new ticket.
                if (!lblarqueados.Visible)
                {
                    if (!modo_detalle)
                    {
                        Tecla = true;
                        // With Btrad.cfg present nothing is cancelled: a warning appears only when
                        // the grid has lines and the current row has an article code, and the
                        // window stays open.
                        if (KeyData.Existe_cfg("Btrad.cfg"))
                        {
                            if (this.dgLineas.Rows.Count > 1)
                            {
                                if (this.dgLineas[this.dgLineas.Row, 0].ToString() != "")
                                {
                                    MessageBox.Show("Hay líneas pendientes de liquidar, debe liquidarlas o eliminarlas antes de cerrar la ventana", "Atención", MessageBoxButtons.OK);
                                }
                                else
                                {
                                }
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            if (mbox.msgbox("¿Desea cancelar la venta?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                NuevoTicket();
                            }
                            else
                            {
                                modo_detalle = true;
                                NuevaLinea();
                            }

                        }
                    }
                    else
                    {
                        // In detail mode a new line is opened either from whole-row selection or
                        // when the grid holds a single row.
                        if (!modo_edicion && modo_detalle && dgLineas.SelectionMode == C1.Win.C1FlexGrid.SelectionModeEnum.Row)
                        {
                            NuevaLinea();
                        }
                        else
                        {
                            if (!modo_edicion && modo_detalle && dgLineas.Rows.Count == 1)
                            {
                                NuevaLinea();
                            }
                        }
                    }
                }
                else
                {
                    NuevoTicket();
                }
            }
        }

        /// <summary>
        /// Appends an empty line to the ticket and opens its article cell for editing, after ending
        /// the pending edit, grouping lines and resetting prices on the header row.
        /// </summary>
        private void NuevaLinea()
        {
            linkLabel1.Visible = false;
            // VentaRapida is set again from soy_venta_rapida on every call, so a quick-sale state
            // changed elsewhere is restored here.
            TpvData.VentaRapida = soy_venta_rapida;
            // While primeraCarga is set the method does nothing.
            if (!primeraCarga)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow mrow;
                try
                {
                    // If the last grid row has a blank article code the method returns, so
                    // repeated calls never stack empty lines; with a single row the display is
                    // cleared through escribe_visor(null, false); any exception in this check is
                    // swallowed.
                    int ultimaFila = this.dgLineas.Rows.Count - 1;
                    if (ultimaFila > 0)
                    {
                        if (this.dgLineas[ultimaFila, 0].ToString().Trim() == "") return;
                    }
                    else
                    {
                        escribe_visor(null, false);
                    }
                }
                catch
                {
                }
                lblNumSerie.Text = "";
                // The open editor is closed first so that its value is written to the row before
                // AgrupaLineas and EndEdit run.
                if (dgLineas.Editor != null)
                    this.dgLineas.FinishEditing();

                dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
                AgrupaLineas();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                // calcula_estilo runs only when the grid has a current row, since Row is -1
                // otherwise.
                if (!(this.dgLineas.Row == -1))
                {
                    calcula_estilo();
                }

                // Prices are reset through EstablecePrecios on the current header row, and the
                // lines are ended again so that the changes made there are committed before a row
                // is added.
                mrow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)(((DataRowView)(eRP_ALBARAN_CLIENTEBindingSource.Current)).Row);
                EstablecePrecios(mrow, 0);
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                // After moving to the last position, AddNew appends a row to the binding source
                // and makes it current.
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveFirst();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();

                albaranCliente_cajeroAltaTextBox.Text = sCodCajero;

                // The cursor is put on column 0 of the last grid row, the new line, and editing
                // starts there; column 10 gets the estilo_padre style.
                dgLineas.Col = 0;
                dgLineas.Row = dgLineas.Rows.Count - 1;
                dgLineas.StartEditing(this.dgLineas.Rows.Count - 1, 0);
                if (!(this.dgLineas.Row == -1))
                    this.dgLineas.SetCellStyle(this.dgLineas.Row, 10, estilo_padre);
                modo_edicion = true;
                // Unless trinfinity is set, a Left arrow key is sent to the focused control
                // through SendKeys.
                if (!trinfinity) SendKeys.Send("{LEFT}");
            }
        }

        #endregion

        /// <summary>
        /// Opens frmEspecSerie on double-click for the current line when its
        /// AlbCliLinea_prodNumSerie flag is set, and stores what the user picks in Linea_series
        /// under the line id.
        /// </summary>
        private void dgLineas_DoubleClick(object sender, System.EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow iRow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                                                                        (((DataRowView)(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row);
                if (!iRow.IsAlbCliLinea_prodNumSerieNull())
                {
                    if (iRow.AlbCliLinea_prodNumSerie)
                    {

                        frmEspecSerie frm = new frmEspecSerie(albaranClienteDS, iRow.AlbCliLinea_Id);

                        // The dialog is filled only when the line has serial child rows: a
                        // non-empty list already in Linea_series is reused as it is, otherwise
                        // each stored serial is added with the flag false for a positive quantity
                        // and true for zero or negative.
                        AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] lin_s = iRow.GetERP_ALB_CLI_LINEA_SERIESRows();
                        if (lin_s.Length != 0)
                        {
                            if (Linea_series.Count > 0 && Linea_series.ContainsKey(iRow.AlbCliLinea_Id) && Linea_series[iRow.AlbCliLinea_Id].Count > 0)
                            {
                                frm.Id_Series = Linea_series[iRow.AlbCliLinea_Id];
                            }
                            else
                            {
                                if (iRow.AlbCliLinea_Cantidad > 0)
                                {
                                    for (int i = 0; i < lin_s.Length; i++)
                                    {
                                        frm.Id_Series.Add(lin_s[i].lineaSerie_numSerie, false);
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < lin_s.Length; i++)
                                    {
                                        frm.Id_Series.Add(lin_s[i].lineaSerie_numSerie, true);
                                    }
                                }
                            }
                        }
                        // On OK the line is marked as having its serials entered, and the dialog's
                        // Id_Series replaces or adds the entry for this line id in Linea_series.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            iRow.NumSerieInsertados = true;
                            if (Linea_series.ContainsKey(iRow.AlbCliLinea_Id))
                            {
                                Linea_series[iRow.AlbCliLinea_Id] = frm.Id_Series;
                            }
                            else
                                Linea_series.Add(iRow.AlbCliLinea_Id, frm.Id_Series);


                            MuestraNumSerie();
                        }
                        else
                        {
                            //comprueba series
                            if ((decimal)(iRow.GetERP_ALB_CLI_LINEA_SERIESRows().Length) != Math.Abs(iRow.AlbCliLinea_Cantidad))
                            {
                                iRow.NumSerieInsertados = false;
                            }
                            MuestraNumSerie();
                        }
                        // The form is disposed only after Id_Series has been read.
                        frm.Dispose();


                    }
                }

            }
        }

        private void dgLineas_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }

        private void bttBusqBanco_Click(object sender, System.EventArgs e)
        {
        }
    }
}
