/*
 * Handles keyboard input and the line-editing workflow of the inventory count form. Keys typed in
 * the quantity box are filtered so it holds at most one comma decimal separator, and the
 * form-level KeyUp maps shortcut keys to the toolbar handlers. Adding a count validates the fields
 * and warns on a repeated article. For wood or lot-tracked articles it takes the quantity from a
 * piece or lot dialog, then saves the line and its pieces or lots against the loaded inventory
 * held at erpInventarioCollection1[0]. Deleting removes the selected lines with their pieces and
 * lots, and validating the inventory code either loads an inventory or, in new mode, requires an
 * unused code. The shared nuevo flag decides whether leaving discards a new inventory or closes
 * the form.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data;
using galriVik.Genericas;
using System.ComponentModel;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Almacenes
{
    public partial class frminventario : ControlFormulario.FormBase
    {
        // Comprueban que no haya mas decimales en la cantidad de los deseados.
        #region control de decimales en partes
        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                        // A comma is rejected once the text already has one, so the value keeps a
                        // single decimal separator.
                        if (e.KeyChar == ',')
                        {
                            if (txtCantidad.Text.Contains(","))
                            {
                                e.Handled = true;
                            }
                        }
                        // A typed period never reaches the box. When there is no comma yet and
                        // trinfinity is false, a comma is sent through SendKeys instead; it
                        // arrives as a new KeyPress and passes the comma check above. Example:
                        // typing 3 . 5 gives 3,5.
                        if (e.KeyChar ==Convert.ToChar("."))
                        {
                            if (txtCantidad.Text.Contains(","))
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                e.Handled = true;
                                if (!trinfinity) SendKeys.Send(",");
                            }
                        }
              }
        #endregion

        #region//comprobar con teclas

        /// <summary>
        /// Form-level shortcut dispatcher: toolbar actions run by calling their click handlers
        /// directly, and the Enabled or Visible checks mirror the state of the matching button.
        /// </summary>
        private void frminventario_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the add button runs the add instead of moving on. Any other Enter calls
            // mcontrol(1) and still falls through to the shortcut checks below.
            if (e.KeyCode == Keys.Return && ActiveControl.Name == "btnAnadir" && btnAnadir.Enabled == true)
            {
                e.Handled = true;
                btnAnadir_Click(sender, new EventArgs());
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                #region //CONTROLES
                if (e.Control && e.KeyCode == Keys.B)
                {
                    txtCodigoProducto.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    bSalir_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else
                {
                    // The new and save keys are tested independently. The search, export, F4 and
                    // F6 checks run for every key except the save key pressed without Control.
                    if (e.KeyCode == KeyData.tnuevo)
                    {
                        e.Handled = true;
                        bNuevo_Click(bNuevo, null);
                    }
                    if (e.KeyCode == KeyData.tguarda && !e.Control)
                    {
                        e.Handled = true;
                        if (bGuardar.Enabled == true) bGuardar_Click(bGuardar, null);
                    }
                    else
                    {
                        if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled == true)
                        {
                            e.Handled = true;
                            bBuscar_Click(sender, e);
                        }
                        // Alt plus the export key only toggles the visibility of the generate
                        // button and leaves the key unhandled.
                        if (e.Alt && e.KeyCode == KeyData.texporta)
                        {
                            tsbGenerar.Visible = !tsbGenerar.Visible;
                        }
                        if (e.KeyCode == Keys.F4 && btnregistropiezas.Enabled)
                        {
                            e.Handled = true;
                            btnregistropiezas_Click(sender, new EventArgs());
                        }

                        if (e.KeyCode == Keys.F6 && btnlote.Visible)
                        {
                            e.Handled = true;
                            btnlote_Click(sender, new EventArgs());
                        }
                    }
                }
                #endregion
            }
        }
        #endregion

        #region//Añadir
        /// <summary>
        /// Adds one counted article to the loaded inventory as a saved line, then clears the entry
        /// fields for the next article.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            Validate();
            
                // Articles with lots and wood articles skip the field check, because their
                // quantity is filled in later from the piece or lot dialog; other articles need
                // compruebaDatos to succeed. erpInventarioCollection1 must hold the loaded
                // inventory at index 0.
                if (compruebaDatos() || TiendaNegocio.ProductoCN.Producto_con_lotes(txtCodigoProducto.Text) || TiendaNegocio.OrdenCN.articulo_madera(txtCodigoProducto.Text))
                {
                    #region Comprueba Si Hay ya un Recuento de ese Artículo y Pregunta
                    // Looks for an existing line for the same article in this inventory. Answering
                    // No clears the entry fields and stops; answering Yes goes on to add another
                    // line for the same article.
                    ErpInventarioLineasCollection inla = new ErpInventarioLineasCollection();
                    inla.Query.Where(
                        inla.Query.InventarioLineasInventarioFk.Equal(this.erpInventarioCollection1[0].InventarioCodigo) &
                        inla.Query.InventarioLineasCodigo.Equal(txtCodigoProducto.Text));
                    if (inla.Query.Load())
                        if (mbox.msgbox("El inventario ya dispone de un recuento de el artículo " + txtCodigoProducto.Text + ", si continua el recuento se acumulará al anterior. ¿ Deseas continuar ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                        {
                            txtCodigoProducto.Text = "";
                            txtDescripcionProducto.Text = "";
                            txtStock.Text = "";
                            txtCantidad.Text = "";
                            txtCodigoProducto.Focus();
                            return;
                        }
                    #endregion

                    #region genera partes diferentes de los artículos modificables
                    // Both collections start empty and are filled only by the dialogs. Their Count
                    // afterwards decides whether pieces or lots are stored with the line.
                    ErpPiezasInventarioCollection pieinv = new ErpPiezasInventarioCollection();
                    ErpLoteInventarioCollection loteinv = new ErpLoteInventarioCollection();
                    //Contempla si el artículo es de madera que necesita generar partes.
                    if (TiendaNegocio.OrdenCN.articulo_madera(txtCodigoProducto.Text.Trim()))
                    {
                        // Piece movements are refused while checkBoxabiertas is checked: the entry
                        // fields are cleared and nothing is saved.
                        if (checkBoxabiertas.Checked)
                        {
                            mbox.msgbox("Imposible Generar Movimientos de Piezas con la Opción Rto. Horario Venta Activo", false);
                            txtCodigoProducto.Text = "";
                            txtDescripcionProducto.Text = "";
                            txtStock.Text = "";
                            txtCantidad.Text = "";
                            txtCodigoProducto.Focus();
                            return;
                        }
                        
                        // Package wood articles use the package entry dialog and other wood
                        // articles the plain piece dialog. Either way, OK replaces pieinv with the
                        // dialog's pieces and sets the quantity from salida_consumo, while
                        // cancelling clears the fields and returns.
                        if (TiendaNegocio.OrdenCN.articulo_madera_paquete(txtCodigoProducto.Text.Trim()))
                        {
                            FrmRegistraEntradaPiezasPaqueteInventario frm = new FrmRegistraEntradaPiezasPaqueteInventario(pieinv, txtCodigoProducto.Text.Trim(), txtAlmacen.Text.Trim());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                pieinv = frm.piezas;
                                this.txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(pieinv, txtCodigoProducto.Text.Trim());
                                frm.Dispose();
                            }
                            else
                            {
                                txtCodigoProducto.Text = "";
                                txtDescripcionProducto.Text = "";
                                txtStock.Text = "";
                                txtCantidad.Text = "";
                                txtCodigoProducto.Focus();
                                frm.Dispose();
                                return;
                            }

                        }
                        else
                        {
                            FrmRegistraEntradaPiezasInventario frm = new FrmRegistraEntradaPiezasInventario(pieinv, txtCodigoProducto.Text.Trim(),txtAlmacen.Text.Trim()); 
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                pieinv = frm.piezas;
                                this.txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(pieinv, txtCodigoProducto.Text.Trim());
                                frm.Dispose();
                            }
                            else
                            {
                                txtCodigoProducto.Text = "";
                                txtDescripcionProducto.Text = "";
                                txtStock.Text = "";
                                txtCantidad.Text = "";
                                txtCodigoProducto.Focus();
                                frm.Dispose();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Lot-tracked articles follow the same pattern with the lot dialog: the
                        // same checkBoxabiertas refusal, and a quantity computed from the entered
                        // lots.
                        if (TiendaNegocio.ProductoCN.Producto_con_lotes(txtCodigoProducto.Text))
                        {
                            if (checkBoxabiertas.Checked)
                            {
                                mbox.msgbox("Imposible Generar Movimientos de Lotes con la Opción Rto. Horario Venta Activo", false);
                                txtCodigoProducto.Text = "";
                                txtDescripcionProducto.Text = "";
                                txtStock.Text = "";
                                txtCantidad.Text = "";
                                txtCodigoProducto.Focus();
                                return;
                            }

                            FrmRegistraEntradaLotesInventario frm = new FrmRegistraEntradaLotesInventario(loteinv, txtCodigoProducto.Text.Trim(), txtAlmacen.Text.Trim()); 
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                loteinv = frm.piezas;
                                this.txtCantidad.Value = TiendaNegocio.ProductoCN.salida_consumo(loteinv);
                                frm.Dispose();
                            }
                            else
                            {
                                txtCodigoProducto.Text = "";
                                txtDescripcionProducto.Text = "";
                                txtStock.Text = "";
                                txtCantidad.Text = "";
                                txtCodigoProducto.Focus();
                                frm.Dispose();
                                return;
                            }
                        }
                    }
                    #endregion
                    

                    #region asigna valores a líneas de movimientos
                    // Builds the line. orden is the form's running counter, so each added line
                    // gets the next number.
                    ErpInventarioLineas li = new ErpInventarioLineas();
                    li.InventarioLineasInventarioFk = this.erpInventarioCollection1[0].InventarioCodigo;
                    // Parsed from the quantity text, which has either passed compruebaDatos or
                    // been set from a piece or lot dialog.
                    li.InventarioLineasCantidad = decimal.Parse(this.txtCantidad.Text);
                    li.InventarioLineasCodigo = this.txtCodigoProducto.Text;
                    li.InventarioLineasGenerado = false;
                    orden++;
                    li.InventarioLineasDescripcion = this.txtDescripcionProducto.Text;
                    li.InventarioLineasOrden = orden;
                    li.InventarioLineasSeleccionado = true;
                    TiendaNegocioAlmacen.AlmacenClass alm = new TiendaNegocioAlmacen.AlmacenClass();
                    // Book stock is taken at the count date fecha_r for this warehouse, so the
                    // difference below compares against stock at that moment.
                    li.InventarioLineasStock = alm.stockRealaFechaX(fecha_r, txtCodigoProducto.Text, txtAlmacen.Text,"");
                    // The product record is read once and feeds the family, measure, cost,
                    // barcode, web reference and brand fields below.
                    ErpProducto pro = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(li.InventarioLineasCodigo);
                    li.InventarioLineasCodFamilia = pro.ProductoFamiliaFk;
                    // The family name is looked up only when the product has a non-blank family
                    // code; if no family row is found, the name stays unset.
                    if (pro.ProductoFamiliaFk != null && pro.ProductoFamiliaFk.Trim() != "")
                    {
                        ErpFamilia fa = new ErpFamilia();
                        fa.Query.Top = 1;
                        fa.Query.Where(fa.Query.FamiliaCodigo.Equal(pro.ProductoFamiliaFk));
                        if (fa.Query.Load())
                        {
                            li.InventarioLineasNombreFamilia = fa.FamiliaNombre;
                        }
                    }
                    if (li.InventarioLineasCantidad != null)
                    {
                        // Difference is counted minus book stock: counting 12 against a stock of
                        // 10 stores 2, and counting 7 stores -3.
                        li.InventarioLineasDiferencia = li.InventarioLineasCantidad - li.InventarioLineasStock;
                    }
                    li.InventarioLineasMedida = pro.ProductoFormatoPresentacion;
                    li.InvertarioLineasFechaRecuento = fecha_r;
                    li.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                    if (pro != null)
                    {
                        // Purchase cost and average cost are both taken for this warehouse through
                        // Devuelve_Tipo_Precio, with the price type selecting which one.
                        li.InventarioLineasCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pro.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra, "");
                        li.InventarioLineasCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pro.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio, "");
                        li.InventarioLineasUbicacion = pro.ProductoDescCorta;
                        li.InventarioLineasCodbarras = pro.ProductoCodigoBarras;
                        li.InventarioLineasRefweb = pro.ProductoReferenciaweb;
                        // Lines default to type -1, named GENERAL. With tipo_apertura set and
                        // checkBoxapertura checked, they take the apertura regularization type
                        // instead, and a missing id is stored as 0.
                        li.InventarioLineasTipoId = -1;
                        li.InvetarioLineasTipoNombre = "GENERAL";
                        if (tipo_apertura && checkBoxapertura.Checked)
                        {
                            li.InventarioLineasTipoId = apertura.TipoRegularizacionId ?? 0;
                            li.InvetarioLineasTipoNombre =apertura.TipoRegularizacionNombre;
                        }

                        if (pro.ProductoMarcaFk != null && pro.ProductoMarcaFk.Trim() != "") li.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(pro.ProductoMarcaFk);
                    }
                    // The line is saved before its pieces or lots so that InventarioLineasId
                    // exists to link them; a null id is passed on as 0.
                    li.Save();
                    if (pieinv.Count > 0)
                    {
                        TiendaNegocio.OrdenCN.entrada_linea_inventario(li.InventarioLineasId ?? 0, pieinv);
                    }
                    if (loteinv.Count > 0)
                    {
                        TiendaNegocio.ProductoCN.entrada_linea_inventario_lote(li.InventarioLineasId ?? 0, loteinv);
                    }

                    // Attaching the saved entity and resetting the bindings shows the new line in
                    // the grid without reloading the inventory.
                    this.erpInventarioLineasCollection1.AttachEntity(li);
                    this.bindingSourceInventarioLineasCol.ResetBindings(false);
                    this.txtCodigoProducto.Text = "";
                    this.txtDescripcionProducto.Text = "";
                    this.txtStock.Text = "";
                    this.txtCantidad.Text = "";
                    this.lblInformacion.Text = "";
                    this.lblformato.Text = "";
                    this.txtCodigoProducto.Focus();
                    #endregion
                }
                else
                {
                    // Shown when the code is blank, or the quantity is blank or not a number, for
                    // articles without lots or pieces.
                    mbox mb = new mbox("Compruebe los datos y vuelva a guardar la línea");
                    mb.ShowDialog(this);
                    mb.Dispose();
                    txtCodigoProducto.Focus();
                }
            
            
        }
        #endregion

        #region//Comprobar
        /// <summary>
        /// Returns true only when the article code is non-blank and the quantity is non-blank and
        /// parses as a decimal. An unparseable stock is not an error; it is reset to 0 in the box.
        /// Example: stock 'abc' with quantity '5' becomes stock 0 and returns true.
        /// </summary>
        public bool compruebaDatos()
        {
            bool devolver = false;
            if (txtCodigoProducto.Text.Trim().Length > 0)
            {
                if (txtCantidad.Text.Trim().Length > 0)
                {
                    try
                    {
                        decimal.Parse(txtStock.Text.Trim());
                    }
                    catch
                    {
                        txtStock.Text = "0";
                    }
                    try
                    {
                        decimal.Parse(txtCantidad.Text.Trim());
                        devolver = true;
                    }
                    catch
                    {
                        devolver = false;
                    }
                }
            }
            return devolver;
        }
        #endregion

        /// <summary>
        /// Keeps the user from typing a quantity before an article code is entered, by sending
        /// focus back to the code box.
        /// </summary>
        private void txtCantidad_Enter(object sender, EventArgs e)
        {
            if (!(txtCodigoProducto.Text.Trim().Length > 0))
                txtCodigoProducto.Focus();
        }
        
        #region EliminarEstaLinea
        /// <summary>
        /// Deletes the selected grid lines together with their child rows, pieces and lots, after
        /// confirmation.
        /// </summary>
        private void eliminarEsteMovimientoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbox.msgbox("¿ Deseas Eliminar Las Líneas Seleccionadas ?", "Inventario", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    int[] indi = this.gridView1.GetSelectedRows();
                    List<int> selectRow = new List<int>();
                    // Expands the selected row handles into selectRow, which then also holds the
                    // child rows of any selected parent.
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(indi, ref this.gridView1, ref selectRow);
                    // Borra los hijos antes de el padre -------------->
                    List<ErpInventarioLineas> eliminar = new List<ErpInventarioLineas>();
                    for (int c = 0; c < selectRow.Count; c++)
                    {
                        // Each grid row is mapped back to its bound entity by InventarioLineasId.
                        // Lines already marked as generated are left out and never deleted; a null
                        // flag counts as not generated.
                        int fila = bindingSourceInventarioLineasCol.Find("InventarioLineasId", this.gridView1.GetRowCellValue(selectRow[c], colInventarioLineasId));
                        ErpInventarioLineas ln = (ErpInventarioLineas)bindingSourceInventarioLineasCol[fila];
                        if (!ln.InventarioLineasGenerado.GetValueOrDefault())
                            eliminar.Add(ln);

                    }
                    foreach (ErpInventarioLineas ln in eliminar)
                    {
                        // Pieces are removed whenever the form-level madera flag is set, whatever
                        // the line's article. Lots are removed per line, when that line's article
                        // uses lots.
                        if (madera)
                        {
                            ErpPiezasInventarioCollection piezas = new ErpPiezasInventarioCollection();
                            piezas.Query.Where(piezas.Query.LineaInventarioFk.Equal(ln.InventarioLineasId ?? 0));
                            if (piezas.Query.Load())
                            {
                                piezas.MarkAllAsDeleted();
                                piezas.Save();
                            }
                        }
                        if (TiendaNegocio.ProductoCN.Producto_con_lotes(ln.InventarioLineasCodigo))
                        {
                            ErpLoteInventarioCollection lotes = new ErpLoteInventarioCollection();
                            lotes.Query.Where(lotes.Query.LineaInventarioFk.Equal(ln.InventarioLineasId ?? 0));
                            if (lotes.Query.Load())
                            {
                                lotes.MarkAllAsDeleted();
                                lotes.Save();
                            }
                            
                        }
                        // Lines are only marked here. The single Save on the collection below
                        // writes all the deletions together, after each line's pieces and lots
                        // have already been saved. Any exception in this handler is caught and
                        // shows no message.
                        ln.MarkAsDeleted();
                    }

                    this.erpInventarioLineasCollection1.Save();
                    this.bindingSourceInventarioLineasCol.ResetBindings(false);

                }
            }
            catch
            {

            }
        }
        #endregion

        private void ultraGrid1_MouseDown(object sender, MouseEventArgs e)
        {

        }


        /// <summary>
        /// Validation behaves differently per mode. For an existing inventory, a blank code passes
        /// and an unknown code keeps focus; a found code locks the header fields and enables line
        /// editing only if the inventory is neither generated nor cancelled. In new mode the test
        /// is inverted: finding the code cancels, so a new inventory can only take an unused code,
        /// and only then is Save enabled.
        /// </summary>
        private void txtInventarioCodigo_Validating(object sender, CancelEventArgs e)
        {
            if (!nuevo)
            {
                if (txtInventarioCodigo.Text.Trim().Length > 0)
                {
                    e.Cancel = !cargaInventarioPorCodigo
                        (txtInventarioCodigo.Text.Trim());
                    if (!e.Cancel)
                    {
                        txtInventarioCodigo.ReadOnly = false;
                        txtAlmacen.ReadOnly = true;
                        dt_fechahora.ReadOnly = true;
                        checkBoxabiertas.Enabled = false;
                        checkBoxapertura.Enabled = false;

                        editnomalm.ReadOnly = true;
                        edtnombre.ReadOnly = true;
                        if (erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault() || erpInventarioCollection1[0].InventarioCancelado.GetValueOrDefault())
                            desactiva_controles(false);
                        else desactiva_controles(true);
                        bGuardar.Enabled = false;

                    }
                }
                else
                    e.Cancel = false;
            }
            else
            {
                e.Cancel = cargaInventarioPorCodigo(txtInventarioCodigo.Text.Trim());
                if (!e.Cancel) bGuardar.Enabled = true;
            }
            // The current-line handler is called after either branch, whether or not validation
            // was cancelled.
            bindingSourceInventarioLineasCol_CurrentChanged(sender, new EventArgs());
        }

        /// <summary>
        /// Switches the form out of new mode, reloads the inventory by its code and prints it.
        /// nuevo is cleared first, so later code validation treats the inventory as existing.
        /// </summary>
        private void Finaliza_inventario()
        {
            nuevo = false;
            
            desactiva_controles(true);
            cargaInventarioPorCodigo(txtInventarioCodigo.Text.Trim());
            btnimprimir_Click(this, new EventArgs());
        }

        /// <summary>
        /// Shows the warehouse name as the code is typed, querying on each change. An unknown code
        /// blanks the name, while an empty code leaves the previous name in place.
        /// </summary>
        private void txtAlmacen_TextChanged(object sender, EventArgs e)
        {
            if (txtAlmacen.Text.Trim().Length > 0)
            {
                ErpAlmacenCollection almc = new ErpAlmacenCollection();
                almc.Query.Where(almc.Query.AlmacenCodigo.Equal(txtAlmacen.Text));
                almc.Query.Load();
                if (almc.Count > 0)
                {
                    txtAlmDescripcion.Text = almc[0].AlmacenNombre;
                }
                else txtAlmDescripcion.Text = "";
            }
        }

        /// <summary>
        /// In new mode, leaving discards the unsaved inventory instead of closing: both collections
        /// are replaced with empty ones and rebound, and the form returns to the browse state,
        /// waiting for a code. Outside new mode the form closes.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            if (nuevo)
            {
                erpInventarioCollection1 = new ErpInventarioCollection();
                this.bindingSourceInventarioCol.DataSource = erpInventarioCollection1;
                bindingSourceInventarioCol.ResetBindings(false);
                erpInventarioLineasCollection1 = new ErpInventarioLineasCollection();
                this.bindingSourceInventarioLineasCol.DataSource = erpInventarioLineasCollection1;
                bindingSourceInventarioLineasCol.ResetBindings(false);
                // Several buttons are enabled here and disabled again further down. The later
                // assignments are the state that remains, so among the buttons set in this block
                // only bNuevo ends up enabled.
                tsbGenerar.Enabled = true;
                btncancela.Enabled = true;
                BtnImportar.Enabled = true;
                btnimportaexcell.Enabled = true;
                btnexcelabierto.Enabled = true;
                btnimportalector.Enabled = true;
                btnarrastrar.Enabled = true;
                txtInventarioCodigo.ReadOnly = false;
                txtAlmacen.ReadOnly = true;
                dt_fechahora.ReadOnly = true;
                checkBoxabiertas.Enabled = false;
                checkBoxapertura.Enabled = false;
                editnomalm.ReadOnly = true;
                bGuardar.Enabled = false;
                nuevo = false;
                tsbGenerar.Enabled = false;
                btncancela.Enabled = false;
                desactiva_controles(false);
                BtnImportar.Enabled = false;
                btnregistropiezas.Enabled = false;
                btnimportapaquetes.Enabled = false;
                btnarrastrar.Enabled = false;
                btnimportaexcell.Enabled = false;
                btnexcelabierto.Enabled = false;
                btnimportalector.Enabled = false;
                bNuevo.Enabled = true;
                txtInventarioCodigo.Focus();
            }
            else this.Close();
        }
    }
}
